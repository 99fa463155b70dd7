// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System.Data;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 登录
    /// </summary>
    public static class Login
    {
        /// <summary>
        /// 登录中的用户（操作者）：UserID, UserCode
        /// </summary>
        public static DataRow User { get; private set; }

        /// <summary>
        /// 按工号登录：返回用户（User）、其权限（UserRight）、功能一览（Function）及系统缓存表（ProcedureModelType）
        /// </summary>
        public static ServiceResultEntity LogIn(ClientRequestEntity cre)
        {
            DataRow[] users = ServerData.Table("Users").Select("ValueFlag = 1 AND UserCode = " + ServerData.Quote(cre.Properties["UserCode"] as string));
            if (users.Length == 0)
            {
                return ServerData.Error("工号不存在。");
            }
            DataTable user = users.CopyToDataTable();
            User = user.Rows[0];
            user.TableName = "User";
            DataTable rights = ServerData.Table("UserRight").Clone();
            foreach (DataRow row in ServerData.Table("UserRight").Select("UserID = " + users[0]["UserID"]))
            {
                rights.ImportRow(row);
            }
            return ServerData.Success(ServerData.ToDataSet(user, rights, ServerData.Table("Function"), ServerData.Table("ProcedureModelType")));
        }
    }
}
