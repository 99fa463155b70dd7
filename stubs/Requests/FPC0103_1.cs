// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 上模、整线变产结束（F_PC_0103_1）
    /// </summary>
    public static class FPC0103_1
    {
        /// <summary>
        /// 上模：在成型线（非整线变产）上新增成型模具（正常），绑定条码模具。Properties：GroutingLineID, LineOPTimeStamp；Data：GMouldRecord
        /// </summary>
        public static ServiceResultEntity OnLineGroutingLineDetail(ClientRequestEntity cre)
        {
            DataRow line = PCModuleService.FindLine(Convert.ToInt32(cre.Properties["GroutingLineID"]));
            if (line == null || Convert.ToInt32(line["GMouldStatus"]) == 4 || (DateTime)line["OPTimeStamp"] != Convert.ToDateTime(cre.Properties["LineOPTimeStamp"]))
            {
                return PCModuleService.ChangedResult();
            }
            return AddPositions(line, cre.Data.Tables["GMouldRecord"]);
        }

        /// <summary>
        /// 整线变产结束：在整线变产的成型线上新增新产品的成型模具，结束整线变产履历（变更后产品），成型线恢复正常。
        /// Properties：GroutingLineID, LineOPTimeStamp, GoodsID；Data：GMouldRecord
        /// </summary>
        public static ServiceResultEntity UpdateAllLineEndGroutingLineDetail(ClientRequestEntity cre)
        {
            DataRow line = PCModuleService.FindLine(Convert.ToInt32(cre.Properties["GroutingLineID"]));
            if (line == null || Convert.ToInt32(line["GMouldStatus"]) != 4 || (DateTime)line["OPTimeStamp"] != Convert.ToDateTime(cre.Properties["LineOPTimeStamp"]))
            {
                return PCModuleService.ChangedResult();
            }
            DataRow[] goods = ServerData.Table("Goods").Select("GoodsID = " + Convert.ToInt32(cre.Properties["GoodsID"]));
            if (goods.Length == 0)
            {
                return ServerData.Error("产品编码不能为空。");
            }
            ServiceResultEntity result = AddPositions(line, cre.Data.Tables["GMouldRecord"]);
            if (result.Status != Basics.BaseResources.Constant.ServiceResultStatus.Success)
            {
                return result;
            }
            foreach (DataRow record in ServerData.Table("GMouldRecord").Select("EndDate IS NULL AND GMouldRecordType = 6 AND GroutingLineID = " + line["GroutingLineID"]))
            {
                record["EndDate"] = line["OPTimeStamp"];
                record["ChangeGoodsID"] = goods[0]["GoodsID"];
                record["ChangeGoodsCode"] = goods[0]["GoodsCode"];
            }
            line["GMouldStatus"] = 1;
            return result;
        }

        /// <summary>
        /// 新增成型模具：编号在成型线上不重复，须有产品，条码模具在库或待产且产品相同（PC_001 为 "2" 时必须绑定）
        /// </summary>
        private static ServiceResultEntity AddPositions(DataRow line, DataTable dtDetail)
        {
            List<DataRow> rows = dtDetail.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
            if (rows.Count == 0)
            {
                return ServerData.Error("没有选择任何数据");
            }
            DataTable details = ServerData.Table("GroutingLineDetail");
            HashSet<string> codes = new HashSet<string>(details.Select("ValueFlag = 1 AND GroutingLineID = " + line["GroutingLineID"]).Select(r => r["GroutingMouldCode"].ToString()));
            foreach (DataRow row in rows)
            {
                if (!codes.Add(row["GroutingMouldCode"].ToString()))
                {
                    return ServerData.Error("成型模具编号【" + row["GroutingMouldCode"] + "】已经存在。");
                }
                if (row.IsNull("GoodsID") || ServerData.Table("Goods").Select("GoodsID = " + Convert.ToInt32(row["GoodsID"])).Length == 0)
                {
                    return ServerData.Error("产品编码不能为空。");
                }
            }
            string error = PCModuleService.CheckMoulds(rows);
            if (error != null)
            {
                return ServerData.Error(error);
            }
            DateTime now = ServerData.NewTimeStamp();
            foreach (DataRow row in rows)
            {
                DataRow position = details.NewRow();
                position["GroutingLineDetailID"] = ServerData.NextId("GroutingLineDetail", "GroutingLineDetailID");
                position["GroutingLineID"] = line["GroutingLineID"];
                position["GroutingMouldCode"] = row["GroutingMouldCode"];
                position["GoodsID"] = row["GoodsID"];
                position["GMouldStatus"] = 1;
                position["RreasonRemarks"] = row["RreasonRemarks"];
                position["RecordRemarks"] = row["RecordRemarks"];
                position["BeginUsedDate"] = new CommonModuleService().GetAccountDate();
                position["ValueFlag"] = 1;
                position["AccountID"] = 1;
                position["CreateTime"] = now;
                position["CreateUserID"] = PCModuleService.OperatorUserID;
                position["UpdateTime"] = now;
                position["UpdateUserID"] = PCModuleService.OperatorUserID;
                position["OPTimeStamp"] = now;
                details.Rows.Add(position);
                PCModuleService.SetMould(position, row);
            }
            line["OPTimeStamp"] = now;
            return ServerData.Success(null);
        }
    }
}
