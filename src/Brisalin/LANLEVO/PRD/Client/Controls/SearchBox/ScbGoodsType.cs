/*
 * Search box for goods types that holds the chosen row and reads its GoodsTypeCode as the shown
 * and searched value. Every server lookup carries the IsOnlyDisplayEnd flag, and SelectRows raises
 * SearchedItemChanged only when the chosen code differs from the one before.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 产品类别检索框（按类别编码；类别为树形）
    /// </summary>
    public class ScbGoodsType : SearchBoxBase
    {
        /// <summary>
        /// Copy of the chosen row; null means nothing is chosen.
        /// </summary>
        private DataTable _checkedData;

        #region 属性
        /// <summary>
        /// 选择的类别（行）；设定时其第一行成为检索结果，并显示其编码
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
                // Uses the first row's GoodsTypeCode; a null or empty table leaves the box blank.
                Text = SearchedValue == null ? string.Empty : SearchedValue.ToString();
            }
        }

        /// <summary>
        /// 是否只能选择末级类别
        /// </summary>
        public bool IsOnlyDisplayEnd { get; set; }

        /// <summary>
        /// 检索结果的类别编码（没有时为 null）
        /// </summary>
        public object SearchedValue
        {
            get
            {
                // AllowMultiple keeps its false default here, so typed input yields at most one
                // row.
                return _checkedData == null || _checkedData.Rows.Count == 0 ? null : _checkedData.Rows[0]["GoodsTypeCode"];
            }
        }

        /// <summary>
        /// 检索请求的名称
        /// </summary>
        protected override string LookupName
        {
            get
            {
                return "GetGoodsType";
            }
        }

        /// <summary>
        /// 与输入的文字比较的代码列
        /// </summary>
        protected override string CodeMember
        {
            get
            {
                return "GoodsTypeCode";
            }
        }

        /// <summary>
        /// 候补一览显示的列
        /// </summary>
        protected override string[] PickColumns
        {
            get
            {
                return new string[] { "GoodsTypeCode", "GoodsTypeName" };
            }
        }

        /// <summary>
        /// 候补一览各列的标题
        /// </summary>
        protected override string[] PickHeaders
        {
            get
            {
                return new string[] { "类别编码", "类别名称" };
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 用户选择了（其他）类别时
        /// </summary>
        public event EventHandler SearchedItemChanged;
        #endregion

        #region 处理
        /// <summary>
        /// 只检索末级类别时的条件
        /// </summary>
        protected override void SetLookupProperties(Dictionary<string, object> properties)
        {
            // Added after Code on every Lookup, whether it comes from typing or from the search
            // button, so the filter applies to both paths.
            properties["IsOnlyDisplayEnd"] = IsOnlyDisplayEnd;
        }

        /// <summary>
        /// 选择类别（选择变化时发出 SearchedItemChanged）
        /// </summary>
        protected override void SelectRows(DataRow[] rows)
        {
            // Captured before the new table replaces the old one; Equals compares the code values,
            // so picking the same type again raises nothing.
            object oldValue = SearchedValue;
            CheckedData = ToTable(rows);
            if (!Equals(oldValue, SearchedValue) && SearchedItemChanged != null)
            {
                SearchedItemChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 清除选择
        /// </summary>
        protected override void ClearSelection()
        {
            // Leaves Text alone and raises no event, so a code with no match stays visible while
            // SearchedValue becomes null.
            _checkedData = null;
        }
        #endregion
    }
}
