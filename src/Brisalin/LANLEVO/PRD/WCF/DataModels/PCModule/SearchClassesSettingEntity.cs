using System;
using System.Runtime.Serialization;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels.PCModule
{
    /// <summary>
    /// 班次配置的查询条件
    /// </summary>
    [DataContract]
    public class SearchClassesSettingEntity
    {
        /// <summary>
        /// 工号
        /// </summary>
        [DataMember]
        public string UserCode { get; set; }

        /// <summary>
        /// 工号ID
        /// </summary>
        [DataMember]
        public int? UserID { get; set; }

        /// <summary>
        /// 配置日期（起）
        /// </summary>
        [DataMember]
        public DateTime? StartAccountDate { get; set; }

        /// <summary>
        /// 配置日期（止）
        /// </summary>
        [DataMember]
        public DateTime? EndAccountDate { get; set; }
    }
}
