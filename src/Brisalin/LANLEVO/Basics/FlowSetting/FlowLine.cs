using System.Drawing;

namespace Brisalin.LANLEVO.Basics.FlowSetting
{
    /// <summary>
    /// 流程图中连接两个节点的连线（端点可以不连节点）
    /// </summary>
    public class FlowLine
    {
        #region 构造函数

        /// <summary>
        /// 连线只由流程图控件创建
        /// </summary>
        internal FlowLine()
        {
            ShowName = true;
        }

        #endregion

        #region 公开属性

        /// <summary>
        /// 连线名称（"连线"+编号）
        /// </summary>
        public string Name { get; internal set; }

        /// <summary>
        /// 是否在连线中间显示名称
        /// </summary>
        public bool ShowName { get; set; }

        /// <summary>
        /// 开始节点（没有连接时为空）
        /// </summary>
        public FlowNode NodeBegin { get; internal set; }

        /// <summary>
        /// 结束节点（没有连接时为空）
        /// </summary>
        public FlowNode NodeEnd { get; internal set; }

        #endregion

        #region 内部属性

        /// <summary>
        /// 连线编号（流程内唯一）
        /// </summary>
        internal int ItemID { get; set; }

        /// <summary>
        /// 开始端点没有连接节点时的位置
        /// </summary>
        internal Point BeginPoint { get; set; }

        /// <summary>
        /// 结束端点没有连接节点时的位置
        /// </summary>
        internal Point EndPoint { get; set; }

        /// <summary>
        /// 开始端点的实际位置
        /// </summary>
        internal Point StartAt => NodeBegin != null ? NodeBegin.Center : BeginPoint;

        /// <summary>
        /// 结束端点的实际位置
        /// </summary>
        internal Point EndAt => NodeEnd != null ? NodeEnd.Center : EndPoint;

        #endregion
    }
}
