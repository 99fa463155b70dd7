using System;
using System.Runtime.Serialization;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 成型模具履历查询条件
    /// </summary>
    [DataContract]
    public class GMouldRecordEntity
    {
        /// <summary>
        /// 成型线ID
        /// </summary>
        [DataMember]
        public int GROUTINGLINEID { get; set; }

        /// <summary>
        /// 开始日期（起）
        /// </summary>
        [DataMember]
        public DateTime? BEGINDATE { get; set; }

        /// <summary>
        /// 开始日期（止）
        /// </summary>
        [DataMember]
        public DateTime? ENDDATE { get; set; }

        /// <summary>
        /// 结束日期（起）
        /// </summary>
        [DataMember]
        public DateTime? BEGINDATE2 { get; set; }

        /// <summary>
        /// 结束日期（止）
        /// </summary>
        [DataMember]
        public DateTime? ENDDATE2 { get; set; }

        /// <summary>
        /// 成型模具编号
        /// </summary>
        [DataMember]
        public string GROUTINGMOULDCODE { get; set; }

        /// <summary>
        /// 履历类型（未指定时为全部）
        /// </summary>
        [DataMember]
        public int? GMouldRecordType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string REMARKS { get; set; }
    }
}
