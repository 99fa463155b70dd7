// 异常处理工具（F_PC_0101_1_1 引用此命名空间，未使用其中的类型）
namespace Brisalin.LANLEVO.PRD.Utilities.ExceptionUtil
{
}
