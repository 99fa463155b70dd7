// 配置模块的数据模型：F_PC_0402 引用此命名空间，其中的类型没有被使用
namespace Brisalin.LANLEVO.PRD.WCF.DataModels.ConfigModule
{
}
