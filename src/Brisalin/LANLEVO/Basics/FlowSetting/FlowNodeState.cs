namespace Brisalin.LANLEVO.Basics.FlowSetting
{
    /// <summary>
    /// 节点状态（保存时对应工序状态 0/1/2）
    /// </summary>
    public enum FlowNodeState
    {
        /// <summary>
        /// 正常：从保存的流程中读入的节点
        /// </summary>
        Normal,

        /// <summary>
        /// 新增：读入流程后新画的节点
        /// </summary>
        Highlight,

        /// <summary>
        /// 删除：读入流程后被删除的节点
        /// </summary>
        Research
    }
}
