// 基础工具（F_PC_0105_1 引用此命名空间，未使用其中的类型）
namespace Brisalin.LANLEVO.PRD.Basics.Utilities
{
}
