using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 文本框
    /// </summary>
    public class C_TextBox : TextBox
    {
        /// <summary>
        /// 通常的背景色
        /// </summary>
        public Color BackgroundColor { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 是否有错误
        /// </summary>
        public bool HasError { get; set; }

        /// <summary>
        /// 是否为必须输入项目
        /// </summary>
        public bool IsMustInput { get; set; }

        /// <summary>
        /// 不允许输入的字符（正则表达式）
        /// </summary>
        public string RejectCharsPattern { get; set; }

        /// <summary>
        /// 文本值
        /// </summary>
        public string TextValue { get; set; }

        /// <summary>
        /// 拒绝输入与 RejectCharsPattern 匹配的字符
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!string.IsNullOrEmpty(RejectCharsPattern) && !char.IsControl(e.KeyChar)
                && Regex.IsMatch(e.KeyChar.ToString(), RejectCharsPattern))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
