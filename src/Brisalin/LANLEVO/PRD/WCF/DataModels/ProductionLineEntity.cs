using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 生产线
    /// </summary>
    [DataContract]
    public class ProductionLineEntity
    {
        /// <summary>
        /// 生产线ID（0：新建）
        /// </summary>
        [DataMember]
        public int ProductionLineID { get; set; }

        /// <summary>
        /// 流程图（FlowBox.SaveFlowXml）
        /// </summary>
        [DataMember]
        public byte[] FlowXML { get; set; }

        /// <summary>
        /// 生产线编码
        /// </summary>
        [DataMember]
        public string ProductionLineCode { get; set; }

        /// <summary>
        /// 生产线名称
        /// </summary>
        [DataMember]
        public string ProductionLineName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remarks { get; set; }

        /// <summary>
        /// 乐观时间戳
        /// </summary>
        [DataMember]
        public DateTime OPTimeStamp { get; set; }

        /// <summary>
        /// 工序
        /// </summary>
        [DataMember]
        public List<ProcedureEntity> ProcedureList { get; set; }
    }
}
