using System.Data;
using System.ServiceModel;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 系统模块服务契约
    /// </summary>
    [ServiceContract]
    public interface ISystemModuleService
    {
        /// <summary>
        /// 按编码取得系统设定（Tables[0]：SettingCode, SettingValue）
        /// </summary>
        [OperationContract]
        DataSet GetSystemSettingDataByCode(string settingCode);

        /// <summary>
        /// 工号的工种（F_PC_0402）
        /// </summary>
        [OperationContract]
        DataSet GetJobByUserId(int userID);
    }
}
