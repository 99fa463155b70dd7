using System;
using System.Runtime.Serialization;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 成型线变产查询条件
    /// </summary>
    [DataContract]
    public class GetLineChangeEntity
    {
        /// <summary>
        /// 楼号
        /// </summary>
        [DataMember]
        public string BuildingNo { get; set; }

        /// <summary>
        /// 楼层
        /// </summary>
        [DataMember]
        public string FloorNo { get; set; }

        /// <summary>
        /// 线号
        /// </summary>
        [DataMember]
        public string GroutingLineNo { get; set; }

        /// <summary>
        /// 成型线编码
        /// </summary>
        [DataMember]
        public string GroutingLineCode { get; set; }

        /// <summary>
        /// 变产前产品编码
        /// </summary>
        [DataMember]
        public string GoodsCodeB { get; set; }

        /// <summary>
        /// 变产后产品编码
        /// </summary>
        [DataMember]
        public string GoodSCodeA { get; set; }

        /// <summary>
        /// 变产开始日期
        /// </summary>
        [DataMember]
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// 变产结束日期
        /// </summary>
        [DataMember]
        public DateTime? EndDate { get; set; }
    }
}
