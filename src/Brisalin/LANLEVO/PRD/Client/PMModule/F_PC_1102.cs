/*
 * Provides a dialog that either creates a new 盘点 (stock-check) record from filter conditions or
 * edits an existing one, together with a grid of the users who take part. The constructor chosen
 * decides the mode, and Load follows from it. In edit mode, Load fetches the header and user table
 * through the FPC1101 service. In new mode, it builds an empty user table and fills the remarks
 * from the filters. Every filter control funnels into SearchConditions_Changed, which rewrites
 * txtRemarks. Grid edits append looked-up users to the shared _dtGrid, and btnSave_Click
 * validates, then sends that table plus the filter properties in one SaveMouldChecked request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// Both constructors call InitializeComponent before touching any control, because the controls
    /// exist only after it runs.
    /// </summary>
    public class F_PC_1102 : DKFormBase
    {
        /// <summary>
        /// Holds the UserCode cell value captured when an edit begins, so CellValueChanged can pass
        /// the previous code to FormUtility.BindUserRowDataSource.
        /// </summary>
        string _userCodeValue;

        /// <summary>
        /// New-record mode: _checkedID stays 0 and all filter controls remain usable.
        /// </summary>
        public F_PC_1102()
        {
            InitializeComponent();

            btnClose.Text = ButtonText.BTN_CLOSE;
            btnSave.Text = ButtonText.BTN_SAVE;
        }

        /// <summary>
        /// Edit mode: the filters and statuses are frozen because btnSave_Click only sends them
        /// when _checkedID is 0. Unchecking chkStatus1 already raises its CheckedChanged handler
        /// here, which rewrites txtRemarks. Load then replaces that text with the stored remarks
        /// when the record is found.
        /// </summary>
        public F_PC_1102(int id)
        {
            InitializeComponent();
            btnClose.Text = ButtonText.BTN_CLOSE;
            btnSave.Text = ButtonText.BTN_SAVE;
            _checkedID = id;
            scbGoods.Enabled = false;
            scbGoodsType.Enabled = false;
            chkDateTime.Enabled = false;
            chkStatus1.Checked = false;
            chkStatus1.Enabled = false;
            chkStatus2.Enabled = false;
            chkStatus3.Enabled = false;
        }

        #region *** 按钮事件 ***
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion *** 按钮事件 ***

        /// <summary>
        /// The table bound to the grid, with UserID, UserCode and UserName columns. In edit mode it
        /// is the second table returned by the service, and it stays null if that lookup returns
        /// too little.
        /// </summary>
        DataTable _dtGrid = null;
        /// <summary>
        /// Zero means a new record; a positive value is the ID of the record being edited.
        /// </summary>
        int _checkedID = 0;

        private void F_PC_1102_Load(object sender, EventArgs e)
        {
            // The default range covers the whole current day, for example 2 → 00:00:00 to 23:59:59
            // of the same date.
            dtpDateStart.Value = DateTime.Now.Date;
            dtpDateEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            // The handlers are attached only after the defaults are assigned, so setting the
            // defaults does not trigger a remarks rebuild.
            dtpDateStart.ValueChanged += new EventHandler(dtpDateStart_ValueChanged);
            dtpDateEnd.ValueChanged += new EventHandler(dtpDateStart_ValueChanged);
            scbGoods.SearchedItemChanged += SearchConditions_Changed;
            scbGoodsType.SearchedItemChanged += SearchConditions_Changed;

            // Only the three designer columns are shown; they bind to _dtGrid through their
            // DataPropertyName values.
            dgvFunctionUsers.AutoGenerateColumns = false;

            if (_checkedID > 0)
            {
                this.Text = "编辑盘点单";
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "FPC1101";
                cre.Name = "GetMouldCheckedInfoForUpdate";
                cre.Properties["CheckedID"] = _checkedID;
                var result = PCModuleProxyNew.Service.HandleRequest(cre);
                // At least two tables and one header row are required; Tables[0] row 0 supplies
                // the header fields, and Tables[1] becomes the grid source.
                if (result != null && result.Data != null && result.Data.Tables.Count > 1 && result.Data.Tables[0].Rows.Count > 0)
                {
                    // The record number is appended to the title inside 【】 brackets.
                    this.Text = this.Text + "【" + result.Data.Tables[0].Rows[0]["checkedno"] + "】";
                    txtInvoiceName.Text = result.Data.Tables[0].Rows[0]["checkname"].ToString();
                    txtRemarks.Text = result.Data.Tables[0].Rows[0]["remarks"].ToString();
                    _dtGrid = result.Data.Tables[1];
                }
            }
            else
            {
                // The column names must match the grid columns' DataPropertyName values, or the
                // cells would stay empty.
                _dtGrid = new DataTable("CheckedUser");
                _dtGrid.Columns.Add("UserID", typeof(int));
                _dtGrid.Columns.Add("UserCode", typeof(string));
                _dtGrid.Columns.Add("UserName", typeof(string));

                // Fills the remarks with the default conditions; with only chkStatus1 checked, the
                // result is "模具状态: 在库".
                SearchConditions_Changed(null, null);
            }
            dgvFunctionUsers.DataSource = _dtGrid;
        }

        void dtpDateStart_ValueChanged(object sender, EventArgs e)
        {
            SearchConditions_Changed(sender, e);
        }

        /// <summary>
        /// Rebuilds txtRemarks from scratch on every call, discarding any typed text, with one
        /// condition per CRLF-separated line. conditionText stays null until the first part is
        /// added, and that null check decides whether a separator is needed. For example, with the
        /// date unchecked, type "A", and statuses 1 and 3 checked, the text is "产品类别: A\r\n模具状态:
        /// 在库, 待产". With no conditions at all, the text box is cleared.
        /// </summary>
        void SearchConditions_Changed(object sender, EventArgs e)
        {
            string conditionText = null;

            if (chkDateTime.Checked)
            {
                if (conditionText != null)
                {
                    conditionText += "\r\n";
                }
                conditionText += "生产日期: " + dtpDateStart.Value.ToString("yyyy-MM-dd HH:mm:ss") + " 至 " + dtpDateEnd.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }

            if (!String.IsNullOrWhiteSpace(scbGoodsType.Text))
            {
                if (conditionText != null)
                {
                    conditionText += "\r\n";
                }
                conditionText += "产品类别: " + scbGoodsType.Text;
            }

            if (!String.IsNullOrWhiteSpace(scbGoods.Text))
            {
                if (conditionText != null)
                {
                    conditionText += "\r\n";
                }
                conditionText += "产品编码: " + scbGoods.Text;
            }

            // Status labels are joined with ", " in checkbox order, and they form one line.
            string statusText = null;
            if (chkStatus1.Checked)
            {
                if (statusText == null)
                {
                    statusText = "在库";
                }
                else
                {
                    statusText += ", 在库";
                }
            }
            // Concatenating onto a null string yields just the label, so this first-item branch
            // gives the same result as plain assignment.
            if (chkStatus2.Checked)
            {
                if (statusText == null)
                {
                    statusText += "在产";
                }
                else
                {
                    statusText += ", 在产";
                }
            }
            if (chkStatus3.Checked)
            {
                if (statusText == null)
                {
                    statusText = "待产";
                }
                else
                {
                    statusText += ", 待产";
                }
            }
            if (statusText != null)
            {
                if (conditionText != null)
                {
                    conditionText += "\r\n";
                }
                conditionText += "模具状态: " + statusText;
            }
            txtRemarks.Text = conditionText;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // MaxLength on txtRemarks only limits typing; text assigned by
                // SearchConditions_Changed can exceed 500 characters, so the length is checked
                // here.
                if (txtRemarks.Text.Length > 500)
                {
                    MessageBox.Show("备注的内容超过最大长度【500个字】，请重新输入", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtRemarks.Focus();
                    return;
                }

                // Status codes are joined with commas in checkbox order, for example statuses 1
                // and 3 → "1,3". In edit mode they are not built, and null is sent as MouldStatus.
                string status = null;
                if (_checkedID == 0)
                {
                    if (chkStatus1.Checked)
                    {
                        if (status == null)
                        {
                            status = "1";
                        }
                        else
                        {
                            status += ",1";
                        }
                    }
                    if (chkStatus2.Checked)
                    {
                        if (status == null)
                        {
                            status = "2";
                        }
                        else
                        {
                            status += ",2";
                        }
                    }
                    if (chkStatus3.Checked)
                    {
                        if (status == null)
                        {
                            status = "3";
                        }
                        else
                        {
                            status += ",3";
                        }
                    }
                    // A new record needs at least one status; the save stops before any request is
                    // made.
                    if (status == null)
                    {
                        MessageBox.Show("最少选择一个模具状态", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        chkStatus1.Focus();
                        return;
                    }
                }

                // Rows without a UserID, such as entries whose lookup found no user, are dropped
                // before sending. Delete removes rows that were newly added and marks loaded rows
                // as deleted.
                var dr = _dtGrid.Select("userid is null");
                if (dr != null && dr.Length > 0)
                {
                    foreach (var delrow in dr)
                    {
                        delrow.Delete();
                    }
                }
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "FPC1101";
                cre.Name = "SaveMouldChecked";
                // Merge copies _dtGrid, including row states, into the request's own DataSet.
                cre.Data = new DataSet();
                cre.Data.Merge(_dtGrid);
                cre.Properties["CheckedID"] = _checkedID;
                cre.Properties["CheckedName"] = txtInvoiceName.Text.Trim();
                cre.Properties["Remarks"] = txtRemarks.Text.Trim();
                // Goods, type and date filters are sent only for new records.
                if (_checkedID == 0)
                {
                    cre.Properties["GoodsCodeList"] = scbGoods.CheckedPKMember;
                    // Appending "" turns a null SearchedValue into an empty string.
                    cre.Properties["GoodsTypeCode"] = scbGoodsType.SearchedValue + "";
                    // When the date filter is off, a type or goods selection is required.
                    // Returning at that point leaves the empty-UserID rows already removed from
                    // _dtGrid.
                    if (chkDateTime.Checked)
                    {
                        cre.Properties["DateBegin"] = dtpDateStart.Value;
                        cre.Properties["DateEnd"] = dtpDateEnd.Value;
                    }
                    else if(scbGoodsType.SearchedValue==null&&scbGoods.SearchedValue==null)
                    {
                        MessageBox.Show(this.Text+"失败\n" + "盘点品名编码和类别均未选择。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                cre.Properties["MouldStatus"] = status;

                // The service call runs through the base class's DoAsync, and its result counts as
                // success only when Status is OK.
                var result = DoAsync(() => { return PCModuleProxyNew.Service.HandleRequest(cre); });
                if (result != null && result.Status == Constant.ServiceResultStatus.OK)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting DialogResult tells the caller the save succeeded; when the form is
                    // shown modally, this also closes it.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("保存失败", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Shared by all three status checkboxes, so any status change refreshes the remarks.
        /// </summary>
        private void chkStatus1_CheckedChanged(object sender, EventArgs e)
        {
            SearchConditions_Changed(null, null);
        }

        /// <summary>
        /// The pickers start disabled in the designer and follow this checkbox, so a date range is
        /// only editable when it will be sent.
        /// </summary>
        private void chkDateTime_CheckedChanged(object sender, EventArgs e)
        {
            dtpDateStart.Enabled = chkDateTime.Checked;
            dtpDateEnd.Enabled = chkDateTime.Checked;
            SearchConditions_Changed(sender, e);
        }

        /// <summary>
        /// Skips grids with at most one row. Otherwise, for the UserCode column it stores the
        /// current value as text, with null becoming "".
        /// </summary>
        private void dgvFunctionUsers_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvFunctionUsers.Rows.Count <= 1)
                {
                    return;
                }
                DataGridViewColumn dgvc = dgvFunctionUsers.Columns[e.ColumnIndex];
                if ("UserCode".Equals(dgvc.Name))
                {
                    _userCodeValue = "" + dgvFunctionUsers.Rows[e.RowIndex].Cells[dgvc.Name].Value;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvFunctionUsers_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
        }

        /// <summary>
        /// Re-entrancy guard: while a lookup fills cells and adds rows, nested CellValueChanged
        /// calls return at once. It is reset to true on both the normal and the exception path.
        /// </summary>
        bool _ShowFlag = true;
        private void dgvFunctionUsers_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvFunctionUsers.Rows.Count <= 1 || !_ShowFlag )
                {
                    return;
                }
                DataGridViewRow dgvr = dgvFunctionUsers.Rows[e.RowIndex];
                DataGridViewColumn dgvc = dgvFunctionUsers.Columns[e.ColumnIndex];

                if ("UserCode".Equals(dgvc.Name))
                {
                    _ShowFlag = false;
                    // Receives the previous code captured in CellBeginEdit, and returns the users
                    // to add, or null.
                    DataTable dt = FormUtility.BindUserRowDataSource(dgvFunctionUsers, e.RowIndex, dgvc.Name, _userCodeValue);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            // A user is added only if the UserID is not already in the table; the
                            // filter reads, for example, "UserID=15".
                            var drRow = _dtGrid.Select("UserID=" + row["UserID"]);
                            if (drRow.Length == 0)
                            {
                                var dr = _dtGrid.NewRow();
                                dr["UserID"] = row["UserID"];
                                dr["UserCode"] = row["UserCode"];
                                dr["UserName"] = row["UserName"];
                                _dtGrid.Rows.Add(dr);
                                // Once a user is added, the edited row's code cell is locked.
                                dgvFunctionUsers.Rows[e.RowIndex].Cells["UserCode"].ReadOnly = true;
                            }
                        }
                    }
                    // Save stays enabled only while DataJudge.IsChange reports changes to _dtGrid.
                    btnSave.Enabled = DataJudge.IsChange(_dtGrid);
                    dgvFunctionUsers.IsSetInputColumnsColor = true;
                }
                _ShowFlag = true;
            }
            catch (Exception ex)
            {
                _ShowFlag = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PC_1102));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.btnClose = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.chkDateTime = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.dtpDateEnd = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.dtpDateStart = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.lblAccountDateEnd = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.c_Label2 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtInvoiceName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.dgvFunctionUsers = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.UserCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_Label3 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.c_Label4 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.chkStatus1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.chkStatus2 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.chkStatus3 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.lblGoodsType = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.scbGoodsType = new Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGoodsType();
            this.scbGoods = new Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGoods();
            this.lblGoods = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFunctionUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.ErrorMessage = "";
            this.txtRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(83, 110);
            this.txtRemarks.MaxLength = 500;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRemarks.Size = new System.Drawing.Size(377, 97);
            this.txtRemarks.TabIndex = 9;
            this.txtRemarks.TextValue = "";
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.Location = new System.Drawing.Point(46, 113);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(29, 12);
            this.c_Label1.TabIndex = 8;
            this.c_Label1.Text = "备注";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(375, 420);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(284, 420);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkDateTime
            // 
            this.chkDateTime.AutoSize = true;
            this.chkDateTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDateTime.Location = new System.Drawing.Point(3, 39);
            this.chkDateTime.Name = "chkDateTime";
            this.chkDateTime.Size = new System.Drawing.Size(72, 16);
            this.chkDateTime.TabIndex = 33;
            this.chkDateTime.Text = "生产日期";
            this.chkDateTime.UseVisualStyleBackColor = true;
            this.chkDateTime.CheckedChanged += new System.EventHandler(this.chkDateTime_CheckedChanged);
            // 
            // dtpDateEnd
            // 
            this.dtpDateEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpDateEnd.Enabled = false;
            this.dtpDateEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateEnd.Location = new System.Drawing.Point(299, 37);
            this.dtpDateEnd.Name = "dtpDateEnd";
            this.dtpDateEnd.Size = new System.Drawing.Size(161, 21);
            this.dtpDateEnd.TabIndex = 31;
            // 
            // dtpDateStart
            // 
            this.dtpDateStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpDateStart.Enabled = false;
            this.dtpDateStart.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateStart.Location = new System.Drawing.Point(81, 37);
            this.dtpDateStart.Name = "dtpDateStart";
            this.dtpDateStart.Size = new System.Drawing.Size(153, 21);
            this.dtpDateStart.TabIndex = 30;
            // 
            // lblAccountDateEnd
            // 
            this.lblAccountDateEnd.AutoSize = true;
            this.lblAccountDateEnd.BackColor = System.Drawing.Color.Transparent;
            this.lblAccountDateEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAccountDateEnd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAccountDateEnd.Location = new System.Drawing.Point(260, 43);
            this.lblAccountDateEnd.Name = "lblAccountDateEnd";
            this.lblAccountDateEnd.Size = new System.Drawing.Size(17, 12);
            this.lblAccountDateEnd.TabIndex = 32;
            this.lblAccountDateEnd.Text = "至";
            // 
            // c_Label2
            // 
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = System.Drawing.Color.Transparent;
            this.c_Label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label2.Location = new System.Drawing.Point(22, 14);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new System.Drawing.Size(53, 12);
            this.c_Label2.TabIndex = 8;
            this.c_Label2.Text = "盘点单名";
            // 
            // txtInvoiceName
            // 
            this.txtInvoiceName.BackColor = System.Drawing.SystemColors.Window;
            this.txtInvoiceName.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtInvoiceName.ErrorMessage = "";
            this.txtInvoiceName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInvoiceName.Location = new System.Drawing.Point(81, 8);
            this.txtInvoiceName.MaxLength = 100;
            this.txtInvoiceName.Multiline = true;
            this.txtInvoiceName.Name = "txtInvoiceName";
            this.txtInvoiceName.Size = new System.Drawing.Size(379, 23);
            this.txtInvoiceName.TabIndex = 9;
            this.txtInvoiceName.TextValue = "";
            // 
            // dgvFunctionUsers
            // 
            this.dgvFunctionUsers.AllowUserToModifyRows = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvFunctionUsers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFunctionUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFunctionUsers.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFunctionUsers.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvFunctionUsers.CellHeight = 23;
            this.dgvFunctionUsers.ChildNodeColumnName = null;
            this.dgvFunctionUsers.ChildNodeColumnText = null;
            this.dgvFunctionUsers.ColumnDeep = 1;
            this.dgvFunctionUsers.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFunctionUsers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvFunctionUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFunctionUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UserCode,
            this.UserName,
            this.UserID});
            this.dgvFunctionUsers.ColumnTreeView = null;
            this.dgvFunctionUsers.ContextMenuVisible = ((Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags)(0));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFunctionUsers.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFunctionUsers.DynamicColumnName = "";
            this.dgvFunctionUsers.EnableHeadersVisualStyles = false;
            this.dgvFunctionUsers.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvFunctionUsers.FormatQuantityColumns = ((System.Collections.Generic.List<string>)(null));
            this.dgvFunctionUsers.HorizontalMergeColumn = ((System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>>)(null));
            this.dgvFunctionUsers.IsAutoCountSum = true;
            this.dgvFunctionUsers.IsAutoResizeColumns = false;
            this.dgvFunctionUsers.IsClickF12 = false;
            this.dgvFunctionUsers.IsOpenMergeCellFlag = false;
            this.dgvFunctionUsers.IsSubTotalFlag = false;
            this.dgvFunctionUsers.IsTopDeep = false;
            this.dgvFunctionUsers.Location = new System.Drawing.Point(83, 213);
            this.dgvFunctionUsers.MergeColumnNames = ((System.Collections.Generic.List<string>)(null));
            this.dgvFunctionUsers.MergeDetailColumnNames = ((System.Collections.Generic.List<string>)(null));
            this.dgvFunctionUsers.MergeDetailOnlyColumn = null;
            this.dgvFunctionUsers.MergeOnlyColumn = null;
            this.dgvFunctionUsers.MultiSelect = false;
            this.dgvFunctionUsers.Name = "dgvFunctionUsers";
            this.dgvFunctionUsers.RefreshAtHscroll = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFunctionUsers.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFunctionUsers.RowHeadersWidth = 50;
            this.dgvFunctionUsers.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvFunctionUsers.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFunctionUsers.RowTemplate.Height = 21;
            this.dgvFunctionUsers.Size = new System.Drawing.Size(377, 201);
            this.dgvFunctionUsers.SortOrderColumnName = null;
            this.dgvFunctionUsers.TabIndex = 35;
            this.dgvFunctionUsers.Tag = true;
            this.dgvFunctionUsers.TotalSumColumns = ((System.Collections.Generic.List<string>)(null));
            this.dgvFunctionUsers.ViewRowFilter = "";
            this.dgvFunctionUsers.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvFunctionUsers_CellBeginEdit);
            this.dgvFunctionUsers.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFunctionUsers_CellValueChanged);
            this.dgvFunctionUsers.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvFunctionUsers_UserDeletingRow);
            // 
            // UserCode
            // 
            this.UserCode.DataPropertyName = "UserCode";
            this.UserCode.HeaderText = "用户编码";
            this.UserCode.Name = "UserCode";
            this.UserCode.Width = 80;
            // 
            // UserName
            // 
            this.UserName.DataPropertyName = "UserName";
            this.UserName.HeaderText = "用户名称";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.Width = 80;
            // 
            // UserID
            // 
            this.UserID.DataPropertyName = "UserID";
            this.UserID.HeaderText = "UserID";
            this.UserID.Name = "UserID";
            this.UserID.Visible = false;
            // 
            // c_Label3
            // 
            this.c_Label3.AutoSize = true;
            this.c_Label3.BackColor = System.Drawing.Color.Transparent;
            this.c_Label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label3.Location = new System.Drawing.Point(22, 216);
            this.c_Label3.Name = "c_Label3";
            this.c_Label3.Size = new System.Drawing.Size(53, 12);
            this.c_Label3.TabIndex = 8;
            this.c_Label3.Text = "盘点工号";
            // 
            // c_Label4
            // 
            this.c_Label4.AutoSize = true;
            this.c_Label4.BackColor = System.Drawing.Color.Transparent;
            this.c_Label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label4.Location = new System.Drawing.Point(22, 89);
            this.c_Label4.Name = "c_Label4";
            this.c_Label4.Size = new System.Drawing.Size(53, 12);
            this.c_Label4.TabIndex = 8;
            this.c_Label4.Text = "模具状态";
            // 
            // chkStatus1
            // 
            this.chkStatus1.AutoSize = true;
            this.chkStatus1.Checked = true;
            this.chkStatus1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatus1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkStatus1.Location = new System.Drawing.Point(81, 88);
            this.chkStatus1.Name = "chkStatus1";
            this.chkStatus1.Size = new System.Drawing.Size(48, 16);
            this.chkStatus1.TabIndex = 37;
            this.chkStatus1.Text = "在库";
            this.chkStatus1.UseVisualStyleBackColor = true;
            this.chkStatus1.CheckedChanged += new System.EventHandler(this.chkStatus1_CheckedChanged);
            // 
            // chkStatus2
            // 
            this.chkStatus2.AutoSize = true;
            this.chkStatus2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkStatus2.Location = new System.Drawing.Point(135, 88);
            this.chkStatus2.Name = "chkStatus2";
            this.chkStatus2.Size = new System.Drawing.Size(48, 16);
            this.chkStatus2.TabIndex = 37;
            this.chkStatus2.Text = "在产";
            this.chkStatus2.UseVisualStyleBackColor = true;
            this.chkStatus2.CheckedChanged += new System.EventHandler(this.chkStatus1_CheckedChanged);
            // 
            // chkStatus3
            // 
            this.chkStatus3.AutoSize = true;
            this.chkStatus3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkStatus3.Location = new System.Drawing.Point(186, 88);
            this.chkStatus3.Name = "chkStatus3";
            this.chkStatus3.Size = new System.Drawing.Size(48, 16);
            this.chkStatus3.TabIndex = 37;
            this.chkStatus3.Text = "待产";
            this.chkStatus3.UseVisualStyleBackColor = true;
            this.chkStatus3.CheckedChanged += new System.EventHandler(this.chkStatus1_CheckedChanged);
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.AutoSize = true;
            this.lblGoodsType.BackColor = System.Drawing.SystemColors.Control;
            this.lblGoodsType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGoodsType.Location = new System.Drawing.Point(24, 66);
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsType.TabIndex = 39;
            this.lblGoodsType.Text = "产品类别";
            // 
            // scbGoodsType
            // 
            this.scbGoodsType.CheckedData = null;
            this.scbGoodsType.IsOnlyDisplayEnd = false;
            this.scbGoodsType.Location = new System.Drawing.Point(81, 62);
            this.scbGoodsType.Name = "scbGoodsType";
            this.scbGoodsType.Size = new System.Drawing.Size(153, 21);
            this.scbGoodsType.TabIndex = 38;
            // 
            // scbGoods
            // 
            this.scbGoods.CheckedData = null;
            this.scbGoods.DisplayMember = "GoodsCode";
            this.scbGoods.Location = new System.Drawing.Point(299, 62);
            this.scbGoods.MultiSelect = true;
            this.scbGoods.Name = "scbGoods";
            this.scbGoods.Size = new System.Drawing.Size(161, 21);
            this.scbGoods.TabIndex = 41;
            // 
            // lblGoods
            // 
            this.lblGoods.AutoSize = true;
            this.lblGoods.BackColor = System.Drawing.Color.Transparent;
            this.lblGoods.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoods.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGoods.Location = new System.Drawing.Point(240, 66);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(53, 12);
            this.lblGoods.TabIndex = 40;
            this.lblGoods.Text = "产品编码";
            // 
            // F_PC_1102
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(471, 480);
            this.Controls.Add(this.scbGoods);
            this.Controls.Add(this.lblGoods);
            this.Controls.Add(this.lblGoodsType);
            this.Controls.Add(this.scbGoodsType);
            this.Controls.Add(this.chkStatus3);
            this.Controls.Add(this.chkStatus2);
            this.Controls.Add(this.chkStatus1);
            this.Controls.Add(this.dgvFunctionUsers);
            this.Controls.Add(this.chkDateTime);
            this.Controls.Add(this.dtpDateEnd);
            this.Controls.Add(this.dtpDateStart);
            this.Controls.Add(this.lblAccountDateEnd);
            this.Controls.Add(this.txtInvoiceName);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.c_Label3);
            this.Controls.Add(this.c_Label2);
            this.Controls.Add(this.c_Label4);
            this.Controls.Add(this.c_Label1);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PC_1102";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusSizingGrip = false;
            this.Text = "新建盘点单";
            this.Load += new System.EventHandler(this.F_PC_1102_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.c_Label1, 0);
            this.Controls.SetChildIndex(this.c_Label4, 0);
            this.Controls.SetChildIndex(this.c_Label2, 0);
            this.Controls.SetChildIndex(this.c_Label3, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.txtInvoiceName, 0);
            this.Controls.SetChildIndex(this.lblAccountDateEnd, 0);
            this.Controls.SetChildIndex(this.dtpDateStart, 0);
            this.Controls.SetChildIndex(this.dtpDateEnd, 0);
            this.Controls.SetChildIndex(this.chkDateTime, 0);
            this.Controls.SetChildIndex(this.dgvFunctionUsers, 0);
            this.Controls.SetChildIndex(this.chkStatus1, 0);
            this.Controls.SetChildIndex(this.chkStatus2, 0);
            this.Controls.SetChildIndex(this.chkStatus3, 0);
            this.Controls.SetChildIndex(this.scbGoodsType, 0);
            this.Controls.SetChildIndex(this.lblGoodsType, 0);
            this.Controls.SetChildIndex(this.lblGoods, 0);
            this.Controls.SetChildIndex(this.scbGoods, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFunctionUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C_TextBox txtRemarks;
        private C_Label c_Label1;
        private C_Button btnClose;
        private C_Button btnSave;
        private C_CheckBox chkDateTime;
        private C_DateTimePicker dtpDateEnd;
        private C_DateTimePicker dtpDateStart;
        private C_Label lblAccountDateEnd;
        private C_Label c_Label2;
        private C_TextBox txtInvoiceName;
        private C_DataGridView dgvFunctionUsers;
        private DataGridViewTextBoxColumn UserCode;
        private DataGridViewTextBoxColumn UserName;
        private DataGridViewTextBoxColumn UserID;
        private C_Label c_Label3;
        private C_Label c_Label4;
        private C_CheckBox chkStatus1;
        private C_CheckBox chkStatus2;
        private C_CheckBox chkStatus3;
        private C_Label lblGoodsType;
        /// <summary>
        /// scbGoods allows multiple selection, and btnSave_Click sends its CheckedPKMember as
        /// GoodsCodeList.
        /// </summary>
        private Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGoodsType scbGoodsType;
        private Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGoods scbGoods;
        private C_Label lblGoods;
    }
}
