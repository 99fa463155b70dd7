namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 模具状态（可上线的模具）
    /// </summary>
    public enum GrotingMouldStatus
    {
        /// <summary>
        /// 在库
        /// </summary>
        NotUsed = 1,
        /// <summary>
        /// 待产
        /// </summary>
        Adjust = 3,
    }
}
