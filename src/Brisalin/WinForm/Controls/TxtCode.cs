using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 代码（条码、编码）输入框
    /// </summary>
    public class TxtCode : TextBox
    {
    }
}
