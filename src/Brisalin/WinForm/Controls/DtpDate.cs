/*
 * Date picker that works in whole days and uses the built-in checkbox to represent an empty date
 * when nulls are allowed. The nullable Value strips the time, and BeginTime and EndTime turn the
 * selected day into its first and last second.
 */
using System;
using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 日期选择框（值为日期；允许空值时以复选框表示有无日期）
    /// </summary>
    public class DtpDate : DateTimePicker
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DtpDate()
        {
            Format = DateTimePickerFormat.Short;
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
                // ShowCheckBox is the only store for this flag, so AllowNull and the checkbox
                // cannot disagree.
                ShowCheckBox = value;
            }
        }

        /// <summary>
        /// 选择的日期（允许空值且未勾选时为 null）
        /// </summary>
        public new DateTime? Value
        {
            get
            {
                if (AllowNull && !Checked)
                {
                    return null;
                }
                return base.Value.Date;
            }
            set
            {
                // Without AllowNull a null is ignored and the picker keeps its current date.
                if (value == null)
                {
                    if (AllowNull)
                    {
                        Checked = false;
                    }
                    return;
                }
                // Only the date part is kept; a date outside MinDate to MaxDate makes the base
                // setter throw.
                base.Value = value.Value.Date;
                if (AllowNull)
                {
                    Checked = true;
                }
            }
        }

        /// <summary>
        /// 选择日期的开始时刻（00:00:00）
        /// </summary>
        public DateTime? BeginTime
        {
            get
            {
                return Value;
            }
        }

        /// <summary>
        /// 选择日期的结束时刻（23:59:59）
        /// </summary>
        public DateTime? EndTime
        {
            get
            {
                DateTime? value = Value;
                // One day minus one second: a day at 00:00:00 becomes that day at 23:59:59, and
                // null stays null.
                return value == null ? value : value.Value.AddDays(1).AddSeconds(-1);
            }
        }
        #endregion
    }
}
