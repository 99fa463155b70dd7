/*
 * A ComboBox with list-based autocomplete that starts with nothing selected after data binding.
 * InitValue selects an item by its value and otherwise keeps free text. On leaving, the typed text
 * either snaps to a matching item or is cleared.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 可输入筛选的下拉框（设定数据源后不选择任何项目；输入的文字不是项目时不选择）
    /// </summary>
    public class FtcFilterComboBox : ComboBox
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FtcFilterComboBox()
        {
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        #region 方法
        /// <summary>
        /// 按值选择项目；没有该值的项目时只显示文字
        /// </summary>
        /// <param name="text">显示的文字</param>
        /// <param name="value">值</param>
        public void InitValue(string text, object value)
        {
            // A miss (-1) first clears the selection, so the given text then shows with no item
            // behind it; a match shows the item's own text.
            int index = FindIndex(value);
            SelectedIndex = index;
            if (index < 0)
            {
                Text = text;
            }
        }
        #endregion

        #region 处理
        /// <summary>
        /// 设定数据源后不选择任何项目
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            // Binding a data source selects the first item; resetting to -1 leaves the box empty
            // until the user or InitValue picks one.
            SelectedIndex = -1;
            SelectedIndex = -1;
        }

        /// <summary>
        /// 离开时选择与输入的文字一致的项目，没有时清空
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (SelectedIndex < 0 || GetItemText(SelectedItem) != Text)
            {
                int index = -1;
                for (int i = 0; i < Items.Count; i++)
                {
                    // Matching ignores case and the typed text's outer spaces, so " abc " selects
                    // an item shown as "ABC".
                    if (string.Equals(GetItemText(Items[i]), Text.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        index = i;
                        break;
                    }
                }
                SelectedIndex = index;
                if (index < 0)
                {
                    Text = string.Empty;
                }
            }
            // The base call comes after the correction, so Validating handlers see the corrected
            // selection.
            base.OnValidating(e);
        }

        /// <summary>
        /// 值相同的项目的位置（没有时为 -1）
        /// </summary>
        private int FindIndex(object value)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                object itemValue = FilterItemOnProperty(Items[i], ValueMember);
                // The string fallback matches values of different types, such as int 5 and "5". A
                // null value also matches an item whose value converts to an empty string.
                if (Equals(itemValue, value) || Convert.ToString(itemValue) == Convert.ToString(value))
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion
    }
}
