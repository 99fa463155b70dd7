/*
 * The typed DoAsync wraps the delegate in an AsyncMethod, runs it through the base DoAsync and
 * casts the returned object back to T.
 */
using Brisalin.LANLEVO.PRD.Basics.DockPanel;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 停靠画面基类（带返回类型的处理）
    /// </summary>
    public class DKDockPanelBase : DockPanelBase
    {
        /// <summary>
        /// 执行处理，等待其结束并返回结果；异常传给调用方
        /// </summary>
        public T DoAsync<T>(DKAsyncMethod<T> method)
        {
            return (T)DoAsync(new AsyncMethod(() => method()));
        }
    }
}
