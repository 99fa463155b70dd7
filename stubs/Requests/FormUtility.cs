// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Data;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Server.Requests
{
    /// <summary>
    /// 表格行中按编码查询数据（客户端 FormUtility.Bind*RowDataSource）
    /// </summary>
    public static class FormUtility
    {
        /// <summary>
        /// 按工号查询有效的用户：UserID, UserCode, UserName
        /// </summary>
        public static ServiceResultEntity GetUserRowData(ClientRequestEntity cre)
        {
            return Find("Users", "ValueFlag = 1 AND UserCode = " + ServerData.Quote(cre.Properties["Code"] as string), "UserID", "UserCode", "UserName");
        }

        /// <summary>
        /// 按条件查询表，返回指定的列
        /// </summary>
        private static ServiceResultEntity Find(string table, string filter, params string[] columns)
        {
            DataView view = new DataView(ServerData.Table(table), filter, null, DataViewRowState.CurrentRows);
            return ServerData.Success(ServerData.ToDataSet(view.ToTable(table, false, columns)));
        }

        /// <summary>
        /// 按产品编码查询有效的产品：GoodsID, GoodsCode, GoodsName, GoodsTypeName, GoodsSpecification
        /// </summary>
        public static ServiceResultEntity GetGoodsRowData(ClientRequestEntity cre)
        {
            DataTable goods = Find("Goods", "ValueFlag = 1 AND GoodsCode = " + ServerData.Quote(cre.Properties["Code"] as string),
                "GoodsID", "GoodsCode", "GoodsName", "GoodsTypeID", "GoodsSpecification").Data.Tables[0];
            goods.Columns.Add("GoodsTypeName", typeof(string)).SetOrdinal(3);
            foreach (DataRow row in goods.Rows)
            {
                DataRow[] types = ServerData.Table("GoodsType").Select("GoodsTypeID = " + (row.IsNull("GoodsTypeID") ? 0 : row["GoodsTypeID"]));
                row["GoodsTypeName"] = types.Length == 0 ? DBNull.Value : types[0]["GoodsTypeName"];
            }
            goods.Columns.Remove("GoodsTypeID");
            return ServerData.Success(goods.DataSet);
        }

        /// <summary>
        /// 按缺陷编码查询缺陷：DefectID, DefectCode, DefectName
        /// </summary>
        public static ServiceResultEntity GetDefectRowData(ClientRequestEntity cre)
        {
            return Find("Defect", "DefectCode = " + ServerData.Quote(cre.Properties["Code"] as string), "DefectID", "DefectCode", "DefectName");
        }

        /// <summary>
        /// 按工种编码查询工种：JobsID, JobsCode, JobsName
        /// </summary>
        public static ServiceResultEntity GetJobsRowData(ClientRequestEntity cre)
        {
            return Find("Jobs", "JobsCode = " + ServerData.Quote(cre.Properties["Code"] as string), "JobsID", "JobsCode", "JobsName");
        }

        /// <summary>
        /// 按员工编码查询员工：Staffid, StaffCode, Staffname, Jobs, JobsName, Organizationid, Organizationname, Staffstatus, staffStatusName
        /// </summary>
        public static ServiceResultEntity GetStaffRowData(ClientRequestEntity cre)
        {
            DataTable result = HRModuleService.StaffTable("Staff");
            foreach (DataRow staff in ServerData.Table("Staff").Select("StaffCode = " + ServerData.Quote(cre.Properties["Code"] as string)))
            {
                DataRow row = result.NewRow();
                HRModuleService.FillStaff(row, staff);
                result.Rows.Add(row);
            }
            return ServerData.Success(ServerData.ToDataSet(result));
        }
    }
}
