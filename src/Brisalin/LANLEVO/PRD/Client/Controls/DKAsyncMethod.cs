namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 异步处理的方法（带返回类型）
    /// </summary>
    public delegate T DKAsyncMethod<T>();
}
