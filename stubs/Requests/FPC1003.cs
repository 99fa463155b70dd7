// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Data;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 替换模具条码（F_PC_1003）
    /// </summary>
    public static class FPC1003
    {
        /// <summary>
        /// 模具操作记录的操作类型：替换条码（Constant.MouldOperationType 中没有，由替代程序定）
        /// </summary>
        private const int ReplaceBarcode = 11;

        /// <summary>
        /// 把模具条码（MouldBarcode）替换为未被使用的新条码（NewMouldBarcode），记录操作与备注
        /// </summary>
        public static ServiceResultEntity SetFPC1003Data(ClientRequestEntity cre)
        {
            DataRow[] moulds = ServerData.Table("Mould").Select("MouldID = " + Convert.ToInt32(cre.Properties["MouldID"]));
            string barcode = cre.Properties["MouldBarcode"] as string;
            string newBarcode = (cre.Properties["NewMouldBarcode"] as string ?? string.Empty).Trim();
            if (moulds.Length == 0 || moulds[0]["MouldBarcode"].ToString() != barcode)
            {
                return ServerData.Error(Messages.MSG_CMN_W012);
            }
            if (newBarcode.Length == 0 || newBarcode.Length > 20 || newBarcode == barcode)
            {
                return ServerData.Error("新模具条码应为1～20个字符，且与原模具条码不同。");
            }
            if (ServerData.Table("Mould").Select("MouldBarcode = " + ServerData.Quote(newBarcode)).Length > 0)
            {
                return ServerData.Error(string.Format(Messages.MSG_CMN_W006, "新模具条码【" + newBarcode + "】"));
            }
            FPC1004.Log(moulds[0], ReplaceBarcode, cre.Properties["Remarks"])["NewBarcode"] = newBarcode;
            moulds[0]["MouldBarcode"] = newBarcode;
            return ServerData.Success(null);
        }
    }
}
