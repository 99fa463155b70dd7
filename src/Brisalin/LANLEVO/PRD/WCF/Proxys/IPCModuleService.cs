using System;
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
        /// 成型模具停用（正常→停用）：&gt;0 成功，-500 数据已被修改
        /// </summary>
        [OperationContract]
        int StopGroutingLineDetail(DataTable dtDetail);

        /// <summary>
        /// 成型模具启用（停用→正常）：&gt;0 成功，-500 数据已被修改
        /// </summary>
        [OperationContract]
        int StartGroutingLineDetail(DataTable dtDetail);

        /// <summary>
        /// 成型模具维修（正常→维修）：&gt;0 成功，-500 数据已被修改
        /// </summary>
        [OperationContract]
        int RepairStartGroutingLineDetail(DataTable dtDetail);

        /// <summary>
        /// 成型模具结束维修（维修→正常）：&gt;0 成功，-500 数据已被修改
        /// </summary>
        [OperationContract]
        int RepairEndGroutingLineDetail(DataTable dtDetail);

        /// <summary>
        /// 成型模具换模（正常→换模）：&gt;0 成功，-500 数据已被修改
        /// </summary>
        [OperationContract]
        int ChangeGMouldStartGroutingLineDetail(DataTable dtDetail);

        /// <summary>
        /// 成型模具变产（正常→变产）：&gt;0 成功，-500 数据已被修改
        /// </summary>
        [OperationContract]
        int UpdateLineStartGroutingLineDetail(DataTable dtDetail);

        /// <summary>
        /// 整线变产（成型线 正常→整线变产）：&gt;0 成功，-500 数据已被修改
        /// </summary>
        [OperationContract]
        int UpdateAllLineStartGroutingLineDetail(DataTable dtDetail, int groutingLineID, DateTime lineOPTimeStamp);

        /// <summary>
        /// 卸模：&gt;0 成功，-500 数据已被修改
        /// </summary>
        [OperationContract]
        int UnloadGroutingLineDetail(DataTable dtDetail);

        /// <summary>
        /// 结束换模（换模→正常），绑定新的条码模具
        /// </summary>
        [OperationContract]
        ServiceResultEntity ChangeGMouldEndGroutingLineDetail(DataTable dtDetail);

        /// <summary>
        /// 结束变产（变产→正常），设定新的产品与条码模具
        /// </summary>
        [OperationContract]
        ServiceResultEntity UpdateLineEndGroutingLineDetail(DataTable dtDetail, int goodsID);

        /// <summary>
        /// 成型线的成型模具（Tables[0]）与成型线（Tables[1]）
        /// </summary>
        /// <param name="groutingLineID">成型线ID</param>
        /// <param name="groutingLineDetailID">（客户端只传 null）</param>
        /// <param name="flag">（客户端只传 0）</param>
        [OperationContract]
        DataSet GetGroutingLineDetailByMainId(int groutingLineID, int? groutingLineDetailID, int flag);

        /// <summary>
        /// 成型线的模具履历：没有符合条件的数据时为 null
        /// </summary>
        [OperationContract]
        DataSet GetGMouldRecordInfoByMainId(GMouldRecordEntity entity);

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
