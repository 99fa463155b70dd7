/*
 * Edits the mould rows of a forming line that the caller passes in, then sends them to the service
 * in one save. The caller's DataTable is bound straight to the grid, so every edit writes into
 * that same table. Selecting a row caches its index and DataRowView in _gridIndex and _currentRow.
 * Scanning a barcode then binds the looked-up mould to that row, or to a run of rows for a
 * multi-output mould, and moves the cursor on. Picking a product in scbGoods fills every row that
 * has no mould yet. Load reads the PC_001 system setting into _S_PC_001, and that value decides
 * which checks btnSave_Click applies.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    public partial class F_PC_0101_1_4 : FormBase
    {
        #region 窗体级变量

        private string _titleStr = "";
        private DataTable _dtBindSource = null;

        #endregion

        /// <summary>
        /// dtBindSource must have at least one row and a GroutingLineCode column, because the line
        /// code is read from Rows[0]. The table is kept by reference and is not copied.
        /// </summary>
        public F_PC_0101_1_4(DataTable dtBindSource, string titleStr)
        {
            InitializeComponent();

            this._dtBindSource = dtBindSource;

            // Replaces the caption set by the designer with the caller's title, which is later
            // also used in message box captions and texts.
            Text = titleStr;

            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
            txtGroutingLineCode.Text = dtBindSource.Rows[0]["GroutingLineCode"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Casting the DataSource back gives _dtBindSource, so the checks below see every
                // barcode binding and product change made on this form.
                DataTable dtDetail = dgvGroutingLineDetail.DataSource as DataTable;

                // PC_001 "2" requires every row to have a bound mould. "1" requires a product on
                // every row and asks before saving rows without a mould. Any other value,
                // including the initial empty string when no setting row exists, requires only the
                // product.
                if(_S_PC_001 == "2")
                {
                    DataRow[] nullRows = dtDetail.Select("MouldID is null");
                    if(nullRows != null && nullRows.Length > 0)
                    {
                        MessageBox.Show("不是所有成型模具都绑定了条码，请绑定条码模具后再保存。", Text, MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        txtBarcode.Focus();
                        return;
                    }
                }
                else
                {
                    DataRow[] nullRows = dtDetail.Select("GoodsID is null");
                    if(nullRows != null && nullRows.Length > 0)
                    {
                        MessageBox.Show("不是所有成型模具都设置了新的产品型号，请设置新的产品型号后再保存。", Text, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        scbGoods.Focus();
                        return;
                    }

                    if(_S_PC_001 == "1")
                    {
                        nullRows = dtDetail.Select("MouldID is null");
                        if(nullRows != null && nullRows.Length > 0)
                        {
                            DialogResult dr = MessageBox.Show("不是所有成型模具都绑定了条码，是否继续保存？", Text, MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if(dr != DialogResult.Yes)
                            {
                                txtBarcode.Focus();
                                return;
                            }
                        }
                    }
                }

                // The table name is set just before sending, as the name the service call receives
                // with the table.
                dtDetail.TableName = "GMouldRecord";

                // DoAsync runs the service call and returns its result as object, hence the cast.
                // The selected product key is sent alongside the table.
                ServiceResultEntity result = (ServiceResultEntity)DoAsync(new BaseAsyncMethod(() =>
                {
                    return PCModuleProxy.Service.UpdateLineEndGroutingLineDetail(dtDetail, scbGoods.SearchedPKMember);
                }));
                if(result != null)
                {
                    if(result.Status == ServiceResultStatus.Success)
                    {
                        MessageBox.Show(Text + "成功", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DialogResult = DialogResult.OK;
                    }
                    else if(result.OtherStatus == -500)
                    {
                        MessageBox.Show("数据已经被修改，请重新编辑", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(result.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(Text + "失败", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch(Exception ex)
            {
                // Any exception in validation or saving is passed to the shared handler, and the
                // dialog stays open.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void F_PC_0101_1_4_Load(object sender, EventArgs e)
        {
            // Without this, binding would add a column for every table field next to the
            // designer's fixed columns.
            dgvGroutingLineDetail.AutoGenerateColumns = false;

            // The date picker is disabled in the designer, so it only displays the account date
            // returned by the service.
            txtDateStart.Value = (DateTime)DoAsync(new BaseAsyncMethod(() =>
            {
                return CommonModuleProxy.Service.GetAccountDate();
            }));

            // Binding happens before the setting is read. Rows may therefore paint before
            // _S_PC_001 is known, but RowPrePaint does not use it.
            dgvGroutingLineDetail.DataSource = _dtBindSource;
            dgvGroutingLineDetail.IsSetInputColumnsColor = true;

            DataSet ds = SystemModuleProxy.Service.GetSystemSettingDataByCode(SettingType.PC_001.ToString());
            // _S_PC_001 keeps its empty default when the setting has no row, which leads to the
            // product-required branch on save.
            if(ds != null && ds.Tables[0].Rows.Count > 0)
            {
                _S_PC_001 = ds.Tables[0].Rows[0]["SettingValue"].ToString();
            }

            // With setting "2" the product comes from the bound mould only, so the manual product
            // picker is hidden.
            if(_S_PC_001 == "2")
            {
                scbGoods.Visible = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAdaptive_Click(object sender, EventArgs e)
        {
            dgvGroutingLineDetail.AutoResizeColumns();
        }

        private void dgvGroutingLineDetail_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // Header rows (index below zero) and a fully read-only grid are left as they are.
            if(dgv == null || dgv.ReadOnly || e.RowIndex < 0)
                return;

            try
            {
                // A row without a MouldID takes manually typed grouting counts. Once a mould is
                // bound, the counts come from the mould lookup and are locked against editing.
                if(string.IsNullOrEmpty(dgv.Rows[e.RowIndex].Cells["MouldID"].Value + string.Empty))
                {
                    dgv.Rows[e.RowIndex].Cells["GroutingCount"].ReadOnly = false;
                    dgv.Rows[e.RowIndex].Cells["StandardGroutingCount"].ReadOnly = false;
                }
                else
                {
                    dgv.Rows[e.RowIndex].Cells["GroutingCount"].ReadOnly = true;
                    dgv.Rows[e.RowIndex].Cells["StandardGroutingCount"].ReadOnly = true;
                }
            }
            catch(Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// Applies the chosen product only to rows that have no bound mould. Rows with a mould keep
        /// the product copied from that mould.
        /// </summary>
        private void scbGoods_SearchedItemChanged(object sender, EventArgs e)
        {
            try
            {
                foreach(DataGridViewRow dr in dgvGroutingLineDetail.Rows)
                {
                    DataRowView drv = dr.DataBoundItem as DataRowView;
                    if(drv == null || drv["MouldID"] + string.Empty != string.Empty)
                        continue;

                    drv["GoodsID"] = scbGoods.SearchedPKMember;
                    drv["GoodsCode"] = scbGoods.SearchedValue + string.Empty;
                    drv["GoodsName"] = scbGoods.SearchedText;
                    drv["GoodsSpecification"] = scbGoods.SearchedItem["GoodsSpecification"];
                    // The remark is rebuilt from OldRecordRemarks each time instead of being
                    // appended to RecordRemarks, so choosing another product replaces the
                    // bracketed code rather than stacking it.
                    drv["RecordRemarks"] = drv["OldRecordRemarks"] + "][" + drv["GOODSCODE"] + "]";
                    // EndEdit commits the row change so the DataTable, and the later Select checks
                    // on save, see it.
                    drv.EndEdit();
                }
            }
            catch(Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvGroutingLineDetail_SelectionChanged(object sender, EventArgs e)
        {
            if(dgvGroutingLineDetail.CurrentRow == null)
                return;

            try
            {
                // Caches the selection for btnAddMouldBarcode_Click, which works on this row
                // rather than on the grid's CurrentRow.
                txtGMouldCode.Text = dgvGroutingLineDetail.CurrentRow.Cells["GroutingMouldCode"].Value.ToString();
                _gridIndex = dgvGroutingLineDetail.CurrentRow.Index;
                _currentRow = dgvGroutingLineDetail.CurrentRow.DataBoundItem as DataRowView;
            }
            catch(Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the barcode box runs the same binding as the button.
            if(e.KeyCode == Keys.Return)
                btnAddMouldBarcode_Click(null, null);
        }

        /// <summary>
        /// -1 means no row selected yet. Set by SelectionChanged and moved forward after each
        /// successful bind.
        /// </summary>
        private int _gridIndex = -1;
        private DataRowView _currentRow = null;
        private string _S_PC_001 = "";

        private void btnAddMouldBarcode_Click(object sender, EventArgs e)
        {
            // A mould position must be selected first, because the barcode is bound to the cached
            // row.
            if(txtGMouldCode.Text == string.Empty || _gridIndex == -1 || _currentRow == null)
            {
                MessageBox.Show("没有选择模具编号", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtGMouldCode.Focus();
                return;
            }

            string barcode = txtBarcode.Text.Trim();
            if(barcode == string.Empty)
            {
                MessageBox.Show("没有输入模具条码", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return;
            }

            try
            {
                string mouldCode = txtGMouldCode.Text;
                DataTable dtCurrent = _dtBindSource;

                // Rejects a barcode already bound to a row with another mould code. Single quotes
                // are doubled so the values stay literal inside the filter string.
                DataRow[] dr = dtCurrent.Select("GroutingMouldCode <> '" + mouldCode.Replace("'", "''") + @"' and NewMouldBarcode = '" +
                                                barcode.Replace("'", "''") + "'");

                if(dr.Length > 0)
                {
                    MessageBox.Show("存在相同的模具条码", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();

                    return;
                }

                ClientRequestEntity clientRequest = new ClientRequestEntity();
                clientRequest.NameSpace = "PC_Mould";
                clientRequest.Name = "GetMouldData";
                clientRequest.Properties["MouldBarcode"] = barcode;

                ServiceResultEntity resultEntity = PCModuleProxyNew.Service.HandleRequest(clientRequest);

                // An empty result or a lookup with no rows means the barcode is not recognised.
                if(resultEntity == null || resultEntity.Data == null || resultEntity.Data.Tables.Count <= 0 ||
                   resultEntity.Data.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("无效模具条码", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                    return;
                }

                // The details are taken from the first row of the InfoData table. The multi-output
                // branch reads its per-position values from later rows of the same table.
                DataRow row = resultEntity.Data.Tables["InfoData"].Rows[0];

                int status = Convert.ToInt32(row["MouldStatus"]);
                // Only moulds whose status is Storage or Maintain can be bound. Any other status
                // is shown to the user by name.
                if(status != (int)Constant.Mould_Status.Storage && status != (int)Constant.Mould_Status.Maintain)
                {
                    MessageBox.Show("此模具当前状态为【" + row["MouldStatusName"] + "】，不能添加到成型线。", Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                    return;
                }

                int outputCount = Convert.ToInt32(row["OutputCount"]);
                if(outputCount == 1)
                {
                    // If the row's previous mould is bound to more than one row, all of those rows
                    // are cleared first, so no leftover positions keep that mould. When only this
                    // row holds it, the assignments below overwrite it.
                    if(_currentRow["MOULDID"] != DBNull.Value)
                    {
                        DataRow[] rows = dtCurrent.Select("MOULDID=" + _currentRow["MOULDID"]);
                        if(rows.Length > 1)
                        {
                            foreach(DataRow rw in rows)
                            {
                                rw["MouldSource"] = "0";
                                rw["MOULDID"] = DBNull.Value;
                                rw["MOULDCODE"] = DBNull.Value;
                                rw["NewMouldBarcode"] = DBNull.Value;
                                rw["GROUTINGCOUNT"] = 0;
                                rw["MouldOutputNo"] = DBNull.Value;
                                rw.EndEdit();
                            }
                        }
                    }

                    // MouldSource "1" marks a row bound by barcode, and the clearing code resets
                    // it to "0". Product, counts and barcode are copied from the mould, so they
                    // replace any product chosen through scbGoods.
                    _currentRow["MouldSource"] = "1";
                    _currentRow["MOULDID"] = row["MOULDID"];
                    _currentRow["MOULDCODE"] = row["MOULDCODE"];
                    _currentRow["NewMouldBarcode"] = row["MOULDBarcode"];
                    _currentRow["GOODSID"] = row["GOODSID"];
                    _currentRow["GOODSNAME"] = row["GOODSNAME"];
                    _currentRow["GOODSCODE"] = row["GOODSCODE"];
                    _currentRow["GoodsSpecification"] = row["GoodsSpecification"];
                    _currentRow["GROUTINGCOUNT"] = row["GroutingNums"];
                    _currentRow["MouldOutputNo"] = DBNull.Value;
                    _currentRow["StandardGroutingCount"] = row["StandardGroutingNum"];
                    _currentRow.EndEdit();
                }
                else
                {
                    string minMouldCode = txtGMouldCode.Text;
                    // Builds a half-open range of mould codes starting at the selected one.
                    // Example: the selected code ends in "005", outputCount is 3 and the line code
                    // is L01, so maxMouldNo is 8 and the filter keeps codes from the selected one
                    // up to "L01-008", which is 005, 006 and 007. The last three characters must
                    // be digits, or Convert throws and the catch reports it.
                    int maxMouldNo = Convert.ToInt32(minMouldCode.Substring(minMouldCode.Length - 3)) + outputCount;
                    string maxMouldCode = txtGroutingLineCode.Text + "-" + maxMouldNo.ToString("000");
                    DataRow[] rows = dtCurrent.Select("GroutingMouldCode>='" + minMouldCode + "' and GroutingMouldCode<'" +
                                                      maxMouldCode + "'");

                    // The range must hold exactly outputCount rows. Fewer means the line has too
                    // few positions after the selected one, or the codes have gaps.
                    if(rows.Length != outputCount)
                    {
                        MessageBox.Show("此模具的产出数量为【" + outputCount + "】，当前成型模具数量不足或编号不连续，不能添加到成型线。",
                                        Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                        return;
                    }

                    for(int i = 0; i < rows.Length; i++)
                    {
                        // Each target row's previous multi-row mould is cleared, as in the
                        // single-output branch.
                        if(rows[i]["MOULDID"] != DBNull.Value)
                        {
                            DataRow[] rws = dtCurrent.Select("MOULDID=" + rows[i]["MOULDID"]);
                            if(rws.Length > 1)
                            {
                                foreach(DataRow rw in rws)
                                {
                                    rw["MouldSource"] = "0";
                                    rw["MOULDID"] = DBNull.Value;
                                    rw["MOULDCODE"] = DBNull.Value;
                                    rw["NewMouldBarcode"] = DBNull.Value;
                                    rw["GROUTINGCOUNT"] = 0;
                                    rw["MouldOutputNo"] = DBNull.Value;
                                    rw.EndEdit();
                                }
                            }
                        }

                        rows[i]["MouldSource"] = "1";
                        rows[i]["MOULDID"] = row["MOULDID"];
                        rows[i]["MOULDCODE"] = row["MOULDCODE"];
                        rows[i]["NewMouldBarcode"] = row["MOULDBarcode"];
                        rows[i]["GOODSID"] = row["GOODSID"];
                        rows[i]["GOODSNAME"] = row["GOODSNAME"];
                        rows[i]["GOODSCODE"] = row["GOODSCODE"];
                        rows[i]["GoodsSpecification"] = row["GoodsSpecification"];
                        // Row i of the Select result takes the grouting count and output number
                        // from row i of InfoData. InfoData therefore needs at least outputCount
                        // rows.
                        rows[i]["GROUTINGCOUNT"] = resultEntity.Data.Tables["InfoData"].Rows[i]["GroutingNum"];
                        rows[i]["MouldOutputNo"] = resultEntity.Data.Tables["InfoData"].Rows[i]["OutputNo"];
                        rows[i]["StandardGroutingCount"] = row["StandardGroutingNum"];
                        rows[i].EndEdit();
                    }
                }

                txtBarcode.Clear();
                txtBarcode.Focus();
                // Moves the cursor past the rows just bound, and wraps to the first row at the
                // end. Example: with 10 rows, index 8 and outputCount 3 gives 11, which is not
                // below 10, so the cursor returns to 0.
                if(_gridIndex + outputCount < dgvGroutingLineDetail.Rows.Count)
                    _gridIndex += outputCount;
                else
                    _gridIndex = 0;

                // Keeps the current column and moves only the row. This relies on the grid already
                // having a current cell.
                dgvGroutingLineDetail.CurrentCell = dgvGroutingLineDetail.Rows[_gridIndex].Cells[
                    dgvGroutingLineDetail.CurrentCell.ColumnIndex];

                // Refreshes the cached selection directly, so the next scan binds to the new
                // position without waiting on SelectionChanged.
                txtGMouldCode.Text = dgvGroutingLineDetail.CurrentRow.Cells["GroutingMouldCode"].Value.ToString();
                _gridIndex = dgvGroutingLineDetail.CurrentRow.Index;
                _currentRow = dgvGroutingLineDetail.CurrentRow.DataBoundItem as DataRowView;
            }
            catch(Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
    }
}
