using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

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
            Default = Row | Column | Copy | ExportExcel,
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
            if (IsMono && AddDataRow())
            {
                return;
            }
            base.OnUserAddedRow(e);
        }

        /// <summary>
        /// 在绑定的数据表中加入一个空行，把当前单元格移到该行的同一列
        /// </summary>
        /// <returns>数据源不是数据表时为 false</returns>
        private bool AddDataRow()
        {
            DataView view = DataSource == null || BindingContext == null ? null : ((CurrencyManager)BindingContext[DataSource, DataMember]).List as DataView;
            if (view == null || CurrentCell == null)
            {
                return false;
            }
            int columnIndex = CurrentCell.ColumnIndex;
            DataRow dataRow = view.Table.NewRow();
            view.Table.Rows.Add(dataRow);
            foreach (DataGridViewRow row in Rows)
            {
                DataRowView item = row.DataBoundItem as DataRowView;
                if (item != null && item.Row == dataRow)
                {
                    CurrentCell = row.Cells[columnIndex];
                    break;
                }
            }
            return true;
        }
        #endregion
    }
}
