namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// {0}{1}成功。
        /// </summary>
        public const string MSG_CMN_I001 = "{0}{1}成功。";
        /// <summary>
        /// 没有查询到符合条件的数据。
        /// </summary>
        public const string MSG_CMN_I002 = "没有查询到符合条件的数据。";
        /// <summary>
        /// {0}{1}失败。
        /// </summary>
        public const string MSG_CMN_W001 = "{0}{1}失败。";
        /// <summary>
        /// {0}不能为空。
        /// </summary>
        public const string MSG_CMN_W005 = "{0}不能为空。";
        /// <summary>
        /// {0}已经存在。
        /// </summary>
        public const string MSG_CMN_W006 = "{0}已经存在。";
        /// <summary>
        /// 数据存在关联或已被修改，不能保存。
        /// </summary>
        public const string MSG_CMN_W012 = "数据存在关联或已被修改，不能保存。";
    }
}
