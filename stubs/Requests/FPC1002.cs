// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 新建/编辑模具档案（F_PC_1002）
    /// </summary>
    public static class FPC1002
    {
        /// <summary>
        /// 模具类型（MouldType）、材料供应商（Suppliers）的一览；编辑时加上模具（InfoData）
        /// </summary>
        public static ServiceResultEntity GetFPC1002LoadData(ClientRequestEntity cre)
        {
            DataTable info = new DataTable("InfoData");
            foreach (string name in new[] { "MouldBarcode", "GoodsCode", "GoodsName", "GoodsSpecification", "MouldTypeName", "SupplierName", "Remarks", "UserCode" })
            {
                info.Columns.Add(name, typeof(string));
            }
            foreach (string name in new[] { "GoodsID", "MouldType", "materialsupplier", "StandardGroutingNum", "OutputCount", "UserID" })
            {
                info.Columns.Add(name, typeof(int));
            }
            info.Columns.Add("ProductionDate", typeof(DateTime));
            info.Columns.Add("Weight", typeof(decimal));
            info.Columns.Add("Cost", typeof(decimal));
            foreach (DataRow m in ServerData.Table("Mould").Select("MouldID = " + Convert.ToInt32(cre.Properties["MouldID"])))
            {
                DataRow goods = ServerData.Table("Goods").Select("GoodsID = " + m["GoodsID"])[0];
                info.Rows.Add(m["MouldBarcode"], m["GoodsCode"], goods["GoodsName"], goods["GoodsSpecification"],
                    FPC1001.Find("Dictionary", "DictionaryID", m["MouldType"], "DictionaryValue"),
                    FPC1001.Find("Supplier", "SupplierID", m["MaterialSupplier"], "SupplierName"), m["Remarks"], m["UserCode"],
                    m["GoodsID"], m["MouldType"], m["MaterialSupplier"], m["StandardGroutingNum"], m["OutputCount"], m["UserID"],
                    m["ProductionDate"], m["Weight"], m["Cost"]);
            }
            return ServerData.Success(ServerData.ToDataSet(FPC1001.Dictionary("MouldType"), FPC1001.Suppliers(), info));
        }

        /// <summary>
        /// 产品的模具默认值：MouldWeight, MouldCost, StandardGroutingNum, MouldOutputCount
        /// </summary>
        public static ServiceResultEntity GetFPC1002GoodsData(ClientRequestEntity cre)
        {
            DataView view = new DataView(ServerData.Table("Goods"), "GoodsCode = " + ServerData.Quote(cre.Properties["GoodsCode"] as string), null, DataViewRowState.CurrentRows);
            return ServerData.Success(ServerData.ToDataSet(view.ToTable("Goods", false, "MouldWeight", "MouldCost", "StandardGroutingNum", "MouldOutputCount")));
        }

        /// <summary>
        /// 保存：新建（MouldID = 0）时建立 MCount 个模具，生成各自的条码，Result 为逗号连接的条码；编辑时修改一个模具
        /// </summary>
        public static ServiceResultEntity SetFPC1002Data(ClientRequestEntity cre)
        {
            int mouldID = Convert.ToInt32(cre.Properties["MouldID"]);
            object mouldType = cre.Properties["MouldType"];
            object supplier = cre.Properties["MaterialSupplier"];
            object userID = cre.Properties["UserID"];
            if (new[] { "Weight", "Cost", "StandardGroutingNum", "OutputCount", "ProductionDate" }.Any(name => cre.Properties[name] == null))
            {
                return ServerData.Error("模具的重量、成本、标准注浆次数、产出数量及生产日期不能为空。");
            }
            if (mouldType == null || ServerData.Table("Dictionary").Select("DictionaryType = 'MouldType' AND DictionaryID = " + Convert.ToInt32(mouldType)).Length == 0)
            {
                return ServerData.Error("模具类型不存在。");
            }
            if (supplier == null || ServerData.Table("Supplier").Select("SupplierID = " + Convert.ToInt32(supplier)).Length == 0)
            {
                return ServerData.Error("材料供应商不存在。");
            }
            if (userID == null || ServerData.Table("Users").Select("ValueFlag = 1 AND UserID = " + Convert.ToInt32(userID)).Length == 0)
            {
                return ServerData.Error("生产工号不存在。");
            }

            if (mouldID > 0)
            {
                DataRow[] moulds = ServerData.Table("Mould").Select("MouldID = " + mouldID);
                if (moulds.Length == 0)
                {
                    return ServerData.Error("模具不存在。");
                }
                SetAttributes(moulds[0], cre);
                return ServerData.Success(null);
            }

            object goodsID = cre.Properties["GoodsID"];
            DataRow[] goods = ServerData.Table("Goods").Select("ValueFlag = 1 AND GoodsID = " + Convert.ToInt32(goodsID));
            if (goods.Length == 0)
            {
                return ServerData.Error("产品型号不存在。");
            }
            decimal count = Convert.ToDecimal(cre.Properties["MCount"] ?? 0m);
            if (count < 1 || count > 500)
            {
                return ServerData.Error("模具个数应为1～500。");
            }
            List<string> barcodes = new List<string>();
            DataTable table = ServerData.Table("Mould");
            for (int i = 0; i < count; i++)
            {
                DataRow m = table.NewRow();
                m["MouldID"] = ServerData.NextId("Mould", "MouldID");
                m["MouldBarcode"] = NewBarcode();
                m["MouldCode"] = "M-" + Convert.ToInt32(m["MouldID"]).ToString("0000");
                m["GoodsID"] = goods[0]["GoodsID"];
                m["GoodsCode"] = goods[0]["GoodsCode"];
                m["MouldStatus"] = 1;
                m["RepairFlag"] = 0;
                m["GroutingNum"] = 0;
                m["GroutingNums"] = 0;
                m["StandardGroutingNum"] = cre.Properties["StandardGroutingNum"];
                m["OutputCount"] = cre.Properties["OutputCount"];
                m["CreateTime"] = DateTime.Now;
                m["CreateUserID"] = Login.User["UserID"];
                m["CreateUserCode"] = Login.User["UserCode"];
                SetAttributes(m, cre);
                table.Rows.Add(m);
                for (int no = 1; no <= Convert.ToInt32(m["OutputCount"]); no++)
                {
                    ServerData.Table("MouldOutput").Rows.Add(m["MouldID"], no, 0);
                }
                barcodes.Add(m["MouldBarcode"].ToString());
            }
            ServiceResultEntity sre = ServerData.Success(null);
            sre.Result = string.Join(",", barcodes);
            return sre;
        }

        /// <summary>
        /// 设定画面输入的模具属性（编辑时可修改的项目）
        /// </summary>
        private static void SetAttributes(DataRow m, ClientRequestEntity cre)
        {
            foreach (string name in new[] { "MouldType", "MaterialSupplier", "ProductionDate", "UserID", "UserCode", "Weight", "Cost", "Remarks" })
            {
                m[name] = cre.Properties[name] ?? DBNull.Value;
            }
        }

        /// <summary>
        /// 新的模具条码：M + 年月日（yyMMdd）+ 4位序号，未被使用
        /// </summary>
        private static string NewBarcode()
        {
            string prefix = "M" + DateTime.Today.ToString("yyMMdd");
            for (int no = 1; ; no++)
            {
                string barcode = prefix + no.ToString("0000");
                if (ServerData.Table("Mould").Select("MouldBarcode = " + ServerData.Quote(barcode)).Length == 0)
                {
                    return barcode;
                }
            }
        }
    }
}
