using System;

namespace Brisalin.LANLEVO.Basics.FlowSetting
{
    /// <summary>
    /// 节点事件参数
    /// </summary>
    public class NodeEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="node">事件涉及的节点</param>
        public NodeEventArgs(FlowNode node)
        {
            Node = node;
        }

        /// <summary>
        /// 事件涉及的节点
        /// </summary>
        public FlowNode Node { get; private set; }
    }
}
