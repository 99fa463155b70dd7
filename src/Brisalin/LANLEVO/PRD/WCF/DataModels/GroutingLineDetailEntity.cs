using System;
using System.Runtime.Serialization;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 成型生产线模具明细实体
    /// </summary>
    [DataContract]
    public class GroutingLineDetailEntity
    {
        /// <summary>
        /// 成型线明细ID
        /// </summary>
        [DataMember]
        public int GROUTINGLINEDETAILID { get; set; }

        /// <summary>
        /// 成型线ID
        /// </summary>
        [DataMember]
        public int GROUTINGLINEID { get; set; }

        /// <summary>
        /// 成型线编码
        /// </summary>
        [DataMember]
        public string GROUTINGLINECODE { get; set; }

        /// <summary>
        /// 成型线名称
        /// </summary>
        [DataMember]
        public string GROUTINGLINENAME { get; set; }

        /// <summary>
        /// 成型模具编号
        /// </summary>
        [DataMember]
        public string GROUTINGMOULDCODE { get; set; }

        /// <summary>
        /// 模具编码
        /// </summary>
        [DataMember]
        public string MOULDCODE { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [DataMember]
        public int GOODSID { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string GOODSCODE { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string GOODSNAME { get; set; }

        /// <summary>
        /// 注浆次数
        /// </summary>
        [DataMember]
        public decimal GROUTINGCOUNT { get; set; }

        /// <summary>
        /// 成型模具状态
        /// </summary>
        [DataMember]
        public int MOULDSTATUS { get; set; }

        /// <summary>
        /// 开始使用日期
        /// </summary>
        [DataMember]
        public DateTime BEGINUSEDDATE { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string REMARKS { get; set; }

        /// <summary>
        /// 帐套ID
        /// </summary>
        [DataMember]
        public int ACCOUNTID { get; set; }

        /// <summary>
        /// 有效标识
        /// </summary>
        [DataMember]
        public int VALUEFLAG { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CREATETIME { get; set; }

        /// <summary>
        /// 创建者
        /// </summary>
        [DataMember]
        public int CREATEUSERID { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UPDATETIME { get; set; }

        /// <summary>
        /// 更新者
        /// </summary>
        [DataMember]
        public int UPDATEUSERID { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        [DataMember]
        public DateTime OPTIMESTAMP { get; set; }
    }
}
