using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 按钮
    /// </summary>
    public class BtnButton : Button
    {
    }
}
