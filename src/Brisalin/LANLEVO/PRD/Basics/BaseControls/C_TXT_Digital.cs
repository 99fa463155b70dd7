/*
 * Numeric text box that filters keystrokes with a regex built from AllowNegative and Number.
 * DataValue converts between the text and a decimal using invariant culture. ApplyBounds clamps
 * the value to MinValue..MaxValue and rewrites the text in the display format; it runs on
 * Validating and is also called by the grid editing subclass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数字输入框
    /// </summary>
    public class C_TXT_Digital : TextBox
    {
        #region 属性
        /// <summary>
        /// 是否允许输入负数
        /// </summary>
        public bool AllowNegative { get; set; }

        /// <summary>
        /// 通常的背景色
        /// </summary>
        public Color BackgroundColor { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 是否显示千位分隔符
        /// </summary>
        public bool HasComma { get; set; }

        /// <summary>
        /// 是否为必须输入项目
        /// </summary>
        public bool IsMustInput { get; set; }

        /// <summary>
        /// 最大值
        /// </summary>
        public decimal MaxValue { get; set; } = decimal.MaxValue;

        /// <summary>
        /// 最小值
        /// </summary>
        public decimal MinValue { get; set; } = decimal.MinValue;

        /// <summary>
        /// 位数（X：整数位数，Y：小数位数；(0,0)：不限制）
        /// </summary>
        public Point Number { get; set; }

        /// <summary>
        /// 文本值
        /// </summary>
        public string TextValue { get; set; }

        /// <summary>
        /// 数值（未输入或不是数字时为 null）；设定时不按上下限修正，离开时修正
        /// </summary>
        public decimal? DataValue
        {
            get
            {
                decimal value;
                // NumberStyles.Number in invariant culture accepts a sign, thousands commas and a
                // '.' decimal point, so "1,234.5" gives 1234.5; empty or other text gives null.
                if (decimal.TryParse(Text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                {
                    return value;
                }
                return null;
            }
            set
            {
                if (value == null)
                {
                    Text = string.Empty;
                    return;
                }
                // For example, HasComma with Number (5,2) shows 1234.5 as "1,234.50"; Number (0,0)
                // allows up to 28 optional decimals, so 1.50 shows as "1.5"; Number (5,0) rounds
                // to a whole number.
                string format = (HasComma ? "#,0" : "0")
                    + (Number == Point.Empty ? ".############################" : (Number.Y > 0 ? "." + new string('0', Number.Y) : string.Empty));
                Text = value.Value.ToString(format, CultureInfo.InvariantCulture);
            }
        }
        #endregion

        #region 处理
        /// <summary>
        /// 把数值修正到上下限之内，并按位数重新显示（不是数字时清空）
        /// </summary>
        protected void ApplyBounds()
        {
            decimal? value = DataValue;
            // A null value stays null, which clears non-numeric text; with Min 0 and Max 100, "-5"
            // becomes "0" and "150" becomes "100".
            DataValue = value == null ? value : Math.Min(Math.Max(value.Value, MinValue), MaxValue);
        }

        /// <summary>
        /// 只接受符合负号、位数的输入
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                // Builds the text as it would be after the key, with any selection replaced, so
                // the whole result is checked rather than the single key.
                string text = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
                // Example: AllowNegative false and Number (3,2) give ^[0-9]{0,3}(\.[0-9]{0,2})?$,
                // which accepts "123.45" but rejects "1234" and "1.234".
                string pattern = "^" + (AllowNegative ? "-?" : string.Empty)
                    + (Number.X > 0 ? @"[0-9]{0," + Number.X + "}" : @"[0-9]*")
                    + (Number == Point.Empty ? @"(\.[0-9]*)?" : (Number.Y > 0 ? @"(\.[0-9]{0," + Number.Y + "})?" : string.Empty)) + "$";
                // Commas are removed before matching, so text already formatted with separators
                // still passes.
                if (!Regex.IsMatch(text.Replace(",", string.Empty), pattern))
                {
                    e.Handled = true;
                }
            }
            // Control characters such as backspace skip the check entirely.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// 离开时修正到上下限之内
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            // Clamps before the base raises Validating, so handlers see the corrected text.
            ApplyBounds();
            base.OnValidating(e);
        }
        #endregion
    }
}
