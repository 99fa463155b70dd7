/*
 * Holds the captions for dialog buttons (BTN_) and tool strip buttons (TSBTN_) as string
 * constants, so screens share one wording.
 */
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 按钮文字
    /// </summary>
    public static class ButtonText
    {
        /// <summary>
        /// A character after &amp; becomes the Alt access key on a WinForms button or tool strip
        /// item, and the &amp; itself is not drawn; texts without it, like this one, have no access
        /// key.
        /// </summary>
        public const string BTN_CANCEL = "取消";
        public const string BTN_CLEARCONDITION = "清空条件(&C)";
        public const string BTN_CLOSE = "关闭";
        public const string BTN_SAVE = "保存(&S)";
        public const string BTN_SEARCH = "查询(&Q)";
        public const string TSBTN_ADAPTIVE = "自适应列宽(&A)";
        public const string TSBTN_ADD = "新建(&N)";
        public const string TSBTN_CHANGEMOULD = "换模(&H)";
        public const string TSBTN_CHANGEMOULDEND = "结束换模(&D)";
        public const string TSBTN_CHANGEMOULDENDALL = "整线变产(&Z)";
        public const string TSBTN_CHANGEMOULDENDALLEND = "整线变产结束(&F)";
        public const string TSBTN_CLOSE = "关闭(&X)";
        public const string TSBTN_DISABLE = "停用(&S)";
        public const string TSBTN_EDIT = "编辑(&E)";
        public const string TSBTN_REPAIRMOULD = "维修(&R)";
        public const string TSBTN_REPAIRMOULDEND = "结束维修(&E)";
    }
}
