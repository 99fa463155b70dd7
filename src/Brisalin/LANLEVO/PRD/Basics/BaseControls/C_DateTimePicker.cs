using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 日期选择框
    /// </summary>
    public class C_DateTimePicker : DateTimePicker
    {
    }
}
