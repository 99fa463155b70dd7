/*
 * Caption strings for screens; each _ADD and _EDIT pair gives the captions of one screen opened to
 * create or to edit a record.
 */
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 画面标题
    /// </summary>
    public static class FormTitles
    {
        public const string F_PC_0101_1_1 = "模具管理";
        public const string F_PC_0202 = "生产线配置";
        public const string F_PC_0402_ADD = "班次配置-新建";
        public const string F_PC_0402_EDIT = "班次配置-编辑";
        public const string F_PC_0501 = "成型线变产查询";
        public const string F_PC_0602_ADD = "员工关联-新建";
        public const string F_PC_0602_EDIT = "员工关联-编辑";
    }
}
