using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 客户端请求实体
    /// </summary>
    [DataContract]
    public class ClientRequestEntity
    {
        /// <summary>
        /// 请求的命名空间
        /// </summary>
        [DataMember]
        public string NameSpace { get; set; }

        /// <summary>
        /// 请求的名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 请求参数
        /// </summary>
        [DataMember]
        public Dictionary<string, object> Properties { get; set; } = new Dictionary<string, object>();

        /// <summary>
        /// 请求数据
        /// </summary>
        [DataMember]
        public DataSet Data { get; set; }
    }
}
