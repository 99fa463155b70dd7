// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 模具操作（F_PC_1004）
    /// </summary>
    public static class FPC1004
    {
        /// <summary>
        /// 各操作允许的模具状态（1 在库、2 在产、3 待产、4 报废）
        /// </summary>
        private static readonly Dictionary<Constant.MouldOperationType, int[]> AllowedStatus = new Dictionary<Constant.MouldOperationType, int[]>
        {
            { Constant.MouldOperationType.Recept, new[] { 1 } },
            { Constant.MouldOperationType.StockIn, new[] { 3 } },
            { Constant.MouldOperationType.StockOutScrap, new[] { 1, 3 } },
            { Constant.MouldOperationType.CancelScrap, new[] { 4 } },
            { Constant.MouldOperationType.ModifyMoldType, new[] { 1, 2, 3 } },
        };

        /// <summary>
        /// 报废原因一览（任何操作类型）：dictionaryid, dictionaryvalue
        /// </summary>
        public static ServiceResultEntity GetFPC1004LoadData(ClientRequestEntity cre)
        {
            return ServerData.Success(ServerData.ToDataSet(FPC1001.Dictionary("ScrapReason")));
        }

        /// <summary>
        /// 对所选模具（MouldIDs）执行操作：领用、回收、报损、报损撤销、变更型号；有一个模具的状态不允许时全部不执行
        /// </summary>
        public static ServiceResultEntity SetFPC1004Data(ClientRequestEntity cre)
        {
            Constant.MouldOperationType type = (Constant.MouldOperationType)Convert.ToInt32(cre.Properties["MouldOperationType"]);
            int[] allowed;
            if (!AllowedStatus.TryGetValue(type, out allowed))
            {
                return ServerData.Error("未知的模具操作类型。");
            }

            List<int> ids = FPC1001.Ids(FPC1001.Property(cre, "MouldIDs"));
            if (ids == null)
            {
                return ServerData.Error("没有选择任何模具。");
            }
            List<DataRow> moulds = new List<DataRow>();
            foreach (int id in ids)
            {
                DataRow[] rows = ServerData.Table("Mould").Select("MouldID = " + id);
                if (rows.Length == 0)
                {
                    return ServerData.Error("模具不存在。");
                }
                if (Array.IndexOf(allowed, Convert.ToInt32(rows[0]["MouldStatus"])) < 0)
                {
                    string names = string.Join("、", allowed.Select(status => "【" + FPC1001.Find("MouldStatus", "MouldStatusID", status, "MouldStatusName") + "】"));
                    return ServerData.Error("模具【" + rows[0]["MouldBarcode"] + "】不是" + names + "状态，不能操作。");
                }
                moulds.Add(rows[0]);
            }

            object reason = FPC1001.Property(cre, "ScrapReason");
            DataRow[] goods = new DataRow[0];
            if (type == Constant.MouldOperationType.StockOutScrap
                && (reason == null || ServerData.Table("Dictionary").Select("DictionaryType = 'ScrapReason' AND DictionaryID = " + Convert.ToInt32(reason)).Length == 0))
            {
                return ServerData.Error(string.Format(Messages.MSG_CMN_W005, "报废原因"));
            }
            if (type == Constant.MouldOperationType.ModifyMoldType)
            {
                object goodsID = FPC1001.Property(cre, "GoodsID");
                goods = goodsID == null ? goods : ServerData.Table("Goods").Select("ValueFlag = 1 AND GoodsID = " + Convert.ToInt32(goodsID));
                if (goods.Length == 0)
                {
                    return ServerData.Error("产品型号不存在。");
                }
            }

            foreach (DataRow m in moulds)
            {
                DataRow log = Log(m, (int)type, FPC1001.Property(cre, "Remarks"));
                switch (type)
                {
                    case Constant.MouldOperationType.Recept:
                        m["MouldStatus"] = 3;
                        break;
                    case Constant.MouldOperationType.StockIn:
                        m["MouldStatus"] = 1;
                        break;
                    case Constant.MouldOperationType.StockOutScrap:
                        m["StatusBeforeScrap"] = m["MouldStatus"];
                        m["MouldStatus"] = 4;
                        m["ScrapDate"] = DateTime.Now;
                        m["ScrapUserID"] = Login.User["UserID"];
                        m["ScrapUserCode"] = Login.User["UserCode"];
                        m["ScrapReasonID"] = log["ScrapReasonID"] = reason;
                        m["ScrapResponsibility"] = log["ScrapResponsibility"] = FPC1001.Property(cre, "ScrapResponsibility") ?? DBNull.Value;
                        break;
                    case Constant.MouldOperationType.CancelScrap:
                        m["MouldStatus"] = m.IsNull("StatusBeforeScrap") ? 1 : m["StatusBeforeScrap"];
                        foreach (string name in new[] { "StatusBeforeScrap", "ScrapDate", "ScrapUserID", "ScrapUserCode", "ScrapReasonID", "ScrapResponsibility" })
                        {
                            m[name] = DBNull.Value;
                        }
                        break;
                    case Constant.MouldOperationType.ModifyMoldType:
                        m["GoodsID"] = log["NewGoodsID"] = goods[0]["GoodsID"];
                        m["GoodsCode"] = goods[0]["GoodsCode"];
                        break;
                }
                log["NewStatus"] = m["MouldStatus"];
            }
            return ServerData.Success(null);
        }

        /// <summary>
        /// 模具操作的记录（操作前的状态、条码、产品，操作者与时间）
        /// </summary>
        internal static DataRow Log(DataRow mould, int operationType, object remarks)
        {
            DataTable table = ServerData.Table("MouldOperation");
            DataRow log = table.NewRow();
            log["OperationID"] = ServerData.NextId("MouldOperation", "OperationID");
            log["MouldID"] = mould["MouldID"];
            log["OperationType"] = operationType;
            log["OldStatus"] = log["NewStatus"] = mould["MouldStatus"];
            log["OldBarcode"] = log["NewBarcode"] = mould["MouldBarcode"];
            log["OldGoodsID"] = log["NewGoodsID"] = mould["GoodsID"];
            log["Remarks"] = remarks ?? DBNull.Value;
            log["OperateUserCode"] = Login.User["UserCode"];
            log["OperateTime"] = DateTime.Now;
            table.Rows.Add(log);
            return log;
        }
    }
}
