/*
 * Lists moulds that match a set of filters and opens the dialogs that create, edit, relabel, print
 * and change the status of them. Load fills the mould type, supplier and status filter lists from
 * one service request. Search sends the filter values in a second request and binds the first
 * returned table to dgvMould. Batch buttons pick rows from that bound DataTable where Sel is 1 and
 * MouldStatus fits the action, join their MouldIDs and open F_PC_1004. Single-row buttons use the
 * grid's current row. Any dialog that returns OK triggers a new search, so the grid is reloaded
 * after each accepted change.
 */
namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    using Brisalin.LANLEVO.PRD.Basics;
    using Brisalin.LANLEVO.PRD.Basics.BaseControls;
    using Brisalin.LANLEVO.PRD.Basics.BaseResources;
    using Brisalin.LANLEVO.PRD.Client.CommonModule;
    using Brisalin.LANLEVO.PRD.Client.Controls;
    using Brisalin.LANLEVO.PRD.Client.DataModels;
    using Brisalin.LANLEVO.PRD.WCF.DataModels;
    using Brisalin.LANLEVO.PRD.WCF.Proxys;
    using Brisalin.WinForm.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public class F_PC_1001 : DKDockPanelBase
    {
        private DataGridViewTextBoxColumn Cost;
        private CalCheckAllListBox calMouldStatus;
        private CkcCheckedComboBox ckcMouldType;
        private CkcCheckedComboBox ckcSuppliers;
        private ChkCheckBox chkPDate;
        private ChkCheckBox chkScrapDate;
        /// <summary>
        /// Standard designer container released in Dispose; no code in this class assigns it, so it
        /// stays null unless that changes.
        /// </summary>
        private IContainer components = null;
        private DataGridViewTextBoxColumn CreateTime;
        private DataGridViewTextBoxColumn CreateUserCode;
        private C_DataGridView dgvMould;
        private DtpDate dtpPDateBegin;
        private DtpDate dtpPDateEnd;
        private DtpDate dtpScrapDateBegin;
        private DtpDate dtpScrapDateEnd;
        /// <summary>
        /// Backing field for the Instance property. F_PC_1001_FormClosed sets it back to null, so
        /// the next Instance call builds a new form instead of returning a closed one.
        /// </summary>
        private static F_PC_1001 _instance = null;
        private LblLabel lblLabel1;
        private LblLabel lblLabel2;
        private LblLabel lblLabel3;
        private LblLabel lblLabel4;
        private LblLabel lblLabel5;
        private LblLabel lblLabel6;
        private LblLabel lblLabel7;
        private LblLabel lblLabel8;
        private GrpCollapsible grpCollapsible1;
        private DataGridViewTextBoxColumn groutinglinecode;
        private DataGridViewTextBoxColumn groutingmouldcode;
        private DataGridViewTextBoxColumn MouldID;
        private DataGridViewTextBoxColumn MouldCode;
        private DataGridViewTextBoxColumn MouldBarcode;
        private DataGridViewTextBoxColumn MouldStatus;
        private DataGridViewTextBoxColumn mouldstatusname;
        private DataGridViewTextBoxColumn MouldTypeName;
        private DataGridViewTextBoxColumn OutputCount;
        private DataGridViewCheckBoxColumn RepairFlag;
        private DataGridViewTextBoxColumn ScrapDate;
        private DataGridViewTextBoxColumn ScrapUserCode;
        private DataGridViewTextBoxColumn ScrapReason;
        private DataGridViewTextBoxColumn ScrapResponsibility;
        private DataGridViewTextBoxColumn StandardGroutingNum;
        private DataGridViewTextBoxColumn StandardGroutingSum;
        private DataGridViewTextBoxColumn GroutingNum;
        private DataGridViewTextBoxColumn GroutingNums;
        private DataGridViewTextBoxColumn GroutingDateBegin;
        private DataGridViewTextBoxColumn GroutingDateEnd;
        private DataGridViewTextBoxColumn LastGroutingBatchNo;
        private DataGridViewTextBoxColumn ProductionDate;
        /// <summary>
        /// Check-box column bound to the table's Sel field. The batch buttons filter on "Sel = 1",
        /// so the 1 and 0 stored here are what decide which moulds an action applies to.
        /// </summary>
        private DataGridViewCheckBoxColumn Sel;
        private DataGridViewTextBoxColumn Remarks;
        private DataGridViewTextBoxColumn SupplierName;
        private DataGridViewTextBoxColumn GoodsID;
        private DataGridViewTextBoxColumn GoodsCode;
        private DataGridViewTextBoxColumn UserID;
        private DataGridViewTextBoxColumn UserCode;
        private DataGridViewTextBoxColumn Weight;
        private TsrToolStrip tsrToolStrip1;
        private ToolStripButton tsbtnSearch;
        private ToolStripButton tsbtnClearCondition;
        private TxtCode txtGoodsCode;
        private TxtTextBox txtRemarks;
        private TxtCode txtUserCode;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbtnAdd;
        private ToolStripButton tsbtnEdit;
        private ToolStripButton tsbtnScrap;
        private ToolStripButton tsbtnUndoScrap;
        private ToolStripButton tsbtnOut;
        private ToolStripButton tsbtnAdaptive;
        private ToolStripButton tsbtnClose;
        private ToolStripSeparator toolStripSeparator1;
        private TxtCode txtModelBarcode;
        private ToolStripButton tsbtnIn;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbtnChangeBarcode;
        private ToolStripButton tsbtnChangeGoodsCode;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tsbtnSelectAll;
        private ToolStripButton tsbtnUnSelect;
        private ToolStripButton tsbtnReSelect;
        private ToolStripButton tsbtnPrint;

        /// <summary>
        /// Lazily creates the form on first access and returns that same object on later calls
        /// until the form is closed.
        /// </summary>
        public static F_PC_1001 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PC_1001();
                }
                return _instance;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates the buttons and the grid that the
        /// following lines change.
        /// </summary>
        public F_PC_1001()
        {
            this.InitializeComponent();
            // Replaces the designer captions of these four buttons with the shared ButtonText
            // values.
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            this.tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            // With auto-generation off, binding a DataTable shows only the columns defined in
            // InitializeComponent. The query result can hold extra fields without adding visible
            // columns.
            this.dgvMould.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Turns the production-date range on or off as one unit. QueryDataFromOther reads the same
        /// check box to decide whether to send the range at all.
        /// </summary>
        private void chkPDate_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpPDateBegin.Enabled = this.chkPDate.Checked;
            this.dtpPDateEnd.Enabled = this.chkPDate.Checked;
        }

        /// <summary>
        /// Same pairing for the scrap-date range. Its pickers start disabled because chkScrapDate
        /// starts unchecked.
        /// </summary>
        private void chkScrapDate_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpScrapDateBegin.Enabled = this.chkScrapDate.Checked;
            this.dtpScrapDateEnd.Enabled = this.chkScrapDate.Checked;
        }

        /// <summary>
        /// Double-clicking a row opens the same editor as the Edit button, but only while that
        /// button is visible and enabled. Whatever hides or disables Edit also blocks this path.
        /// The header row and column, where the index is -1, are ignored.
        /// </summary>
        private void dgvMould_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.tsbtnEdit.Visible && this.tsbtnEdit.Enabled && ((e.ColumnIndex >= 0) && (e.RowIndex >= 0)))
            {
                // Clicks on the Sel check-box column are left alone so that they only toggle
                // selection and do not open the editor.
                if (("Sel" != this.dgvMould.Columns[e.ColumnIndex].Name))
                {
                    try
                    {
                        // The dialog gets its ID from the current row, not from e.RowIndex. This
                        // works because a double-click first makes the clicked cell current.
                        int mouldID = Convert.ToInt32(this.dgvMould.CurrentRow.Cells["MouldID"].Value);
                        F_PC_1002 form = new F_PC_1002(mouldID);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            this.tsbtnSearch_Click(null, null);
                        }
                        form.Dispose();
                        return;
                    }
                    catch (Exception exception)
                    {
                        ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Commits a Sel check-box change as soon as it is clicked. Without this, the new value
        /// would stay in the cell's pending edit. DataTable.Select in the batch buttons would then
        /// miss the most recently clicked row.
        /// </summary>
        private void dgvMould_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (((this.dgvMould.CurrentCell != null) && (this.dgvMould.CurrentCell.RowIndex >= 0)) && (this.dgvMould.CurrentCell.ColumnIndex >= 0))
            {
                try
                {
                    if (("Sel" == this.dgvMould.Columns[this.dgvMould.CurrentCell.ColumnIndex].Name))
                    {
                        // The grid edit is committed and ended first, then the bound DataRowView's
                        // own edit is ended. After both steps the value is written into the
                        // DataRow that Select reads.
                        this.dgvMould.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        this.dgvMould.EndEdit();
                        DataRowView rv = this.dgvMould.CurrentRow.DataBoundItem as DataRowView;
                        if (rv != null)
                        {
                            rv.EndEdit();
                        }
                    }
                }
                catch (Exception exception)
                {
                    ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
                }
            }
        }

        private void dgvMould_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
            }
        }

        /// <summary>
        /// A sort rebuilds the row order, so the grid's input-column colouring flag is set again
        /// here, the same as after each search.
        /// </summary>
        private void dgvMould_Sorted(object sender, EventArgs e)
        {
            this.dgvMould.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// Clearing the shared instance lets Instance create a new form after this one is closed.
        /// </summary>
        private void F_PC_1001_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instance = null;
        }

        /// <summary>
        /// Sets the initial filter state and loads the lookup lists. Each date picker is set to the
        /// current time. Any failure, including a missing result table, is reported through
        /// ExceptionManager, and the form stays open with whatever was filled before the error.
        /// </summary>
        private void F_PC_1001_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the current user's rights to this form by its Name. This can change
                // which toolbar buttons are visible or enabled, and the double-click handler
                // checks that state.
                FormPermissionManager.FormPermissionControl(base.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                this.dtpPDateBegin.Value = new DateTime?(DateTime.Now);
                this.dtpPDateEnd.Value = new DateTime?(DateTime.Now);
                this.dtpScrapDateBegin.Value = new DateTime?(DateTime.Now);
                this.dtpScrapDateEnd.Value = new DateTime?(DateTime.Now);
                ClientRequestEntity entity = new ClientRequestEntity {
                    NameSpace = "FPC1001",
                    Name = "GetFPC1001LoadData"
                };
                ServiceResultEntity res = PCModuleProxyNew.Service.HandleRequest(entity);
                // Table names "MouldType", "Suppliers" and "MouldStatus" must match what the
                // service returns. Each list's DisplayMember and ValueMember, set in
                // InitializeComponent, must name columns in those tables.
                this.ckcMouldType.DataSource = res.Data.Tables["MouldType"];
                this.ckcSuppliers.DataSource = res.Data.Tables["Suppliers"];
                this.calMouldStatus.DataSource = res.Data.Tables["MouldStatus"];
                // Status values 1, 2 and 3 are checked by default and are passed as boxed
                // decimals, not ints. tsbtnClearCondition_Click repeats this default.
                this.calMouldStatus.SetItemCheckedByValue(true, new object[] { (decimal) 1, (decimal) 2, (decimal) 3 });
                this.dgvMould.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
            }
        }

        /// <summary>
        /// Builds the search request from the filter controls, runs it through DoAsync and binds
        /// the first result table. Errors are rethrown so the caller's handler reports them.
        /// </summary>
        private void QueryDataFromOther()
        {
            try
            {
                ClientRequestEntity cre = new ClientRequestEntity {
                    NameSpace = "FPC1001",
                    Name = "GetFPC1001QueryData"
                };
                // Barcode, user code and goods code are trimmed before sending. Remarks is sent
                // exactly as typed.
                cre.Properties["MouldBarcode"] = this.txtModelBarcode.Text.Trim();
                cre.Properties["UserCode"] = this.txtUserCode.Text.Trim();
                cre.Properties["GoodsCode"] = this.txtGoodsCode.Text.Trim();
                cre.Properties["Remarks"] = this.txtRemarks.Text;
                cre.Properties["MouldTypes"] = this.ckcMouldType.CheckedValue;
                cre.Properties["Suppliers"] = this.ckcSuppliers.CheckedValue;
                // The date keys are added only when their check box is ticked. When it is
                // unticked, the request has no PDateBegin or PDateEnd at all, rather than empty
                // values.
                if (this.chkPDate.Checked)
                {
                    cre.Properties["PDateBegin"] = this.dtpPDateBegin.BeginTime;
                    cre.Properties["PDateEnd"] = this.dtpPDateEnd.EndTime;
                }
                if (this.chkScrapDate.Checked)
                {
                    cre.Properties["ScrapDateBegin"] = this.dtpScrapDateBegin.BeginTime;
                    cre.Properties["ScrapDateEnd"] = this.dtpScrapDateEnd.EndTime;
                }
                cre.Properties["MouldStatus"] = this.calMouldStatus.CheckedValue;
                // The grid is unbound before the request. If the call fails or returns any status
                // other than SuccessedAndNoMessage, the grid stays empty and does not keep the
                // previous results.
                this.dgvMould.DataSource = null;
                ServiceResultEntity res = base.DoAsync<ServiceResultEntity>(delegate {
                    return PCModuleProxyNew.Service.HandleRequest(cre);
                });
                if (res.Status == Constant.ServiceResultStatus.SuccessedAndNoMessage)
                {
                    this.dgvMould.DataSource = res.Data.Tables[0];
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Sizes every column to fit all cell contents, including the rows that are not currently
        /// displayed.
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            this.dgvMould.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// Passing 0 as the mould ID opens F_PC_1002 for a new mould. A modal dialog is not
        /// disposed when it closes, so it is disposed here after ShowDialog returns.
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                F_PC_1002 form = new F_PC_1002(0);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.tsbtnSearch_Click(null, null);
                }
                form.Dispose();
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
            }
        }

        /// <summary>
        /// Opens F_PC_1003 for the current row's MouldID and searches again if it returns OK.
        /// Nothing happens when no row is current.
        /// </summary>
        private void tsbtnChangeBarcode_Click(object sender, EventArgs e)
        {
            if ((this.dgvMould.CurrentRow != null) && (this.dgvMould.CurrentRow.Index >= 0))
            {
                try
                {
                    int mouldID = Convert.ToInt32(this.dgvMould.CurrentRow.Cells["MouldID"].Value);
                    F_PC_1003 form = new F_PC_1003(mouldID);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.tsbtnSearch_Click(null, null);
                    }
                    form.Dispose();
                    return;
                }
                catch (Exception exception)
                {
                    ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
                    return;
                }
            }
        }

        /// <summary>
        /// Handles a batch change of goods code for checked moulds whose status is 1, 2 or 3. If
        /// the grid is unbound or has no rows, nothing happens and no message is shown.
        /// </summary>
        private void tsbtnChangeGoodsCode_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = this.dgvMould.DataSource as DataTable;
                if ((dt != null) && (dt.Rows.Count != 0))
                {
                    // Select works on the DataRows, not the grid view, so the results ignore grid
                    // sorting. It relies on Sel and MouldStatus holding numeric values comparable
                    // to these literals.
                    DataRow[] rows = dt.Select("Sel = 1 and MouldStatus in (1,2,3)");
                    if ((rows == null) || (rows.Length == 0))
                    {
                        MessageBox.Show("没有选择任何模具，或所选模具不是【在库】、【在产】、【待产】状态", base.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        // Collects the selected IDs as text and joins them with commas. For
                        // example, rows with MouldID 12 and 15 become "12,15", which is passed to
                        // F_PC_1004 along with the operation type.
                        List<string> mouldIdList = new List<string>();
                        foreach (DataRow row in rows)
                        {
                            mouldIdList.Add(row["MouldID"].ToString());
                        }
                        F_PC_1004 form = new F_PC_1004(string.Join(",", mouldIdList), Constant.MouldOperationType.ChangeGoodsCode);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            this.tsbtnSearch_Click(null, null);
                        }
                        form.Dispose();
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
            }
        }

        /// <summary>
        /// Restores the filters to the same state Load sets up. Production-date filtering is on,
        /// scrap-date filtering is off, both ranges are set to the current time, and statuses 1 to
        /// 3 are checked. The grid contents are not touched.
        /// </summary>
        private void tsbtnClearCondition_Click(object sender, EventArgs e)
        {
            this.txtModelBarcode.Clear();
            this.txtUserCode.Clear();
            this.txtGoodsCode.Clear();
            this.txtRemarks.Clear();
            this.ckcMouldType.ClearValue();
            this.ckcSuppliers.ClearValue();
            // Setting these check boxes raises their CheckedChanged handlers, which enable or
            // disable the matching date pickers.
            this.chkPDate.Checked = true;
            this.chkScrapDate.Checked = false;
            this.dtpPDateBegin.Value = new DateTime?(DateTime.Now);
            this.dtpPDateEnd.Value = new DateTime?(DateTime.Now);
            this.dtpScrapDateBegin.Value = new DateTime?(DateTime.Now);
            this.dtpScrapDateEnd.Value = new DateTime?(DateTime.Now);
            this.calMouldStatus.SetItemCheckedByValue(true, new object[] { (decimal) 1, (decimal) 2, (decimal) 3 });
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Opens F_PC_1002 for the current row's mould and searches again when the dialog returns
        /// OK. Nothing happens when no row is current.
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            if ((this.dgvMould.CurrentRow != null) && (this.dgvMould.CurrentRow.Index >= 0))
            {
                try
                {
                    int mouldID = Convert.ToInt32(this.dgvMould.CurrentRow.Cells["MouldID"].Value);
                    F_PC_1002 form = new F_PC_1002(mouldID);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.tsbtnSearch_Click(null, null);
                    }
                    form.Dispose();
                    return;
                }
                catch (Exception exception)
                {
                    ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
                    return;
                }
            }
        }

        /// <summary>
        /// Handles a batch "In" operation, which applies only to checked rows with MouldStatus 3.
        /// It otherwise follows the same pattern as the other batch buttons.
        /// </summary>
        private void tsbtnIn_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = this.dgvMould.DataSource as DataTable;
                if ((dt != null) && (dt.Rows.Count != 0))
                {
                    // If rows are checked but none has status 3, the warning is shown and no
                    // dialog opens. Checked rows with other statuses are left out without notice.
                    DataRow[] rows = dt.Select("Sel = 1 and MouldStatus = 3");
                    if ((rows == null) || (rows.Length == 0))
                    {
                        MessageBox.Show("没有选择任何模具，或所选模具不是【待产】状态", base.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        List<string> mouldIdList = new List<string>();
                        foreach (DataRow row in rows)
                        {
                            mouldIdList.Add(row["MouldID"].ToString());
                        }
                        F_PC_1004 form = new F_PC_1004(string.Join(",", mouldIdList), Constant.MouldOperationType.In);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            this.tsbtnSearch_Click(null, null);
                        }
                        form.Dispose();
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
            }
        }

        /// <summary>
        /// Handles a batch "Out" operation, which applies only to checked rows with MouldStatus 1.
        /// </summary>
        private void tsbtnOut_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = this.dgvMould.DataSource as DataTable;
                if ((dt != null) && (dt.Rows.Count != 0))
                {
                    DataRow[] rows = dt.Select("Sel = 1 and MouldStatus = 1");
                    if ((rows == null) || (rows.Length == 0))
                    {
                        MessageBox.Show("没有选择任何模具，或所选模具不是【在库】状态", base.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        List<string> mouldIdList = new List<string>();
                        foreach (DataRow row in rows)
                        {
                            mouldIdList.Add(row["MouldID"].ToString());
                        }
                        F_PC_1004 form = new F_PC_1004(string.Join(",", mouldIdList), Constant.MouldOperationType.Out);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            this.tsbtnSearch_Click(null, null);
                        }
                        form.Dispose();
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
            }
        }

        /// <summary>
        /// Prints one barcode label for the current row through F_MST_013006. If the MouldBarcode
        /// cell is null, ToString throws, and the error is reported through the handler.
        /// </summary>
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            if ((this.dgvMould.CurrentRow != null) && (this.dgvMould.CurrentRow.Index >= 0))
            {
                try
                {
                    string barcode = this.dgvMould.CurrentRow.Cells["MouldBarcode"].Value.ToString();
                    F_MST_013006.PrintBarcode(barcode, 1, this);
                }
                catch (Exception exception)
                {
                    ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
                }
            }
        }

        /// <summary>
        /// Inverts Sel for each row in the table's DefaultView and ends each row edit so the new
        /// value is committed before any later Select. For example, rows with Sel 1, 0, 1 become 0,
        /// 1, 0.
        /// </summary>
        private void tsbtnReSelect_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = this.dgvMould.DataSource as DataTable;
                if ((dt != null) && (dt.DefaultView.Count != 0))
                {
                    foreach (DataRowView row in dt.DefaultView)
                    {
                        if (Convert.ToInt32(row["Sel"]) == 0)
                        {
                            row["Sel"] = 1;
                        }
                        else
                        {
                            row["Sel"] = 0;
                        }
                        row.EndEdit();
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
            }
        }

        /// <summary>
        /// Handles a batch scrap operation, which applies only to checked rows whose status is 1 or
        /// 3.
        /// </summary>
        private void tsbtnScrap_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = this.dgvMould.DataSource as DataTable;
                if ((dt != null) && (dt.Rows.Count != 0))
                {
                    DataRow[] rows = dt.Select("Sel = 1 and MouldStatus in (1,3)");
                    if ((rows == null) || (rows.Length == 0))
                    {
                        MessageBox.Show("没有选择任何模具，或所选模具不是【在库】、【待产】状态", base.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        List<string> mouldIdList = new List<string>();
                        foreach (DataRow row in rows)
                        {
                            mouldIdList.Add(row["MouldID"].ToString());
                        }
                        F_PC_1004 form = new F_PC_1004(string.Join(",", mouldIdList), Constant.MouldOperationType.Scrap);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            this.tsbtnSearch_Click(null, null);
                        }
                        form.Dispose();
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
            }
        }

        /// <summary>
        /// Shared refresh entry point. The toolbar calls it, and every dialog handler calls it with
        /// null arguments after an OK result. Errors from QueryDataFromOther are reported here.
        /// </summary>
        private void tsbtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.QueryDataFromOther();
                // The colouring flag is set again after rebinding, just as it is after sorting.
                this.dgvMould.IsSetInputColumnsColor = true;
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
            }
        }

        /// <summary>
        /// Sets Sel to 1 for each row in DefaultView. Rows hidden by the view's RowFilter are not
        /// changed.
        /// </summary>
        private void tsbtnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = this.dgvMould.DataSource as DataTable;
                if ((dt != null) && (dt.DefaultView.Count != 0))
                {
                    foreach (DataRowView row in dt.DefaultView)
                    {
                        row["Sel"] = 1;
                        row.EndEdit();
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
            }
        }

        /// <summary>
        /// Handles a batch undo-scrap operation, which applies only to checked rows with
        /// MouldStatus 4.
        /// </summary>
        private void tsbtnUndoScrap_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = this.dgvMould.DataSource as DataTable;
                if ((dt != null) && (dt.Rows.Count != 0))
                {
                    DataRow[] rows = dt.Select("Sel = 1 and MouldStatus = 4");
                    if ((rows == null) || (rows.Length == 0))
                    {
                        MessageBox.Show("没有选择任何模具，或所选模具不是【报废】状态", base.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        List<string> mouldIdList = new List<string>();
                        foreach (DataRow row in rows)
                        {
                            mouldIdList.Add(row["MouldID"].ToString());
                        }
                        F_PC_1004 form = new F_PC_1004(string.Join(",", mouldIdList), Constant.MouldOperationType.UndoScrap);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            this.tsbtnSearch_Click(null, null);
                        }
                        form.Dispose();
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
            }
        }

        /// <summary>
        /// Clears Sel on every row in dt.Rows, not just DefaultView. Rows hidden by a view filter
        /// are therefore cleared too, while Select All and Reselect skip them.
        /// </summary>
        private void tsbtnUnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = this.dgvMould.DataSource as DataTable;
                if ((dt != null) && (dt.Rows.Count != 0))
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        row["Sel"] = 0;
                        row.EndEdit();
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleEventException(base.ToString(), MethodBase.GetCurrentMethod().Name, base.Text, exception);
            }
        }

        /// <summary>
        /// Disposes the designer container, if there is one, before the base panel cleans up its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the filter group and the grid, and connects each handler. The grid
        /// column Names "Sel", "MouldID" and "MouldBarcode" are the keys the handlers use in code.
        /// Each DataPropertyName must match a column in the query result. MouldID, MouldCode,
        /// GoodsID, UserID and MouldStatus are bound but hidden, so their values can be read
        /// without being shown.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            this.dgvMould = new C_DataGridView();
            this.grpCollapsible1 = new GrpCollapsible();
            this.txtRemarks = new TxtTextBox();
            this.calMouldStatus = new CalCheckAllListBox();
            this.dtpScrapDateEnd = new DtpDate();
            this.dtpScrapDateBegin = new DtpDate();
            this.chkScrapDate = new ChkCheckBox();
            this.lblLabel7 = new LblLabel();
            this.dtpPDateEnd = new DtpDate();
            this.dtpPDateBegin = new DtpDate();
            this.chkPDate = new ChkCheckBox();
            this.ckcSuppliers = new CkcCheckedComboBox();
            this.ckcMouldType = new CkcCheckedComboBox();
            this.lblLabel3 = new LblLabel();
            this.lblLabel2 = new LblLabel();
            this.lblLabel8 = new LblLabel();
            this.lblLabel5 = new LblLabel();
            this.lblLabel6 = new LblLabel();
            this.lblLabel4 = new LblLabel();
            this.lblLabel1 = new LblLabel();
            this.txtGoodsCode = new TxtCode();
            this.txtUserCode = new TxtCode();
            this.txtModelBarcode = new TxtCode();
            this.tsrToolStrip1 = new TsrToolStrip();
            this.tsbtnSearch = new ToolStripButton();
            this.tsbtnClearCondition = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsbtnAdd = new ToolStripButton();
            this.tsbtnEdit = new ToolStripButton();
            this.tsbtnPrint = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.tsbtnSelectAll = new ToolStripButton();
            this.tsbtnReSelect = new ToolStripButton();
            this.tsbtnUnSelect = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbtnScrap = new ToolStripButton();
            this.tsbtnUndoScrap = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsbtnOut = new ToolStripButton();
            this.tsbtnIn = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbtnChangeBarcode = new ToolStripButton();
            this.tsbtnChangeGoodsCode = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.tsbtnAdaptive = new ToolStripButton();
            this.tsbtnClose = new ToolStripButton();
            this.Sel = new DataGridViewCheckBoxColumn();
            this.MouldID = new DataGridViewTextBoxColumn();
            this.MouldCode = new DataGridViewTextBoxColumn();
            this.MouldBarcode = new DataGridViewTextBoxColumn();
            this.MouldTypeName = new DataGridViewTextBoxColumn();
            this.SupplierName = new DataGridViewTextBoxColumn();
            this.ProductionDate = new DataGridViewTextBoxColumn();
            this.GoodsID = new DataGridViewTextBoxColumn();
            this.GoodsCode = new DataGridViewTextBoxColumn();
            this.UserID = new DataGridViewTextBoxColumn();
            this.UserCode = new DataGridViewTextBoxColumn();
            this.Weight = new DataGridViewTextBoxColumn();
            this.Cost = new DataGridViewTextBoxColumn();
            this.OutputCount = new DataGridViewTextBoxColumn();
            this.StandardGroutingNum = new DataGridViewTextBoxColumn();
            this.StandardGroutingSum = new DataGridViewTextBoxColumn();
            this.GroutingNum = new DataGridViewTextBoxColumn();
            this.GroutingNums = new DataGridViewTextBoxColumn();
            this.GroutingDateBegin = new DataGridViewTextBoxColumn();
            this.GroutingDateEnd = new DataGridViewTextBoxColumn();
            this.LastGroutingBatchNo = new DataGridViewTextBoxColumn();
            this.MouldStatus = new DataGridViewTextBoxColumn();
            this.mouldstatusname = new DataGridViewTextBoxColumn();
            this.RepairFlag = new DataGridViewCheckBoxColumn();
            this.ScrapDate = new DataGridViewTextBoxColumn();
            this.ScrapUserCode = new DataGridViewTextBoxColumn();
            this.ScrapReason = new DataGridViewTextBoxColumn();
            this.ScrapResponsibility = new DataGridViewTextBoxColumn();
            this.groutinglinecode = new DataGridViewTextBoxColumn();
            this.groutingmouldcode = new DataGridViewTextBoxColumn();
            this.Remarks = new DataGridViewTextBoxColumn();
            this.CreateTime = new DataGridViewTextBoxColumn();
            this.CreateUserCode = new DataGridViewTextBoxColumn();

            ((ISupportInitialize)this.dgvMould).BeginInit();
            this.grpCollapsible1.SuspendLayout();
            this.tsrToolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.dgvMould.AllowUserToAddRows = false;
            this.dgvMould.AllowUserToDeleteRows = false;
            this.dgvMould.AllowUserToModifyRows = true;
            this.dgvMould.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(0xeb, 0xeb, 0xeb);
            this.dgvMould.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMould.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvMould.CellBackColorNochanged = Color.FromArgb(0xff, 0xff, 0xff);
            this.dgvMould.CellBackColorReadOnly = SystemColors.Control;
            this.dgvMould.CellHeight = 0x17;
            this.dgvMould.ChildNodeColumnName = null;
            this.dgvMould.ChildNodeColumnText = null;
            this.dgvMould.ColumnDeep = 1;
            this.dgvMould.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(0x30, 0x3a, 70);
            dataGridViewCellStyle2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvMould.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMould.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMould.Columns.AddRange(new DataGridViewColumn[] { this.Sel, this.MouldID, this.MouldCode, this.MouldBarcode, this.MouldTypeName, this.SupplierName, this.ProductionDate, this.GoodsID, this.GoodsCode, this.UserID, this.UserCode, this.Weight, this.Cost, this.OutputCount, this.StandardGroutingNum, this.StandardGroutingSum, this.GroutingNum, this.GroutingNums, this.GroutingDateBegin, this.GroutingDateEnd, this.LastGroutingBatchNo, this.MouldStatus, this.mouldstatusname, this.RepairFlag, this.ScrapDate, this.ScrapUserCode, this.ScrapReason, this.ScrapResponsibility, this.groutinglinecode, this.groutingmouldcode, this.Remarks, this.CreateTime, this.CreateUserCode });
            this.dgvMould.ColumnTreeView = null;
            this.dgvMould.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.LocatingData | C_DataGridView.ContextMenuVisibleFlags.DatasheetSetting;
            this.dgvMould.DynamicColumnName = "";
            this.dgvMould.EnableHeadersVisualStyles = false;
            this.dgvMould.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dgvMould.FormatQuantityColumns = null;
            this.dgvMould.HorizontalMergeColumn = null;
            this.dgvMould.IsAutoCountSum = true;
            this.dgvMould.IsAutoResizeColumns = false;
            this.dgvMould.IsClickF12 = false;
            this.dgvMould.IsOpenMergeCellFlag = false;
            this.dgvMould.IsSubTotalFlag = false;
            this.dgvMould.IsTopDeep = false;
            this.dgvMould.Location = new Point(0, 0x90);
            this.dgvMould.MergeColumnNames = null;
            this.dgvMould.MergeDetailColumnNames = null;
            this.dgvMould.MergeDetailOnlyColumn = null;
            this.dgvMould.MergeOnlyColumn = null;
            this.dgvMould.MultiSelect = false;
            this.dgvMould.Name = "dgvMould";
            this.dgvMould.RefreshAtHscroll = false;
            this.dgvMould.RowHeadersWidth = 50;
            this.dgvMould.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0x9f, 0x27, 0x27);
            this.dgvMould.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMould.RowTemplate.Height = 0x15;
            this.dgvMould.Size = new Size(0x3d8, 0xd5);
            this.dgvMould.SortOrderColumnName = null;
            this.dgvMould.TabIndex = 2;
            this.dgvMould.Tag = "";
            this.dgvMould.TotalSumColumns = null;
            this.dgvMould.ViewRowFilter = "";
            this.dgvMould.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvMould_CellDoubleClick);
            this.dgvMould.CurrentCellDirtyStateChanged += new EventHandler(this.dgvMould_CurrentCellDirtyStateChanged);
            this.dgvMould.SelectionChanged += new EventHandler(this.dgvMould_SelectionChanged);
            this.dgvMould.Sorted += new EventHandler(this.dgvMould_Sorted);
            this.grpCollapsible1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpCollapsible1.Controls.Add(this.txtRemarks);
            this.grpCollapsible1.Controls.Add(this.calMouldStatus);
            this.grpCollapsible1.Controls.Add(this.dtpScrapDateEnd);
            this.grpCollapsible1.Controls.Add(this.dtpScrapDateBegin);
            this.grpCollapsible1.Controls.Add(this.chkScrapDate);
            this.grpCollapsible1.Controls.Add(this.lblLabel7);
            this.grpCollapsible1.Controls.Add(this.dtpPDateEnd);
            this.grpCollapsible1.Controls.Add(this.dtpPDateBegin);
            this.grpCollapsible1.Controls.Add(this.chkPDate);
            this.grpCollapsible1.Controls.Add(this.ckcSuppliers);
            this.grpCollapsible1.Controls.Add(this.ckcMouldType);
            this.grpCollapsible1.Controls.Add(this.lblLabel3);
            this.grpCollapsible1.Controls.Add(this.lblLabel2);
            this.grpCollapsible1.Controls.Add(this.lblLabel8);
            this.grpCollapsible1.Controls.Add(this.lblLabel5);
            this.grpCollapsible1.Controls.Add(this.lblLabel6);
            this.grpCollapsible1.Controls.Add(this.lblLabel4);
            this.grpCollapsible1.Controls.Add(this.lblLabel1);
            this.grpCollapsible1.Controls.Add(this.txtGoodsCode);
            this.grpCollapsible1.Controls.Add(this.txtUserCode);
            this.grpCollapsible1.Controls.Add(this.txtModelBarcode);
            this.grpCollapsible1.Location = new Point(0, 0x26);
            this.grpCollapsible1.Name = "grpCollapsible1";
            this.grpCollapsible1.Size = new Size(0x3d8, 100);
            this.grpCollapsible1.TabIndex = 1;
            this.grpCollapsible1.TabStop = false;
            this.grpCollapsible1.Text = "查询条件";
            this.txtRemarks.Location = new Point(0x10c, 0x4a);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new Size(0x1d3, 0x15);
            this.txtRemarks.TabIndex = 20;
            this.calMouldStatus.DisplayMember = "MouldStatusName";
            this.calMouldStatus.Location = new Point(0x2e5, 20);
            this.calMouldStatus.Name = "calMouldStatus";
            this.calMouldStatus.Size = new Size(0x5f, 0x4b);
            this.calMouldStatus.TabIndex = 8;
            this.calMouldStatus.ValueMember = "MouldStatusID";
            this.dtpScrapDateEnd.AllowNull = false;
            this.dtpScrapDateEnd.Enabled = false;
            this.dtpScrapDateEnd.Location = new Point(0x267, 0x2f);
            this.dtpScrapDateEnd.Name = "dtpScrapDateEnd";
            this.dtpScrapDateEnd.Size = new Size(120, 0x15);
            this.dtpScrapDateEnd.TabIndex = 0x10;
            this.dtpScrapDateEnd.Value = new DateTime?(new DateTime(0x7e1, 12, 7, 0, 0, 0, 0));
            this.dtpScrapDateBegin.AllowNull = false;
            this.dtpScrapDateBegin.Enabled = false;
            this.dtpScrapDateBegin.Location = new Point(0x1d8, 0x2f);
            this.dtpScrapDateBegin.Name = "dtpScrapDateBegin";
            this.dtpScrapDateBegin.Size = new Size(120, 0x15);
            this.dtpScrapDateBegin.TabIndex = 14;
            this.dtpScrapDateBegin.Value = new DateTime?(new DateTime(0x7e1, 12, 7, 0, 0, 0, 0));
            this.chkScrapDate.Location = new Point(0x18a, 0x31);
            this.chkScrapDate.Name = "chkScrapDate";
            this.chkScrapDate.Size = new Size(0x48, 0x10);
            this.chkScrapDate.TabIndex = 13;
            this.chkScrapDate.Text = "报废日期";
            this.chkScrapDate.UseVisualStyleBackColor = false;
            this.chkScrapDate.CheckedChanged += new EventHandler(this.chkScrapDate_CheckedChanged);
            this.lblLabel7.Location = new Point(0x25a, 0x33);
            this.lblLabel7.Name = "lblLabel7";
            this.lblLabel7.Size = new Size(11, 12);
            this.lblLabel7.TabIndex = 15;
            this.lblLabel7.Text = "-";
            this.dtpPDateEnd.AllowNull = false;
            this.dtpPDateEnd.Location = new Point(0x267, 20);
            this.dtpPDateEnd.Name = "dtpPDateEnd";
            this.dtpPDateEnd.Size = new Size(120, 0x15);
            this.dtpPDateEnd.TabIndex = 7;
            this.dtpPDateEnd.Value = new DateTime?(new DateTime(0x7e1, 12, 7, 0, 0, 0, 0));
            this.dtpPDateBegin.AllowNull = false;
            this.dtpPDateBegin.Location = new Point(0x1d8, 20);
            this.dtpPDateBegin.Name = "dtpPDateBegin";
            this.dtpPDateBegin.Size = new Size(120, 0x15);
            this.dtpPDateBegin.TabIndex = 5;
            this.dtpPDateBegin.Value = new DateTime?(new DateTime(0x7e1, 12, 7, 0, 0, 0, 0));
            this.chkPDate.Checked = true;
            this.chkPDate.CheckState = CheckState.Checked;
            this.chkPDate.Location = new Point(0x18a, 0x16);
            this.chkPDate.Name = "chkPDate";
            this.chkPDate.Size = new Size(0x48, 0x10);
            this.chkPDate.TabIndex = 4;
            this.chkPDate.Text = "生产日期";
            this.chkPDate.UseVisualStyleBackColor = false;
            this.chkPDate.CheckedChanged += new EventHandler(this.chkPDate_CheckedChanged);
            this.ckcSuppliers.DisplayMember = "suppliername";
            this.ckcSuppliers.FormattingEnabled = true;
            this.ckcSuppliers.Location = new Point(0x10c, 0x2f);
            this.ckcSuppliers.Name = "ckcSuppliers";
            this.ckcSuppliers.Size = new Size(120, 0x14);
            this.ckcSuppliers.TabIndex = 12;
            this.ckcSuppliers.ValueMember = "supplierid";
            this.ckcMouldType.DisplayMember = "dictionaryvalue";
            this.ckcMouldType.FormattingEnabled = true;
            this.ckcMouldType.Location = new Point(0x10c, 20);
            this.ckcMouldType.Name = "ckcMouldType";
            this.ckcMouldType.Size = new Size(120, 0x14);
            this.ckcMouldType.TabIndex = 3;
            this.ckcMouldType.ValueMember = "dictionaryid";
            this.lblLabel3.Location = new Point(12, 0x4e);
            this.lblLabel3.Name = "lblLabel3";
            this.lblLabel3.Size = new Size(0x35, 12);
            this.lblLabel3.TabIndex = 0x11;
            this.lblLabel3.Text = "产品编码";
            this.lblLabel2.Location = new Point(12, 0x33);
            this.lblLabel2.Name = "lblLabel2";
            this.lblLabel2.Size = new Size(0x35, 12);
            this.lblLabel2.TabIndex = 9;
            this.lblLabel2.Text = "生产工号";
            this.lblLabel8.Location = new Point(0xe9, 0x4e);
            this.lblLabel8.Name = "lblLabel8";
            this.lblLabel8.Size = new Size(0x1d, 12);
            this.lblLabel8.TabIndex = 0x13;
            this.lblLabel8.Text = "备注";
            this.lblLabel5.Location = new Point(0xc5, 0x33);
            this.lblLabel5.Name = "lblLabel5";
            this.lblLabel5.Size = new Size(0x41, 12);
            this.lblLabel5.TabIndex = 11;
            this.lblLabel5.Text = "材料供应商";
            this.lblLabel6.Location = new Point(0x25a, 0x18);
            this.lblLabel6.Name = "lblLabel6";
            this.lblLabel6.Size = new Size(11, 12);
            this.lblLabel6.TabIndex = 6;
            this.lblLabel6.Text = "-";
            this.lblLabel4.Location = new Point(0xd1, 0x18);
            this.lblLabel4.Name = "lblLabel4";
            this.lblLabel4.Size = new Size(0x35, 12);
            this.lblLabel4.TabIndex = 2;
            this.lblLabel4.Text = "模具类型";
            this.lblLabel1.Location = new Point(12, 0x18);
            this.lblLabel1.Name = "lblLabel1";
            this.lblLabel1.Size = new Size(0x35, 12);
            this.lblLabel1.TabIndex = 0;
            this.lblLabel1.Text = "模具条码";
            this.txtGoodsCode.Location = new Point(0x47, 0x4a);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new Size(120, 0x15);
            this.txtGoodsCode.TabIndex = 0x12;
            this.txtUserCode.Location = new Point(0x47, 0x2f);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new Size(120, 0x15);
            this.txtUserCode.TabIndex = 10;
            this.txtModelBarcode.Location = new Point(0x47, 20);
            this.txtModelBarcode.Name = "txtModelBarcode";
            this.txtModelBarcode.Size = new Size(120, 0x15);
            this.txtModelBarcode.TabIndex = 1;
            this.tsrToolStrip1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsrToolStrip1.Items.AddRange(new ToolStripItem[] { this.tsbtnSearch, this.tsbtnClearCondition, this.toolStripSeparator4, this.tsbtnAdd, this.tsbtnEdit, this.tsbtnPrint, this.toolStripSeparator7, this.tsbtnSelectAll, this.tsbtnReSelect, this.tsbtnUnSelect, this.toolStripSeparator1, this.tsbtnScrap, this.tsbtnUndoScrap, this.toolStripSeparator3, this.tsbtnOut, this.tsbtnIn, this.toolStripSeparator2, this.tsbtnChangeBarcode, this.tsbtnChangeGoodsCode, this.toolStripSeparator5, this.tsbtnAdaptive, this.tsbtnClose });
            this.tsrToolStrip1.Location = new Point(0, 0);
            this.tsrToolStrip1.Name = "tsrToolStrip1";
            this.tsrToolStrip1.Size = new Size(0x3e4, 0x23);
            this.tsrToolStrip1.TabIndex = 0;
            this.tsbtnSearch.AutoSize = false;
            this.tsbtnSearch.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnSearch.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnSearch.ImageTransparentColor = Color.Magenta;
            this.tsbtnSearch.Name = "tsbtnSearch";
            this.tsbtnSearch.Size = new Size(60, 0x19);
            this.tsbtnSearch.Text = "查询(&Q)";
            this.tsbtnSearch.Click += new EventHandler(this.tsbtnSearch_Click);
            this.tsbtnClearCondition.AutoSize = false;
            this.tsbtnClearCondition.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnClearCondition.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnClearCondition.ImageTransparentColor = Color.Magenta;
            this.tsbtnClearCondition.Name = "tsbtnClearCondition";
            this.tsbtnClearCondition.Size = new Size(80, 0x19);
            this.tsbtnClearCondition.Text = "清空条件(&C)";
            this.tsbtnClearCondition.Click += new EventHandler(this.tsbtnClearCondition_Click);
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 0x19);
            this.tsbtnAdd.AutoSize = false;
            this.tsbtnAdd.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnAdd.ImageTransparentColor = Color.Magenta;
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Size = new Size(60, 0x19);
            this.tsbtnAdd.Text = "新建(&N)";
            this.tsbtnAdd.Click += new EventHandler(this.tsbtnAdd_Click);
            this.tsbtnEdit.AutoSize = false;
            this.tsbtnEdit.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnEdit.ImageTransparentColor = Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new Size(60, 0x19);
            this.tsbtnEdit.Text = "编辑(&E)";
            this.tsbtnEdit.Click += new EventHandler(this.tsbtnEdit_Click);
            this.tsbtnPrint.AutoSize = false;
            this.tsbtnPrint.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnPrint.ImageTransparentColor = Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new Size(60, 0x19);
            this.tsbtnPrint.Text = "打印(&P)";
            this.tsbtnPrint.Click += new EventHandler(this.tsbtnPrint_Click);
            this.toolStripSeparator7.AutoSize = false;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 0x19);
            this.tsbtnSelectAll.AutoSize = false;
            this.tsbtnSelectAll.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnSelectAll.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnSelectAll.ImageTransparentColor = Color.Magenta;
            this.tsbtnSelectAll.Name = "tsbtnSelectAll";
            this.tsbtnSelectAll.Size = new Size(40, 0x19);
            this.tsbtnSelectAll.Text = "全选";
            this.tsbtnSelectAll.Click += new EventHandler(this.tsbtnSelectAll_Click);
            this.tsbtnReSelect.AutoSize = false;
            this.tsbtnReSelect.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnReSelect.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnReSelect.ImageTransparentColor = Color.Magenta;
            this.tsbtnReSelect.Name = "tsbtnReSelect";
            this.tsbtnReSelect.Size = new Size(40, 0x19);
            this.tsbtnReSelect.Text = "反选";
            this.tsbtnReSelect.Click += new EventHandler(this.tsbtnReSelect_Click);
            this.tsbtnUnSelect.AutoSize = false;
            this.tsbtnUnSelect.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnUnSelect.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnUnSelect.ImageTransparentColor = Color.Magenta;
            this.tsbtnUnSelect.Name = "tsbtnUnSelect";
            this.tsbtnUnSelect.Size = new Size(40, 0x19);
            this.tsbtnUnSelect.Text = "不选";
            this.tsbtnUnSelect.Click += new EventHandler(this.tsbtnUnSelect_Click);
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.tsbtnScrap.AutoSize = false;
            this.tsbtnScrap.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnScrap.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnScrap.ImageTransparentColor = Color.Magenta;
            this.tsbtnScrap.Name = "tsbtnScrap";
            this.tsbtnScrap.Size = new Size(60, 0x19);
            this.tsbtnScrap.Text = "报损(&S)";
            this.tsbtnScrap.Click += new EventHandler(this.tsbtnScrap_Click);
            this.tsbtnUndoScrap.AutoSize = false;
            this.tsbtnUndoScrap.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnUndoScrap.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnUndoScrap.ImageTransparentColor = Color.Magenta;
            this.tsbtnUndoScrap.Name = "tsbtnUndoScrap";
            this.tsbtnUndoScrap.Size = new Size(60, 0x19);
            this.tsbtnUndoScrap.Text = "撤销(&U)";
            this.tsbtnUndoScrap.Click += new EventHandler(this.tsbtnUndoScrap_Click);
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 0x19);
            this.tsbtnOut.AutoSize = false;
            this.tsbtnOut.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnOut.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnOut.ImageTransparentColor = Color.Magenta;
            this.tsbtnOut.Name = "tsbtnOut";
            this.tsbtnOut.Size = new Size(60, 0x19);
            this.tsbtnOut.Text = "领用(&O)";
            this.tsbtnOut.Click += new EventHandler(this.tsbtnOut_Click);
            this.tsbtnIn.AutoSize = false;
            this.tsbtnIn.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnIn.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnIn.ImageTransparentColor = Color.Magenta;
            this.tsbtnIn.Name = "tsbtnIn";
            this.tsbtnIn.Size = new Size(60, 0x19);
            this.tsbtnIn.Text = "回收(&I)";
            this.tsbtnIn.Click += new EventHandler(this.tsbtnIn_Click);
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x19);
            this.tsbtnChangeBarcode.AutoSize = false;
            this.tsbtnChangeBarcode.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnChangeBarcode.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnChangeBarcode.ImageTransparentColor = Color.Magenta;
            this.tsbtnChangeBarcode.Name = "tsbtnChangeBarcode";
            this.tsbtnChangeBarcode.Size = new Size(80, 0x19);
            this.tsbtnChangeBarcode.Text = "替换条码(&B)";
            this.tsbtnChangeBarcode.Click += new EventHandler(this.tsbtnChangeBarcode_Click);
            this.tsbtnChangeGoodsCode.AutoSize = false;
            this.tsbtnChangeGoodsCode.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnChangeGoodsCode.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnChangeGoodsCode.ImageTransparentColor = Color.Magenta;
            this.tsbtnChangeGoodsCode.Name = "tsbtnChangeGoodsCode";
            this.tsbtnChangeGoodsCode.Size = new Size(80, 0x19);
            this.tsbtnChangeGoodsCode.Text = "变更型号(&G)";
            this.tsbtnChangeGoodsCode.Click += new EventHandler(this.tsbtnChangeGoodsCode_Click);
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 0x19);
            this.tsbtnAdaptive.AutoSize = false;
            this.tsbtnAdaptive.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnAdaptive.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnAdaptive.ImageTransparentColor = Color.Magenta;
            this.tsbtnAdaptive.Name = "tsbtnAdaptive";
            this.tsbtnAdaptive.Size = new Size(90, 0x19);
            this.tsbtnAdaptive.Text = "自适应列宽(&A)";
            this.tsbtnAdaptive.Click += new EventHandler(this.tsbtnAdaptive_Click);
            this.tsbtnClose.AutoSize = false;
            this.tsbtnClose.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbtnClose.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnClose.ImageTransparentColor = Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new Size(60, 0x19);
            this.tsbtnClose.Text = "关闭(&X)";
            this.tsbtnClose.Click += new EventHandler(this.tsbtnClose_Click);
            this.Sel.DataPropertyName = "Sel";
            this.Sel.FalseValue = "0";
            this.Sel.HeaderText = "选择";
            this.Sel.Name = "Sel";
            this.Sel.Resizable = DataGridViewTriState.True;
            this.Sel.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Sel.TrueValue = "1";
            this.Sel.Width = 60;
            this.MouldID.DataPropertyName = "MouldID";
            this.MouldID.HeaderText = "MouldID";
            this.MouldID.Name = "MouldID";
            this.MouldID.ReadOnly = true;
            this.MouldID.Visible = false;
            this.MouldCode.DataPropertyName = "MouldCode";
            this.MouldCode.HeaderText = "MouldCode";
            this.MouldCode.Name = "MouldCode";
            this.MouldCode.ReadOnly = true;
            this.MouldCode.Visible = false;
            this.MouldBarcode.DataPropertyName = "MouldBarcode";
            this.MouldBarcode.HeaderText = "模具条码";
            this.MouldBarcode.Name = "MouldBarcode";
            this.MouldBarcode.ReadOnly = true;
            this.MouldTypeName.DataPropertyName = "MouldTypeName";
            this.MouldTypeName.HeaderText = "模具类型";
            this.MouldTypeName.Name = "MouldTypeName";
            this.MouldTypeName.ReadOnly = true;
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "材料供应商";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.ProductionDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.ProductionDate.DataPropertyName = "ProductionDate";
            this.ProductionDate.HeaderText = "生产日期";
            this.ProductionDate.Name = "ProductionDate";
            this.ProductionDate.ReadOnly = true;
            this.GoodsID.DataPropertyName = "GoodsID";
            this.GoodsID.HeaderText = "GoodsID";
            this.GoodsID.Name = "GoodsID";
            this.GoodsID.ReadOnly = true;
            this.GoodsID.Visible = false;
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "产品编码";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            this.UserID.DataPropertyName = "UserID";
            this.UserID.HeaderText = "UserID";
            this.UserID.Name = "UserID";
            this.UserID.ReadOnly = true;
            this.UserID.Visible = false;
            this.UserCode.DataPropertyName = "UserCode";
            this.UserCode.HeaderText = "生产工号";
            this.UserCode.Name = "UserCode";
            this.UserCode.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.Weight.DefaultCellStyle = dataGridViewCellStyle5;
            this.Weight.DataPropertyName = "Weight";
            this.Weight.HeaderText = "重量(KG)";
            this.Weight.Name = "Weight";
            this.Weight.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.Cost.DefaultCellStyle = dataGridViewCellStyle6;
            this.Cost.DataPropertyName = "Cost";
            this.Cost.HeaderText = "成本(元)";
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.OutputCount.DefaultCellStyle = dataGridViewCellStyle7;
            this.OutputCount.DataPropertyName = "OutputCount";
            this.OutputCount.HeaderText = "产出数量";
            this.OutputCount.Name = "OutputCount";
            this.OutputCount.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.StandardGroutingNum.DefaultCellStyle = dataGridViewCellStyle8;
            this.StandardGroutingNum.DataPropertyName = "StandardGroutingNum";
            this.StandardGroutingNum.HeaderText = "标准次数";
            this.StandardGroutingNum.Name = "StandardGroutingNum";
            this.StandardGroutingNum.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.StandardGroutingSum.DefaultCellStyle = dataGridViewCellStyle9;
            this.StandardGroutingSum.DataPropertyName = "StandardGroutingSum";
            this.StandardGroutingSum.HeaderText = "标准总数";
            this.StandardGroutingSum.Name = "StandardGroutingSum";
            this.StandardGroutingSum.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.GroutingNum.DefaultCellStyle = dataGridViewCellStyle10;
            this.GroutingNum.DataPropertyName = "GroutingNum";
            this.GroutingNum.HeaderText = "注浆次数";
            this.GroutingNum.Name = "GroutingNum";
            this.GroutingNum.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            this.GroutingNums.DefaultCellStyle = dataGridViewCellStyle11;
            this.GroutingNums.DataPropertyName = "GroutingNums";
            this.GroutingNums.HeaderText = "注浆总数";
            this.GroutingNums.Name = "GroutingNums";
            this.GroutingNums.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "yyyy-MM-dd";
            this.GroutingDateBegin.DefaultCellStyle = dataGridViewCellStyle12;
            this.GroutingDateBegin.DataPropertyName = "GroutingDateBegin";
            this.GroutingDateBegin.HeaderText = "注浆日期(起始)";
            this.GroutingDateBegin.Name = "GroutingDateBegin";
            this.GroutingDateBegin.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "yyyy-MM-dd";
            this.GroutingDateEnd.DefaultCellStyle = dataGridViewCellStyle13;
            this.GroutingDateEnd.DataPropertyName = "GroutingDateEnd";
            this.GroutingDateEnd.HeaderText = "注浆日期(当前)";
            this.GroutingDateEnd.Name = "GroutingDateEnd";
            this.GroutingDateEnd.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            this.LastGroutingBatchNo.DefaultCellStyle = dataGridViewCellStyle14;
            this.LastGroutingBatchNo.DataPropertyName = "LastGroutingBatchNo";
            this.LastGroutingBatchNo.HeaderText = "注浆批次(当前)";
            this.LastGroutingBatchNo.Name = "LastGroutingBatchNo";
            this.LastGroutingBatchNo.ReadOnly = true;
            this.MouldStatus.DataPropertyName = "MouldStatus";
            this.MouldStatus.HeaderText = "MouldStatus";
            this.MouldStatus.Name = "MouldStatus";
            this.MouldStatus.ReadOnly = true;
            this.MouldStatus.Visible = false;
            this.mouldstatusname.DataPropertyName = "mouldstatusname";
            this.mouldstatusname.HeaderText = "模具状态";
            this.mouldstatusname.Name = "mouldstatusname";
            this.mouldstatusname.ReadOnly = true;
            this.RepairFlag.DataPropertyName = "RepairFlag";
            this.RepairFlag.FalseValue = "0";
            this.RepairFlag.HeaderText = "维修标识";
            this.RepairFlag.Name = "RepairFlag";
            this.RepairFlag.ReadOnly = true;
            this.RepairFlag.Resizable = DataGridViewTriState.True;
            this.RepairFlag.SortMode = DataGridViewColumnSortMode.Automatic;
            this.RepairFlag.TrueValue = "1";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "yyyy-MM-dd";
            this.ScrapDate.DefaultCellStyle = dataGridViewCellStyle15;
            this.ScrapDate.DataPropertyName = "ScrapDate";
            this.ScrapDate.HeaderText = "报废日期";
            this.ScrapDate.Name = "ScrapDate";
            this.ScrapDate.ReadOnly = true;
            this.ScrapUserCode.DataPropertyName = "ScrapUserCode";
            this.ScrapUserCode.HeaderText = "报废工号";
            this.ScrapUserCode.Name = "ScrapUserCode";
            this.ScrapUserCode.ReadOnly = true;
            this.ScrapReason.DataPropertyName = "ScrapReason";
            this.ScrapReason.HeaderText = "报废原因";
            this.ScrapReason.Name = "ScrapReason";
            this.ScrapReason.ReadOnly = true;
            this.ScrapResponsibility.DataPropertyName = "ScrapResponsibility";
            this.ScrapResponsibility.HeaderText = "报废责任";
            this.ScrapResponsibility.Name = "ScrapResponsibility";
            this.ScrapResponsibility.ReadOnly = true;
            this.groutinglinecode.DataPropertyName = "groutinglinecode";
            this.groutinglinecode.HeaderText = "成型线号";
            this.groutinglinecode.Name = "groutinglinecode";
            this.groutinglinecode.ReadOnly = true;
            this.groutingmouldcode.DataPropertyName = "groutingmouldcode";
            this.groutingmouldcode.HeaderText = "模具编号";
            this.groutingmouldcode.Name = "groutingmouldcode";
            this.groutingmouldcode.ReadOnly = true;
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "yyyy-MM-dd";
            this.CreateTime.DefaultCellStyle = dataGridViewCellStyle16;
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "创建日期";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            this.CreateUserCode.DataPropertyName = "CreateUserCode";
            this.CreateUserCode.HeaderText = "创建工号";
            this.CreateUserCode.Name = "CreateUserCode";
            this.CreateUserCode.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3e4, 0x165);
            base.Controls.Add(this.dgvMould);
            base.Controls.Add(this.grpCollapsible1);
            base.Controls.Add(this.tsrToolStrip1);
            base.Name = "F_PC_1001";
            base.Text = "模具档案";
            base.FormClosed += new FormClosedEventHandler(this.F_PC_1001_FormClosed);
            base.Load += new EventHandler(this.F_PC_1001_Load);
            ((ISupportInitialize)this.dgvMould).EndInit();
            this.grpCollapsible1.ResumeLayout(false);
            this.grpCollapsible1.PerformLayout();
            this.tsrToolStrip1.ResumeLayout(false);
            this.tsrToolStrip1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
