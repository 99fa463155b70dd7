/*
 * Fills a DataGridView row from the server after a code is typed into one of its cells. Each
 * public method picks a FormUtility request name and passes the grid, row index, column and the
 * cell's previous value to BindRowDataSource. That method sends the trimmed code and writes the
 * columns of the first result row into the grid row. When nothing matches, it restores the
 * previous value and shows a warning. Callers get the result table back so they can read further
 * values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 画面的共通处理：表格行中输入编码后，查询并填入该行的数据
    /// </summary>
    public static class FormUtility
    {
        #region 行数据的绑定
        /// <summary>
        /// 按输入的工号查询用户，填入该行（UserID, UserCode, UserName）
        /// </summary>
        /// <returns>查到的用户；没有时恢复原值</returns>
        public static DataTable BindUserRowDataSource(DataGridView dgv, int rowIndex, string columnName, string oldValue)
        {
            // Every wrapper passes null for setProperties, so only the Code property is sent.
            return BindRowDataSource(dgv, rowIndex, columnName, oldValue, "GetUserRowData", null);
        }

        /// <summary>
        /// 按输入的产品编码查询产品，填入该行（GoodsID, GoodsCode, GoodsName, GoodsTypeName, GoodsSpecification）
        /// </summary>
        /// <returns>查到的产品；没有时恢复原值</returns>
        public static DataTable BindGoodsRowDataSource(DataGridView dgv, int rowIndex, string columnName, string oldValue)
        {
            return BindRowDataSource(dgv, rowIndex, columnName, oldValue, "GetGoodsRowData", null);
        }

        /// <summary>
        /// 按输入的缺陷编码查询缺陷，填入该行（DefectID, DefectCode, DefectName）
        /// </summary>
        /// <returns>查到的缺陷；没有时恢复原值</returns>
        public static DataTable BindDefectRowDataSource(DataGridView dgv, int rowIndex, string columnName, string oldValue)
        {
            return BindRowDataSource(dgv, rowIndex, columnName, oldValue, "GetDefectRowData", null);
        }

        /// <summary>
        /// 按输入的缺陷编码查询缺陷，填入该行（DefectID, DefectCode, DefectName）；同一缺陷可出现在多行（与不同的责任工种组合）
        /// </summary>
        /// <returns>查到的缺陷；没有时恢复原值</returns>
        public static DataTable BindDefectRowRepeatDataSource(DataGridView dgv, int rowIndex, string columnName, string oldValue)
        {
            // Sends the same GetDefectRowData request as BindDefectRowDataSource.
            return BindRowDataSource(dgv, rowIndex, columnName, oldValue, "GetDefectRowData", null);
        }

        /// <summary>
        /// 按输入的工种编码查询一个工种，填入该行（JobsID, JobsCode, JobsName）
        /// </summary>
        /// <returns>查到的工种；没有时恢复原值</returns>
        public static DataTable BindJobsOneRowDataSource(DataGridView dgv, int rowIndex, string columnName, string oldValue)
        {
            return BindRowDataSource(dgv, rowIndex, columnName, oldValue, "GetJobsRowData", null);
        }

        /// <summary>
        /// 按输入的员工编码查询员工，填入该行（员工ID、姓名、员工工种、组织机构、员工状态）
        /// </summary>
        /// <param name="userID">配置员工的工号（不影响查询）</param>
        /// <param name="flag">调用方均为 true（不影响查询）</param>
        /// <returns>查到的员工；没有时恢复原值</returns>
        public static DataTable BindStaffRowDataSource(DataGridView dgv, int rowIndex, string columnName, string oldValue, int userID, bool flag)
        {
            return BindRowDataSource(dgv, rowIndex, columnName, oldValue, "GetStaffRowData", null);
        }
        #endregion

        #region 共通
        /// <summary>
        /// 以单元格中输入的编码执行查询（FormUtility/requestName），把第一行的各列填入表格行；
        /// 没有查到时显示提示并恢复原值
        /// </summary>
        private static DataTable BindRowDataSource(DataGridView dgv, int rowIndex, string columnName, string oldValue, string requestName, Action<ClientRequestEntity> setProperties)
        {
            DataGridViewRow row = dgv.Rows[rowIndex];
            ClientRequestEntity cre = new ClientRequestEntity();
            cre.NameSpace = "FormUtility";
            cre.Name = requestName;
            // Convert.ToString turns a null or DBNull cell into an empty code instead of throwing,
            // and Trim removes the surrounding spaces.
            cre.Properties["Code"] = Convert.ToString(row.Cells[columnName].Value).Trim();
            if (setProperties != null)
            {
                setProperties(cre);
            }
            DataTable dt = PCModuleProxyNew.Service.HandleRequest(cre).Data.Tables[0];
            if (dt.Rows.Count == 0)
            {
                // Puts the previous value back, using DBNull when it was null so a bound DataTable
                // column accepts it, then shows a warning with the grid form's caption; the empty
                // table is still returned.
                row.Cells[columnName].Value = oldValue == null ? (object)DBNull.Value : oldValue;
                MessageBox.Show(Messages.MSG_CMN_I002, dgv.FindForm().Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return dt;
            }
            // For a row bound to a DataRowView, values go through the view so the underlying
            // DataRow changes; unbound rows have no view and get the values through their cells.
            DataRowView view = row.DataBoundItem as DataRowView;
            foreach (DataColumn column in dt.Columns)
            {
                // A result column is copied only when the bound table, or failing that the grid,
                // has a column of the same name. For example, result columns GoodsID, GoodsCode
                // and GoodsName copied into a table holding only GoodsID and GoodsName set two
                // values, plus GoodsCode if the grid has that column.
                if (view != null && view.Row.Table.Columns.Contains(column.ColumnName))
                {
                    view[column.ColumnName] = dt.Rows[0][column];
                }
                else if (dgv.Columns.Contains(column.ColumnName))
                {
                    row.Cells[column.ColumnName].Value = dt.Rows[0][column];
                }
            }
            return dt;
        }
        #endregion
    }
}
