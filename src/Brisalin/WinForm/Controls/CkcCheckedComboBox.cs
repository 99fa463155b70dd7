/*
 * Turns a combo box into a multi-select list: clicks on the combo are caught in WndProc and open a
 * CheckedListBox hosted in a ToolStripDropDown instead of the native list. DataSource,
 * DisplayMember and ValueMember set on the combo are copied to the list box, so both show the same
 * items. Each check change rewrites the combo's Text as the comma-joined display texts, while
 * CheckedValue joins the value-member values. The combo itself keeps SelectedIndex at -1 and
 * ignores typing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 可多选的下拉框（下拉部分为复选列表框，勾选项目的文字以逗号分隔显示）
    /// </summary>
    public class CkcCheckedComboBox : ComboBox
    {
        /// <summary>
        /// Mouse messages that WndProc takes over, so the native dropdown never opens.
        /// </summary>
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONDBLCLK = 0x0203;

        private readonly CheckedListBox _listBox = new CheckedListBox();
        private readonly ToolStripControlHost _host;
        private readonly ToolStripDropDown _dropDown = new ToolStripDropDown();

        /// <summary>
        /// 构造函数
        /// </summary>
        public CkcCheckedComboBox()
        {
            // 画面显示前也能绑定数据
            _listBox.BindingContext = new BindingContext();
            // CheckOnClick toggles a box with one click, and IntegralHeight false keeps the height
            // computed in WndProc instead of rounding it to whole items.
            _listBox.CheckOnClick = true;
            _listBox.IntegralHeight = false;
            _listBox.ItemCheck += new ItemCheckEventHandler(ListBox_ItemCheck);
            _host = new ToolStripControlHost(_listBox);
            _host.AutoSize = false;
            _host.ControlAlign = ContentAlignment.TopLeft;
            _host.Margin = Padding.Empty;
            _host.Padding = Padding.Empty;
            _dropDown.Padding = Padding.Empty;
            _dropDown.Items.Add(_host);
        }

        #region 属性
        /// <summary>
        /// 勾选项目的值（逗号分隔；没有勾选时为 null）
        /// </summary>
        public string CheckedValue
        {
            get
            {
                List<string> values = new List<string>();
                foreach (object item in _listBox.CheckedItems)
                {
                    // Reads the ValueMember property of each checked item; for checked values 3
                    // and 7 the result is "3,7".
                    values.Add(Convert.ToString(FilterItemOnProperty(item, ValueMember)));
                }
                return values.Count == 0 ? null : string.Join(",", values);
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 取消全部勾选
        /// </summary>
        public void ClearValue()
        {
            for (int i = 0; i < _listBox.Items.Count; i++)
            {
                _listBox.SetItemChecked(i, false);
            }
            // -1 means no item is changing, so the text is built from the current check states
            // only.
            ShowCheckedText(-1, CheckState.Unchecked);
        }
        #endregion

        #region 处理
        /// <summary>
        /// 数据源同时设定到复选列表框；下拉框本身不选择项目
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            _listBox.DataSource = DataSource;
            // The base call can leave the combo with a selected item, so ShowCheckedText
            // afterwards sets the index back to -1 and shows the checked texts.
            base.OnDataSourceChanged(e);
            ShowCheckedText(-1, CheckState.Unchecked);
        }

        /// <summary>
        /// 显示项目同时设定到复选列表框
        /// </summary>
        protected override void OnDisplayMemberChanged(EventArgs e)
        {
            _listBox.DisplayMember = DisplayMember;
            base.OnDisplayMemberChanged(e);
        }

        /// <summary>
        /// 值项目同时设定到复选列表框
        /// </summary>
        protected override void OnValueMemberChanged(EventArgs e)
        {
            _listBox.ValueMember = ValueMember;
            base.OnValueMemberChanged(e);
        }

        /// <summary>
        /// 不接受文字输入（只能勾选）
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Marking the key as handled keeps the character out of the text box.
            e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>
        /// 点击下拉框时显示复选列表框
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONDBLCLK)
            {
                Focus();
                _listBox.Font = Font;
                _listBox.Width = Width;
                // Example: 5 items of height 12 give 5*12+6 = 66; 30 items give 366, capped at
                // 200; an empty list counts as one item, giving 18.
                _listBox.Height = Math.Min(Math.Max(_listBox.Items.Count, 1) * _listBox.ItemHeight + 6, 200);
                _host.Size = _listBox.Size;
                _dropDown.Show(this, 0, Height);
                _listBox.Focus();
                // Returning without calling base stops the native dropdown from opening.
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 勾选变化时更新显示的文字
        /// </summary>
        private void ListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the state changes, so the new state is passed in rather than
            // read back from the list box.
            ShowCheckedText(e.Index, e.NewValue);
        }

        /// <summary>
        /// 以逗号分隔显示勾选项目的文字（changingIndex 的项目按 newValue 计算）
        /// </summary>
        private void ShowCheckedText(int changingIndex, CheckState newValue)
        {
            List<string> texts = new List<string>();
            for (int i = 0; i < _listBox.Items.Count; i++)
            {
                CheckState state = i == changingIndex ? newValue : _listBox.GetItemCheckState(i);
                if (state == CheckState.Checked)
                {
                    texts.Add(_listBox.GetItemText(_listBox.Items[i]));
                }
            }
            // Clearing the selection first keeps Text as free text instead of the text of a bound
            // item.
            SelectedIndex = -1;
            Text = string.Join(",", texts);
        }

        /// <summary>
        /// 释放下拉部分
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The dropdown is not a child control of the combo, so it is disposed here
                // explicitly.
                _dropDown.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
