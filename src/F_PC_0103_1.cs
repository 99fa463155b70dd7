/*
 * A dialog that adds new grouting moulds to one grouting line, in mode 0 or mode 4, and can bind
 * barcode moulds to them before sending everything to the server in one request. Load checks the
 * line's status against the mode and records its timestamp and the next free mould number.
 * btnAdd_Click appends numbered rows to _dtBindSource, the grid's data source, and
 * btnAddMouldBarcode_Click fills the mould columns on a run of those rows through SetMould.
 * btnSave_Click checks the PC_001 setting and sends a copy of the table with the timestamp.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    /// <summary>
    /// 上模（mode 0）、整线变产结束（mode 4）：在成型线上新增成型模具并绑定条码模具
    /// </summary>
    public partial class F_PC_0103_1 : FormBase
    {
        #region 窗体级变量

        /// <summary>
        /// 成型线ID
        /// </summary>
        private readonly int _groutingLineID;

        /// <summary>
        /// 0：上模，4：整线变产结束
        /// </summary>
        private readonly int _mode;

        /// <summary>
        /// 成型线的时间戳
        /// </summary>
        private DateTime _lineOPTimeStamp;

        /// <summary>
        /// 下一个成型模具的序号
        /// </summary>
        private int _nextNo = 1;

        /// <summary>
        /// 系统设定 PC_001（成型模具绑定条码模具）
        /// </summary>
        private string _S_PC_001 = "";

        /// <summary>
        /// 新增的成型模具
        /// </summary>
        private readonly DataTable _dtBindSource = new DataTable("GMouldRecord");

        #endregion

        #region 构造函数

        /// <summary>
        /// Builds the schema of _dtBindSource; the grid does not generate columns, and its handlers
        /// look up cells by the names GroutingMouldCode, MouldID, GroutingCount and
        /// StandardGroutingCount.
        /// </summary>
        public F_PC_0103_1(int groutingLineID, int mode)
        {
            InitializeComponent();
            _groutingLineID = groutingLineID;
            _mode = mode;
            // Mode 4 gets its own title suffix, and any other value gets the 上模 suffix.
            Text = FormTitles.F_PC_0101_1_1 + (mode == 4 ? "-整线变产结束" : "-上模");
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;

            _dtBindSource.Columns.Add("GroutingMouldCode");
            // Untyped columns hold strings; MouldID, GoodsID and MouldOutputNo are int, so the
            // "MouldID = n" and "GoodsID = n" filters compare numbers.
            _dtBindSource.Columns.Add("MouldID", typeof(int));
            _dtBindSource.Columns.Add("MouldCode");
            _dtBindSource.Columns.Add("NewMouldBarcode");
            _dtBindSource.Columns.Add("MouldOutputNo", typeof(int));
            _dtBindSource.Columns.Add("MouldSource");
            _dtBindSource.Columns.Add("GoodsID", typeof(int));
            _dtBindSource.Columns.Add("GoodsCode");
            _dtBindSource.Columns.Add("GoodsName");
            _dtBindSource.Columns.Add("GoodsSpecification");
            _dtBindSource.Columns.Add("StandardGroutingCount", typeof(decimal));
            _dtBindSource.Columns.Add("GroutingCount", typeof(decimal));
            _dtBindSource.Columns.Add("RreasonRemarks");
            _dtBindSource.Columns.Add("RecordRemarks");
        }

        #endregion

        #region 事件

        /// <summary>
        /// 窗体初始化：成型线（状态、时间戳、已有的成型模具编号）、业务日期、PC_001
        /// </summary>
        private void F_PC_0103_1_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns come from the designer only, and this table stays bound for the form's
                // life, so rows added later appear at once.
                dgvGroutingLineDetail.AutoGenerateColumns = false;
                dgvGroutingLineDetail.DataSource = _dtBindSource;

                // Tables[1] carries the line itself and Tables[0] its existing mould rows.
                DataSet ds = (DataSet)DoAsync(() => PCModuleProxy.Service.GetGroutingLineDetailByMainId(_groutingLineID, null, 0));
                if (ds == null || ds.Tables[1].Rows.Count == 0)
                {
                    MessageBox.Show("没有选择成型线", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Close();
                    return;
                }
                DataRow line = ds.Tables[1].Rows[0];
                int lineStatus = Convert.ToInt32(line["GMouldStatus"]);
                // Mode 4 works only on a line whose GMouldStatus is 4, and every other mode
                // refuses such a line; either mismatch closes the form during Load.
                if (_mode == 4 && lineStatus != 4)
                {
                    MessageBox.Show("此成型线不是整线变产状态", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Close();
                    return;
                }
                if (_mode != 4 && lineStatus == 4)
                {
                    MessageBox.Show("整线变产后不允许其他操作", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Close();
                    return;
                }
                txtGroutingLineCode.Text = line["GroutingLineCode"].ToString();
                _lineOPTimeStamp = Convert.ToDateTime(line["OPTimeStamp"]);
                // Only rows with ValueFlag 1 count, and the last three characters of each code are
                // read as its number: codes L01-007 and L01-012 give _nextNo 13. A code whose tail
                // is not numeric throws, and the catch then skips the date and setting steps.
                foreach (DataRow detail in ds.Tables[0].Select("ValueFlag = 1"))
                {
                    string code = detail["GroutingMouldCode"].ToString();
                    _nextNo = Math.Max(_nextNo, Convert.ToInt32(code.Substring(code.Length - 3)) + 1);
                }

                txtDateStart.Value = (DateTime)DoAsync(() => CommonModuleProxy.Service.GetAccountDate());
                // When PC_001 has no row, _S_PC_001 stays empty and btnSave_Click skips the
                // binding check.
                DataSet setting = SystemModuleProxy.Service.GetSystemSettingDataByCode(Constant.SettingType.PC_001.ToString());
                if (setting != null && setting.Tables[0].Rows.Count > 0)
                {
                    _S_PC_001 = setting.Tables[0].Rows[0]["SettingValue"].ToString();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 生成成型模具：所选产品的指定数量的成型模具，编号接在已有的之后
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // A SearchedPKMember of 0 is reported as a missing product code.
                if (scbGoods.SearchedPKMember == 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "产品编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    scbGoods.Focus();
                    return;
                }
                if (txtCount.DataValue == null || txtCount.DataValue <= 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "数量"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtCount.Focus();
                    return;
                }
                for (int i = 0; i < txtCount.DataValue; i++)
                {
                    DataRow row = _dtBindSource.NewRow();
                    // Numbering continues from _nextNo and advances it per row. With line L01,
                    // _nextNo 13 and count 2, this adds L01-013 and L01-014 and leaves 15, so
                    // later adds continue after them.
                    row["GroutingMouldCode"] = txtGroutingLineCode.Text + "-" + (_nextNo++).ToString("000");
                    // New rows start unbound, with source "0", no MouldID and GroutingCount 0;
                    // StandardGroutingCount comes from the entry box, or 0 when it is empty.
                    row["MouldSource"] = "0";
                    row["GoodsID"] = scbGoods.SearchedPKMember;
                    row["GoodsCode"] = scbGoods.SearchedValue;
                    row["GoodsName"] = scbGoods.SearchedText;
                    row["GoodsSpecification"] = scbGoods.SearchedItem["GoodsSpecification"];
                    row["StandardGroutingCount"] = txtStandardGroutingCount.DataValue ?? 0;
                    row["GroutingCount"] = 0;
                    // In mode 4 the remark also carries the product code.
                    row["RecordRemarks"] = _mode == 4 ? "[整线变产结束][" + scbGoods.SearchedValue + "]" : "[上模]";
                    _dtBindSource.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 当前行的成型模具编号
        /// </summary>
        private void dgvGroutingLineDetail_SelectionChanged(object sender, EventArgs e)
        {
            // Appending "" turns a null or DBNull cell into an empty string.
            txtGMouldCode.Text = dgvGroutingLineDetail.CurrentRow == null ? "" : dgvGroutingLineDetail.CurrentRow.Cells["GroutingMouldCode"].Value + "";
        }

        /// <summary>
        /// 有条码模具的行注浆次数不可修改
        /// </summary>
        private void dgvGroutingLineDetail_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // A RowIndex below 0 has no grid row to index.
            if (e.RowIndex < 0)
                return;
            // MouldID + "" is empty for DBNull, so only rows bound through SetMould lock both
            // count cells, whose values then come from the mould.
            bool hasMould = dgvGroutingLineDetail.Rows[e.RowIndex].Cells["MouldID"].Value + "" != "";
            dgvGroutingLineDetail.Rows[e.RowIndex].Cells["GroutingCount"].ReadOnly = hasMould;
            dgvGroutingLineDetail.Rows[e.RowIndex].Cells["StandardGroutingCount"].ReadOnly = hasMould;
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter binds the scanned barcode; the handler reads neither argument, so null is
                // passed for both.
                btnAddMouldBarcode_Click(null, null);
            }
        }

        /// <summary>
        /// 绑定条码模具：在库或待产、产品相同；多模出的模具绑定到从当前行起编号连续的成型模具
        /// </summary>
        private void btnAddMouldBarcode_Click(object sender, EventArgs e)
        {
            // The current row's bound DataRowView supplies the starting mould code and GoodsID;
            // with no current row, nothing is bound.
            DataRowView currentRow = dgvGroutingLineDetail.CurrentRow == null ? null : dgvGroutingLineDetail.CurrentRow.DataBoundItem as DataRowView;
            if (currentRow == null)
            {
                MessageBox.Show("没有选择模具编号", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string barcode = txtBarcode.Text.Trim();
            if (barcode == "")
            {
                MessageBox.Show("没有输入模具条码", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return;
            }
            try
            {
                string mouldCode = currentRow["GroutingMouldCode"].ToString();
                // Any other row that already holds this barcode blocks it. The current row is left
                // out of the test, and single quotes are doubled for the filter syntax.
                if (_dtBindSource.Select("GroutingMouldCode <> '" + mouldCode + "' and NewMouldBarcode = '" + barcode.Replace("'", "''") + "'").Length > 0)
                {
                    MessageBox.Show("存在相同的模具条码", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.SelectAll();
                    return;
                }

                ClientRequestEntity request = new ClientRequestEntity();
                request.NameSpace = "PC_Mould";
                request.Name = "GetMouldData";
                request.Properties["MouldBarcode"] = barcode;
                ServiceResultEntity result = PCModuleProxyNew.Service.HandleRequest(request);
                // An empty answer in any form (no result, no data, no table or no rows) is
                // reported as an invalid barcode.
                if (result == null || result.Data == null || result.Data.Tables.Count == 0 || result.Data.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("无效模具条码", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.SelectAll();
                    return;
                }
                DataTable outputs = result.Data.Tables["InfoData"];
                DataRow mould = outputs.Rows[0];
                int mouldStatus = Convert.ToInt32(mould["MouldStatus"]);
                // Only the NotUsed and Adjust statuses can go onto a line.
                if (mouldStatus != (int)GrotingMouldStatus.NotUsed && mouldStatus != (int)GrotingMouldStatus.Adjust)
                {
                    MessageBox.Show("此模具当前状态为【" + mould["MouldStatusName"] + "】，不能添加到成型线。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.SelectAll();
                    return;
                }
                // Both IDs are compared as text, so differing numeric types with the same value
                // still match.
                if (currentRow["GoodsID"] + "" != mould["GOODSID"] + "")
                {
                    MessageBox.Show("此模具产品型号为【" + mould["GOODSCODE"] + "】，与当前产品型号不同，不能添加到成型线。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.SelectAll();
                    return;
                }

                int outputCount = Convert.ToInt32(mould["OutputCount"]);
                // A mould with OutputCount n needs n rows of the same product, numbered from the
                // current one: for L01-013 and n = 2, endCode is L01-015 and the filter takes
                // L01-013 and L01-014. Codes share a prefix and a three-digit number, so string
                // order follows number order. A gap, or a row of another product, leaves fewer
                // than n rows and the binding is refused.
                string endCode = txtGroutingLineCode.Text + "-" + (Convert.ToInt32(mouldCode.Substring(mouldCode.Length - 3)) + outputCount).ToString("000");
                DataRow[] rows = _dtBindSource.Select("GoodsID = " + currentRow["GoodsID"] + " and GroutingMouldCode >= '" + mouldCode + "' and GroutingMouldCode < '" + endCode + "'", "GroutingMouldCode");
                if (rows.Length != outputCount)
                {
                    MessageBox.Show("此模具的产出数量为【" + outputCount + "】，当前成型模具数量不足或编号不连续，不能添加到成型线。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.SelectAll();
                    return;
                }
                for (int i = 0; i < rows.Length; i++)
                {
                    // 原来绑定的（多模出）模具从其所有行解除
                    if (!rows[i].IsNull("MouldID"))
                    {
                        // Every row of the previously bound mould is cleared, including rows
                        // outside this run, so that mould does not stay bound on only part of its
                        // rows.
                        foreach (DataRow bound in _dtBindSource.Select("MouldID = " + rows[i]["MouldID"]))
                        {
                            SetMould(bound, null, null);
                        }
                    }
                    // Rows are sorted by code, so the i-th output row goes to the i-th consecutive
                    // code; a single-output mould passes null and takes the mould's own counts.
                    SetMould(rows[i], mould, outputCount == 1 ? null : outputs.Rows[i]);
                }

                txtBarcode.Clear();
                txtBarcode.Focus();
                // The cursor moves past the bound run for the next scan and wraps to the first row
                // at the end: with 5 rows, index 3 and n = 2, index 5 is out of range and row 0 is
                // chosen.
                int index = dgvGroutingLineDetail.CurrentRow.Index + outputCount;
                dgvGroutingLineDetail.CurrentCell = dgvGroutingLineDetail.Rows[index < dgvGroutingLineDetail.Rows.Count ? index : 0].Cells["GroutingMouldCode"];
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 保存：PC_001 为 "2" 时全部成型模具须绑定条码模具，为 "1" 时确认
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // EndEdit commits a cell still in edit; AcceptChanges then marks every row
                // Unchanged, so the copy sent below carries all rows in that state.
                dgvGroutingLineDetail.EndEdit();
                _dtBindSource.AcceptChanges();
                if (_dtBindSource.Rows.Count == 0)
                {
                    MessageBox.Show("没有选择任何数据", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Mode 4 sends GoodsID, so a product must still be picked at save time.
                if (_mode == 4 && scbGoods.SearchedPKMember == 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "产品编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    scbGoods.Focus();
                    return;
                }
                // For unbound rows, PC_001 "2" forbids saving, "1" asks with No as the default,
                // and any other value saves without asking.
                if (_dtBindSource.Select("MouldID is null").Length > 0)
                {
                    if (_S_PC_001 == "2")
                    {
                        MessageBox.Show("不是所有成型模具都绑定了条码，请绑定条码模具后再保存。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarcode.Focus();
                        return;
                    }
                    if (_S_PC_001 == "1"
                        && MessageBox.Show("不是所有成型模具都绑定了条码，是否继续保存？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        txtBarcode.Focus();
                        return;
                    }
                }

                ClientRequestEntity request = new ClientRequestEntity();
                request.NameSpace = "FPC0103_1";
                // The mode selects the server operation; the line ID and the timestamp read at
                // load go with both operations.
                request.Name = _mode == 4 ? "UpdateAllLineEndGroutingLineDetail" : "OnLineGroutingLineDetail";
                request.Properties["GroutingLineID"] = _groutingLineID;
                request.Properties["LineOPTimeStamp"] = _lineOPTimeStamp;
                if (_mode == 4)
                {
                    request.Properties["GoodsID"] = scbGoods.SearchedPKMember;
                }
                request.Data = new DataSet();
                // Copy puts the rows into a new table for the request DataSet, leaving the bound
                // table unattached to it.
                request.Data.Tables.Add(_dtBindSource.Copy());
                ServiceResultEntity result = (ServiceResultEntity)DoAsync(() => PCModuleProxyNew.Service.HandleRequest(request));
                if (result == null)
                {
                    MessageBox.Show(Text + "失败", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (result.Status == Constant.ServiceResultStatus.Success)
                {
                    MessageBox.Show(Text + "成功", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting DialogResult closes a modally shown form; on any other outcome the
                    // form stays open for another attempt.
                    DialogResult = DialogResult.OK;
                }
                else if (result.OtherStatus == -500)
                {
                    MessageBox.Show("数据已经被修改，请重新编辑", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(result.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 设定行的条码模具（mould 为 null 时解除）；多模出时注浆次数与产出序号取其产出
        /// </summary>
        private static void SetMould(DataRow row, DataRow mould, DataRow output)
        {
            // A null mould undoes a binding: the source goes back to "0", the mould columns to
            // DBNull and GroutingCount to 0, while StandardGroutingCount keeps its last value.
            row["MouldSource"] = mould == null ? "0" : "1";
            row["MouldID"] = mould == null ? DBNull.Value : mould["MOULDID"];
            row["MouldCode"] = mould == null ? DBNull.Value : mould["MOULDCODE"];
            row["NewMouldBarcode"] = mould == null ? DBNull.Value : mould["MOULDBarcode"];
            row["MouldOutputNo"] = output == null ? DBNull.Value : output["OutputNo"];
            // Per-output values (GroutingNum, OutputNo) come from output when it is given;
            // otherwise the mould-wide GroutingNums is used and MouldOutputNo stays empty.
            row["GroutingCount"] = mould == null ? 0 : (output == null ? mould["GroutingNums"] : output["GroutingNum"]);
            if (mould != null)
            {
                row["StandardGroutingCount"] = mould["StandardGroutingNum"];
            }
        }

        #endregion
    }
}
