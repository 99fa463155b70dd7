// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 模具库存结转（F_PC_1202）
    /// </summary>
    public static class FPC1202
    {
        /// <summary>
        /// 下一个结转月份：YYYYMM（最后结转月份的下月）, BeginDate（最后结转的结束日期的次日）；还没有结转时均为空
        /// </summary>
        public static ServiceResultEntity GetFPC1202LoadData(ClientRequestEntity cre)
        {
            DataTable load = new DataTable("LoadData");
            load.Columns.Add("YYYYMM", typeof(string));
            load.Columns.Add("BeginDate", typeof(DateTime));
            DataRow last = LastCarryOver();
            if (last == null)
            {
                load.Rows.Add(DBNull.Value, DBNull.Value);
            }
            else
            {
                load.Rows.Add(NextMonth(last), Convert.ToDateTime(last["EndDate"]).Date.AddDays(1));
            }
            return ServerData.Success(ServerData.ToDataSet(load));
        }

        /// <summary>
        /// 结转一个月（YYYYMM, EndDate, Remarks, UserCode）
        /// </summary>
        public static ServiceResultEntity SetFPC1202Data(ClientRequestEntity cre)
        {
            string message = CarryOver(cre.Properties["YYYYMM"] as string, Convert.ToDateTime(cre.Properties["EndDate"]),
                cre.Properties["Remarks"] as string, 0, cre.Properties["UserCode"] as string);
            return message == null ? ServerData.Success(null) : ServerData.Error(message);
        }

        /// <summary>
        /// 结转：保存该月及结束日期时各产品未报废的模具数；只能结转最后结转月份的下月，已结转的月份须先反结转，结束日期不早于起始日期
        /// </summary>
        /// <returns>不能结转时的信息，结转了时为 null</returns>
        public static string CarryOver(string yyyymm, DateTime endDate, string remarks, int autoFlag, string userCode)
        {
            DataTable headers = ServerData.Table("MouldCarryOver");
            if (headers.Select("YYYYMM = " + ServerData.Quote(yyyymm)).Length > 0)
            {
                return "【" + yyyymm + "】已经结转，请先反结转。";
            }
            DataRow last = LastCarryOver();
            if (last != null && NextMonth(last) != yyyymm)
            {
                return "只能结转【" + NextMonth(last) + "】。";
            }
            DateTime beginDate = last == null ? DateTime.ParseExact(yyyymm, "yyyyMM", null) : Convert.ToDateTime(last["EndDate"]).Date.AddDays(1);
            endDate = endDate.Date;
            if (endDate < beginDate)
            {
                return "结束日期不能早于起始日期【" + beginDate.ToString("yyyy-MM-dd") + "】。";
            }

            // 结束日期当天结束时已建档、未报废的模具
            DateTime cutOff = endDate.AddDays(1);
            var counts = ServerData.Table("Mould").AsEnumerable()
                .Where(m => Convert.ToDateTime(m["CreateTime"]) < cutOff
                    && !(Convert.ToInt32(m["MouldStatus"]) == 4 && (m.IsNull("ScrapDate") || Convert.ToDateTime(m["ScrapDate"]) < cutOff)))
                .GroupBy(m => Convert.ToInt32(m["GoodsID"]))
                .OrderBy(g => g.Key);
            foreach (var goods in counts)
            {
                object goodsCode = ServerData.Table("Goods").Select("GoodsID = " + goods.Key)[0]["GoodsCode"];
                ServerData.Table("MouldCarryOverDetail").Rows.Add(yyyymm, goods.Key, goodsCode, goods.Count());
            }
            headers.Rows.Add(yyyymm, beginDate, endDate, remarks, autoFlag, userCode, DateTime.Now);
            return null;
        }

        /// <summary>
        /// 最后结转的月份（没有时为 null）
        /// </summary>
        public static DataRow LastCarryOver()
        {
            return ServerData.Table("MouldCarryOver").Select("", "YYYYMM DESC").FirstOrDefault();
        }

        /// <summary>
        /// 结转月份的下月
        /// </summary>
        public static string NextMonth(DataRow carryOver)
        {
            return DateTime.ParseExact(carryOver["YYYYMM"].ToString(), "yyyyMM", null).AddMonths(1).ToString("yyyyMM");
        }
    }
}
