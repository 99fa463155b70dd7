// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PCModule;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 班次配置（F_PC_0402）
    /// </summary>
    public partial class PCModuleService
    {
        /// <summary>
        /// 班次配置的明细：员工信息、工号工种、备注
        /// </summary>
        public DataSet SearchClassesDetail(int classesSettingID)
        {
            DataTable result = ClassesDetailTable();
            foreach (DataRow detail in ServerData.Table("ClassesDetail").Select("ClassesSettingID = " + classesSettingID, "ClassesDetailID"))
            {
                DataRow staff = ServerData.Table("Staff").Select("StaffID = " + detail["StaffID"])[0];
                DataRow user = ServerData.Table("Users").Select("UserID = " + detail["UserID"])[0];
                AddClassesDetailRow(result, staff, detail["UJobsId"], detail["Remarks"], user);
            }
            result.AcceptChanges();
            return ServerData.ToDataSet(result);
        }

        /// <summary>
        /// 工号（UserID，没有时按 UserCode）在配置日期范围内的有效班次配置
        /// </summary>
        public DataSet SearchClassesSetting(SearchClassesSettingEntity entity)
        {
            DataTable result = ServerData.Table("ClassesSetting").Clone();
            foreach (DataRow row in ServerData.Table("ClassesSetting").Rows)
            {
                DateTime date = Convert.ToDateTime(row["AccountDate"]);
                if (Convert.ToInt32(row["ValueFlag"]) == 1
                    && (entity.UserID.HasValue ? Convert.ToInt32(row["UserID"]) == entity.UserID.Value : row["UserCode"].ToString() == entity.UserCode)
                    && (entity.StartAccountDate == null || date >= entity.StartAccountDate)
                    && (entity.EndAccountDate == null || date <= entity.EndAccountDate))
                {
                    result.ImportRow(row);
                }
            }
            return ServerData.ToDataSet(new DataView(result).ToTable("ClassesSetting", false, "ClassesSettingID", "UserID", "UserCode", "UserName", "AccountDate"));
        }

        /// <summary>
        /// 保存班次配置：ClassesSettingID 为 0 时新建（该工号当日已有配置时替换其明细），否则替换其明细。
        /// 工号工种或员工编号为空的行不保存。返回班次配置ID；员工不存在或工种不是该工号的工种时返回 -1，不保存
        /// </summary>
        public int SaveClassesSetting(ClassesSettingEntity entity, DataTable details)
        {
            lock (ServerData.Db)
            {
                DataTable settings = ServerData.Table("ClassesSetting");
                DataTable classesDetail = ServerData.Table("ClassesDetail");
                var rows = details.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted
                    && r["UJobsId"].ToString() != string.Empty && r["StaffCode"].ToString() != string.Empty).ToList();
                DataRow[] staffs = rows.Select(r => ServerData.Table("Staff").Select("StaffCode = " + ServerData.Quote(r["StaffCode"].ToString())).FirstOrDefault()).ToArray();
                if (staffs.Contains(null) || rows.Any(r => ServerData.Table("UserJobs").Select("UserID = " + entity.UserID + " AND JobsID = " + r["UJobsId"]).Length == 0))
                {
                    return -1;
                }
                int id = entity.ClassesSettingID;
                if (id == 0)
                {
                    DataRow same = settings.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["ValueFlag"]) == 1
                        && Convert.ToInt32(r["UserID"]) == entity.UserID && Convert.ToDateTime(r["AccountDate"]) == entity.AccountDate.Date);
                    if (same != null)
                    {
                        id = Convert.ToInt32(same["ClassesSettingID"]);
                    }
                    else
                    {
                        id = ServerData.NextId("ClassesSetting", "ClassesSettingID");
                        settings.Rows.Add(id, entity.UserID, entity.UserCode, entity.UserName, entity.AccountDate.Date, 1, DateTime.Now, DBNull.Value);
                    }
                }
                foreach (DataRow old in classesDetail.Select("ClassesSettingID = " + id))
                {
                    classesDetail.Rows.Remove(old);
                }
                for (int i = 0; i < rows.Count; i++)
                {
                    classesDetail.Rows.Add(ServerData.NextId("ClassesDetail", "ClassesDetailID"), id, rows[i]["UJobsId"], staffs[i]["StaffID"],
                        rows[i]["Remarks"], entity.UserID, entity.UserCode);
                }
                return id;
            }
        }

        /// <summary>
        /// 班次配置明细的表：员工信息及 UJobsId（工号工种）, Remarks, userid, Usercode
        /// </summary>
        internal static DataTable ClassesDetailTable()
        {
            DataTable result = HRModuleService.StaffTable("ClassesDetail");
            result.Columns.Add("UJobsId", typeof(int));
            result.Columns.Add("Remarks", typeof(string));
            result.Columns.Add("userid", typeof(int));
            result.Columns.Add("Usercode", typeof(string));
            return result;
        }

        /// <summary>
        /// 加入一行班次配置明细
        /// </summary>
        internal static void AddClassesDetailRow(DataTable table, DataRow staff, object uJobsId, object remarks, DataRow user)
        {
            DataRow row = table.NewRow();
            HRModuleService.FillStaff(row, staff);
            row["UJobsId"] = uJobsId;
            row["Remarks"] = remarks;
            row["userid"] = user["UserID"];
            row["Usercode"] = user["UserCode"];
            table.Rows.Add(row);
        }
    }
}
