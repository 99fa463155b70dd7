using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 工具栏
    /// </summary>
    public class C_ToolStrip : ToolStrip
    {
    }
}
