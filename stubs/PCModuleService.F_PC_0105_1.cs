// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 模具履历（F_PC_0105_1）
    /// </summary>
    public partial class PCModuleService
    {
        /// <summary>
        /// 成型线的模具履历：按开始日期、结束日期的范围，成型模具编号、备注（包含），履历类型筛选，开始日期新的在前；没有时为 null
        /// </summary>
        public DataSet GetGMouldRecordInfoByMainId(GMouldRecordEntity entity)
        {
            lock (ServerData.Db)
            {
                DataTable result = new DataTable("GMouldRecord");
                foreach (string name in new[] { "GroutingLineCode", "GroutingMouldCode", "MouldBarcode", "goodscode" })
                {
                    result.Columns.Add(name, typeof(string));
                }
                result.Columns.Add("GroutingCount", typeof(decimal));
                result.Columns.Add("GMouldRecordType", typeof(string));
                result.Columns.Add("BeginDate", typeof(DateTime));
                result.Columns.Add("EndDate", typeof(DateTime));
                result.Columns.Add("ChangeGoodsCode", typeof(string));
                result.Columns.Add("Remarks", typeof(string));

                DataRow line = ServerData.Table("GroutingLine").Select("GroutingLineID = " + entity.GROUTINGLINEID).FirstOrDefault();
                var records = ServerData.Table("GMouldRecord").Select("GroutingLineID = " + entity.GROUTINGLINEID, "BeginDate DESC")
                    .Where(r => InRange(r["BeginDate"], entity.BEGINDATE, entity.ENDDATE) && InRange(r["EndDate"], entity.BEGINDATE2, entity.ENDDATE2)
                        && r["GroutingMouldCode"].ToString().Contains(entity.GROUTINGMOULDCODE ?? string.Empty)
                        && r["Remarks"].ToString().Contains(entity.REMARKS ?? string.Empty)
                        && (entity.GMouldRecordType == null || Convert.ToInt32(r["GMouldRecordType"]) == entity.GMouldRecordType));
                foreach (DataRow record in records)
                {
                    result.Rows.Add(line["GroutingLineCode"], record["GroutingMouldCode"], record["MouldBarcode"], record["GoodsCode"], record["GroutingCount"],
                        RecordTypeNames[Convert.ToInt32(record["GMouldRecordType"])], record["BeginDate"], record["EndDate"], record["ChangeGoodsCode"], record["Remarks"]);
                }
                return result.Rows.Count == 0 ? null : ServerData.ToDataSet(result);
            }
        }

        /// <summary>
        /// 没有范围条件，或日期在范围内（未结束的履历不在结束日期的范围内）
        /// </summary>
        private static bool InRange(object date, DateTime? from, DateTime? to)
        {
            if (from == null && to == null)
            {
                return true;
            }
            return date != DBNull.Value && (from == null || (DateTime)date >= from) && (to == null || (DateTime)date <= to);
        }
    }
}
