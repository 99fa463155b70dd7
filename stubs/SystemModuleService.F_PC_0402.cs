// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System.Data;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 工号的工种（F_PC_0402、F_PC_0602）
    /// </summary>
    public partial class SystemModuleService
    {
        /// <summary>
        /// 工号的工种：UserJobsId, UserJobsName, UserJobsCodeName
        /// </summary>
        public DataSet GetJobByUserId(int userID)
        {
            return ServerData.ToDataSet(UserJobs(userID));
        }

        /// <summary>
        /// 工号的工种一览（按工种编码）：UserJobsId = 工种ID，UserJobsCodeName = "编码 名称"
        /// </summary>
        internal static DataTable UserJobs(int userID)
        {
            DataTable result = new DataTable("UserJobs");
            result.Columns.Add("UserJobsId", typeof(int));
            result.Columns.Add("UserJobsName", typeof(string));
            result.Columns.Add("UserJobsCodeName", typeof(string));
            foreach (DataRow job in ServerData.Table("Jobs").Select(null, "JobsCode"))
            {
                if (ServerData.Table("UserJobs").Select("UserID = " + userID + " AND JobsID = " + job["JobsID"]).Length > 0)
                {
                    result.Rows.Add(job["JobsID"], job["JobsName"], job["JobsCode"] + " " + job["JobsName"]);
                }
            }
            return result;
        }
    }
}
