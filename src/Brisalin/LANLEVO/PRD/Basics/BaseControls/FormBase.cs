using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 画面基类（对话框）
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>
        /// 是否保存画面大小
        /// </summary>
        public bool IsSaveFormSize { get; set; }

        /// <summary>
        /// 是否显示状态栏的调整手柄
        /// </summary>
        public bool StatusSizingGrip { get; set; }

        /// <summary>
        /// 执行处理，等待其结束并返回结果；异常传给调用方
        /// </summary>
        public object DoAsync(BaseAsyncMethod method)
        {
            return method();
        }
    }
}
