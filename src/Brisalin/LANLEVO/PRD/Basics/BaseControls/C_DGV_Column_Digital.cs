/*
 * Defines a grid text column whose cells are edited with the C_DGV_Digital numeric box. The column
 * only holds the limits: sign, bounds and digit counts. Its nested cell type copies them onto the
 * grid's editing control each time editing starts, so the control applies the rules of the column
 * being edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数据表格的数字列（用 C_DGV_Digital 编辑）
    /// </summary>
    public class C_DGV_Column_Digital : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public C_DGV_Column_Digital()
        {
            // Cells added to the column are cloned from this template, so each one gets
            // DigitalCell's edit type.
            CellTemplate = new DigitalCell();
        }

        #region 属性
        /// <summary>
        /// 是否允许输入负数
        /// </summary>
        public bool AllowNegative { get; set; }

        /// <summary>
        /// 最大值
        /// </summary>
        public decimal MaxValue { get; set; } = decimal.MaxValue;

        /// <summary>
        /// 最小值
        /// </summary>
        public decimal MinValue { get; set; } = decimal.MinValue;

        /// <summary>
        /// 位数（X：整数位数，Y：小数位数；(0,0)：不限制）
        /// </summary>
        public Point Number { get; set; }
        #endregion

        /// <summary>
        /// 数字单元格：用 C_DGV_Digital 编辑，限制取自所属的列
        /// </summary>
        private class DigitalCell : DataGridViewTextBoxCell
        {
            public override Type EditType
            {
                get { return typeof(C_DGV_Digital); }
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                // The grid creates the editing control from EditType before calling this method,
                // so the cast holds; the limits are copied before the text is set.
                C_DGV_Digital digital = (C_DGV_Digital)DataGridView.EditingControl;
                C_DGV_Column_Digital column = (C_DGV_Column_Digital)OwningColumn;
                digital.AllowNegative = column.AllowNegative;
                digital.MaxValue = column.MaxValue;
                digital.MinValue = column.MinValue;
                digital.Number = column.Number;
                // When the grid itself is the control's parent, the border is removed and the
                // initial text is assigned directly, and the method returns without calling the
                // base.
                if (digital.Parent == DataGridView)
                {
                    // 表格直接持有编辑控件时（Mono），基类会换成它自己的文本框：不调用基类
                    digital.BorderStyle = BorderStyle.None;
                    digital.Text = Convert.ToString(initialFormattedValue);
                    return;
                }
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }
        }
    }
}
