using System.Collections.Generic;
using System.Drawing;

namespace Brisalin.LANLEVO.Basics.FlowSetting
{
    /// <summary>
    /// 流程图中的节点（工序）
    /// </summary>
    public class FlowNode
    {
        #region 常量

        /// <summary>
        /// 节点图标的边长（像素）
        /// </summary>
        internal const int Side = 48;

        #endregion

        #region 构造函数

        /// <summary>
        /// 节点只由流程图控件创建
        /// </summary>
        internal FlowNode()
        {
            InLines = new List<FlowLine>();
            OutLines = new List<FlowLine>();
            NextNodes = new List<FlowNode>();
            RemovedLines = new List<FlowLine>();
        }

        #endregion

        #region 公开属性

        /// <summary>
        /// 节点编号（流程内唯一，保存后不变，即工序的 NodeNo）
        /// </summary>
        public int ItemID { get; internal set; }

        /// <summary>
        /// 节点标识（"N"+编号），用于恢复已删除的节点
        /// </summary>
        public string ItemCode { get; internal set; }

        /// <summary>
        /// 工序编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 工序名称（显示在图标下方）
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 节点图片类型：1 标准计件工序，2 检验工序
        /// </summary>
        public int NodeImageType { get; set; }

        /// <summary>
        /// 节点图标（为空时画成矩形），不保存
        /// </summary>
        public Image NodeImage { get; set; }

        /// <summary>
        /// 是否可跳过（非必须工序，画虚线框）
        /// </summary>
        public bool CanSkip { get; set; }

        /// <summary>
        /// 调用方附带的数据，不保存
        /// </summary>
        public object TagNonSerialized { get; set; }

        /// <summary>
        /// 节点状态：正常、新增、删除
        /// </summary>
        public FlowNodeState NodeState { get; internal set; }

        /// <summary>
        /// 校验流程时确定的节点类型
        /// </summary>
        public FlowNodeType CheckedNodeType { get; internal set; }

        /// <summary>
        /// 以本节点为终点的连线
        /// </summary>
        public List<FlowLine> InLines { get; private set; }

        /// <summary>
        /// 以本节点为起点的连线
        /// </summary>
        public List<FlowLine> OutLines { get; private set; }

        /// <summary>
        /// 调用方检查循环时使用的工作列表，校验流程时清空
        /// </summary>
        public List<FlowNode> NextNodes { get; private set; }

        #endregion

        #region 内部属性

        /// <summary>
        /// 图标左上角在画布上的位置
        /// </summary>
        internal Point Location { get; set; }

        /// <summary>
        /// 删除节点时一并移除的连线，恢复节点时重新连上
        /// </summary>
        internal List<FlowLine> RemovedLines { get; private set; }

        /// <summary>
        /// 图标所占的矩形
        /// </summary>
        internal Rectangle Bounds => new Rectangle(Location.X, Location.Y, Side, Side);

        /// <summary>
        /// 图标中心点（连线的端点）
        /// </summary>
        internal Point Center => new Point(Location.X + Side / 2, Location.Y + Side / 2);

        #endregion
    }
}
