/*
 * Shows a modal list of lookup candidates and returns the chosen rows of the caller's candidate
 * table through SelectedRows. The constructor copies the candidates into a working table with an
 * extra boolean check column, seeds it from codes already checked, and binds a grid that shows
 * only the requested columns. In single mode, OK, Enter or a double-click takes the current row.
 * In multiple mode, OK takes every checked row. Rows are mapped back by position, because the
 * working table is a copy whose row order matches the candidate table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 检索框的候补一览（单选：双击或确定选择当前行；多选：勾选的行）
    /// </summary>
    internal class SearchPickDialog : Form
    {
        /// <summary>
        /// 多选时的勾选列
        /// </summary>
        private const string CheckColumn = "__Checked";

        /// <summary>
        /// The caller's table; SelectedRows only ever receives rows taken from this table, never
        /// from the working copy.
        /// </summary>
        private readonly DataTable _candidates;
        /// <summary>
        /// Working copy bound to the grid; row i here corresponds to row i of _candidates, which is
        /// what the OK handler relies on.
        /// </summary>
        private readonly DataTable _view;
        private readonly bool _multiple;
        private readonly DataGridView _grid = new DataGridView();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="candidates">候补</param>
        /// <param name="columns">显示的列</param>
        /// <param name="headers">各列的标题</param>
        /// <param name="multiple">是否多选</param>
        /// <param name="codeMember">代码列</param>
        /// <param name="checkedCodes">多选时已勾选的代码</param>
        public SearchPickDialog(DataTable candidates, string[] columns, string[] headers, bool multiple, string codeMember, List<string> checkedCodes)
        {
            _candidates = candidates;
            _multiple = multiple;
            // Copying keeps the caller's table free of the added check column, and the copy keeps
            // the row order so positions line up.
            _view = candidates.Copy();
            _view.Columns.Add(CheckColumn, typeof(bool));
            foreach (DataRow row in _view.Rows)
            {
                // Codes match ignoring case, so a checked code "a01" ticks the row whose code is
                // "A01"; checkedCodes must be non-null even in single mode because every row is
                // tested against it.
                row[CheckColumn] = checkedCodes.Exists(c => string.Equals(c, row[codeMember].ToString(), StringComparison.OrdinalIgnoreCase));
            }

            Text = "选择";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 320);
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            _grid.Dock = DockStyle.Fill;
            // Without this the grid would also generate columns for every table column, including
            // the check column.
            _grid.AutoGenerateColumns = false;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersVisible = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.MultiSelect = false;
            if (multiple)
            {
                DataGridViewCheckBoxColumn check = new DataGridViewCheckBoxColumn();
                check.DataPropertyName = CheckColumn;
                check.Name = CheckColumn;
                check.HeaderText = string.Empty;
                check.Width = 30;
                _grid.Columns.Add(check);
            }
            // headers must hold at least as many entries as columns, since both are read with the
            // same index.
            for (int i = 0; i < columns.Length; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = columns[i];
                column.Name = columns[i];
                column.HeaderText = headers[i];
                column.ReadOnly = true;
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                _grid.Columns.Add(column);
            }
            _grid.DataSource = _view;
            _grid.CellDoubleClick += new DataGridViewCellEventHandler(grid_CellDoubleClick);
            // Needed so a checkbox click reaches the bound table at once rather than when the cell
            // is left; see the handler.
            _grid.CurrentCellDirtyStateChanged += new EventHandler(grid_CurrentCellDirtyStateChanged);

            Button btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.Size = new Size(85, 28);
            // OK has no DialogResult of its own, so the click handler decides whether the dialog
            // closes.
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = ButtonText.BTN_CANCEL;
            btnCancel.Size = new Size(85, 28);
            btnCancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 36;
            // With right-to-left flow the first control added sits rightmost, so Cancel ends up to
            // the right of OK.
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);

            // The Fill grid is added before the bottom panel so the panel is docked first and the
            // grid takes only the space above it.
            Controls.Add(_grid);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 选择的行（候补表中的行）
        /// </summary>
        public DataRow[] SelectedRows { get; private set; } = new DataRow[0];

        /// <summary>
        /// 确定：多选时为勾选的行，单选时为当前行（没有时不关闭）
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit so the latest checkbox state is in the table before it
            // is read.
            _grid.EndEdit();
            List<DataRow> rows = new List<DataRow>();
            if (_multiple)
            {
                for (int i = 0; i < _view.Rows.Count; i++)
                {
                    // true.Equals is false for anything but a boxed true, so unchecked rows are
                    // skipped.
                    if (true.Equals(_view.Rows[i][CheckColumn]))
                    {
                        rows.Add(_candidates.Rows[i]);
                    }
                }
            }
            else if (_grid.CurrentRow != null)
            {
                DataRowView item = _grid.CurrentRow.DataBoundItem as DataRowView;
                if (item != null)
                {
                    // Sorting the grid reorders the view, not the table's Rows, so IndexOf on the
                    // underlying row gives its real position, e.g. a row at position 3 of _view
                    // maps to _candidates.Rows[3].
                    rows.Add(_candidates.Rows[_view.Rows.IndexOf(item.Row)]);
                }
            }
            // In multiple mode the dialog closes with OK even when nothing is checked, returning
            // an empty array; in single mode with no current row it stays open.
            if (!_multiple && rows.Count == 0)
            {
                return;
            }
            SelectedRows = rows.ToArray();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 单选时双击行即确定
        /// </summary>
        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, which is excluded; in multiple mode a
            // double-click does nothing here.
            if (!_multiple && e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        /// <summary>
        /// 勾选立即反映到数据
        /// </summary>
        private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing on the dirty flag writes each tick to the bound table immediately instead
            // of waiting for the cell to lose focus.
            if (_grid.IsCurrentCellDirty)
            {
                _grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
    }
}
