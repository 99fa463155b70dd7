/*
 * Combo box whose drop-down is a ListBox hosted in a ToolStripDropDown. DataSource, DisplayMember
 * and ValueMember are copied to the list box whenever they change on the combo box. Selection
 * flows both ways: the combo's index change sets the list's index, and the list's selection sets
 * the combo's Text. Left clicks on the combo are caught in WndProc to open the pop-up below it,
 * and releasing the mouse in the list closes it. The pop-up is disposed with the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 下拉部分为列表框的下拉框（数据源、显示项目、值项目与列表框共用，列表框中的选择显示在下拉框中）
    /// </summary>
    public class DKListBoxComboBox : ComboBox
    {
        /// <summary>
        /// Win32 message numbers for a left-button press and a left-button double click.
        /// </summary>
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONDBLCLK = 0x0203;

        /// <summary>
        /// The list box lives inside _host, which lives inside _dropDown; only _dropDown is
        /// disposed explicitly.
        /// </summary>
        private readonly ListBox _listBox = new ListBox();
        private readonly ToolStripControlHost _host;
        private readonly ToolStripDropDown _dropDown = new ToolStripDropDown();

        /// <summary>
        /// 构造函数
        /// </summary>
        public DKListBoxComboBox()
        {
            // 画面显示前也能按值选择
            _listBox.BindingContext = new BindingContext();
            // IntegralHeight is off, so the list keeps its exact set height instead of snapping to
            // whole items.
            _listBox.IntegralHeight = false;
            _listBox.SelectedIndexChanged += new EventHandler(ListBox_SelectedIndexChanged);
            _listBox.MouseUp += new MouseEventHandler(ListBox_MouseUp);
            _host = new ToolStripControlHost(_listBox);
            // AutoSize is off, so the size WndProc assigns is kept; zero margins and padding let
            // the list fill the pop-up.
            _host.AutoSize = false;
            _host.ControlAlign = ContentAlignment.TopLeft;
            _host.Margin = Padding.Empty;
            _host.Padding = Padding.Empty;
            _dropDown.Padding = Padding.Empty;
            _dropDown.Items.Add(_host);
        }

        #region 属性
        /// <summary>
        /// 通常的背景色
        /// </summary>
        public Color BackgroundColor { get; set; }

        /// <summary>
        /// 是否为必须输入项目
        /// </summary>
        public bool IsMustInput { get; set; }

        /// <summary>
        /// 下拉部分的列表框
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ListBox ListBox
        {
            get { return _listBox; }
        }
        #endregion

        #region 处理
        /// <summary>
        /// 数据源同时设定到列表框
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // The list is set before the base call, so it already has the new source when the
            // combo's DataSourceChanged handlers run.
            _listBox.DataSource = DataSource;
            base.OnDataSourceChanged(e);
        }

        /// <summary>
        /// 显示项目同时设定到列表框
        /// </summary>
        protected override void OnDisplayMemberChanged(EventArgs e)
        {
            _listBox.DisplayMember = DisplayMember;
            base.OnDisplayMemberChanged(e);
        }

        /// <summary>
        /// 值项目同时设定到列表框
        /// </summary>
        protected override void OnValueMemberChanged(EventArgs e)
        {
            _listBox.ValueMember = ValueMember;
            base.OnValueMemberChanged(e);
        }

        /// <summary>
        /// 下拉框的选择（键盘等）同时反映到列表框
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // Skips indices the list does not have, and skips setting the same index again, which
            // would raise the list's SelectedIndexChanged and reassign Text.
            if (SelectedIndex < _listBox.Items.Count && SelectedIndex != _listBox.SelectedIndex)
            {
                _listBox.SelectedIndex = SelectedIndex;
            }
            base.OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// 点击下拉框时显示列表框
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Both single and double clicks open the pop-up; the message is not passed to the
            // base, so the native drop-down does not open.
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONDBLCLK)
            {
                Focus();
                // The width follows the combo on every open; the height is the list box's current
                // height.
                _listBox.Width = Width;
                _host.Size = _listBox.Size;
                // Shown at offset (0, Height) from the combo, which places it just below the
                // combo.
                _dropDown.Show(this, 0, Height);
                // Focus moves to the list so the keyboard navigates its items.
                _listBox.Focus();
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 列表框中的选择显示在下拉框中
        /// </summary>
        private void ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the list's current item text into the combo's Text; the combo's SelectedIndex
            // is not set here.
            Text = _listBox.Text;
        }

        /// <summary>
        /// 点击列表框的项目后关闭下拉部分
        /// </summary>
        private void ListBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Any mouse-up inside the list closes the pop-up, including one that does not change
            // the selection.
            _dropDown.Close();
        }

        /// <summary>
        /// 释放下拉部分
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The pop-up is not in Controls, so it is disposed here, and only when disposing
                // is true.
                _dropDown.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
