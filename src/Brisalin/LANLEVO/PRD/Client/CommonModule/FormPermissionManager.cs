/*
 * Turns a screen's buttons and tool strip items on or off by matching that screen's function list
 * against the user's rights.
 */
using System.Data;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 画面权限控制
    /// </summary>
    public static class FormPermissionManager
    {
        /// <summary>
        /// 按登录用户的权限设定画面按钮的可用状态
        /// </summary>
        /// <param name="formName">画面名</param>
        /// <param name="form">画面</param>
        /// <param name="userRightData">用户的权限（FunctionID）</param>
        /// <param name="functionData">功能一览（FunctionID, FormName, FunctionCode）</param>
        public static void FormPermissionControl(string formName, Control form, DataTable userRightData, DataTable functionData)
        {
            // Each function row of this form names a control by FunctionCode; controls with no
            // function row here keep their Enabled state.
            foreach (DataRow function in functionData.Select("FormName = '" + formName + "'"))
            {
                // Enabled when the user has at least one right row with the same FunctionID; for
                // example, no row for FunctionID 12 disables that function's control.
                bool enabled = userRightData.Select("FunctionID = " + function["FunctionID"]).Length > 0;
                SetEnabled(form, function["FunctionCode"].ToString(), enabled);
            }
        }

        /// <summary>
        /// 设定指定名称的控件及工具栏按钮的可用状态
        /// </summary>
        private static void SetEnabled(Control parent, string name, bool enabled)
        {
            foreach (Control control in parent.Controls)
            {
                if (control.Name == name)
                {
                    control.Enabled = enabled;
                }
                ToolStrip toolStrip = control as ToolStrip;
                if (toolStrip != null)
                {
                    // With searchAllChildren set to true, Find also reaches items nested in
                    // drop-downs.
                    foreach (ToolStripItem item in toolStrip.Items.Find(name, true))
                    {
                        item.Enabled = enabled;
                    }
                }
                // Recurses into every child, so controls inside panels, group boxes and tool
                // strips are reached at any depth.
                SetEnabled(control, name, enabled);
            }
        }
    }
}
