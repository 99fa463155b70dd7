// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 服务器的数据：启动时从种子数据文件读入的一个 DataSet
    /// </summary>
    public static class ServerData
    {
        /// <summary>
        /// 种子数据所写的当月（2026年12月）
        /// </summary>
        private static readonly DateTime SeedMonth = new DateTime(2026, 12, 1);

        private static DateTime _lastTimeStamp;

        /// <summary>
        /// 全部数据
        /// </summary>
        public static DataSet Db { get; private set; }

        /// <summary>
        /// 读入种子数据，把所有日期（及 yyyyMM 月份）按整月移到当月
        /// </summary>
        public static void Load(string path)
        {
            DataSet db = new DataSet();
            db.ReadXml(path);
            int months = (DateTime.Today.Year - SeedMonth.Year) * 12 + DateTime.Today.Month - SeedMonth.Month;
            foreach (DataTable table in db.Tables)
            {
                foreach (DataColumn column in table.Columns)
                {
                    foreach (DataRow row in table.Rows.Cast<DataRow>().Where(r => !r.IsNull(column)))
                    {
                        if (column.DataType == typeof(DateTime))
                        {
                            DateTime date = (DateTime)row[column];
                            DateTime moved = date.AddMonths(months);
                            // 月末日仍为月末日
                            row[column] = date.AddDays(1).Day == 1 ? moved.AddDays(DateTime.DaysInMonth(moved.Year, moved.Month) - moved.Day) : moved;
                        }
                        else if (column.ColumnName.Equals("YYYYMM", StringComparison.OrdinalIgnoreCase))
                        {
                            row[column] = DateTime.ParseExact(row[column].ToString(), "yyyyMM", null).AddMonths(months).ToString("yyyyMM");
                        }
                    }
                }
            }
            db.AcceptChanges();
            Db = db;
        }

        /// <summary>
        /// 取得表
        /// </summary>
        public static DataTable Table(string name)
        {
            return Db.Tables[name];
        }

        /// <summary>
        /// 下一个ID（最大值+1）
        /// </summary>
        public static int NextId(string table, string column)
        {
            DataTable dt = Table(table);
            return dt.Rows.Count == 0 ? 1 : dt.AsEnumerable().Max(r => Convert.ToInt32(r[column])) + 1;
        }

        /// <summary>
        /// 新的时间戳（严格递增）
        /// </summary>
        public static DateTime NewTimeStamp()
        {
            DateTime now = DateTime.Now;
            _lastTimeStamp = now > _lastTimeStamp ? now : _lastTimeStamp.AddMilliseconds(1);
            return _lastTimeStamp;
        }

        /// <summary>
        /// 成功的结果
        /// </summary>
        public static ServiceResultEntity Success(DataSet data)
        {
            ServiceResultEntity result = new ServiceResultEntity();
            result.Status = Constant.ServiceResultStatus.Success;
            result.Data = data;
            return result;
        }

        /// <summary>
        /// 失败的结果
        /// </summary>
        public static ServiceResultEntity Error(string message)
        {
            ServiceResultEntity result = new ServiceResultEntity();
            result.Status = Constant.ServiceResultStatus.Err;
            result.Message = message;
            return result;
        }

        /// <summary>
        /// 把若干表（副本）放入一个 DataSet
        /// </summary>
        public static DataSet ToDataSet(params DataTable[] tables)
        {
            DataSet ds = new DataSet();
            foreach (DataTable table in tables)
            {
                ds.Tables.Add(table.DataSet == null ? table : table.Copy());
            }
            return ds;
        }

        /// <summary>
        /// 用于筛选表达式的字符串（单引号转义）
        /// </summary>
        public static string Quote(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }
    }
}
