// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 模具库存结转一览（F_PC_1201）
    /// </summary>
    public static class FPC1201
    {
        /// <summary>
        /// DateBegin～DateEnd（yyyyMM）的结转（新的在前），及第一个结转的明细
        /// </summary>
        public static ServiceResultEntity GetFPC1201QueryData(ClientRequestEntity cre)
        {
            string filter = "YYYYMM >= " + ServerData.Quote(cre.Properties["DateBegin"] as string) + " AND YYYYMM <= " + ServerData.Quote(cre.Properties["DateEnd"] as string);
            DataView view = new DataView(ServerData.Table("MouldCarryOver"), filter, "YYYYMM DESC", DataViewRowState.CurrentRows);
            DataTable headers = view.ToTable("CarryOver", false, "YYYYMM", "BeginDate", "EndDate", "Remarks");
            DataTable details = Details(headers.Rows.Count == 0 ? null : headers.Rows[0]["YYYYMM"].ToString());
            return ServerData.Success(ServerData.ToDataSet(headers, details));
        }

        /// <summary>
        /// 一个月（YYYYMM）的各产品模具数
        /// </summary>
        public static ServiceResultEntity GetFPC1201QueryDetailData(ClientRequestEntity cre)
        {
            return ServerData.Success(ServerData.ToDataSet(Details(cre.Properties["YYYYMM"] as string)));
        }

        /// <summary>
        /// 反结转：删除该月及以后的结转
        /// </summary>
        public static ServiceResultEntity SetFPC1203Data(ClientRequestEntity cre)
        {
            string yyyymm = cre.Properties["YYYYMM"] as string;
            if (ServerData.Table("MouldCarryOver").Select("YYYYMM = " + ServerData.Quote(yyyymm)).Length == 0)
            {
                return ServerData.Error("【" + yyyymm + "】没有结转。");
            }
            foreach (string table in new[] { "MouldCarryOverDetail", "MouldCarryOver" })
            {
                foreach (DataRow row in ServerData.Table(table).Select("YYYYMM >= " + ServerData.Quote(yyyymm)))
                {
                    row.Delete();
                }
                ServerData.Table(table).AcceptChanges();
            }
            return ServerData.Success(null);
        }

        /// <summary>
        /// 结转明细：YYYYMM, GoodsID, goodstypeName2（产品的二级类别）, GoodsCode, MouldNum
        /// </summary>
        private static DataTable Details(string yyyymm)
        {
            DataTable details = new DataTable("CarryOverDetail");
            details.Columns.Add("YYYYMM", typeof(string));
            details.Columns.Add("GoodsID", typeof(int));
            details.Columns.Add("goodstypeName2", typeof(string));
            details.Columns.Add("GoodsCode", typeof(string));
            details.Columns.Add("MouldNum", typeof(int));
            foreach (DataRow row in ServerData.Table("MouldCarryOverDetail").Select("YYYYMM = " + ServerData.Quote(yyyymm), "GoodsCode"))
            {
                details.Rows.Add(row["YYYYMM"], row["GoodsID"], GoodsTypeName2(row["GoodsID"]), row["GoodsCode"], row["MouldNum"]);
            }
            return details;
        }

        /// <summary>
        /// 产品的二级类别名（产品类别本身或其上级中第2级的类别）
        /// </summary>
        private static object GoodsTypeName2(object goodsID)
        {
            DataTable types = ServerData.Table("GoodsType");
            DataRow type = types.Select("GoodsTypeID = " + ServerData.Table("Goods").Select("GoodsID = " + goodsID)[0]["GoodsTypeID"]).FirstOrDefault();
            while (type != null && Convert.ToInt32(type["Level"]) > 2)
            {
                type = types.Select("GoodsTypeID = " + type["ParentID"]).FirstOrDefault();
            }
            return type != null && Convert.ToInt32(type["Level"]) == 2 ? type["GoodsTypeName"] : DBNull.Value;
        }
    }
}
