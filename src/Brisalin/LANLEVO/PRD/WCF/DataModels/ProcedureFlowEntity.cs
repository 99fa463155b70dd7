using System.Runtime.Serialization;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 工序流程：前工序或后工序
    /// </summary>
    [DataContract]
    public class ProcedureFlowEntity
    {
        /// <summary>
        /// 流程标识（1：来自前工序，2：到达后工序）
        /// </summary>
        [DataMember]
        public int FlowFlag { get; set; }

        /// <summary>
        /// 前工序或后工序的节点号
        /// </summary>
        [DataMember]
        public int ArriveNodeNo { get; set; }
    }
}
