/*
 * Makes a combo-box grid cell convert between stored values and shown text itself, using a
 * DataTable data source. GetFormattedValue looks up the row whose ValueMember column matches the
 * cell value and shows that row's DisplayMember text. ParseFormattedValue does the reverse for the
 * chosen text and returns the row's ValueMember value. Both go through FindItem, which compares by
 * string, and both fall back to the base cell when no row matches.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数据表格的下拉列表单元格：值与显示文字按 DisplayMember/ValueMember 相互转换
    /// （Mono 的下拉列表单元格不转换：显示值本身，选择的文字无法确定为值）
    /// </summary>
    public class C_DGV_Cell_ListBoxComboBox : DataGridViewComboBoxCell
    {
        /// <summary>
        /// 值的显示文字
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // Matching is by Convert.ToString on both sides, so a cell value of int 5 finds a row
            // whose key is the string "5" or the long 5.
            DataRow item = FindItem(ValueMember, value);
            if (item != null)
            {
                return Convert.ToString(item[DisplayMember]);
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        /// <summary>
        /// 选择的显示文字的值
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // When two rows share the same display text, the value of the first of them is
            // returned.
            DataRow item = FindItem(DisplayMember, formattedValue);
            if (item != null)
            {
                return item[ValueMember];
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>
        /// 数据源（数据表）中该列为该值的项目；没有时为 null
        /// </summary>
        private DataRow FindItem(string member, object value)
        {
            DataTable table = DataSource as DataTable;
            // Returns null when the source is not a DataTable, when either member name is unset,
            // or when the value is null or DBNull; callers then use the base conversion.
            if (table == null || string.IsNullOrEmpty(DisplayMember) || string.IsNullOrEmpty(ValueMember) || value == null || value == DBNull.Value)
            {
                return null;
            }
            // Linear scan where the first match wins, so with duplicate keys the earliest row is
            // used.
            foreach (DataRow row in table.Rows)
            {
                if (Convert.ToString(row[member]) == Convert.ToString(value))
                {
                    return row;
                }
            }
            return null;
        }
    }
}
