/*
 * Lets the operator scan mould barcodes and bind them to the grouting-line mould rows of a
 * DataTable passed in by the caller, then sends the whole table to a service to finish the mould
 * change. The constructor stores the table and shows the line code from its first row. Load binds
 * the grid and reads setting PC_001, and SelectionChanged records the selected row in
 * txtGMouldCode, _gridIndex and _currentRow. Binding (Enter in the barcode box or the bind button)
 * reads that state, writes mould fields into one or several rows of _dtBindSource and moves the
 * selection on. Save checks for rows left unbound according to the setting before calling the
 * service.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    public partial class F_PC_0101_1_3 : FormBase
    {
        /// <summary>
        /// 列表绑定
        /// </summary>
        private DataTable _dtBindSource = null;

        /// <summary>
        /// Value of setting PC_001 read in Load. "2" blocks saving while any row lacks a MouldID,
        /// "1" asks for confirmation, and any other value, including "" when the setting is
        /// missing, saves without the check.
        /// </summary>
        private String _S_PC_001 = "";

        #region Control Event

        /// <summary>
        /// The table must have at least one row and a GroutingLineCode column, because row 0 is
        /// read below. An empty table throws here.
        /// </summary>
        public F_PC_0101_1_3(DataTable dtBindSource, string titleStr)
        {
            // Must run before the assignments below, because it creates the controls they set.
            this.InitializeComponent();
            _dtBindSource = dtBindSource;
            this.Text = titleStr;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
            // This line code also becomes the prefix of the upper-bound mould code built for
            // multi-output moulds in btnAddMouldBarcode_Click.
            txtGroutingLineCode.Text = dtBindSource.Rows[0]["GroutingLineCode"].ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The grid's DataSource is _dtBindSource, so this is the same table that the
                // binding handler edits.
                DataTable dt = this.dgvGroutingLineDetail.DataSource as DataTable;
                DataRow[] nullMouldRows = null;

                if (_S_PC_001 == "2")
                {
                    // "is null" matches DBNull, so it finds rows never bound as well as rows
                    // cleared by the unbinding loops in btnAddMouldBarcode_Click.
                    nullMouldRows = dt.Select("MouldID is null");
                    if (nullMouldRows != null && nullMouldRows.Length > 0)
                    {
                        MessageBox.Show("不是所有成型模具都绑定了条码，请绑定条码模具后再保存。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarcode.Focus();
                        return;
                    }
                }
                else if (_S_PC_001 == "1")
                {
                    nullMouldRows = dt.Select("MouldID is null");
                    if (nullMouldRows != null && nullMouldRows.Length > 0)
                    {
                        DialogResult dr = MessageBox.Show("不是所有成型模具都绑定了条码，是否继续保存？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        // Any answer other than Yes, including closing the box, cancels the save.
                        // The default button is No.
                        if (dr != DialogResult.Yes)
                        {
                            txtBarcode.Focus();
                            return;
                        }
                    }
                }

                // After this every row is Unchanged, so the service gets the table with no Added
                // or Modified row states to go by.
                dt.AcceptChanges();
                dt.TableName = "GMouldRecord";

                ServiceResultEntity result = (ServiceResultEntity)this.DoAsync(() =>
                {
                    return PCModuleProxy.Service.ChangeGMouldEndGroutingLineDetail(dt);
                });

                // A null result means failure. Succeed sets DialogResult OK, which closes the form
                // when it was shown modally. OtherStatus -500 gets its own data-changed warning,
                // and any other status shows the service's Message.
                if (result != null)
                {
                    if (result.Status == Constant.ServiceResultStatus.Succeed)
                    {
                        MessageBox.Show(this.Text + "成功", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                    }
                    else if (result.OtherStatus == -500)
                    {
                        MessageBox.Show("数据已经被修改，请重新编辑", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(this.Text + "失败", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }



        /// <summary>
        /// 窗体初始化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PC_0101_1_3_Load(object sender, EventArgs e)
        {
            // Set before DataSource so that only the designer columns appear, each bound through
            // its DataPropertyName.
            this.dgvGroutingLineDetail.AutoGenerateColumns = false;

            // The operation date comes from the service's account date. The picker is disabled, so
            // the user cannot change it.
            txtDateStart.Value = CommonModuleProxy.Service.GetAccountDate();

            dgvGroutingLineDetail.DataSource = _dtBindSource;
            dgvGroutingLineDetail.IsSetInputColumnsColor = true;

            // When ds is null or its first table has no rows, _S_PC_001 stays "" and Save skips
            // the unbound-row check.
            DataSet ds=SystemModuleProxy.Service.GetSystemSettingDataByCode(Constant.SettingType.PC_001.ToString());
            if (ds!=null&&ds.Tables[0].Rows.Count>0)
            {
                _S_PC_001 = ds.Tables[0].Rows[0]["SettingValue"].ToString();
            }
        }


        /// <summary>
        /// 点击取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 自适应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdaptive_Click(object sender, EventArgs e)
        {
            this.dgvGroutingLineDetail.AutoResizeColumns();
        }

        /// <summary>
        /// Runs before each row is painted, so a row's editability follows its MouldID as binding
        /// changes it. Rows with a mould get read-only count cells, because binding fills those
        /// counts from the mould data. Unbound rows let the user type the counts.
        /// </summary>
        private void dgvGroutingLineDetail_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridView DGV = sender as DataGridView;
            // A negative row index or a read-only grid needs no per-cell state, so those cases
            // return early.
            if (DGV == null || DGV.ReadOnly == true || e.RowIndex < 0)
                return;
            try
            {
                // Appending "" turns both null and DBNull into "", so either one counts as
                // unbound.
                if (string.IsNullOrEmpty(DGV.Rows[e.RowIndex].Cells["MouldID"].Value + ""))
                {
                    DGV.Rows[e.RowIndex].Cells["GroutingCount"].ReadOnly = false;
                    DGV.Rows[e.RowIndex].Cells["StandardGroutingCount"].ReadOnly = false;
                }
                else
                {
                    DGV.Rows[e.RowIndex].Cells["GroutingCount"].ReadOnly = true;
                    DGV.Rows[e.RowIndex].Cells["StandardGroutingCount"].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        /// <summary>
        /// Keeps the three pieces of state that btnAddMouldBarcode_Click relies on in step with the
        /// selected row. If a GroutingMouldCode cell holds null, ToString throws and the catch
        /// block reports it.
        /// </summary>
        private void dgvGroutingLineDetail_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvGroutingLineDetail.CurrentRow == null)
                return;
            try
            {
                txtGMouldCode.Text = this.dgvGroutingLineDetail.CurrentRow.Cells["GroutingMouldCode"].Value.ToString();
                _gridIndex = this.dgvGroutingLineDetail.CurrentRow.Index;
                _currentRow = this.dgvGroutingLineDetail.CurrentRow.DataBoundItem as DataRowView;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 当前网格行索引
        /// </summary>
        private int _gridIndex = -1;
        /// <summary>
        /// DataRowView of the selected row. Writes through it change _dtBindSource directly, and
        /// the grid shows them.
        /// </summary>
        private DataRowView _currentRow = null;

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter runs the same binding as the button. The handler never reads
                // sender or e, so null is passed for both.
                this.btnAddMouldBarcode_Click(null, null);
            }
        }

        private void btnAddMouldBarcode_Click(object sender, EventArgs e)
        {
            // All three pieces of selection state must be set. They stay at their initial values
            // until SelectionChanged first runs.
            if (txtGMouldCode.Text == "" || _gridIndex == -1 || _currentRow == null)
            {
                MessageBox.Show("没有选择模具编号", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtGMouldCode.Focus();
                return;
            }

            string mouldBarcode = txtBarcode.Text.Trim();
            if (mouldBarcode == "")
            {
                MessageBox.Show("没有输入模具条码", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return;
            }
          
            try
            {
                string mouldCode = txtGMouldCode.Text;
                DataTable dt = _dtBindSource;
                // Rejects a barcode already held in NewMouldBarcode by a row with a different
                // mould code. Quotes are doubled so the filter expression stays valid. Scanning a
                // multi-output barcode again, starting from its first row, is also rejected,
                // because its other rows hold that barcode under different codes.
                DataRow[] drs = dt.Select("GroutingMouldCode <> '" + mouldCode.Replace("'", "''") + "' and NewMouldBarcode = '" + mouldBarcode.Replace("'", "''") + "'");
                if (drs.Length > 0)
                {
                    MessageBox.Show("存在相同的模具条码", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                    return;
                }
             
                // Looks the mould up on the service by barcode. A missing result, missing data or
                // an empty first table all count as an invalid barcode.
                ClientRequestEntity request = new ClientRequestEntity();
                request.NameSpace = "PC_Mould";
                request.Name = "GetMouldData";
                request.Properties["MouldBarcode"] = mouldBarcode;
                ServiceResultEntity result = PCModuleProxyNew.Service.HandleRequest(request);

                if (result == null || result.Data == null || result.Data.Tables.Count == 0 || result.Data.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("无效模具条码", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                    return;
                }

                // The first InfoData row supplies the mould-level fields. In the multi-output
                // branch each InfoData row also supplies one output's GroutingNum and OutputNo.
                DataRow newMouldDataRow = result.Data.Tables["InfoData"].Rows[0];

                int mouldStatus = Convert.ToInt32(newMouldDataRow["MouldStatus"]);
                // Only moulds in the NotUsed or Adjust status can be bound.
                if (mouldStatus != (int)GrotingMouldStatus.NotUsed && mouldStatus != (int)GrotingMouldStatus.Adjust)
                {
                    MessageBox.Show("此模具当前状态为【" + newMouldDataRow["MouldStatusName"] + "】，不能添加到成型线。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                    return;
                }

                // Both IDs are compared as strings, so a null and a DBNull both become "" and
                // count as equal.
                if (_currentRow["GOODSID"] + "" != newMouldDataRow["GOODSID"] + "")
                {
                    MessageBox.Show("此模具产品型号为【" + newMouldDataRow["GOODSCODE"] + "】，与当前产品型号不同，不能添加到成型线。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                    return;
                }

                int outputCount = Convert.ToInt32(newMouldDataRow["OutputCount"]);
                // A single-output mould fills only the selected row.
                if (outputCount == 1)
                {
                    // If the row's earlier mould ID sits on more than one row, left from a
                    // multi-output binding, every one of those rows is cleared. For example, if
                    // mould 57 was bound to rows 004 to 006, rebinding row 004 clears all three
                    // and then refills 004. The ID is put into the filter as-is, so it must be
                    // numeric.
                    if (_currentRow["MOULDID"] != DBNull.Value)
                    {
                        DataRow[] existsRows= dt.Select("MOULDID=" + _currentRow["MOULDID"]);
                        if (existsRows.Length>1)
                        {
                            foreach (DataRow r in existsRows)
                            {
                                r["MouldSource"] = "0";
                                r["MOULDID"] = DBNull.Value;
                                r["MOULDCODE"] = DBNull.Value;
                                r["NewMouldBarcode"] = DBNull.Value;
                                r["GROUTINGCOUNT"] = 0;
                                r["MouldOutputNo"] = DBNull.Value;
                                r.EndEdit();
                            }
                        }                   
                    }
                        // The row takes the mould's identity, goods and counts. MouldOutputNo
                        // stays null because there is only one output.
                        _currentRow["MouldSource"] = "1";
                        _currentRow["MOULDID"] = newMouldDataRow["MOULDID"];
                        _currentRow["MOULDCODE"] = newMouldDataRow["MOULDCODE"];
                        _currentRow["NewMouldBarcode"] = newMouldDataRow["MOULDBarcode"];
                        _currentRow["MouldOutputNo"] = DBNull.Value;
                        _currentRow["GOODSID"] = newMouldDataRow["GOODSID"];
                        _currentRow["GOODSNAME"] = newMouldDataRow["GOODSNAME"];
                        _currentRow["GOODSCODE"] = newMouldDataRow["GOODSCODE"];
                        _currentRow["GoodsSpecification"] = newMouldDataRow["GoodsSpecification"];
                        _currentRow["GROUTINGCOUNT"] = newMouldDataRow["GroutingNums"];
                        _currentRow["StandardGroutingCount"] = newMouldDataRow["StandardGroutingNum"];
                        // Commits the pending edit on the row view so the grid and the table show
                        // the new values.
                        _currentRow.EndEdit();
                }
                else
                {

                    //如果绑定的是多模出产品的模具，绑定条码在字符串后三位的基础上，累加(多模出数量-1)
                    string txtMouldCode = txtGMouldCode.Text;
                    // Example: with mould code "L1-004" and outputCount 3, the last three digits
                    // give 4+3=7, so the bound becomes the line code plus "-007". The code must
                    // end in three digits, or Convert throws and the catch block reports it.
                    int bindMouldNo = Convert.ToInt32(txtMouldCode.Substring(txtMouldCode.Length - 3)) + outputCount;
                    string bindMouldCode = txtGroutingLineCode.Text + "-" + bindMouldNo.ToString("000");

                    // The string range from the selected code up to the exclusive bound, limited
                    // to the same goods, picks rows 004, 005 and 006 when they exist with
                    // consecutive codes. This only works when row codes use the line code plus "-"
                    // as their prefix.
                    DataRow[] rows = dt.Select("goodsid=" + _currentRow["GOODSID"] + " And GroutingMouldCode>='" + txtMouldCode + "' and GroutingMouldCode<'" + bindMouldCode + "'");
                    // Gaps, missing rows or rows for other goods give a count other than
                    // outputCount, so nothing is changed.
                    if (rows.Length != outputCount)
                    {
                        MessageBox.Show("此模具的产出数量为【" + outputCount + "】，当前成型模具数量不足或编号不连续，不能添加到成型线。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                        return;
                    }

                    
                    int no = 0;
                    // The n-th selected row takes the n-th InfoData row's GroutingNum and
                    // OutputNo. InfoData must have at least outputCount rows, or the indexing
                    // throws.
                    foreach (DataRow row in rows)
                    {
                        DataRow outputMould = result.Data.Tables["InfoData"].Rows[no];
                        no++;

                        // Uses the same clearing rule as the single-output branch. It is checked
                        // for each row of the group.
                        if (row["MOULDID"] != DBNull.Value)
                        {
                            DataRow[] existsRows = dt.Select("MOULDID=" + row["MOULDID"]);
                            if (existsRows.Length > 1)
                            {
                                foreach (DataRow r in existsRows)
                                {
                                    r["MouldSource"] = "0";
                                    r["MOULDID"] = DBNull.Value;
                                    r["MOULDCODE"] = DBNull.Value;
                                    r["NewMouldBarcode"] = DBNull.Value;
                                    r["GROUTINGCOUNT"] = 0;
                                    r["MouldOutputNo"] = DBNull.Value;
                                    r.EndEdit();
                                }
                            }
                        }
                        
                        row["MouldSource"] = "1";
                        row["MOULDID"] = newMouldDataRow["MOULDID"];
                        row["MOULDCODE"] = newMouldDataRow["MOULDCODE"];
                        row["NewMouldBarcode"] = newMouldDataRow["MOULDBarcode"];
                        row["GOODSID"] = newMouldDataRow["GOODSID"];
                        row["GOODSNAME"] = newMouldDataRow["GOODSNAME"];
                        row["GOODSCODE"] = newMouldDataRow["GOODSCODE"];
                        row["GoodsSpecification"] = newMouldDataRow["GoodsSpecification"];
                        row["GROUTINGCOUNT"] = outputMould["GroutingNum"];
                        row["MouldOutputNo"] = outputMould["OutputNo"];
                        row["StandardGroutingCount"] = newMouldDataRow["StandardGroutingNum"];
                        row.EndEdit();
                    }

                }

                txtBarcode.Clear();
                txtBarcode.Focus();

                // Moves past the rows just bound. For example, _gridIndex 4 with outputCount 3 in
                // a 10-row grid moves to row 7. If 4+3 reached the row count, it would wrap to row
                // 0.
                if ((_gridIndex + outputCount) < this.dgvGroutingLineDetail.Rows.Count)
                {
                    _gridIndex = _gridIndex + outputCount;
                }
                else
                {
                    _gridIndex = 0;
                }
                // Keeps the current column, so only the row changes.
                this.dgvGroutingLineDetail.CurrentCell = this.dgvGroutingLineDetail.Rows[_gridIndex].Cells[this.dgvGroutingLineDetail.CurrentCell.ColumnIndex];

                // Reloads the three selection fields from the new current row, so the next scan
                // binds to that row.
                txtGMouldCode.Text = this.dgvGroutingLineDetail.CurrentRow.Cells["GroutingMouldCode"].Value.ToString();
                _gridIndex = this.dgvGroutingLineDetail.CurrentRow.Index;
                _currentRow = this.dgvGroutingLineDetail.CurrentRow.DataBoundItem as DataRowView;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
    }
}
