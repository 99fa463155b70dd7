// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 模具盘点单（F_PC_1102）
    /// </summary>
    public static class FPC1101
    {
        /// <summary>
        /// 编辑用的盘点单：表0 为盘点单（checkedno, checkname, remarks…），表1 为盘点工号（UserID, UserCode, UserName）
        /// </summary>
        public static ServiceResultEntity GetMouldCheckedInfoForUpdate(ClientRequestEntity cre)
        {
            int checkedID = Convert.ToInt32(cre.Properties["CheckedID"]);
            DataRow[] sheets = ServerData.Table("MouldChecked").Select("CheckedID = " + checkedID);
            if (sheets.Length == 0)
            {
                return ServerData.Error("盘点单不存在。");
            }
            DataTable sheet = sheets.CopyToDataTable();
            sheet.TableName = "MouldChecked";
            DataTable users = NewUserTable();
            foreach (DataRow checkedUser in ServerData.Table("MouldCheckedUser").Select("CheckedID = " + checkedID))
            {
                DataRow user = ServerData.Table("Users").Select("UserID = " + checkedUser["UserID"])[0];
                users.Rows.Add(user["UserID"], user["UserCode"], user["UserName"]);
            }
            DataSet data = ServerData.ToDataSet(sheet, users);
            data.AcceptChanges();
            return ServerData.Success(data);
        }

        /// <summary>
        /// 保存盘点单。新建（CheckedID = 0）：生成盘点单号，保存名称、备注、条件与盘点工号，
        /// 并把此刻符合条件的模具记为要盘点的模具；编辑：更新名称、备注与盘点工号
        /// </summary>
        public static ServiceResultEntity SaveMouldChecked(ClientRequestEntity cre)
        {
            int checkedID = Convert.ToInt32(cre.Properties["CheckedID"]);
            List<int> userIDs = new List<int>();
            foreach (DataRow row in cre.Data.Tables[0].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && !r.IsNull("UserID")))
            {
                int userID = Convert.ToInt32(row["UserID"]);
                if (ServerData.Table("Users").Select("UserID = " + userID).Length == 0)
                {
                    return ServerData.Error("盘点工号不存在。");
                }
                if (!userIDs.Contains(userID))
                {
                    userIDs.Add(userID);
                }
            }

            DataTable sheets = ServerData.Table("MouldChecked");
            DataRow sheet;
            if (checkedID == 0)
            {
                List<int> statuses = Split(cre.Properties["MouldStatus"]);
                List<int> goodsIDs = Split(Property(cre, "GoodsCodeList"));
                string goodsTypeCode = Property(cre, "GoodsTypeCode") as string ?? string.Empty;
                object dateBegin = Property(cre, "DateBegin");
                object dateEnd = Property(cre, "DateEnd");

                checkedID = ServerData.NextId("MouldChecked", "CheckedID");
                sheet = sheets.NewRow();
                sheet["CheckedID"] = checkedID;
                sheet["CheckedNo"] = NewCheckedNo();
                sheet["DateBegin"] = dateBegin ?? DBNull.Value;
                sheet["DateEnd"] = dateEnd ?? DBNull.Value;
                sheet["GoodsTypeCode"] = goodsTypeCode;
                sheet["GoodsIDList"] = string.Join(",", goodsIDs);
                sheet["MouldStatusList"] = string.Join(",", statuses);
                sheet["CreateUserCode"] = Login.User["UserCode"];
                sheet["CreateTime"] = DateTime.Now;
                sheets.Rows.Add(sheet);

                // 要盘点的模具：此刻符合条件的模具
                foreach (DataRow mould in ServerData.Table("Mould").Rows)
                {
                    DataRow goods = ServerData.Table("Goods").Select("GoodsID = " + mould["GoodsID"])[0];
                    DataRow[] goodsType = ServerData.Table("GoodsType").Select("GoodsTypeID = " + goods["GoodsTypeID"]);
                    string typeCode = goodsType.Length == 0 ? string.Empty : goodsType[0]["GoodsTypeCode"].ToString();
                    if (!statuses.Contains(Convert.ToInt32(mould["MouldStatus"]))
                        || (dateBegin != null && (mould.IsNull("ProductionDate") || (DateTime)mould["ProductionDate"] < (DateTime)dateBegin || (DateTime)mould["ProductionDate"] > (DateTime)dateEnd))
                        || !typeCode.StartsWith(goodsTypeCode, StringComparison.Ordinal)
                        || (goodsIDs.Count > 0 && !goodsIDs.Contains(Convert.ToInt32(mould["GoodsID"]))))
                    {
                        continue;
                    }
                    ServerData.Table("MouldCheckedDetail").Rows.Add(checkedID, mould["MouldID"], mould["GoodsID"], mould["MouldStatus"]);
                }
            }
            else
            {
                DataRow[] found = sheets.Select("CheckedID = " + checkedID);
                if (found.Length == 0)
                {
                    return ServerData.Error("盘点单不存在。");
                }
                sheet = found[0];
                foreach (DataRow checkedUser in ServerData.Table("MouldCheckedUser").Select("CheckedID = " + checkedID))
                {
                    ServerData.Table("MouldCheckedUser").Rows.Remove(checkedUser);
                }
            }
            sheet["CheckName"] = cre.Properties["CheckedName"];
            sheet["Remarks"] = cre.Properties["Remarks"];
            foreach (int userID in userIDs)
            {
                ServerData.Table("MouldCheckedUser").Rows.Add(checkedID, userID);
            }
            return ServerData.Success(null);
        }

        /// <summary>
        /// 盘点工号的表
        /// </summary>
        private static DataTable NewUserTable()
        {
            DataTable users = new DataTable("CheckedUser");
            users.Columns.Add("UserID", typeof(int));
            users.Columns.Add("UserCode", typeof(string));
            users.Columns.Add("UserName", typeof(string));
            return users;
        }

        /// <summary>
        /// 新的盘点单号：PD + 年 + 当年的4位序号
        /// </summary>
        private static string NewCheckedNo()
        {
            string prefix = "PD" + DateTime.Now.Year;
            int last = ServerData.Table("MouldChecked").AsEnumerable()
                .Select(r => r["CheckedNo"].ToString())
                .Where(no => no.StartsWith(prefix, StringComparison.Ordinal) && no.Length == prefix.Length + 4)
                .Select(no => int.Parse(no.Substring(prefix.Length)))
                .DefaultIfEmpty(0).Max();
            return prefix + (last + 1).ToString("0000");
        }

        /// <summary>
        /// 请求参数（没有时为 null）
        /// </summary>
        private static object Property(ClientRequestEntity cre, string name)
        {
            object value;
            return cre.Properties.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// 逗号分隔的字符串或列表中的整数
        /// </summary>
        private static List<int> Split(object value)
        {
            IEnumerable items = value is string ? ((string)value).Split(',') : value as IEnumerable;
            List<int> numbers = new List<int>();
            if (items != null)
            {
                foreach (object item in items)
                {
                    string text = Convert.ToString(item).Trim();
                    if (text.Length > 0)
                    {
                        numbers.Add(Convert.ToInt32(text));
                    }
                }
            }
            return numbers;
        }
    }
}
