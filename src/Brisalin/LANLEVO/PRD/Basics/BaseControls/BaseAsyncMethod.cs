namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 异步处理的方法
    /// </summary>
    public delegate object BaseAsyncMethod();
}
