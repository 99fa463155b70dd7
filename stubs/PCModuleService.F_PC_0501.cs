// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 成型线变产查询（F_PC_0501）
    /// </summary>
    public partial class PCModuleService
    {
        /// <summary>
        /// 整线变产记录一览：按成型线与开始日期归并的整线变产履历（类型6），按条件筛选
        /// </summary>
        public DataSet GetLineChange(GetLineChangeEntity entity)
        {
            DataTable result = new DataTable("LineChange");
            result.Columns.Add("GroutingLineID", typeof(int));
            foreach (string name in new[] { "GroutingLineCode", "BuildingNo", "FloorNo", "GroutingLineNo" })
            {
                result.Columns.Add(name, typeof(string));
            }
            result.Columns.Add("begindate", typeof(DateTime));
            result.Columns.Add("enddate", typeof(DateTime));
            result.Columns.Add("goodsCodeB", typeof(string));
            result.Columns.Add("goodsCodeA", typeof(string));
            var changes = ServerData.Table("GMouldRecord").Select("GMouldRecordType = 6")
                .GroupBy(r => new { LineID = Convert.ToInt32(r["GroutingLineID"]), Begin = Convert.ToDateTime(r["BeginDate"]) });
            foreach (var change in changes)
            {
                DataRow line = ServerData.Table("GroutingLine").Select("GroutingLineID = " + change.Key.LineID)[0];
                DateTime? end = change.Any(r => r.IsNull("EndDate")) ? (DateTime?)null : change.Max(r => Convert.ToDateTime(r["EndDate"]));
                string before = Join(change.Select(r => r["GoodsCode"]));
                string after = Join(change.Select(r => r["ChangeGoodsCode"]));
                if (Contains(line["BuildingNo"], entity.BuildingNo) && Contains(line["FloorNo"], entity.FloorNo)
                    && Contains(line["GroutingLineNo"], entity.GroutingLineNo) && Contains(line["GroutingLineCode"], entity.GroutingLineCode)
                    && Contains(before, entity.GoodsCodeB) && Contains(after, entity.GoodSCodeA)
                    && (entity.BeginDate == null || change.Key.Begin >= entity.BeginDate)
                    && (entity.EndDate == null || (end != null && end < entity.EndDate.Value.AddDays(1))))
                {
                    result.Rows.Add(change.Key.LineID, line["GroutingLineCode"], line["BuildingNo"], line["FloorNo"], line["GroutingLineNo"],
                        change.Key.Begin, (object)end ?? DBNull.Value, before, after);
                }
            }
            return ServerData.ToDataSet(result);
        }

        /// <summary>
        /// 不重复的编码以逗号连接
        /// </summary>
        private static string Join(IEnumerable<object> codes)
        {
            return string.Join(",", codes.Where(c => c != DBNull.Value).Select(c => c.ToString()).Distinct());
        }

        /// <summary>
        /// 条件为空或值包含条件
        /// </summary>
        private static bool Contains(object value, string condition)
        {
            return string.IsNullOrEmpty(condition) || value.ToString().Contains(condition);
        }
    }
}
