using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数据表格的下拉列表列
    /// </summary>
    public class C_DGV_Column_ListBoxComboBox : DataGridViewComboBoxColumn
    {
    }
}
