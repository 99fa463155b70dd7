/*
 * Lets the numeric text box serve as a DataGridView editing control. The grid reads the edited
 * text through EditingControlFormattedValue or GetEditingControlFormattedValue. Both first clamp
 * the number into MinValue..MaxValue through ApplyBounds, so the text the grid reads is a clamped,
 * reformatted number or empty. Every text change sets EditingControlValueChanged and, when a grid
 * is attached, marks the current cell dirty. Key routing keeps caret-movement keys inside the box
 * while the caret can still move. Outside a grid EditingControlDataGridView stays null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数字输入框（也用作数据表格的编辑控件；不在表格中时同普通的数字输入框）
    /// </summary>
    public class C_DGV_Digital : C_TXT_Digital, IDataGridViewEditingControl
    {
        #region 属性
        /// <summary>
        /// 所属的数据表格（不在表格中时为 null）
        /// </summary>
        public DataGridView EditingControlDataGridView { get; set; }

        /// <summary>
        /// 编辑中的值（文本，修正到上下限之内）
        /// </summary>
        public object EditingControlFormattedValue
        {
            // Reading this property can rewrite Text through ApplyBounds, which runs OnTextChanged
            // again.
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            set { Text = Convert.ToString(value); }
        }

        /// <summary>
        /// 编辑中的行号
        /// </summary>
        public int EditingControlRowIndex { get; set; }

        /// <summary>
        /// 值是否已修改
        /// </summary>
        public bool EditingControlValueChanged { get; set; }

        /// <summary>
        /// 编辑区域的光标
        /// </summary>
        public Cursor EditingPanelCursor
        {
            get { return Cursors.Default; }
        }

        /// <summary>
        /// 值修改时是否需要重新配置
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }
        #endregion

        #region 处理
        /// <summary>
        /// 应用单元格的样式
        /// </summary>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            // Alpha is forced to 255, so a transparent or semi-transparent cell color becomes
            // opaque; WinForms text boxes do not accept transparent back colors.
            BackColor = Color.FromArgb(255, dataGridViewCellStyle.BackColor);
            ForeColor = dataGridViewCellStyle.ForeColor;
            DataGridViewContentAlignment alignment = dataGridViewCellStyle.Alignment;
            // Only the horizontal part of the alignment is used: MiddleRight becomes Right and
            // TopCenter becomes Center, and anything else becomes Left.
            if ((alignment & (DataGridViewContentAlignment.TopRight | DataGridViewContentAlignment.MiddleRight | DataGridViewContentAlignment.BottomRight)) != 0)
            {
                TextAlign = HorizontalAlignment.Right;
            }
            else if ((alignment & (DataGridViewContentAlignment.TopCenter | DataGridViewContentAlignment.MiddleCenter | DataGridViewContentAlignment.BottomCenter)) != 0)
            {
                TextAlign = HorizontalAlignment.Center;
            }
            else
            {
                TextAlign = HorizontalAlignment.Left;
            }
        }

        /// <summary>
        /// 光标在文本内可移动时，由本控件处理左右等键
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Modifier bits are masked off, so Shift+Left is routed the same way as Left.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Home:
                    // The box keeps Left and Home unless the caret is at position 0 with nothing
                    // selected; at that point the key returns false and the grid can take it.
                    return SelectionLength > 0 || SelectionStart > 0;
                case Keys.Right:
                case Keys.End:
                case Keys.Delete:
                    // Right, End and Delete stay in the box until the caret reaches the end of the
                    // text with no selection.
                    return SelectionLength > 0 || SelectionStart < TextLength;
                default:
                    // Any other key goes to the box only when the grid does not claim it.
                    return !dataGridViewWantsInputKey;
            }
        }

        /// <summary>
        /// 取得修正到上下限之内的值（文本）
        /// </summary>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // Clamps before returning the text; for example, with MaxValue 100 the text "250"
            // comes back as "100".
            ApplyBounds();
            return Text;
        }

        /// <summary>
        /// 开始编辑
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // With selectAll the whole text is selected; otherwise the caret is placed after the
            // last character.
            if (selectAll)
            {
                SelectAll();
            }
            else
            {
                SelectionStart = TextLength;
            }
        }

        /// <summary>
        /// 文本修改时通知所属的数据表格
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            EditingControlValueChanged = true;
            // The grid is only notified when one is attached; the changed flag is set either way.
            if (EditingControlDataGridView != null)
            {
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnTextChanged(e);
        }
        #endregion
    }
}
