// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 员工关联（F_PC_0602）：工号按工种关联的员工
    /// </summary>
    public partial class PCModuleServiceNew
    {
        /// <summary>
        /// 工号的工种：UserJobsId, UserJobsName, UserJobsCodeName
        /// </summary>
        public ServiceResultEntity GetJobByUserId(int userID)
        {
            return ServerData.Success(ServerData.ToDataSet(SystemModuleService.UserJobs(userID)));
        }

        /// <summary>
        /// 工号现在的员工关联：UserJobsID, UserJobsName（工号工种）, StaffID, StaffCode, StaffName, JobsName（员工工种）
        /// </summary>
        public ServiceResultEntity GetFPC0601SNData(int userID)
        {
            DataTable result = new DataTable("UserStaff");
            result.Columns.Add("UserJobsID", typeof(int));
            result.Columns.Add("UserJobsName", typeof(string));
            result.Columns.Add("StaffID", typeof(int));
            result.Columns.Add("StaffCode", typeof(string));
            result.Columns.Add("StaffName", typeof(string));
            result.Columns.Add("JobsName", typeof(string));
            foreach (DataRow link in ServerData.Table("UserStaff").Select("UserID = " + userID))
            {
                DataRow staff = ServerData.Table("Staff").Select("StaffID = " + link["StaffID"])[0];
                result.Rows.Add(link["UserJobsID"], JobsName(link["UserJobsID"]), staff["StaffID"], staff["StaffCode"], staff["StaffName"], JobsName(staff["JobsID"]));
            }
            result.DefaultView.Sort = "UserJobsID, StaffCode";
            DataSet ds = ServerData.ToDataSet(result.DefaultView.ToTable());
            ds.AcceptChanges();
            return ServerData.Success(ds);
        }

        /// <summary>
        /// 以第一个表的行（删除的行除外）替换工号的员工关联。
        /// 每行须有该工号的工种和存在的员工，同一员工只能关联一次；否则返回错误，不保存
        /// </summary>
        public ServiceResultEntity SetFPC0602Data(int userID, DataSet ds)
        {
            lock (ServerData.Db)
            {
                List<DataRow> rows = ds.Tables[0].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
                HashSet<int> staffIDs = new HashSet<int>();
                foreach (DataRow row in rows)
                {
                    if (row.IsNull("UserJobsID") || ServerData.Table("UserJobs").Select("UserID = " + userID + " AND JobsID = " + row["UserJobsID"]).Length == 0)
                    {
                        return ServerData.Error("请为所有员工配置该工号的工种!");
                    }
                    if (row.IsNull("StaffID") || ServerData.Table("Staff").Select("StaffID = " + row["StaffID"]).Length == 0)
                    {
                        return ServerData.Error("请为已选择工种配置员工!");
                    }
                    if (!staffIDs.Add(Convert.ToInt32(row["StaffID"])))
                    {
                        return ServerData.Error("员工信息不可重复配置!（" + row["StaffCode"] + "）");
                    }
                }
                DataTable links = ServerData.Table("UserStaff");
                foreach (DataRow old in links.Select("UserID = " + userID))
                {
                    links.Rows.Remove(old);
                }
                foreach (DataRow row in rows)
                {
                    links.Rows.Add(userID, row["UserJobsID"], row["StaffID"]);
                }
                return ServerData.Success(null);
            }
        }

        /// <summary>
        /// 工种名称
        /// </summary>
        private static string JobsName(object jobsID)
        {
            return ServerData.Table("Jobs").Select("JobsID = " + jobsID)[0]["JobsName"].ToString();
        }
    }
}
