namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 消息的种类
    /// </summary>
    public enum DKMessageCode
    {
        /// <summary>
        /// 错误（中止）
        /// </summary>
        Stop,
    }
}
