namespace Brisalin.LANLEVO.Basics.FlowSetting
{
    /// <summary>
    /// 节点双击事件的处理方法
    /// </summary>
    /// <param name="sender">流程图控件</param>
    /// <param name="e">被双击的节点</param>
    public delegate void NodeDoubleClickEventHandler(object sender, NodeEventArgs e);
}
