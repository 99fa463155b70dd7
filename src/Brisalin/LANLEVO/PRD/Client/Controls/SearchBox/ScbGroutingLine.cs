/*
 * Search box for grouting lines that keeps the chosen line's ID in its own settable property
 * instead of reading it from the chosen rows. SelectRows copies the first row's ID and code into
 * SearchedPKMember and Text, and raises SearchedItemChanged when the ID changes. ClearSelection
 * and ClearValue reset the ID to 0 without raising it.
 */
using System;
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 成型线检索框（按成型线编码）
    /// </summary>
    public class ScbGroutingLine : SearchBoxBase
    {
        #region 属性
        /// <summary>
        /// 显示（输入）的列
        /// </summary>
        public string DisplayMember { get; set; } = "GroutingLineCode";

        /// <summary>
        /// 选择的成型线（行）
        /// </summary>
        public DataTable CheckedData { get; set; }

        /// <summary>
        /// 检索结果的成型线ID（没有时为0）；程序中与 Text 一起设定（不发出事件）
        /// </summary>
        public int SearchedPKMember { get; set; }

        /// <summary>
        /// 检索请求的名称
        /// </summary>
        protected override string LookupName
        {
            get
            {
                return "GetGroutingLine";
            }
        }

        /// <summary>
        /// 与输入的文字比较的代码列
        /// </summary>
        protected override string CodeMember
        {
            get
            {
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
                return new string[] { "GroutingLineCode", "GroutingLineName" };
            }
        }

        /// <summary>
        /// 候补一览各列的标题
        /// </summary>
        protected override string[] PickHeaders
        {
            get
            {
                return new string[] { "成型线编码", "成型线名称" };
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 用户选择了（其他）成型线时
        /// </summary>
        public event EventHandler SearchedItemChanged;
        #endregion

        #region 方法
        /// <summary>
        /// 清空（成型线ID为0，编码为空；不发出事件）
        /// </summary>
        public void ClearValue()
        {
            SearchedPKMember = 0;
            CheckedData = null;
            // Unlike ClearSelection, this also blanks the box; setting Text through the base marks
            // the box as unedited, so leaving it afterwards triggers no search.
            Text = string.Empty;
        }
        #endregion

        #region 处理
        /// <summary>
        /// 选择成型线（选择变化时发出 SearchedItemChanged）
        /// </summary>
        protected override void SelectRows(DataRow[] rows)
        {
            int oldPKMember = SearchedPKMember;
            CheckedData = ToTable(rows);
            // Only the first row is used; with AllowMultiple left false, typed input yields one
            // row.
            SearchedPKMember = Convert.ToInt32(rows[0]["GroutingLineID"]);
            Text = rows[0][DisplayMember].ToString();
            // Compared as ints; for example, a change from 0 to 5 raises the event and 5 to 5 does
            // not.
            if (SearchedPKMember != oldPKMember && SearchedItemChanged != null)
            {
                SearchedItemChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 清除选择
        /// </summary>
        protected override void ClearSelection()
        {
            // Text is left alone, so an unmatched code stays visible while the ID drops to 0.
            SearchedPKMember = 0;
            CheckedData = null;
        }
        #endregion
    }
}
