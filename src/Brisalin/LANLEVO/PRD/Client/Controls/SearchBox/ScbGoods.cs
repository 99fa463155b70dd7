/*
 * Search box for products that keeps the chosen product rows in a private table, and reads all its
 * Searched and Checked properties from that table. SearchBoxBase calls SelectRows when typed codes
 * or the pick dialog yield rows, and ClearSelection when they do not. Both compare the
 * comma-joined GoodsID list before and after to decide whether to raise SearchedItemChanged. With
 * MultiSelect on, the base splits the typed text at commas, and the box shows every chosen code
 * joined by commas.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 产品检索框（按产品编码；可多选）
    /// </summary>
    public class ScbGoods : SearchBoxBase
    {
        /// <summary>
        /// Copy of the chosen rows; null and an empty table both mean nothing is chosen.
        /// </summary>
        private DataTable _checkedData;

        #region 属性
        /// <summary>
        /// 显示（输入）的列
        /// </summary>
        public string DisplayMember { get; set; } = "GoodsCode";

        /// <summary>
        /// 是否可以选择多个产品
        /// </summary>
        public bool MultiSelect { get; set; }

        /// <summary>
        /// 是否不可输入（只显示）
        /// </summary>
        public bool EditReadOnly
        {
            get
            {
                return txtCode.ReadOnly;
            }
            set
            {
                // Read-only also disables the search button, so neither typing nor the pick dialog
                // can change the choice.
                txtCode.ReadOnly = value;
                btnSearch.Enabled = !value;
            }
        }

        /// <summary>
        /// 选择的产品（行）；设定时其第一行成为检索结果，并显示其代码
        /// </summary>
        public DataTable CheckedData
        {
            get
            {
                return _checkedData;
            }
            set
            {
                _checkedData = value;
                // Text is set through the base setter, which does not search; for example, rows
                // with GoodsCode P01 and P02 show "P01,P02", and a null or empty table shows an
                // empty box.
                Text = JoinColumn(DisplayMember) ?? string.Empty;
            }
        }

        /// <summary>
        /// 检索结果（选择的第一个产品的行）
        /// </summary>
        public DataRow SearchedItem
        {
            get
            {
                return _checkedData == null || _checkedData.Rows.Count == 0 ? null : _checkedData.Rows[0];
            }
        }

        /// <summary>
        /// 检索结果的产品ID（没有时为0）
        /// </summary>
        public int SearchedPKMember
        {
            get
            {
                return SearchedItem == null ? 0 : Convert.ToInt32(SearchedItem["GoodsID"]);
            }
        }

        /// <summary>
        /// 检索结果的产品编码（没有时为 null）
        /// </summary>
        public object SearchedValue
        {
            get
            {
                return SearchedItem == null ? null : SearchedItem[DisplayMember];
            }
        }

        /// <summary>
        /// 检索结果的产品名称（没有时为 null）
        /// </summary>
        public string SearchedText
        {
            get
            {
                // Also returns null when the chosen rows have no GoodsName column.
                return SearchedItem == null || !SearchedItem.Table.Columns.Contains("GoodsName") ? null : SearchedItem["GoodsName"].ToString();
            }
        }

        /// <summary>
        /// 选择的全部产品ID（逗号分隔；没有时为 null）
        /// </summary>
        public object CheckedPKMember
        {
            get
            {
                // IDs joined in row order, for example "3,7"; because it is a string, it serves as
                // the before-and-after key for change detection.
                return JoinColumn("GoodsID");
            }
        }

        /// <summary>
        /// 检索请求的名称
        /// </summary>
        protected override string LookupName
        {
            get
            {
                return "GetGoods";
            }
        }

        /// <summary>
        /// 与输入的文字比较的代码列
        /// </summary>
        protected override string CodeMember
        {
            get
            {
                // Changing DisplayMember also changes the column that typed codes are matched
                // against.
                return DisplayMember;
            }
        }

        /// <summary>
        /// 候补一览显示的列
        /// </summary>
        protected override string[] PickColumns
        {
            get
            {
                return new string[] { "GoodsCode", "GoodsName", "GoodsSpecification" };
            }
        }

        /// <summary>
        /// 候补一览各列的标题
        /// </summary>
        protected override string[] PickHeaders
        {
            get
            {
                return new string[] { "产品编码", "产品名称", "规格" };
            }
        }

        /// <summary>
        /// 是否可以选择多个项目
        /// </summary>
        protected override bool AllowMultiple
        {
            get
            {
                return MultiSelect;
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 用户选择了（其他）产品时（多选时勾选变化，包括全部取消）
        /// </summary>
        public event EventHandler SearchedItemChanged;
        #endregion

        #region 处理
        /// <summary>
        /// 选择产品（选择变化时发出 SearchedItemChanged）
        /// </summary>
        protected override void SelectRows(DataRow[] rows)
        {
            // Captured before CheckedData is replaced, because the setter overwrites the old
            // table.
            object oldPKMember = CheckedPKMember;
            CheckedData = ToTable(rows);
            RaiseIfChanged(oldPKMember);
        }

        /// <summary>
        /// 清除选择（多选时选择变化则发出 SearchedItemChanged）
        /// </summary>
        protected override void ClearSelection()
        {
            object oldPKMember = CheckedPKMember;
            _checkedData = null;
            if (MultiSelect)
            {
                // In single mode, clearing raises no event and leaves the old text in the box.
                RaiseIfChanged(oldPKMember);
            }
        }

        /// <summary>
        /// 选择的产品变化时发出 SearchedItemChanged
        /// </summary>
        private void RaiseIfChanged(object oldPKMember)
        {
            // Equals compares the joined strings by value. Reselecting IDs 3 and 7 in the same
            // order raises nothing, picking them as 7,3 raises the event, and going from "3,7" to
            // null raises it; going from null to null does not.
            if (!Equals(oldPKMember, CheckedPKMember) && SearchedItemChanged != null)
            {
                SearchedItemChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 选择的各行的列值（逗号分隔；没有选择时为 null）
        /// </summary>
        private string JoinColumn(string column)
        {
            if (_checkedData == null || _checkedData.Rows.Count == 0)
            {
                return null;
            }
            List<string> values = new List<string>();
            foreach (DataRow row in _checkedData.Rows)
            {
                // ToString turns DBNull into an empty string, so a missing value leaves an empty
                // slot between commas.
                values.Add(row[column].ToString());
            }
            return string.Join(",", values);
        }
        #endregion
    }
}
