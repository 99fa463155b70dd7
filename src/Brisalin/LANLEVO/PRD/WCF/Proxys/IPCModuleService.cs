using System.Data;
using System.ServiceModel;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PCModule;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// PC模块服务契约
    /// </summary>
    [ServiceContract]
    public interface IPCModuleService
    {
        /// <summary>
        /// 成型线变产查询
        /// </summary>
        [OperationContract]
        DataSet GetLineChange(GetLineChangeEntity entity);

        /// <summary>
        /// 班次配置的明细（F_PC_0402）
        /// </summary>
        [OperationContract]
        DataSet SearchClassesDetail(int classesSettingID);

        /// <summary>
        /// 查询班次配置（F_PC_0402）
        /// </summary>
        [OperationContract]
        DataSet SearchClassesSetting(SearchClassesSettingEntity entity);

        /// <summary>
        /// 保存班次配置及其明细，返回班次配置ID（F_PC_0402）
        /// </summary>
        [OperationContract]
        int SaveClassesSetting(ClassesSettingEntity entity, DataTable details);
    }
}
