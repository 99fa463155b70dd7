using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 标签（必须输入项目的标签以必须输入的颜色显示）
    /// </summary>
    public class LblLabel : Label
    {
        /// <summary>
        /// 必须输入项目的文字颜色
        /// </summary>
        private static readonly Color MustInputColor = Color.FromArgb(155, 39, 39);

        private bool _mustInput;

        /// <summary>
        /// 是否为必须输入项目的标签
        /// </summary>
        public bool MustInput
        {
            get
            {
                return _mustInput;
            }
            set
            {
                _mustInput = value;
                if (value)
                {
                    ForeColor = MustInputColor;
                }
                else
                {
                    ResetForeColor();
                }
            }
        }
    }
}
