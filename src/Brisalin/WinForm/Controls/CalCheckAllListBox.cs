/*
 * Checked list box that toggles an item with a single click and offers check-all and uncheck-all
 * from its own context menu. It reads and sets checks by item value rather than by position,
 * comparing values either directly or by their string form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 可全选的复选列表框（单击即勾选，右键菜单全选/全不选）
    /// </summary>
    public class CalCheckAllListBox : CheckedListBox
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CalCheckAllListBox()
        {
            CheckOnClick = true;
            ContextMenuStrip = new ContextMenuStrip();
            // Each menu item calls SetAllItemsChecked, which sets every item by index.
            ContextMenuStrip.Items.Add("全选", null, delegate { SetAllItemsChecked(true); });
            ContextMenuStrip.Items.Add("全不选", null, delegate { SetAllItemsChecked(false); });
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
                foreach (object item in CheckedItems)
                {
                    // FilterItemOnProperty returns the item itself when ValueMember is empty, so
                    // plain items yield their own text; e.g. checked items with values 1 and 3
                    // give "1,3".
                    values.Add(Convert.ToString(FilterItemOnProperty(item, ValueMember)));
                }
                return values.Count == 0 ? null : string.Join(",", values);
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 按值勾选（或取消勾选）项目
        /// </summary>
        /// <param name="isChecked">是否勾选</param>
        /// <param name="values">项目的值</param>
        public void SetItemCheckedByValue(bool isChecked, object[] values)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                object itemValue = FilterItemOnProperty(Items[i], ValueMember);
                foreach (object value in values)
                {
                    // Values also match by string form, so an item value of 5 is found by "5";
                    // items with no matching value keep their current state.
                    if (Equals(itemValue, value) || Convert.ToString(itemValue) == Convert.ToString(value))
                    {
                        SetItemChecked(i, isChecked);
                        // One match is enough for an item, so duplicates in values cause no extra
                        // calls.
                        break;
                    }
                }
            }
        }
        #endregion

        #region 处理
        /// <summary>
        /// 勾选（或取消勾选）全部项目
        /// </summary>
        private void SetAllItemsChecked(bool isChecked)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                SetItemChecked(i, isChecked);
            }
        }
        #endregion
    }
}
