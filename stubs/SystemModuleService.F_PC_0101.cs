// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System.Data;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 系统设定（F_PC_0101_1_3、F_PC_0101_1_4、F_PC_0103_1）
    /// </summary>
    public partial class SystemModuleService
    {
        /// <summary>
        /// 按编码取得系统设定：SettingCode, SettingValue
        /// </summary>
        public DataSet GetSystemSettingDataByCode(string settingCode)
        {
            lock (ServerData.Db)
            {
                DataView view = new DataView(ServerData.Table("SystemSetting"), "SettingCode = " + ServerData.Quote(settingCode), null, DataViewRowState.CurrentRows);
                return ServerData.ToDataSet(view.ToTable("SystemSetting"));
            }
        }
    }
}
