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
    }
}
