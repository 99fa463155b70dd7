/*
 * A DateTimePicker that shows and returns only a year and month. Its hiding Value property always
 * reports the 1st of the chosen month, and when AllowNull turns on the check box, an unchecked box
 * reads as null.
 */
using System;
using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 年月选择框（值为该月的1日；允许空值时以复选框表示有无年月）
    /// </summary>
    public class DtpMonth : DateTimePicker
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DtpMonth()
        {
            // A custom "yyyy-MM" format with spin buttons lets the user change only the year and
            // month, not pick a day.
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM";
            ShowUpDown = true;
        }

        #region 属性
        /// <summary>
        /// 是否允许空值
        /// </summary>
        public bool AllowNull
        {
            get
            {
                return ShowCheckBox;
            }
            set
            {
                ShowCheckBox = value;
            }
        }

        /// <summary>
        /// 选择的年月（该月的1日；允许空值且未勾选时为 null）
        /// </summary>
        public new DateTime? Value
        {
            get
            {
                if (AllowNull && !Checked)
                {
                    return null;
                }
                return new DateTime(base.Value.Year, base.Value.Month, 1);
            }
            set
            {
                // Setting null only unchecks the box; with AllowNull off, the null is ignored and
                // the shown month stays.
                if (value == null)
                {
                    if (AllowNull)
                    {
                        Checked = false;
                    }
                    return;
                }
                base.Value = new DateTime(value.Value.Year, value.Value.Month, 1);
                if (AllowNull)
                {
                    Checked = true;
                }
            }
        }
        #endregion
    }
}
