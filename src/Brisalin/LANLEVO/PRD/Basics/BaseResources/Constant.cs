/*
 * Defines the shared enums for screen mode, service result status, mould, procedure and
 * cache-table codes, whose numeric values are compared with data and server results. Several
 * members are aliases that share one value with another member, so code may test either name and
 * get the same result.
 */
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources
{
    /// <summary>
    /// 常量定义
    /// </summary>
    public static class Constant
    {
        #region 画面模式
        /// <summary>
        /// 画面模式
        /// </summary>
        public enum FormMode
        {
            Add = 0,
            Edit = 1,
            /// <summary>
            /// UPDATE shares value 1 with Edit, so FormMode.UPDATE == FormMode.Edit is true, and
            /// ToString on value 1 may give either name.
            /// </summary>
            UPDATE = Edit,
        }
        #endregion

        #region 服务返回状态
        /// <summary>
        /// 服务返回状态
        /// </summary>
        public enum ServiceResultStatus
        {
            Success = 0,
            /// <summary>
            /// Successful, Succeed and OK are all 0; SearchBoxBase.Lookup accepts a result only
            /// when its status equals this value.
            /// </summary>
            Successful = Success,
            Succeed = Success,
            OK = Success,
            /// <summary>
            /// Value 1 is distinct from Success, so a check for Success alone treats it as not
            /// successful.
            /// </summary>
            SuccessedAndNoMessage = 1,
            Err = -1,
        }
        #endregion

        #region 模具
        /// <summary>
        /// 模具操作类型
        /// </summary>
        public enum MouldOperationType
        {
            /// <summary>
            /// 变更型号
            /// </summary>
            ModifyMoldType = 4,
            /// <summary>
            /// Each alias in this enum repeats the value above it, so 4 and ChangeGoodsCode, 5 and
            /// Out, and so on cannot be told apart once stored as a number.
            /// </summary>
            ChangeGoodsCode = ModifyMoldType,
            /// <summary>
            /// 领用
            /// </summary>
            Recept = 5,
            Out = Recept,
            /// <summary>
            /// 回收
            /// </summary>
            StockIn = 6,
            In = StockIn,
            /// <summary>
            /// 报损
            /// </summary>
            StockOutScrap = 9,
            Scrap = StockOutScrap,
            /// <summary>
            /// 报损撤销
            /// </summary>
            CancelScrap = 10,
            UndoScrap = CancelScrap,
        }

        /// <summary>
        /// 模具状态
        /// </summary>
        public enum Mould_Status
        {
            /// <summary>
            /// 在库
            /// </summary>
            Storage = 1,
            /// <summary>
            /// 待产
            /// </summary>
            Maintain = 3,
        }

        /// <summary>
        /// 系统设定
        /// </summary>
        public enum SettingType
        {
            /// <summary>
            /// 模具条码绑定
            /// </summary>
            PC_001,
        }
        #endregion

        #region 工序
        /// <summary>
        /// 工序模型类型
        /// </summary>
        public enum ProcedureModelType
        {
            SIMPLE = 0,
            LOADCARTYPE = 1,
            INTOKILNCHECKTYPE = 2,
            OUTKILNTYPE = 3,
            UNLOADCARTYPE = 4,
            SAVETYPE = 5,
            WINDOWREPAIRTYPE = 6,
            JIAOPINPROCEDURE = 7,
            /// <summary>
            /// Negative, unlike the other members, which run from 0 to 7.
            /// </summary>
            INTOKILNCHECKTYPE_EX = -1,
        }

        /// <summary>
        /// 是否必须经过
        /// </summary>
        public enum ProcedureMustFlag
        {
            NoNeed = 0,
            /// <summary>
            /// NOTMUST is the same value 0 as NoNeed.
            /// </summary>
            NOTMUST = NoNeed,
            Need = 1,
        }

        /// <summary>
        /// 采集方式
        /// </summary>
        public enum ProcedureCollectType
        {
            CollectOne = 1,
            CollectMore = 2,
        }

        /// <summary>
        /// 计件方式
        /// </summary>
        public enum ProcedurePieceType
        {
            None = 0,
            JobsPriceTable = 1,
        }

        /// <summary>
        /// 节点类型
        /// </summary>
        public enum ProcedureNodeType
        {
            STARTNODE = 1,
            NORMALNODE = 2,
            ENDNODE = 3,
        }

        /// <summary>
        /// 特殊返修
        /// </summary>
        public enum SpecialReworkFlag
        {
            YES = 1,
        }

        /// <summary>
        /// 工序保存结果
        /// </summary>
        public enum ProcedureOperationResults
        {
            ExistProductRuleRelation = -7,
        }

        /// <summary>
        /// 系统缓存表
        /// </summary>
        public enum SysCacheTable
        {
            /// <summary>
            /// LogInUserInfo.GetSystemParameterByName uses the member's ToString, here
            /// "ProcedureModelType", as the table name in the cached DataSet, so renaming a member
            /// changes which table is looked up.
            /// </summary>
            ProcedureModelType,
        }
        #endregion
    }
}
