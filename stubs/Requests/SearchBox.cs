// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 检索框的候补：代码或名称包含输入的代码（Code）的有效项目，按代码排序（Code 为空时全部）
    /// </summary>
    public static class SearchBox
    {
        /// <summary>
        /// 产品（GoodsID, GoodsCode, GoodsName, GoodsSpecification）
        /// </summary>
        public static ServiceResultEntity GetGoods(ClientRequestEntity cre)
        {
            return Find(cre, "Goods", "GoodsCode", "GoodsName", "ValueFlag = 1",
                "GoodsID", "GoodsCode", "GoodsName", "GoodsSpecification");
        }

        /// <summary>
        /// 用户（UserID, UserCode, UserName）；IsWorker 为 true 时只有生产工号
        /// </summary>
        public static ServiceResultEntity GetUserInfo(ClientRequestEntity cre)
        {
            bool isWorker = cre.Properties.ContainsKey("IsWorker") && Convert.ToBoolean(cre.Properties["IsWorker"]);
            return Find(cre, "Users", "UserCode", "UserName", "ValueFlag = 1" + (isWorker ? " AND IsWorker = 1" : string.Empty),
                "UserID", "UserCode", "UserName");
        }

        /// <summary>
        /// 成型线（GroutingLineID, GroutingLineCode, GroutingLineName）
        /// </summary>
        public static ServiceResultEntity GetGroutingLine(ClientRequestEntity cre)
        {
            return Find(cre, "GroutingLine", "GroutingLineCode", "GroutingLineName", "ValueFlag = 1",
                "GroutingLineID", "GroutingLineCode", "GroutingLineName");
        }

        /// <summary>
        /// 产品类别（GoodsTypeID, GoodsTypeCode, GoodsTypeName）；IsOnlyDisplayEnd 为 true 时只有末级类别
        /// </summary>
        public static ServiceResultEntity GetGoodsType(ClientRequestEntity cre)
        {
            string condition = string.Empty;
            if (cre.Properties.ContainsKey("IsOnlyDisplayEnd") && Convert.ToBoolean(cre.Properties["IsOnlyDisplayEnd"]))
            {
                List<string> parents = new List<string>();
                foreach (DataRow row in ServerData.Table("GoodsType").Select("ParentID IS NOT NULL"))
                {
                    parents.Add(row["ParentID"].ToString());
                }
                if (parents.Count > 0)
                {
                    condition = "GoodsTypeID NOT IN (" + string.Join(",", parents) + ")";
                }
            }
            return Find(cre, "GoodsType", "GoodsTypeCode", "GoodsTypeName", condition,
                "GoodsTypeID", "GoodsTypeCode", "GoodsTypeName");
        }

        /// <summary>
        /// 组织机构（OrganizationID, OrganizationCode, OrganizationName）
        /// </summary>
        public static ServiceResultEntity GetOrganization(ClientRequestEntity cre)
        {
            return Find(cre, "Organization", "OrganizationCode", "OrganizationName", string.Empty,
                "OrganizationID", "OrganizationCode", "OrganizationName");
        }

        /// <summary>
        /// 按条件及输入的代码筛选表，返回指定的列
        /// </summary>
        private static ServiceResultEntity Find(ClientRequestEntity cre, string table, string codeColumn, string nameColumn, string condition, params string[] columns)
        {
            string code = cre.Properties.ContainsKey("Code") ? (cre.Properties["Code"] as string ?? string.Empty).Trim() : string.Empty;
            string filter = condition;
            if (code.Length > 0)
            {
                // LIKE 的通配符按文字处理
                string pattern = ServerData.Quote("%" + Regex.Replace(code, @"[\*%\[\]]", "[$0]") + "%");
                filter = (filter.Length > 0 ? "(" + filter + ") AND " : string.Empty)
                    + "(" + codeColumn + " LIKE " + pattern + " OR " + nameColumn + " LIKE " + pattern + ")";
            }
            DataView view = new DataView(ServerData.Table(table), filter, codeColumn, DataViewRowState.CurrentRows);
            return ServerData.Success(ServerData.ToDataSet(view.ToTable(table, false, columns)));
        }
    }
}
