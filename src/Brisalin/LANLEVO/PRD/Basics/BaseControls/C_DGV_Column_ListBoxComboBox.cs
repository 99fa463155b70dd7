/*
 * Grid combo-box column whose cells convert between values and display text through
 * C_DGV_Cell_ListBoxComboBox lookups in a DataTable.
 */
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数据表格的下拉列表列
    /// </summary>
    public class C_DGV_Column_ListBoxComboBox : DataGridViewComboBoxColumn
    {
        /// <summary>
        /// 构造函数：单元格为 C_DGV_Cell_ListBoxComboBox
        /// </summary>
        public C_DGV_Column_ListBoxComboBox()
        {
            CellTemplate = new C_DGV_Cell_ListBoxComboBox();
        }
    }
}
