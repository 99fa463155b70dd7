// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 成型线的成型模具（F_PC_0101_1_1 及其对话框 F_PC_0101_1_2/1_3/1_4，F_PC_0103_1 共用的规则）
    /// </summary>
    public partial class PCModuleService
    {
        #region 常量

        /// <summary>
        /// 数据已被他人修改
        /// </summary>
        internal const int Changed = -500;

        /// <summary>
        /// 操作者：登录的用户（还没有登录时为系统管理员）
        /// </summary>
        internal static int OperatorUserID
        {
            get
            {
                return Requests.Login.User == null ? 1 : Convert.ToInt32(Requests.Login.User["UserID"]);
            }
        }

        /// <summary>
        /// 成型模具状态名：0 停用，1 正常，2 维修，3 换模，4 变产
        /// </summary>
        internal static readonly Dictionary<int, string> GMouldStatusNames = new Dictionary<int, string>
        {
            { 0, "停用" }, { 1, "正常" }, { 2, "维修" }, { 3, "换模" }, { 4, "变产" },
        };

        /// <summary>
        /// 成型线状态名：0 停用，1 正常，4 整线变产
        /// </summary>
        internal static readonly Dictionary<int, string> LineStatusNames = new Dictionary<int, string>
        {
            { 0, "停用" }, { 1, "正常" }, { 4, "整线变产" },
        };

        /// <summary>
        /// 履历类型名：0 停用，1 维修，3 换模，5 变产，6 整线变产
        /// </summary>
        internal static readonly Dictionary<int, string> RecordTypeNames = new Dictionary<int, string>
        {
            { 0, "停用" }, { 1, "维修" }, { 3, "换模" }, { 5, "变产" }, { 6, "整线变产" },
        };

        #endregion

        #region 查询

        /// <summary>
        /// 成型线的有效成型模具（按编号）与成型线
        /// </summary>
        public DataSet GetGroutingLineDetailByMainId(int groutingLineID, int? groutingLineDetailID, int flag)
        {
            lock (ServerData.Db)
            {
                DataTable details = new DataTable("GroutingLineDetail");
                details.Columns.Add("Sel", typeof(int));
                foreach (string name in new[] { "GroutingLineDetailID", "GroutingLineID" })
                {
                    details.Columns.Add(name, typeof(int));
                }
                foreach (string name in new[] { "GroutingLineCode", "GroutingLineName", "GroutingMouldCode" })
                {
                    details.Columns.Add(name, typeof(string));
                }
                details.Columns.Add("MouldID", typeof(int));
                details.Columns.Add("MouldCode", typeof(string));
                details.Columns.Add("MouldBarcode", typeof(string));
                details.Columns.Add("MouldOutputNo", typeof(int));
                details.Columns.Add("MouldSource", typeof(string));
                details.Columns.Add("GoodsID", typeof(int));
                foreach (string name in new[] { "GoodsCode", "GoodsName", "GoodsSpecification" })
                {
                    details.Columns.Add(name, typeof(string));
                }
                details.Columns.Add("StandardGroutingCount", typeof(decimal));
                details.Columns.Add("GroutingCount", typeof(decimal));
                details.Columns.Add("GMouldStatus", typeof(int));
                foreach (string name in new[] { "GMOULDSTATUSNAME", "LineGMouldStatus", "RreasonRemarks", "RecordRemarks" })
                {
                    details.Columns.Add(name, typeof(string));
                }
                details.Columns.Add("BeginUsedDate", typeof(DateTime));
                details.Columns.Add("EndUsedDate", typeof(DateTime));
                details.Columns.Add("ValueFlag", typeof(int));
                details.Columns.Add("AccountID", typeof(int));
                details.Columns.Add("CreateTime", typeof(DateTime));
                details.Columns.Add("CreateUserID", typeof(int));
                details.Columns.Add("UpdateTime", typeof(DateTime));
                details.Columns.Add("UpdateUserID", typeof(int));
                details.Columns.Add("OPTimeStamp", typeof(DateTime));

                DataTable line = new DataTable("GroutingLine");
                line.Columns.Add("GroutingLineID", typeof(int));
                line.Columns.Add("GroutingLineCode", typeof(string));
                line.Columns.Add("GMouldStatus", typeof(int));
                line.Columns.Add("GMouldStatusName", typeof(string));
                line.Columns.Add("OPTimeStamp", typeof(DateTime));

                DataRow lineRow = FindLine(groutingLineID);
                if (lineRow != null)
                {
                    int lineStatus = Convert.ToInt32(lineRow["GMouldStatus"]);
                    line.Rows.Add(lineRow["GroutingLineID"], lineRow["GroutingLineCode"], lineStatus, LineStatusNames[lineStatus], lineRow["OPTimeStamp"]);
                    foreach (DataRow detail in ServerData.Table("GroutingLineDetail").Select("ValueFlag = 1 AND GroutingLineID = " + groutingLineID, "GroutingMouldCode"))
                    {
                        DataRow goods = ServerData.Table("Goods").Select("GoodsID = " + detail["GoodsID"])[0];
                        DataRow mould = detail.IsNull("MouldID") ? null : ServerData.Table("Mould").Select("MouldID = " + detail["MouldID"])[0];
                        int status = Convert.ToInt32(detail["GMouldStatus"]);
                        details.Rows.Add(0, detail["GroutingLineDetailID"], detail["GroutingLineID"], lineRow["GroutingLineCode"], lineRow["GroutingLineName"],
                            detail["GroutingMouldCode"], detail["MouldID"], mould == null ? null : mould["MouldCode"], mould == null ? null : mould["MouldBarcode"],
                            detail["MouldOutputNo"], mould == null ? "0" : "1", detail["GoodsID"], goods["GoodsCode"], goods["GoodsName"], goods["GoodsSpecification"],
                            detail["StandardGroutingCount"], detail["GroutingCount"], status, GMouldStatusNames[status], LineStatusNames[lineStatus],
                            detail["RreasonRemarks"], detail["RecordRemarks"], detail["BeginUsedDate"], detail["EndUsedDate"], detail["ValueFlag"], detail["AccountID"],
                            detail["CreateTime"], detail["CreateUserID"], detail["UpdateTime"], detail["UpdateUserID"], detail["OPTimeStamp"]);
                    }
                }
                return ServerData.ToDataSet(details, line);
            }
        }

        #endregion

        #region 成型模具的操作（F_PC_0101_1_2）

        /// <summary>
        /// 停用：正常→停用，开始停用履历
        /// </summary>
        public int StopGroutingLineDetail(DataTable dtDetail)
        {
            return Operate(dtDetail, 1, (position, row, now) =>
            {
                position["GMouldStatus"] = 0;
                OpenRecord(position, row, 0, now);
            });
        }

        /// <summary>
        /// 启用：停用→正常，结束停用履历
        /// </summary>
        public int StartGroutingLineDetail(DataTable dtDetail)
        {
            return Operate(dtDetail, 0, (position, row, now) =>
            {
                position["GMouldStatus"] = 1;
                CloseRecords(position, 0, now, row["RecordRemarks"], null);
            });
        }

        /// <summary>
        /// 维修：正常→维修，开始维修履历
        /// </summary>
        public int RepairStartGroutingLineDetail(DataTable dtDetail)
        {
            return Operate(dtDetail, 1, (position, row, now) =>
            {
                position["GMouldStatus"] = 2;
                OpenRecord(position, row, 1, now);
            });
        }

        /// <summary>
        /// 结束维修：维修→正常，结束维修履历
        /// </summary>
        public int RepairEndGroutingLineDetail(DataTable dtDetail)
        {
            return Operate(dtDetail, 2, (position, row, now) =>
            {
                position["GMouldStatus"] = 1;
                CloseRecords(position, 1, now, row["RecordRemarks"], null);
            });
        }

        /// <summary>
        /// 换模：正常→换模，开始换模履历，模具下线到所选去向（成型模具上保留原模具，供结束换模时显示）
        /// </summary>
        public int ChangeGMouldStartGroutingLineDetail(DataTable dtDetail)
        {
            return Operate(dtDetail, 1, (position, row, now) =>
            {
                position["GMouldStatus"] = 3;
                OpenRecord(position, row, 3, now);
                ReleaseMould(position, row, now);
            });
        }

        /// <summary>
        /// 变产：正常→变产，开始变产履历（原产品），模具下线到所选去向
        /// </summary>
        public int UpdateLineStartGroutingLineDetail(DataTable dtDetail)
        {
            return Operate(dtDetail, 1, (position, row, now) =>
            {
                position["GMouldStatus"] = 4;
                OpenRecord(position, row, 5, now);
                ReleaseMould(position, row, now);
            });
        }

        /// <summary>
        /// 卸模：模具下线到所选去向，成型模具结束使用（不再显示）
        /// </summary>
        public int UnloadGroutingLineDetail(DataTable dtDetail)
        {
            return Operate(dtDetail, 1, (position, row, now) =>
            {
                ReleaseMould(position, row, now);
                ClosePosition(position, now);
            });
        }

        /// <summary>
        /// 整线变产：成型线 正常→整线变产；各成型模具（停用或正常）模具下线，成型模具结束使用，开始整线变产履历
        /// （整线变产结束时由 F_PC_0103_1 重新上模）
        /// </summary>
        public int UpdateAllLineStartGroutingLineDetail(DataTable dtDetail, int groutingLineID, DateTime lineOPTimeStamp)
        {
            lock (ServerData.Db)
            {
                DataRow line = FindLine(groutingLineID);
                if (line == null || Convert.ToInt32(line["GMouldStatus"]) != 1 || (DateTime)line["OPTimeStamp"] != lineOPTimeStamp)
                {
                    return Changed;
                }
                List<DataRow> rows = Rows(dtDetail);
                List<DataRow> positions = FindPositions(rows, 0, 1);
                if (positions == null || positions.Any(p => Convert.ToInt32(p["GroutingLineID"]) != groutingLineID))
                {
                    return Changed;
                }
                DateTime now = ServerData.NewTimeStamp();
                for (int i = 0; i < rows.Count; i++)
                {
                    ReleaseMould(positions[i], rows[i], now);
                    ClosePosition(positions[i], now);
                    OpenRecord(positions[i], rows[i], 6, now);
                    Update(positions[i], rows[i], now);
                }
                line["GMouldStatus"] = 4;
                line["OPTimeStamp"] = now;
                return rows.Count;
            }
        }

        #endregion

        #region 结束换模、结束变产（F_PC_0101_1_3、F_PC_0101_1_4）

        /// <summary>
        /// 结束换模：换模→正常；绑定新的条码模具（在库或待产、同一产品），没有条码模具时用输入的注浆次数；结束换模履历
        /// </summary>
        public ServiceResultEntity ChangeGMouldEndGroutingLineDetail(DataTable dtDetail)
        {
            lock (ServerData.Db)
            {
                List<DataRow> rows = Rows(dtDetail);
                List<DataRow> positions = FindPositions(rows, 3);
                if (positions == null)
                {
                    return ChangedResult();
                }
                for (int i = 0; i < rows.Count; i++)
                {
                    // 换模不改变产品
                    rows[i]["GoodsID"] = positions[i]["GoodsID"];
                }
                string error = CheckMoulds(rows);
                if (error != null)
                {
                    return ServerData.Error(error);
                }
                DateTime now = ServerData.NewTimeStamp();
                for (int i = 0; i < rows.Count; i++)
                {
                    SetMould(positions[i], rows[i]);
                    positions[i]["GMouldStatus"] = 1;
                    CloseRecords(positions[i], 3, now, rows[i]["RecordRemarks"], null);
                    Update(positions[i], rows[i], now);
                }
                return ServerData.Success(null);
            }
        }

        /// <summary>
        /// 结束变产：变产→正常；新的产品为绑定的条码模具的产品，否则为行的产品（或所选产品）；结束变产履历（变更后产品）
        /// </summary>
        public ServiceResultEntity UpdateLineEndGroutingLineDetail(DataTable dtDetail, int goodsID)
        {
            lock (ServerData.Db)
            {
                List<DataRow> rows = Rows(dtDetail);
                List<DataRow> positions = FindPositions(rows, 4);
                if (positions == null)
                {
                    return ChangedResult();
                }
                foreach (DataRow row in rows.Where(r => r.IsNull("GoodsID")))
                {
                    if (goodsID == 0)
                    {
                        return ServerData.Error("不是所有成型模具都设置了新的产品型号，请设置新的产品型号后再保存。");
                    }
                    row["GoodsID"] = goodsID;
                }
                string error = CheckMoulds(rows);
                if (error != null)
                {
                    return ServerData.Error(error);
                }
                DateTime now = ServerData.NewTimeStamp();
                for (int i = 0; i < rows.Count; i++)
                {
                    positions[i]["GoodsID"] = rows[i]["GoodsID"];
                    SetMould(positions[i], rows[i]);
                    positions[i]["GMouldStatus"] = 1;
                    CloseRecords(positions[i], 5, now, rows[i]["RecordRemarks"], rows[i]["GoodsID"]);
                    Update(positions[i], rows[i], now);
                }
                return ServerData.Success(null);
            }
        }

        #endregion

        #region 共用的规则

        /// <summary>
        /// 检查各行的成型模具为所需状态且时间戳未变，然后逐行修改（状态、备注、时间戳）；返回修改的行数或 -500
        /// </summary>
        private static int Operate(DataTable dtDetail, int requiredStatus, Action<DataRow, DataRow, DateTime> change)
        {
            lock (ServerData.Db)
            {
                List<DataRow> rows = Rows(dtDetail);
                List<DataRow> positions = FindPositions(rows, requiredStatus);
                if (positions == null)
                {
                    return Changed;
                }
                DateTime now = ServerData.NewTimeStamp();
                for (int i = 0; i < rows.Count; i++)
                {
                    change(positions[i], rows[i], now);
                    Update(positions[i], rows[i], now);
                }
                return rows.Count;
            }
        }

        /// <summary>
        /// 发送的行（未删除）
        /// </summary>
        private static List<DataRow> Rows(DataTable dtDetail)
        {
            return dtDetail.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
        }

        /// <summary>
        /// 各行对应的有效成型模具；有一行不存在、状态不是所需状态或时间戳已变时为 null
        /// </summary>
        private static List<DataRow> FindPositions(List<DataRow> rows, params int[] requiredStatus)
        {
            List<DataRow> positions = new List<DataRow>();
            foreach (DataRow row in rows)
            {
                DataRow[] found = ServerData.Table("GroutingLineDetail").Select("ValueFlag = 1 AND GroutingLineDetailID = " + Convert.ToInt32(row["GroutingLineDetailID"]));
                if (found.Length == 0 || !requiredStatus.Contains(Convert.ToInt32(found[0]["GMouldStatus"]))
                    || (DateTime)found[0]["OPTimeStamp"] != Convert.ToDateTime(row["OPTimeStamp"]))
                {
                    return null;
                }
                positions.Add(found[0]);
            }
            return positions;
        }

        /// <summary>
        /// 有效的成型线
        /// </summary>
        internal static DataRow FindLine(int groutingLineID)
        {
            return ServerData.Table("GroutingLine").Select("ValueFlag = 1 AND GroutingLineID = " + groutingLineID).FirstOrDefault();
        }

        /// <summary>
        /// 数据已被修改的结果
        /// </summary>
        internal static ServiceResultEntity ChangedResult()
        {
            ServiceResultEntity result = ServerData.Error("数据已经被修改，请重新编辑");
            result.OtherStatus = Changed;
            return result;
        }

        /// <summary>
        /// 写入行的备注、更新者与新的时间戳
        /// </summary>
        private static void Update(DataRow position, DataRow row, DateTime now)
        {
            if (row.Table.Columns.Contains("RreasonRemarks"))
            {
                position["RreasonRemarks"] = row["RreasonRemarks"];
            }
            position["RecordRemarks"] = row["RecordRemarks"];
            position["UpdateTime"] = now;
            position["UpdateUserID"] = OperatorUserID;
            position["OPTimeStamp"] = now;
        }

        /// <summary>
        /// 开始一条履历（成型模具当前的模具、产品与注浆次数）
        /// </summary>
        private static void OpenRecord(DataRow position, DataRow row, int recordType, DateTime now)
        {
            DataRow mould = position.IsNull("MouldID") ? null : ServerData.Table("Mould").Select("MouldID = " + position["MouldID"])[0];
            DataRow goods = ServerData.Table("Goods").Select("GoodsID = " + position["GoodsID"])[0];
            DataTable records = ServerData.Table("GMouldRecord");
            DataRow record = records.NewRow();
            record["GMouldRecordID"] = ServerData.NextId("GMouldRecord", "GMouldRecordID");
            record["GroutingLineID"] = position["GroutingLineID"];
            record["GroutingLineDetailID"] = position["GroutingLineDetailID"];
            record["GroutingMouldCode"] = position["GroutingMouldCode"];
            record["MouldID"] = position["MouldID"];
            record["MouldBarcode"] = mould == null ? DBNull.Value : mould["MouldBarcode"];
            record["GoodsID"] = goods["GoodsID"];
            record["GoodsCode"] = goods["GoodsCode"];
            record["GroutingCount"] = position["GroutingCount"];
            record["GMouldRecordType"] = recordType;
            record["BeginDate"] = now;
            record["Remarks"] = row["RecordRemarks"];
            records.Rows.Add(record);
        }

        /// <summary>
        /// 结束成型模具的未结束履历（指定类型，null 为全部）；变产时记入变更后的产品
        /// </summary>
        private static void CloseRecords(DataRow position, int? recordType, DateTime now, object remarks, object changeGoodsID)
        {
            string filter = "EndDate IS NULL AND GroutingLineDetailID = " + position["GroutingLineDetailID"]
                + (recordType == null ? string.Empty : " AND GMouldRecordType = " + recordType);
            foreach (DataRow record in ServerData.Table("GMouldRecord").Select(filter))
            {
                record["EndDate"] = now;
                if (remarks != null)
                {
                    record["Remarks"] = remarks;
                }
                if (changeGoodsID != null)
                {
                    record["ChangeGoodsID"] = changeGoodsID;
                    record["ChangeGoodsCode"] = ServerData.Table("Goods").Select("GoodsID = " + changeGoodsID)[0]["GoodsCode"];
                }
            }
        }

        /// <summary>
        /// 成型模具结束使用：无效，结束使用日期为业务日期，结束其未结束的履历
        /// </summary>
        private static void ClosePosition(DataRow position, DateTime now)
        {
            CloseRecords(position, null, now, null, null);
            position["ValueFlag"] = 0;
            position["EndUsedDate"] = new CommonModuleService().GetAccountDate();
        }

        /// <summary>
        /// 在产的模具从成型模具下线：状态为所选去向（回库1、待产3、报废4；未选时回库），报废时记入报废信息
        /// </summary>
        private static void ReleaseMould(DataRow position, DataRow row, DateTime now)
        {
            if (position.IsNull("MouldID"))
            {
                return;
            }
            DataRow mould = ServerData.Table("Mould").Select("MouldID = " + position["MouldID"])[0];
            if (Convert.ToInt32(mould["MouldStatus"]) != 2)
            {
                return;
            }
            int status = row.Table.Columns.Contains("MouldStatus") && !row.IsNull("MouldStatus") ? Convert.ToInt32(row["MouldStatus"]) : 1;
            mould["MouldStatus"] = status;
            mould["GroutingLineDetailID"] = DBNull.Value;
            mould["GroutingLineCode"] = DBNull.Value;
            mould["GroutingMouldCode"] = DBNull.Value;
            if (status == 4)
            {
                // 下线报废的模具撤销报废时回库
                mould["StatusBeforeScrap"] = 1;
                mould["ScrapDate"] = now;
                mould["ScrapUserID"] = OperatorUserID;
                mould["ScrapUserCode"] = ServerData.Table("Users").Select("UserID = " + OperatorUserID)[0]["UserCode"];
                mould["ScrapReasonID"] = row["ScrapReason"];
                mould["ScrapResponsibility"] = row["ScrapResponsibility"];
            }
        }

        /// <summary>
        /// 检查各行要绑定的条码模具：在库或待产，产品与行相同；PC_001 为 "2" 时每行都必须绑定。返回错误信息或 null
        /// </summary>
        internal static string CheckMoulds(List<DataRow> rows)
        {
            if (SettingValue("PC_001") == "2" && rows.Any(r => r.IsNull("MouldID")))
            {
                return "不是所有成型模具都绑定了条码，请绑定条码模具后再保存。";
            }
            foreach (DataRow row in rows.Where(r => !r.IsNull("MouldID")))
            {
                DataRow[] moulds = ServerData.Table("Mould").Select("MouldID = " + Convert.ToInt32(row["MouldID"]));
                if (moulds.Length == 0)
                {
                    return "无效模具条码";
                }
                int status = Convert.ToInt32(moulds[0]["MouldStatus"]);
                if (status != (int)GrotingMouldStatus.NotUsed && status != (int)GrotingMouldStatus.Adjust)
                {
                    return "模具【" + moulds[0]["MouldBarcode"] + "】当前状态为【" + ServerData.Table("MouldStatus").Select("MouldStatusID = " + status)[0]["MouldStatusName"]
                        + "】，不能添加到成型线。";
                }
                if (Convert.ToInt32(moulds[0]["GoodsID"]) != Convert.ToInt32(row["GoodsID"]))
                {
                    return "模具【" + moulds[0]["MouldBarcode"] + "】的产品型号为【" + moulds[0]["GoodsCode"] + "】，与成型模具的产品型号不同，不能添加到成型线。";
                }
            }
            return null;
        }

        /// <summary>
        /// 成型模具绑定行的条码模具（模具在产，记入所在成型模具）或不绑定；注浆次数取行的值
        /// </summary>
        internal static void SetMould(DataRow position, DataRow row)
        {
            position["MouldID"] = row["MouldID"];
            position["MouldOutputNo"] = row.Table.Columns.Contains("MouldOutputNo") ? row["MouldOutputNo"] : DBNull.Value;
            position["GroutingCount"] = row.IsNull("GroutingCount") ? 0m : row["GroutingCount"];
            position["StandardGroutingCount"] = row.IsNull("StandardGroutingCount") ? 0m : row["StandardGroutingCount"];
            if (row.IsNull("MouldID"))
            {
                return;
            }
            DataRow mould = ServerData.Table("Mould").Select("MouldID = " + position["MouldID"])[0];
            if (Convert.ToInt32(mould["MouldStatus"]) != 2)
            {
                mould["MouldStatus"] = 2;
                mould["GroutingLineDetailID"] = position["GroutingLineDetailID"];
                mould["GroutingLineCode"] = ServerData.Table("GroutingLine").Select("GroutingLineID = " + position["GroutingLineID"])[0]["GroutingLineCode"];
                mould["GroutingMouldCode"] = position["GroutingMouldCode"];
            }
        }

        /// <summary>
        /// 系统设定值（没有时为空）
        /// </summary>
        internal static string SettingValue(string settingCode)
        {
            DataRow setting = ServerData.Table("SystemSetting").Select("SettingCode = " + ServerData.Quote(settingCode)).FirstOrDefault();
            return setting == null ? string.Empty : setting["SettingValue"].ToString();
        }

        #endregion
    }
}
