// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 员工（F_PC_0402；员工信息列也用于 F_PC_0602 的行查询）
    /// </summary>
    public partial class HRModuleService
    {
        /// <summary>
        /// 默认工号为该工号的员工，作为班次配置的明细：员工的工种是该工号的工种时，以其为工号工种
        /// </summary>
        public DataSet SearchHrStaffInfo(int userID)
        {
            DataTable result = PCModuleService.ClassesDetailTable();
            DataRow user = ServerData.Table("Users").Select("UserID = " + userID)[0];
            foreach (DataRow staff in ServerData.Table("Staff").Select("UserID = " + userID, "StaffCode"))
            {
                bool userJob = ServerData.Table("UserJobs").Select("UserID = " + userID + " AND JobsID = " + staff["JobsID"]).Length > 0;
                PCModuleService.AddClassesDetailRow(result, staff, userJob ? staff["JobsID"] : DBNull.Value, DBNull.Value, user);
            }
            result.AcceptChanges();
            return ServerData.ToDataSet(result);
        }

        /// <summary>
        /// 员工信息的表：Staffid, StaffCode, Staffname, Jobs, JobsName, Organizationid, Organizationname, Staffstatus, staffStatusName
        /// </summary>
        internal static DataTable StaffTable(string tableName)
        {
            DataTable result = new DataTable(tableName);
            result.Columns.Add("Staffid", typeof(int));
            result.Columns.Add("StaffCode", typeof(string));
            result.Columns.Add("Staffname", typeof(string));
            result.Columns.Add("Jobs", typeof(int));
            result.Columns.Add("JobsName", typeof(string));
            result.Columns.Add("Organizationid", typeof(int));
            result.Columns.Add("Organizationname", typeof(string));
            result.Columns.Add("Staffstatus", typeof(int));
            result.Columns.Add("staffStatusName", typeof(string));
            return result;
        }

        /// <summary>
        /// 填入员工信息：员工工种、组织机构的名称，员工状态的名称（1 在职，2 离职）
        /// </summary>
        internal static void FillStaff(DataRow row, DataRow staff)
        {
            row["Staffid"] = staff["StaffID"];
            row["StaffCode"] = staff["StaffCode"];
            row["Staffname"] = staff["StaffName"];
            row["Jobs"] = staff["JobsID"];
            row["JobsName"] = ServerData.Table("Jobs").Select("JobsID = " + staff["JobsID"])[0]["JobsName"];
            row["Organizationid"] = staff["OrganizationID"];
            row["Organizationname"] = ServerData.Table("Organization").Select("OrganizationID = " + staff["OrganizationID"])[0]["OrganizationName"];
            row["Staffstatus"] = staff["StaffStatus"];
            row["staffStatusName"] = Convert.ToInt32(staff["StaffStatus"]) == 1 ? "在职" : "离职";
        }
    }
}
