/*
 * Data contract for the outcome of a service call: a status, a secondary status code, a message, a
 * DataSet and a loosely typed result object.
 */
using System.Data;
using System.Runtime.Serialization;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 服务返回结果实体
    /// </summary>
    [DataContract]
    public class ServiceResultEntity
    {
        /// <summary>
        /// 返回状态（以数值传输，别名不影响序列化）
        /// </summary>
        [DataMember]
        private int StatusValue { get; set; }

        /// <summary>
        /// 返回状态
        /// </summary>
        public Constant.ServiceResultStatus Status
        {
            // The enum travels as the private DataMember int StatusValue, so any number converts
            // back, including one with no named enum member.
            get { return (Constant.ServiceResultStatus)StatusValue; }
            set { StatusValue = (int)value; }
        }

        /// <summary>
        /// 其他状态（-500：数据已被他人修改）
        /// </summary>
        [DataMember]
        public int OtherStatus { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        [DataMember]
        public DataSet Data { get; set; }

        /// <summary>
        /// 返回结果
        /// </summary>
        [DataMember]
        public object Result { get; set; }
    }
}
