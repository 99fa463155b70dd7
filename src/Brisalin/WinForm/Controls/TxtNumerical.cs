/*
 * A TextBox for decimal numbers. Each typed character is checked against a pattern built from
 * MinValue and Number: sign, integer digits and fraction digits. On leaving, the text is parsed
 * with invariant culture, cleared when it is not a number, and clamped into MinValue..MaxValue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 数值输入框（只接受符合位数的数字，离开时修正到上下限之内）
    /// </summary>
    public class TxtNumerical : TextBox
    {
        #region 属性
        /// <summary>
        /// 最大值
        /// </summary>
        public decimal MaxValue { get; set; } = decimal.MaxValue;

        /// <summary>
        /// 最小值（小于0时可以输入负数）
        /// </summary>
        public decimal MinValue { get; set; }

        /// <summary>
        /// 位数（X：整数位数，Y：小数位数；(0,0)：不限制）
        /// </summary>
        public Point Number { get; set; }

        /// <summary>
        /// 数值（未输入时为 null）；设定时不按上下限修正
        /// </summary>
        public decimal? DataValue
        {
            get
            {
                decimal value;
                // NumberStyles.Number also accepts surrounding spaces, a sign and thousands
                // separators; a lone "-" or "." gives null.
                if (decimal.TryParse(Text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                {
                    return value;
                }
                return null;
            }
            set
            {
                Text = value == null ? string.Empty : value.Value.ToString(CultureInfo.InvariantCulture);
            }
        }
        #endregion

        #region 处理
        /// <summary>
        /// 只接受符合负号、位数的输入
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as backspace are never filtered, and pasted text does not
            // pass through here, so OnValidating parses the text again.
            if (!char.IsControl(e.KeyChar))
            {
                // The candidate is the text as it would be after the key replaces the current
                // selection, so typing over selected digits is judged on the result.
                string text = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
                // E.g. MinValue -1 with Number (3,2) gives ^-?[0-9]{0,3}(\.[0-9]{0,2})?$, which
                // refuses "1234" and "1.234". Number (3,0) allows no decimal point, and (0,0)
                // allows any digits and fraction.
                string pattern = "^" + (MinValue < 0 ? "-?" : string.Empty)
                    + (Number.X > 0 ? "[0-9]{0," + Number.X + "}" : "[0-9]*")
                    + (Number == Point.Empty ? @"(\.[0-9]*)?" : (Number.Y > 0 ? @"(\.[0-9]{0," + Number.Y + "})?" : string.Empty)) + "$";
                if (!Regex.IsMatch(text, pattern))
                {
                    e.Handled = true;
                }
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// 离开时修正到上下限之内（不是数字时清空）
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            decimal? value = DataValue;
            if (value == null)
            {
                if (Text.Length > 0)
                {
                    Text = string.Empty;
                }
            }
            else if (value.Value < MinValue || value.Value > MaxValue)
            {
                // E.g. with MinValue 0 and MaxValue 100, 150 becomes 100 and -5 becomes 0; the
                // setter writes the result back with no further check.
                DataValue = Math.Min(Math.Max(value.Value, MinValue), MaxValue);
            }
            base.OnValidating(e);
        }
        #endregion
    }
}
