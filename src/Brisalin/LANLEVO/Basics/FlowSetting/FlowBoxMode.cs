namespace Brisalin.LANLEVO.Basics.FlowSetting
{
    /// <summary>
    /// 流程图控件的工作模式
    /// </summary>
    public enum FlowBoxMode
    {
        /// <summary>
        /// 编辑：可增加、移动、连线和删除
        /// </summary>
        Edit,

        /// <summary>
        /// 浏览：只能查看（双击节点仍然响应）
        /// </summary>
        Browse
    }
}
