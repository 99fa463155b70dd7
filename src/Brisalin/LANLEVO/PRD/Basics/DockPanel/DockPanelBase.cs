/*
 * Base for child windows of the main window; DoAsync runs the delegate directly on the calling
 * thread and returns its result.
 */
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.DockPanel
{
    /// <summary>
    /// 停靠画面基类（主画面的子画面）
    /// </summary>
    public class DockPanelBase : Form
    {
        /// <summary>
        /// 执行处理，等待其结束并返回结果；异常传给调用方
        /// </summary>
        public object DoAsync(AsyncMethod method)
        {
            return method();
        }

        /// <summary>
        /// 作为主画面的子画面显示并激活
        /// </summary>
        public void ActivateForm()
        {
            if (MdiParent == null)
            {
                // Takes the first open MDI container as parent; if none is open, the window stays
                // without a parent and shows as a top-level form.
                MdiParent = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer);
            }
            Show();
            Activate();
        }
    }
}
