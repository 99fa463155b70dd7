/*
 * Row collection whose Remove, on Mono, deletes the bound DataRowView so that the data and the
 * grid row go together. Unbound rows, and every row when not on Mono, use the base removal.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数据表格的行集合
    /// </summary>
    public class C_DataGridViewRowCollection : DataGridViewRowCollection
    {
        /// <summary>
        /// 在 Mono 上运行
        /// </summary>
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public C_DataGridViewRowCollection(DataGridView dataGridView)
            : base(dataGridView)
        {
        }

        /// <summary>
        /// 删除行：绑定数据表的行同时删除其数据（Mono 只删除表格的行，数据仍留在数据源中；
        /// 删除数据后表格按数据源的通知删除该行）
        /// </summary>
        public override void Remove(DataGridViewRow dataGridViewRow)
        {
            DataRowView item = dataGridViewRow.DataBoundItem as DataRowView;
            if (IsMono && item != null)
            {
                // Deletes the data only; the grid row disappears when the bound view reports the
                // change, not in this method.
                item.Delete();
                return;
            }
            base.Remove(dataGridViewRow);
        }
    }
}
