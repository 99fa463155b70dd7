// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System.Data;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 模具操作（F_PC_1004）
    /// </summary>
    public static class FPC1004
    {
        /// <summary>
        /// 报废原因一览（任何操作类型）：dictionaryid, dictionaryvalue
        /// </summary>
        public static ServiceResultEntity GetFPC1004LoadData(ClientRequestEntity cre)
        {
            DataView view = new DataView(ServerData.Table("Dictionary"), "DictionaryType = 'ScrapReason'", "DisplayNo", DataViewRowState.CurrentRows);
            DataTable reasons = view.ToTable("ScrapReason", false, "DictionaryID", "DictionaryValue");
            reasons.Columns["DictionaryID"].ColumnName = "dictionaryid";
            reasons.Columns["DictionaryValue"].ColumnName = "dictionaryvalue";
            return ServerData.Success(ServerData.ToDataSet(reasons));
        }
    }
}
