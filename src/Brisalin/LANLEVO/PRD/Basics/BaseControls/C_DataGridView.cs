/*
 * Extends DataGridView with configuration properties and with Mono-only handling for editing bound
 * DataTable data. On Mono, entering the new row adds a real blank DataRow and moves to it. That
 * row is removed again when the current cell or the focus leaves it while its values are still
 * unchanged. Two-state check-box cells that hold non-bool values are painted and toggled according
 * to TrueValue. Value-change notifications end the edit first and ignore re-entry for the same
 * cell through _changingCell; a shared exception stops the rest of the commit and is swallowed in
 * OnDataError. Off Mono, these overrides pass through to the base behaviour.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数据表格
    /// </summary>
    public class C_DataGridView : DataGridView
    {
        #region 右键菜单
        /// <summary>
        /// 右键菜单的显示项目
        /// </summary>
        [Flags]
        public enum ContextMenuVisibleFlags
        {
            /// <summary>
            /// Each flag is a distinct power of two, so members combine with |.
            /// </summary>
            Row = 1,
            Column = 2,
            RowHeader = 4,
            ColumnHeader = 8,
            Copy = 16,
            ExportExcel = 32,
            IconNO_ExportToExcel = 64,
            ColumnSetting = 128,
            ColumnVisible = 256,
            DatasheetSetting = 512,
            LocatingData = 1024,
            RefreshingByButton = 2048,
            RefreshingByF5Key = 4096,
            IsChangeToContextMenuStyle = 8192,
            IsCountSum = 16384,
            ContextMenuVisibleFlags_1 = 32768,
            ContextMenuVisibleFlags_2 = 65536,
            /// <summary>
            /// Default equals 1 + 2 + 16 + 32 = 51.
            /// </summary>
            Default = Row | Column | Copy | ExportExcel,
            /// <summary>
            /// 0x1FFFF sets all 17 bits from 1 through 65536, covering every flag above.
            /// </summary>
            All = 0x1FFFF,
        }
        #endregion

        #region 属性
        /// <summary>
        /// 是否允许修改行
        /// </summary>
        public bool AllowUserToModifyRows { get; set; }

        /// <summary>
        /// 未修改单元格的背景色
        /// </summary>
        public Color CellBackColorNochanged { get; set; }

        /// <summary>
        /// 只读单元格的背景色
        /// </summary>
        public Color CellBackColorReadOnly { get; set; }

        /// <summary>
        /// 单元格高度
        /// </summary>
        public int CellHeight { get; set; }

        /// <summary>
        /// 子节点列名
        /// </summary>
        public string ChildNodeColumnName { get; set; }

        /// <summary>
        /// 子节点列标题
        /// </summary>
        public string ChildNodeColumnText { get; set; }

        /// <summary>
        /// 列标题的层数
        /// </summary>
        public int ColumnDeep { get; set; }

        /// <summary>
        /// 多层列标题
        /// </summary>
        public TreeView[] ColumnTreeView { get; set; }

        /// <summary>
        /// 右键菜单的显示项目
        /// </summary>
        public ContextMenuVisibleFlags ContextMenuVisible { get; set; }

        /// <summary>
        /// 动态列名
        /// </summary>
        public string DynamicColumnName { get; set; }

        /// <summary>
        /// 数量格式的列
        /// </summary>
        public List<string> FormatQuantityColumns { get; set; }

        /// <summary>
        /// 横向合并的列（键：行号，值：列名）
        /// </summary>
        public Dictionary<int, List<string>> HorizontalMergeColumn { get; set; }

        /// <summary>
        /// 是否自动合计
        /// </summary>
        public bool IsAutoCountSum { get; set; }

        /// <summary>
        /// 是否自动调整列宽
        /// </summary>
        public bool IsAutoResizeColumns { get; set; }

        /// <summary>
        /// 是否响应F12
        /// </summary>
        public bool IsClickF12 { get; set; }

        /// <summary>
        /// 是否合并单元格
        /// </summary>
        public bool IsOpenMergeCellFlag { get; set; }

        /// <summary>
        /// 是否小计
        /// </summary>
        public bool IsSubTotalFlag { get; set; }

        /// <summary>
        /// 是否从顶层开始合并
        /// </summary>
        public bool IsTopDeep { get; set; }

        /// <summary>
        /// 合并的列
        /// </summary>
        public List<string> MergeColumnNames { get; set; }

        /// <summary>
        /// 合并的明细列
        /// </summary>
        public List<string> MergeDetailColumnNames { get; set; }

        /// <summary>
        /// 只按本列合并的列
        /// </summary>
        public string MergeOnlyColumn { get; set; }

        /// <summary>
        /// 只按本列合并的明细列
        /// </summary>
        public string MergeDetailOnlyColumn { get; set; }

        /// <summary>
        /// 横向滚动时是否刷新
        /// </summary>
        public bool RefreshAtHscroll { get; set; }

        /// <summary>
        /// 排序列名
        /// </summary>
        public string SortOrderColumnName { get; set; }

        /// <summary>
        /// 合计列
        /// </summary>
        public List<string> TotalSumColumns { get; set; }

        /// <summary>
        /// 显示行的筛选条件
        /// </summary>
        public string ViewRowFilter { get; set; }

        /// <summary>
        /// 设定输入列的颜色
        /// </summary>
        public bool IsSetInputColumnsColor { get; set; }
        #endregion

        #region 新行（Mono）
        /// <summary>
        /// 在 Mono 上运行
        /// </summary>
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// 用户进入新行时：Mono 对绑定的数据源的新行处理（AddNew）会重复加入行、打乱行与数据的对应，
        /// 因此在 Mono 上改为在数据表中加入一个空行，并把当前单元格移到该行
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // 值变化的处理中删除行使当前单元格移到新行时：不是用户加行
            if (IsMono && _changingCell != null)
            {
                // Returns without adding a row or calling base, because the move to the new row
                // came from a row deleted inside a value-change handler.
                return;
            }
            // AddDataRow returns false when the grid is not bound to a DataView or has no current
            // cell, and the standard handling then runs.
            if (IsMono && AddDataRow())
            {
                return;
            }
            // Reached off Mono, or on Mono when the source is not a DataView.
            base.OnUserAddedRow(e);
        }

        /// <summary>
        /// 删除行的处理中当前单元格移到了新行
        /// </summary>
        private bool _newRowByRemoval;

        /// <summary>
        /// 行删除后：删除的处理中移到新行的当前单元格不留在新行（该行未加入数据），再进入新行时加入数据
        /// </summary>
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            // Runs after the base removal; clearing CurrentCell takes the grid off the unbound new
            // row, and the flag is reset so that only one removal acts on it.
            base.OnRowsRemoved(e);
            if (_newRowByRemoval)
            {
                _newRowByRemoval = false;
                CurrentCell = null;
            }
        }

        /// <summary>
        /// 在绑定的数据表中加入一个空行，把当前单元格移到该行的同一列
        /// </summary>
        /// <returns>数据源不是数据表时为 false</returns>
        private bool AddDataRow()
        {
            // Resolves the list the grid is bound to through its CurrencyManager; only a DataView,
            // for example one from a DataTable source, qualifies.
            DataView view = DataSource == null || BindingContext == null ? null : ((CurrencyManager)BindingContext[DataSource, DataMember]).List as DataView;
            if (view == null || CurrentCell == null)
            {
                return false;
            }
            // 删除行的处理中当前单元格移到了新行（表格的数据行多于数据）：不是用户加行
            if (Rows.Count - 1 > view.Count)
            {
                // Normally Rows.Count - 1 equals view.Count, because the grid counts its new row
                // (5 data rows give 6 grid rows). More grid rows than that means data was deleted
                // while its grid row still exists, so the case is flagged for OnRowsRemoved and
                // reported as handled.
                _newRowByRemoval = true;
                return true;
            }
            // Saved so the current cell lands in the same column of the added row, for example
            // column 2 stays column 2.
            int columnIndex = CurrentCell.ColumnIndex;
            // 从尚无输入的加入行移到新行：仍留在该行（新行之下没有行）
            if (!IsEmptyAddedRow())
            {
                // A new DataRow is added only when there is no earlier added row that is still
                // blank; coming back from a blank added row reuses it instead of adding another.
                _addedRow = view.Table.NewRow();
                view.Table.Rows.Add(_addedRow);
                // Snapshot of the row's initial values, such as column defaults, that
                // IsEmptyAddedRow compares against to detect user input.
                _addedRowValues = _addedRow.ItemArray;
            }
            // Linear search for the grid row bound to _addedRow; if none is found, the current
            // cell stays where it is and true is still returned.
            foreach (DataGridViewRow row in Rows)
            {
                DataRowView item = row.DataBoundItem as DataRowView;
                if (item != null && item.Row == _addedRow)
                {
                    CurrentCell = row.Cells[columnIndex];
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// 用户进入新行时加入数据表的行
        /// </summary>
        private DataRow _addedRow;

        /// <summary>
        /// 加入的行在加入时的值
        /// </summary>
        private object[] _addedRowValues;

        /// <summary>
        /// 加入的行仍在数据表中且尚无输入（.NET 的新行在用户输入前不是数据行）
        /// </summary>
        private bool IsEmptyAddedRow()
        {
            // Not empty when nothing was added, or when the row is no longer in the Added state
            // (accepted, deleted or detached), so such rows are left alone.
            if (_addedRow == null || _addedRow.RowState != DataRowState.Added)
            {
                return false;
            }
            object[] values = _addedRow.ItemArray;
            // Compares every column with the snapshot through object.Equals, so boxed numbers
            // compare by value; any difference counts as input.
            for (int i = 0; i < values.Length; i++)
            {
                if (!Equals(values[i], _addedRowValues[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 删除尚无输入的加入行
        /// </summary>
        private void RemoveEmptyAddedRow()
        {
            if (IsEmptyAddedRow())
            {
                // Rows.Remove takes the row out of the table outright rather than marking it
                // deleted.
                _addedRow.Table.Rows.Remove(_addedRow);
            }
        }

        /// <summary>
        /// 当前单元格离开尚无输入的加入行（移到新行时除外）：删除该行
        /// </summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            DataRowView item = CurrentCell == null ? null : CurrentCell.OwningRow.DataBoundItem as DataRowView;
            // Removal is skipped while the current cell is on the grid's new row or on the added
            // row itself, as it is right after AddDataRow moves there.
            if (IsMono && (CurrentCell == null || (CurrentCell.RowIndex != NewRowIndex && (item == null || item.Row != _addedRow))))
            {
                RemoveEmptyAddedRow();
            }
        }

        /// <summary>
        /// 焦点离开表格（如点击保存按钮）：提交编辑后删除尚无输入的加入行
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (IsMono)
            {
                // Runs after base.OnLeave, so a blank added row is dropped when focus leaves the
                // grid.
                RemoveEmptyAddedRow();
            }
        }
        #endregion

        #region 勾选框（Mono）
        /// <summary>
        /// 勾选框单元格的值等于 TrueValue（如绑定整数列的 1）时画为勾选：Mono 只按 bool 值画勾选，.NET 按 TrueValue
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            DataGridViewCheckBoxCell cell = CheckBoxCell(e.ColumnIndex, e.RowIndex);
            // Leaves painting to the base for cells already handled, for anything other than
            // two-state check boxes on Mono, for cells with a pending edit, and for bool values or
            // values that differ from TrueValue.
            if (e.Handled || cell == null || cell.EditingCellValueChanged || !IsTrueValue(cell, e.Value))
            {
                return;
            }
            // Paints every part except the content foreground, then draws a checked box over the
            // cell.
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            // Centres a 13-by-13 box; for example, a 60×22 cell at (0,0) puts the box at (23,4).
            CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2), CheckBoxState.CheckedNormal);
            // Handled tells the grid not to paint this cell again itself.
            e.Handled = true;
        }

        /// <summary>
        /// 用户点击或按空格键切换勾选框：Mono 把值为 TrueValue 的单元格当作未勾选来切换，且不通知 CurrentCellDirtyStateChanged。
        /// 因此在 Mono 上按值是否为 TrueValue 开始切换，切换后通知当前单元格已修改，使画面的处理如 .NET 一样执行
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxCell cell = CheckBoxCell(e.ColumnIndex, e.RowIndex);
            // Only the current, editable, two-state check-box cell on Mono gets the extra
            // handling; every other click goes straight to the base.
            if (cell == null || cell.ReadOnly || cell != CurrentCell)
            {
                base.OnCellContentClick(e);
                return;
            }
            // For a non-bool value with no pending edit, starts editing and seeds the edit value
            // from TrueValue; for example, value 1 with TrueValue 1 starts as true before the base
            // toggle.
            if (!(cell.Value is bool) && !cell.EditingCellValueChanged && BeginEdit(false))
            {
                cell.EditingCellFormattedValue = IsTrueValue(cell, cell.Value);
                cell.EditingCellValueChanged = true;
            }
            base.OnCellContentClick(e);
            // Raised whenever an edit is pending after the click, so handlers that commit on
            // CurrentCellDirtyStateChanged run.
            if (cell.EditingCellValueChanged)
            {
                OnCurrentCellDirtyStateChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Mono 上的两态勾选框单元格
        /// </summary>
        private DataGridViewCheckBoxCell CheckBoxCell(int columnIndex, int rowIndex)
        {
            // Returns null off Mono, for header indices (negative), for cells that are not check
            // boxes, and for three-state cells.
            DataGridViewCheckBoxCell cell = !IsMono || rowIndex < 0 || columnIndex < 0 ? null : Rows[rowIndex].Cells[columnIndex] as DataGridViewCheckBoxCell;
            return cell == null || cell.ThreeState ? null : cell;
        }

        /// <summary>
        /// 非 bool 的值是否等于 TrueValue
        /// </summary>
        private static bool IsTrueValue(DataGridViewCheckBoxCell cell, object value)
        {
            // Compares as strings, so an int 1 matches a TrueValue of 1 or "1"; bool and null
            // values always give false.
            return !(value is bool) && value != null && cell.TrueValue != null && Convert.ToString(value) == Convert.ToString(cell.TrueValue);
        }
        #endregion

        #region 行的删除与单元格值的变化（Mono）
        /// <summary>
        /// 行集合：程序删除绑定的行时同时删除其数据
        /// </summary>
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            // Swaps in C_DataGridViewRowCollection so that removing rows through Rows goes through
            // its Remove.
            return new C_DataGridViewRowCollection(this);
        }

        /// <summary>
        /// 正在通知值变化的单元格
        /// </summary>
        private DataGridViewCell _changingCell;

        /// <summary>
        /// 中止 Mono 提交编辑后的处理的标记（作为提交时的错误，不通知）
        /// </summary>
        private static readonly OperationCanceledException EditEndedByChange = new OperationCanceledException("编辑已在值变化的处理前结束");

        /// <summary>
        /// 单元格的值变化：Mono 提交编辑时，通知值变化时单元格仍在编辑状态，处理中删除该行、改写该单元格等操作
        /// 会再次提交编辑框中的文字（无限递归或恢复原值）。因此在 Mono 上先结束编辑再通知，
        /// 结束编辑时再次提交的同一单元格不再通知。处理中删除了该行、当前单元格移到新行时，
        /// 中止其后 Mono 的结束编辑处理（否则把新行当作已加入的行，留下未绑定的空行）
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // Header notifications with negative indices give a null cell and skip the Mono
            // handling.
            DataGridViewCell cell = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Drops the re-entrant notification for the same cell that the EndEdit below produces
            // when it commits again.
            if (IsMono && cell != null && cell == _changingCell)
            {
                return;
            }
            // The commit path applies only on Mono, when the changed cell is the current cell and
            // is still in edit mode.
            bool committing = IsMono && cell != null && cell == CurrentCell && IsCurrentCellInEditMode;
            // Saves the outer cell so nested notifications for other cells restore it in finally,
            // even if a handler throws.
            DataGridViewCell outer = _changingCell;
            _changingCell = cell;
            try
            {
                if (committing)
                {
                    // Ends the edit before the base raises CellValueChanged, so handlers run with
                    // the editor already closed.
                    EndEdit();
                }
                base.OnCellValueChanged(e);
            }
            finally
            {
                _changingCell = outer;
            }
            // Throws only when, during the handlers, the current cell moved from another row onto
            // the grid's new row, for example after a handler deleted the edited row.
            if (committing && CurrentCell != null && CurrentCell.OwningRow != cell.OwningRow && CurrentCell.RowIndex == NewRowIndex)
            {
                // One shared instance, recognised by reference in OnDataError.
                throw EditEndedByChange;
            }
        }

        /// <summary>
        /// 数据错误：中止提交后处理的标记不通知
        /// </summary>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // The check is by reference; every other exception still goes to the base handling.
            if (e.Exception == EditEndedByChange)
            {
                return;
            }
            base.OnDataError(displayErrorDialogIfNoHandler, e);
        }
        #endregion
    }
}
