using System;
using System.Runtime.Serialization;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels.PCModule
{
    /// <summary>
    /// 班次配置
    /// </summary>
    [DataContract]
    public class ClassesSettingEntity
    {
        /// <summary>
        /// 班次配置ID（0：新建）
        /// </summary>
        [DataMember]
        public int ClassesSettingID { get; set; }

        /// <summary>
        /// 工号ID
        /// </summary>
        [DataMember]
        public int UserID { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        [DataMember]
        public string UserCode { get; set; }

        /// <summary>
        /// 工号姓名
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// 配置日期
        /// </summary>
        [DataMember]
        public DateTime AccountDate { get; set; }
    }
}
