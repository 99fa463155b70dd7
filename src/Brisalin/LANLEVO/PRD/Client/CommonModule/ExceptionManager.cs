using System;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 异常处理
    /// </summary>
    public static class ExceptionManager
    {
        /// <summary>
        /// 处理画面事件中发生的异常：以消息框显示错误
        /// </summary>
        /// <param name="formName">画面名</param>
        /// <param name="methodName">方法名</param>
        /// <param name="formText">画面标题</param>
        /// <param name="ex">异常</param>
        public static void HandleEventException(string formName, string methodName, string formText, Exception ex)
        {
            MessageBox.Show(ex.Message, formText, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
