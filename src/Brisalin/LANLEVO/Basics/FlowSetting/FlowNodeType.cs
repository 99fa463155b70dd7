namespace Brisalin.LANLEVO.Basics.FlowSetting
{
    /// <summary>
    /// 校验流程时按连线确定的节点类型
    /// </summary>
    public enum FlowNodeType
    {
        /// <summary>
        /// 开始节点：没有进入的连线
        /// </summary>
        startnode,

        /// <summary>
        /// 中间节点：既有进入也有离开的连线
        /// </summary>
        normalnode,

        /// <summary>
        /// 结束节点：有进入但没有离开的连线
        /// </summary>
        endnode
    }
}
