// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 模具
    /// </summary>
    public static class PC_Mould
    {
        /// <summary>
        /// 按模具条码（MouldBarcode）或模具ID（MouldID）取得模具：InfoData 为模具与其各产出（按 OutputNo）的行
        /// </summary>
        public static ServiceResultEntity GetMouldData(ClientRequestEntity cre)
        {
            string filter = cre.Properties.ContainsKey("MouldID")
                ? "MouldID = " + Convert.ToInt32(cre.Properties["MouldID"])
                : "MouldBarcode = " + ServerData.Quote(cre.Properties["MouldBarcode"] as string);
            DataTable info = new DataTable("InfoData");
            info.Columns.Add("MOULDID", typeof(int));
            info.Columns.Add("MOULDCODE", typeof(string));
            info.Columns.Add("MOULDBarcode", typeof(string));
            info.Columns.Add("MouldStatus", typeof(int));
            info.Columns.Add("MouldStatusName", typeof(string));
            info.Columns.Add("GOODSID", typeof(int));
            info.Columns.Add("GOODSCODE", typeof(string));
            info.Columns.Add("GOODSNAME", typeof(string));
            info.Columns.Add("GoodsSpecification", typeof(string));
            info.Columns.Add("OutputCount", typeof(int));
            info.Columns.Add("GroutingNums", typeof(int));
            info.Columns.Add("StandardGroutingNum", typeof(int));
            info.Columns.Add("OutputNo", typeof(int));
            info.Columns.Add("GroutingNum", typeof(int));
            foreach (DataRow mould in ServerData.Table("Mould").Select(filter))
            {
                DataRow goods = ServerData.Table("Goods").Select("GoodsID = " + mould["GoodsID"])[0];
                object statusName = ServerData.Table("MouldStatus").Select("MouldStatusID = " + mould["MouldStatus"])[0]["MouldStatusName"];
                foreach (DataRow output in ServerData.Table("MouldOutput").Select("MouldID = " + mould["MouldID"], "OutputNo").DefaultIfEmpty())
                {
                    info.Rows.Add(mould["MouldID"], mould["MouldCode"], mould["MouldBarcode"], mould["MouldStatus"], statusName,
                        goods["GoodsID"], goods["GoodsCode"], goods["GoodsName"], goods["GoodsSpecification"],
                        mould["OutputCount"], mould["GroutingNums"], mould["StandardGroutingNum"],
                        output == null ? 1 : output["OutputNo"], output == null ? mould["GroutingNum"] : output["GroutingNum"]);
                }
            }
            return ServerData.Success(ServerData.ToDataSet(info));
        }
    }
}
