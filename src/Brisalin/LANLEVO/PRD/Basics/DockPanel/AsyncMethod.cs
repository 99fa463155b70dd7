namespace Brisalin.LANLEVO.PRD.Basics.DockPanel
{
    /// <summary>
    /// 异步处理的方法
    /// </summary>
    public delegate object AsyncMethod();
}
