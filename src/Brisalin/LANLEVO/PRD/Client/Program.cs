using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client
{
    /// <summary>
    /// 程序入口
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 登录 App.config 指定的工号，然后显示主画面
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // 界面线程不使用同步上下文：否则 Mono 的 WCF 调用在界面线程上会超时
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                LogIn(ConfigurationManager.AppSettings["UserCode"]);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(typeof(Program).ToString(), "Main", "登录", ex);
                return;
            }
            Application.Run(new F_Main());
        }

        /// <summary>
        /// 登录：取得用户及其权限，设定为当前用户
        /// </summary>
        /// <param name="userCode">工号</param>
        public static void LogIn(string userCode)
        {
            ClientRequestEntity cre = new ClientRequestEntity();
            cre.NameSpace = "Login";
            cre.Name = "LogIn";
            cre.Properties["UserCode"] = userCode;
            ServiceResultEntity sre = PCModuleProxyNew.Service.HandleRequest(cre);
            if (sre.Status != Constant.ServiceResultStatus.Success)
            {
                throw new ApplicationException(sre.Message);
            }
            DataRow user = sre.Data.Tables["User"].Rows[0];
            CurrentUserEntity entity = new CurrentUserEntity();
            entity.UserID = Convert.ToInt32(user["UserID"]);
            entity.UserCode = user["UserCode"].ToString();
            entity.UserRightData = sre.Data.Tables["UserRight"];
            entity.FunctionData = sre.Data.Tables["Function"];
            LogInUserInfo.CurrentUser = new LogInUserInfo();
            LogInUserInfo.CurrentUser.CurrentUserEntity = entity;
        }
    }
}
