using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 工序（生产线流程图的节点）
    /// </summary>
    [DataContract]
    public class ProcedureEntity
    {
        /// <summary>
        /// 工序ID
        /// </summary>
        [DataMember]
        public int ProcedureID { get; set; }

        /// <summary>
        /// 工序编码
        /// </summary>
        [DataMember]
        public string ProcedureCode { get; set; }

        /// <summary>
        /// 工序名称
        /// </summary>
        [DataMember]
        public string ProcedureName { get; set; }

        /// <summary>
        /// 工序模型（1：标准计件工序，2：检验工序）
        /// </summary>
        [DataMember]
        public int ProcedureModel { get; set; }

        /// <summary>
        /// 工序类型（Constant.ProcedureModelType，8：干补，9：回收）
        /// </summary>
        [DataMember]
        public int ModelType { get; set; }

        /// <summary>
        /// 节点类型（Constant.ProcedureNodeType）
        /// </summary>
        [DataMember]
        public int NodeType { get; set; }

        /// <summary>
        /// 是否必须工序（Constant.ProcedureMustFlag）
        /// </summary>
        [DataMember]
        public int MustFlag { get; set; }

        /// <summary>
        /// 采集方式（Constant.ProcedureCollectType）
        /// </summary>
        [DataMember]
        public int CollectType { get; set; }

        /// <summary>
        /// 计件模式（Constant.ProcedurePieceType）
        /// </summary>
        [DataMember]
        public int PieceType { get; set; }

        /// <summary>
        /// 是否特殊返工工序（1：是）
        /// </summary>
        [DataMember]
        public int IsSpecialRework { get; set; }

        /// <summary>
        /// 是否半成品返工工序
        /// </summary>
        [DataMember]
        public int IsSemireWork { get; set; }

        /// <summary>
        /// 组织机构ID
        /// </summary>
        [DataMember]
        public int OrganizationID { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remarks { get; set; }

        /// <summary>
        /// 流程图节点号（FlowNode.ItemID）
        /// </summary>
        [DataMember]
        public int NodeNo { get; set; }

        /// <summary>
        /// 漏扫排序号
        /// </summary>
        [DataMember]
        public int MissPriority { get; set; }

        /// <summary>
        /// 显示顺序
        /// </summary>
        [DataMember]
        public int DisplayNo { get; set; }

        /// <summary>
        /// 是否撤销计件（1：是）
        /// </summary>
        [DataMember]
        public int UnDo { get; set; }

        /// <summary>
        /// 交接方式
        /// </summary>
        [DataMember]
        public int DeliverType { get; set; }

        /// <summary>
        /// 条码打印份数
        /// </summary>
        [DataMember]
        public int BarCodePrintCopies { get; set; }

        /// <summary>
        /// 条码标识
        /// </summary>
        [DataMember]
        public int BarCodeFlag { get; set; }

        /// <summary>
        /// 工序状态（0：原有，1：新增，2：删除）
        /// </summary>
        [DataMember]
        public int ProcedureState { get; set; }

        /// <summary>
        /// 工序产品
        /// </summary>
        [DataMember]
        public DataTable ProcedureGoodsTable { get; set; }

        /// <summary>
        /// 工序工号
        /// </summary>
        [DataMember]
        public DataTable ProcedureUserTable { get; set; }

        /// <summary>
        /// 工序缺陷
        /// </summary>
        [DataMember]
        public DataTable ProcedureDefectTable { get; set; }

        /// <summary>
        /// 漏检缺陷与责任工种
        /// </summary>
        [DataMember]
        public DataTable DefectProcedureJobsTable { get; set; }

        /// <summary>
        /// 窑具（检验工序为 null）
        /// </summary>
        [DataMember]
        public DataTable ProcedureKilnTable { get; set; }

        /// <summary>
        /// 工序流程（前后工序）
        /// </summary>
        [DataMember]
        public List<ProcedureFlowEntity> ProcedureFlowDetailList { get; set; }
    }
}
