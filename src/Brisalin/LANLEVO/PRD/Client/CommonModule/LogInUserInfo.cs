using System.Data;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public class LogInUserInfo
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static LogInUserInfo CurrentUser { get; set; }

        /// <summary>
        /// 当前登录用户的信息
        /// </summary>
        public CurrentUserEntity CurrentUserEntity { get; set; }

        /// <summary>
        /// 登录时取得的系统缓存表（表名为 SysCacheTable 的名称）
        /// </summary>
        public DataSet SystemParameterData { get; set; }

        /// <summary>
        /// 取得系统缓存表
        /// </summary>
        public DataTable GetSystemParameterByName(Constant.SysCacheTable table)
        {
            return SystemParameterData.Tables[table.ToString()];
        }
    }
}
