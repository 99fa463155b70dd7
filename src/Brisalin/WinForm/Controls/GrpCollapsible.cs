using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 条件区域的分组框
    /// </summary>
    public class GrpCollapsible : GroupBox
    {
    }
}
