using System.Runtime.Serialization;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 成型生产线实体
    /// </summary>
    [DataContract]
    public class GroutingLineEntity
    {
    }
}
