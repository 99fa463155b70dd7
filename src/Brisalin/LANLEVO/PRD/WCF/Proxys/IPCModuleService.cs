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
        /// 生产线配置：生产线、工序及其产品、工号、缺陷、漏检缺陷、窑具
        /// </summary>
        [OperationContract]
        DataSet GetProductionLineDetail(int lineID);

        /// <summary>
        /// 工序是否有在产产品（true：不能删除）
        /// </summary>
        [OperationContract]
        bool GetAllowDelete(int procedureID);

        /// <summary>
        /// 保存生产线（&gt;0：生产线ID，-7：已被修改，-3：编码已存在，-10：工序数超过授权）
        /// </summary>
        [OperationContract]
        int SaveProductionLine(ProductionLineEntity entity);

        /// <summary>
        /// 保存一个工序的属性（&gt;0：成功）
        /// </summary>
        [OperationContract]
        int SaveProcedureInfo(ProcedureEntity entity);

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
