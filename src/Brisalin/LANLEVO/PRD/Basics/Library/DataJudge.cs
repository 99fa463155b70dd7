/*
 * IsChange is true only for a non-null table whose GetChanges finds added, modified or deleted
 * rows; a null table counts as unchanged.
 */
using System.Data;

namespace Brisalin.LANLEVO.PRD.Basics.Library
{
    /// <summary>
    /// 数据的判断
    /// </summary>
    public static class DataJudge
    {
        /// <summary>
        /// 表中是否有未保存的变更（新增、修改、删除的行）
        /// </summary>
        public static bool IsChange(DataTable dt)
        {
            return dt != null && dt.GetChanges() != null;
        }
    }
}
