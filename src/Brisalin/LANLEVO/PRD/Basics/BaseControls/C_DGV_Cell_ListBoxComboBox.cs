using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数据表格的下拉列表单元格
    /// </summary>
    public class C_DGV_Cell_ListBoxComboBox : DataGridViewComboBoxCell
    {
        /// <summary>
        /// 把选择的显示文字转换为其值（Mono 的下拉列表单元格不按 DisplayMember/ValueMember 转换，选择无法确定）
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            DataTable table = DataSource as DataTable;
            if (table != null && !string.IsNullOrEmpty(DisplayMember) && !string.IsNullOrEmpty(ValueMember))
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row[DisplayMember].ToString() == Convert.ToString(formattedValue))
                    {
                        return row[ValueMember];
                    }
                }
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
