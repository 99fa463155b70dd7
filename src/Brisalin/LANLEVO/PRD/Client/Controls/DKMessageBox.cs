/*
 * Shows a message box with only an OK button and the Stop icon, captioned with the owner's Text
 * when the owner is a Control and with an empty caption otherwise.
 */
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class DKMessageBox
    {
        /// <summary>
        /// 显示消息（标题为所有者画面的标题）
        /// </summary>
        public static DialogResult ShowDialog(IWin32Window owner, DKMessageCode code, string message)
        {
            Control control = owner as Control;
            return MessageBox.Show(owner, message, control == null ? string.Empty : control.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
    }
}
