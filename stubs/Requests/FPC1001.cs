// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 模具档案（F_PC_1001）
    /// </summary>
    public static class FPC1001
    {
        /// <summary>
        /// 查询条件的一览：模具类型（MouldType）、材料供应商（Suppliers）、模具状态（MouldStatus，ID 为 decimal）
        /// </summary>
        public static ServiceResultEntity GetFPC1001LoadData(ClientRequestEntity cre)
        {
            return ServerData.Success(ServerData.ToDataSet(Dictionary("MouldType"), Suppliers(), ServerData.Table("MouldStatus")));
        }

        /// <summary>
        /// 按条件查询模具（F_PC_1004 以 MouldIDs 查询所选模具）；结果状态为 SuccessedAndNoMessage
        /// </summary>
        public static ServiceResultEntity GetFPC1001QueryData(ClientRequestEntity cre)
        {
            List<int> ids = Ids(Property(cre, "MouldIDs"));
            List<int> types = Ids(Property(cre, "MouldTypes"));
            List<int> suppliers = Ids(Property(cre, "Suppliers"));
            List<int> statuses = Ids(Property(cre, "MouldStatus"));
            DateTime? pBegin = Property(cre, "PDateBegin") as DateTime?;
            DateTime? pEnd = Property(cre, "PDateEnd") as DateTime?;
            DateTime? scrapBegin = Property(cre, "ScrapDateBegin") as DateTime?;
            DateTime? scrapEnd = Property(cre, "ScrapDateEnd") as DateTime?;

            DataTable result = QueryTable();
            foreach (DataRow m in ServerData.Table("Mould").Select(null, "MouldID"))
            {
                if ((ids == null || ids.Contains(Convert.ToInt32(m["MouldID"])))
                    && Contains(m["MouldBarcode"], Property(cre, "MouldBarcode"))
                    && Contains(m["UserCode"], Property(cre, "UserCode"))
                    && Contains(m["GoodsCode"], Property(cre, "GoodsCode"))
                    && Contains(m["Remarks"], Property(cre, "Remarks"))
                    && (types == null || types.Contains(Convert.ToInt32(m["MouldType"])))
                    && (suppliers == null || suppliers.Contains(Convert.ToInt32(m["MaterialSupplier"])))
                    && (statuses == null || statuses.Contains(Convert.ToInt32(m["MouldStatus"])))
                    && InRange(m["ProductionDate"], pBegin, pEnd)
                    && InRange(m["ScrapDate"], scrapBegin, scrapEnd))
                {
                    AddQueryRow(result, m);
                }
            }
            ServiceResultEntity sre = ServerData.Success(ServerData.ToDataSet(result));
            sre.Status = Constant.ServiceResultStatus.SuccessedAndNoMessage;
            return sre;
        }

        #region 共用
        /// <summary>
        /// 数据字典（模具类型 MouldType、报废原因 ScrapReason）的一览：dictionaryid, dictionaryvalue
        /// </summary>
        internal static DataTable Dictionary(string type)
        {
            DataView view = new DataView(ServerData.Table("Dictionary"), "DictionaryType = " + ServerData.Quote(type), "DisplayNo", DataViewRowState.CurrentRows);
            DataTable dt = view.ToTable(type, false, "DictionaryID", "DictionaryValue");
            dt.Columns["DictionaryID"].ColumnName = "dictionaryid";
            dt.Columns["DictionaryValue"].ColumnName = "dictionaryvalue";
            return dt;
        }

        /// <summary>
        /// 材料供应商一览：supplierid, suppliername
        /// </summary>
        internal static DataTable Suppliers()
        {
            DataTable suppliers = new DataView(ServerData.Table("Supplier"), null, "SupplierID", DataViewRowState.CurrentRows).ToTable("Suppliers");
            suppliers.Columns["SupplierID"].ColumnName = "supplierid";
            suppliers.Columns["SupplierName"].ColumnName = "suppliername";
            return suppliers;
        }

        /// <summary>
        /// 请求参数（没有时为 null）
        /// </summary>
        internal static object Property(ClientRequestEntity cre, string key)
        {
            object value;
            return cre.Properties.TryGetValue(key, out value) ? value : null;
        }

        /// <summary>
        /// ID 的一览：逗号分隔的字符串、数值或集合；null 或空表示无条件
        /// </summary>
        internal static List<int> Ids(object value)
        {
            IEnumerable values = value is string ? ((string)value).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                : value as IEnumerable ?? (value == null ? new object[0] : new[] { value });
            List<int> ids = values.Cast<object>().Select(v => Convert.ToInt32(v.ToString().Trim())).ToList();
            return ids.Count == 0 ? null : ids;
        }

        /// <summary>
        /// 行的一项（没有时为 DBNull）
        /// </summary>
        internal static object Find(string table, string key, object id, string column)
        {
            DataRow[] rows = id == DBNull.Value ? new DataRow[0] : ServerData.Table(table).Select(key + " = " + id);
            return rows.Length == 0 ? DBNull.Value : rows[0][column];
        }
        #endregion

        /// <summary>
        /// 条件为空，或值包含条件（不区分大小写）
        /// </summary>
        private static bool Contains(object value, object condition)
        {
            string text = condition as string;
            return string.IsNullOrEmpty(text) || value.ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// 没有条件，或日期在条件的范围内
        /// </summary>
        private static bool InRange(object date, DateTime? begin, DateTime? end)
        {
            return (begin == null && end == null) || (date != DBNull.Value
                && (begin == null || Convert.ToDateTime(date) >= begin) && (end == null || Convert.ToDateTime(date) <= end));
        }

        /// <summary>
        /// 模具一览的表（画面表格的列）
        /// </summary>
        private static DataTable QueryTable()
        {
            DataTable dt = new DataTable("Mould");
            Type[] types = { typeof(int), typeof(string), typeof(DateTime), typeof(decimal) };
            string[][] columns =
            {
                new[] { "Sel", "MouldID", "GoodsID", "UserID", "OutputCount", "StandardGroutingNum", "StandardGroutingSum", "GroutingNum", "GroutingNums", "LastGroutingBatchNo", "MouldStatus", "RepairFlag" },
                new[] { "MouldCode", "MouldBarcode", "MouldTypeName", "SupplierName", "GoodsCode", "UserCode", "mouldstatusname", "ScrapUserCode", "ScrapReason", "ScrapResponsibility", "groutinglinecode", "groutingmouldcode", "Remarks", "CreateUserCode" },
                new[] { "ProductionDate", "GroutingDateBegin", "GroutingDateEnd", "ScrapDate", "CreateTime" },
                new[] { "Weight", "Cost" },
            };
            for (int i = 0; i < types.Length; i++)
            {
                foreach (string name in columns[i])
                {
                    dt.Columns.Add(name, types[i]);
                }
            }
            return dt;
        }

        /// <summary>
        /// 加入一个模具的行（类型、供应商、状态、报废原因的名称）
        /// </summary>
        private static void AddQueryRow(DataTable dt, DataRow m)
        {
            DataRow row = dt.NewRow();
            foreach (DataColumn column in dt.Columns)
            {
                if (m.Table.Columns.Contains(column.ColumnName))
                {
                    row[column] = m[column.ColumnName];
                }
            }
            row["Sel"] = 0;
            row["StandardGroutingSum"] = Convert.ToInt32(m["StandardGroutingNum"]) * Convert.ToInt32(m["OutputCount"]);
            row["MouldTypeName"] = Find("Dictionary", "DictionaryID", m["MouldType"], "DictionaryValue");
            row["SupplierName"] = Find("Supplier", "SupplierID", m["MaterialSupplier"], "SupplierName");
            row["mouldstatusname"] = Find("MouldStatus", "MouldStatusID", m["MouldStatus"], "MouldStatusName");
            row["ScrapReason"] = Find("Dictionary", "DictionaryID", m["ScrapReasonID"], "DictionaryValue");
            dt.Rows.Add(row);
        }
    }
}
