using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.DataModels
{
    /// <summary>
    /// 登录用户信息
    /// </summary>
    public class CurrentUserEntity
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 用户的权限（UserID, FunctionID）
        /// </summary>
        public DataTable UserRightData { get; set; }

        /// <summary>
        /// 功能一览（FunctionID, FormName, FunctionCode, FunctionName）
        /// </summary>
        public DataTable FunctionData { get; set; }
    }
}
