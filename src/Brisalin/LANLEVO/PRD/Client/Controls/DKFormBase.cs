/*
 * Dialog base that carries a DataSet for the screen and adds a typed DoAsync, which wraps the
 * delegate in a BaseAsyncMethod and casts the base result back to T.
 */
using System.Data;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 画面基类（对话框，带数据源）
    /// </summary>
    public class DKFormBase : FormBase
    {
        /// <summary>
        /// 画面的数据源
        /// </summary>
        public DataSet DataSource { get; set; }

        /// <summary>
        /// 执行处理，等待其结束并返回结果；异常传给调用方
        /// </summary>
        public T DoAsync<T>(DKAsyncMethod<T> method)
        {
            return (T)DoAsync(new BaseAsyncMethod(() => method()));
        }
    }
}
