/*
 * Shows the moulds on one grouting line in a grid and drives their status changes from the
 * toolbar. btnSearch_Click loads the line's detail rows and its main row from the service, rebinds
 * the grid, and sets the line-level fields (isAllLine, _gMouldStatus, _lineOPTimeStamp) that every
 * toolbar handler checks first. Each per-mould action works the same way: it checks the rows
 * ticked in the Sel column against a required status, copies them, stamps RecordRemarks, and opens
 * a dialog form with that table and an operation code. When the dialog returns OK, the handler
 * calls btnSearch_Click again, so the grid and the line fields always come from the server rather
 * than from local edits. The grid's Tag works as a switch: while it is non-null, the
 * Sel-propagation handler does nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Utilities.ExceptionUtil;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    public partial class F_PC_0101_1_1 : Basics.DockPanel.DockPanelBase
    {
        /// <summary>
        /// Parameterless constructor, used by the Instance property. It sets the localized caption
        /// and button texts after InitializeComponent, so these values replace the designer's
        /// literal texts.
        /// </summary>
        public F_PC_0101_1_1()
        {
            InitializeComponent();
            //标题
            this.Text = FormTitles.F_PC_0101_1_1;
            tsbtnRepairMould.Text = ButtonText.TSBTN_REPAIRMOULD;
            tsbtnRepairMouldEnd.Text = ButtonText.TSBTN_REPAIRMOULDEND;
            tsbtnChangeMould.Text = ButtonText.TSBTN_CHANGEMOULD;
            tsbtnChangeMouldEnd.Text = ButtonText.TSBTN_CHANGEMOULDEND;
            tsbtnDisable.Text = ButtonText.TSBTN_DISABLE;
            tsbtnChangeMouldAll.Text = ButtonText.TSBTN_CHANGEMOULDENDALL;
            tsbtnChangeMouldAllEnd.Text = ButtonText.TSBTN_CHANGEMOULDENDALLEND;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            // The designer leaves Tag = true, and
            // dgvGroutingLineDetail_CurrentCellDirtyStateChanged returns at once while Tag is
            // non-null. Clearing it here turns on Sel propagation between rows that share a
            // MouldID.
            dgvGroutingLineDetail.Tag = null;
            if (_groutingLineID != null)
            {
                btnSearch_Click(null,null);
            }
        }
        /// <summary>
        /// Points the form at another line after it has been built, for example on the singleton
        /// from Instance. A null id leaves the form unchanged. Otherwise the line is written into
        /// the search box and a query runs straight away.
        /// </summary>
        public void SetGroutingLineIDAndGroutingLineCode(Nullable<Int32> groutingLineID, string groutingLineCode)
        {
            if (groutingLineID != null)
            {
                this._groutingLineID = groutingLineID;
                // btnSearch_Click reads SearchedPKMember and Text from the search box, not
                // _groutingLineID, so both must be set before the query below.
                this.scbGroutingLine.SearchedPKMember = Convert.ToInt32(groutingLineID);
                this.scbGroutingLine.Text = groutingLineCode;
                // CheckedData is cleared so that the search box holds only the key and text
                // written on the two lines above.
                this.scbGroutingLine.CheckedData = null;
                // Called with null sender and args. The search handler does not use them, and it
                // shows its own warning if the key is 0 or the text is empty.
                btnSearch_Click(null, null);
            }
        }
        /// <summary>
        /// Opens the form for a given line and loads its moulds during construction. If
        /// groutingLineID is 0 or groutingLineCode is empty, btnSearch_Click shows its warning box
        /// before the form is displayed.
        /// </summary>
        public F_PC_0101_1_1(int groutingLineID,string groutingLineCode)
        {
            InitializeComponent();
            _groutingLineID = groutingLineID;

            // The search box is filled before btnSearch_Click runs at the end of this constructor,
            // because that is where the query takes its key.
            this.scbGroutingLine.SearchedPKMember = groutingLineID;
            this.scbGroutingLine.Text = groutingLineCode;
            //标题
            this.Text = FormTitles.F_PC_0101_1_1;
            tsbtnRepairMould.Text = ButtonText.TSBTN_REPAIRMOULD;
            tsbtnRepairMouldEnd.Text = ButtonText.TSBTN_REPAIRMOULDEND;
            tsbtnChangeMould.Text = ButtonText.TSBTN_CHANGEMOULD;
            tsbtnChangeMouldEnd.Text = ButtonText.TSBTN_CHANGEMOULDEND;
            tsbtnDisable.Text = ButtonText.TSBTN_DISABLE;
            tsbtnChangeMouldAll.Text = ButtonText.TSBTN_CHANGEMOULDENDALL;
            tsbtnChangeMouldAllEnd.Text = ButtonText.TSBTN_CHANGEMOULDENDALLEND;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            // Tag is cleared before the first query so the Sel handler is already active once rows
            // are bound.
            dgvGroutingLineDetail.Tag = null;
            btnSearch_Click(null, null);
        }
        /// <summary>
        /// Backing field for Instance. F_PC_0101_FormClosed sets it back to null, so a closed form
        /// is never handed out again.
        /// </summary>
        private static F_PC_0101_1_1 _instance;
        /// <summary>
        /// Lazily creates one shared form with the parameterless constructor. Because that
        /// constructor runs no query, callers load data afterwards through
        /// SetGroutingLineIDAndGroutingLineCode.
        /// </summary>
        public static F_PC_0101_1_1 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PC_0101_1_1();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 成型生产线模具信息实体
        /// </summary>
        GroutingLineEntity _groutingLineEntity = new GroutingLineEntity();
        /// <summary>
        /// 成型生产线模具明细信息实体集
        /// </summary>
        List<GroutingLineDetailEntity> _detailList = new List<GroutingLineDetailEntity>();
        /// <summary>
        /// 权限
        /// </summary>
        private string _purview;
        /// <summary>
        /// Written by SetTimeOrRemarks and SetTimeOrRemarksGoodsId, which other forms can call
        /// because they are public.
        /// </summary>
        private DateTime? _startTime;
        /// <summary>
        /// Set by the same public setters. It starts as an empty string, not null.
        /// </summary>
        private string _remarksOrRreason = "";
        /// <summary>
        /// Set only by SetTimeOrRemarksGoodsId.
        /// </summary>
        private Nullable<int> _newGoodsId;
        /// <summary>
        /// Set by the two-argument constructor and by SetGroutingLineIDAndGroutingLineCode. The
        /// query itself reads the key from scbGroutingLine.
        /// </summary>
        private Nullable<int> _groutingLineID = null;
        /// <summary>
        /// True when the last query found the line's GMouldStatus equal to 4. While it is true,
        /// every per-mould action and whole-line start is refused, and only whole-line end is
        /// allowed.
        /// </summary>
        private bool isAllLine = false;
        /// <summary>
        /// Line-level status from the first row of the main table in the last query. It is null
        /// when that table was empty. tsbtnChangeMouldAll_Click refuses when it is 0, and null
        /// passes that test.
        /// </summary>
        private Nullable<int> _gMouldStatus = null;
        /// <summary>
        /// OPTimeStamp of the line row from the last query. It is handed to the whole-line dialog
        /// and is null when no line row came back.
        /// </summary>
        private Nullable<DateTime> _lineOPTimeStamp = null;
        /// <summary>
        /// Applies the current user's rights to this form's controls, looked up by the form Name.
        /// Any exception goes to ExceptionManager, so the form still opens.
        /// </summary>
        private void F_PC_0101_Load(object sender, EventArgs e)
        {
            try
            {
                FormPermissionManager.FormPermissionControl(this.Name, this,
                                                            LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                                                            LogInUserInfo.CurrentUser.CurrentUserEntity.
                                                                FunctionData);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                                                      this.Text, ex);
            }
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column to its widest cell, header included. The designer turns
            // the grid's own automatic resizing off.
            dgvGroutingLineDetail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, whose handler clears the singleton.
            this.Close();
        }

        /// <summary>
        /// 查找成型生产线模具信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A query needs both a non-zero key and a visible line code. If either is missing,
                // the grid is unbound first so no rows from a previous line stay on screen under
                // the warning.
                if (scbGroutingLine.SearchedPKMember== 0 || string.IsNullOrEmpty(scbGroutingLine.Text))
                {
                    dgvGroutingLineDetail.DataSource = null;
                    MessageBox.Show(
                            string.Format(Messages.MSG_CMN_W005,
                                          "成型线"), this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    scbGroutingLine.Focus();
                    return;
                }
                // The result of GetGroutingLineDetail comes back through DoAsync and is cast to
                // DataSet. Table 0 holds detail rows and table 1 holds the line row.
                DataSet ds = (DataSet)this.DoAsync(new AsyncMethod(delegate() { return GetGroutingLineDetail(); }));
                if (ds != null)
                {
                    DataView dvLine = ds.Tables[0].DefaultView;//查询出来的未删除的明细数据
                    DataView dvMain = ds.Tables[1].DefaultView;//查询出来的未删除的主表数据
                    // Only detail rows whose valueflag is 1 are kept. For example, 5 returned rows
                    // with 2 flagged 0 leave 3 rows in the grid.
                    dvLine.RowFilter = "valueflag=1";
                    // A new DataSet is built from the filtered copies made by ToTable. The grid
                    // therefore binds to a standalone table, and the filtered view's rows become
                    // the real rows that the Select calls in the action handlers see.
                    ds = new DataSet();
                    ds.Tables.Add(dvLine.ToTable());
                    ds.Tables.Add(dvMain.ToTable());
                    // Runs before the grid is rebound. If any converted field is DBNull, the
                    // exception jumps to the catch below, and the grid keeps showing the previous
                    // line's rows.
                    DataTableToListByLineDetail(ds);
                    if (ds.Tables.Count != 0)
                    {
                        // With column generation off, only the designer's columns appear, matched
                        // to the table by DataPropertyName. Extra columns such as MouldSource stay
                        // in the table but are hidden.
                        dgvGroutingLineDetail.AutoGenerateColumns = false;
                        dgvGroutingLineDetail.DataSource = ds.Tables[0];
                    }
                    // The line row drives the whole-line state. When there is no row, every line
                    // field is reset below so that no state from an earlier line carries over.
                    if(ds.Tables[1].Rows.Count>0)
                    {
                        // The status is converted through its string form, so a value like 4
                        // becomes "4" and then 4.
                        _gMouldStatus = Convert.ToInt32(ds.Tables[1].Rows[0]["GMouldStatus"].ToString());
                        txtLineGMouldStatus.Text = ds.Tables[1].Rows[0]["GMouldStatusName"].ToString();
                        _lineOPTimeStamp = Convert.ToDateTime(ds.Tables[1].Rows[0]["OPTimeStamp"]);
                        // 4 is the only line status that sets isAllLine. Any other value, 0
                        // included, clears it.
                        if(_gMouldStatus==4)//整线变产
                        {
                            isAllLine = true;
                        }
                        else
                        {
                            isAllLine = false;
                        }
                    }
                    else
                    {
                        txtLineGMouldStatus.Text = "";
                        _gMouldStatus = null;
                        _lineOPTimeStamp = null;
                        isAllLine = false;
                    }
                    // If the box was ticked, unticking it raises CheckedChanged, which writes Sel
                    // = 0 into every row of the new table. If it was already clear, nothing fires
                    // and the rows keep the Sel values the service sent.
                    chkUserChoose.Checked = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PC_0101_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The next Instance access builds a fresh form rather than returning this disposed
            // one.
            _instance = null;
        }

        /// <summary>
        /// 清空条件'按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Only the search key and the grid are cleared. isAllLine, _gMouldStatus and
            // _lineOPTimeStamp keep their last values until the next query.
            scbGroutingLine.ClearValue();
            dgvGroutingLineDetail.DataSource = null;
            tsbtnChangeMouldAll.Enabled = false;
            tsbtnChangeMouldAllEnd.Enabled = false;
            // With DataSource already null, the select-all handler finds no table and writes
            // nothing.
            chkUserChoose.Checked = false;
        }

        private void dgvGroutingLineDetail_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 变产
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnUpdateLine_Click(object sender, EventArgs e)
        {
            try
            {
                // A line in whole-line change state blocks all single-mould actions until
                // whole-line end has been done and a query has refreshed isAllLine.
                if (isAllLine)
                {
                    MessageBox.Show(
                            "整线变产后不允许其他操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
                // CurrentCell is null when the grid is unbound or empty, and in that case the
                // click does nothing without any message.
                if (dgvGroutingLineDetail.CurrentCell != null)
                {
                    DataTable dtNew = dgvGroutingLineDetail.DataSource as DataTable;
                    // Marks every row unchanged before the ticked rows are picked, so the copies
                    // below start from committed values.
                    dtNew.AcceptChanges();
                    // Sel holds 1 for ticked rows and 0 otherwise, written by the checkbox column,
                    // by the select-all box, or by the MouldID propagation.
                    DataRow[] dlist = dtNew.Select("Sel=1");
                    if (dlist.Length == 0)
                    {
                        MessageBox.Show(
                            "没有选择任何数据", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        // Copying means the remarks written below go only to the table passed to
                        // the dialog. The grid's own rows stay untouched if the dialog is
                        // cancelled.
                        DataTable dtCheck = dlist.CopyToDataTable();
                        // Distinct GMouldStatus values among the ticked rows. For example, ticked
                        // rows with statuses 1, 1, 2 give two rows here and are refused, while 1,
                        // 1, 1 give a single row "1".
                        DataTable dtCheckStatus =dtCheck.DefaultView.ToTable(true, new string[] { "GMouldStatus" });
                        if (dtCheckStatus.Rows.Count >1)
                        {
                            MessageBox.Show(
                            "多种模具状态不能同时操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Only status 1 may change product. Since all ticked rows share one status
                        // here, the first row's status name stands for all of them in the message.
                        if (dtCheckStatus.Rows[0]["GMouldStatus"].ToString() != "1")
                        {
                            MessageBox.Show(
                            "模具状态为" + dlist[0]["GMOULDSTATUSNAME"].ToString() + "，不能进行变产操作。", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }

                        for (int i = 0; i < dtCheck.Rows.Count; i++)
                        {
                            // The remark records the current goods code. For example, a row with
                            // GOODSCODE A01 gets "[变产][A01]".
                            dtCheck.Rows[i]["RecordRemarks"] = "[变产][" + dtCheck.Rows[i]["GOODSCODE"] + "]";
                        }
                        dtCheck.AcceptChanges();
                        // Operation code 5 tells the shared dialog which action to run. Each
                        // toolbar action passes its own code: 0 disable, 1 enable, 2 repair, 3 end
                        // repair, 4 change mould, 5 change product, 6 whole-line, 7 unload.
                        F_PC_0101_1_2 f_PC_0101_1_2 = new F_PC_0101_1_2(dtCheck, this.Text + "-变产", 5);
                        DialogResult drc = f_PC_0101_1_2.ShowDialog();
                        if (drc.Equals(DialogResult.OK))
                        {
                            // Reloads from the server so that the new statuses, and isAllLine,
                            // reflect what the dialog saved.
                            btnSearch_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 窗体关闭时将实体释放为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroutingLineInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instance = null;
        }

        /// <summary>
        /// 维修
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnRepairMould_Click(object sender, EventArgs e)
        {
            try
            {
                // Same gate as every single-mould action: nothing may be done while the line is in
                // whole-line change state.
                if (isAllLine)
                {
                    MessageBox.Show(
                            "整线变产后不允许其他操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
                if (dgvGroutingLineDetail.CurrentCell != null)
                {
                    DataTable dtNew = dgvGroutingLineDetail.DataSource as DataTable;
                    dtNew.AcceptChanges();
                    // Picks the ticked rows of any status. The status rules are applied to the
                    // copy below.
                    DataRow[] dlist = dtNew.Select("Sel=1");
                    if (dlist.Length == 0)
                    {
                        MessageBox.Show(
                            "没有选择任何数据", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        DataTable dtCheck = dlist.CopyToDataTable();
                        // All ticked rows must share one status, for the same reason as in the
                        // change-product handler.
                        DataTable dtCheckStatus = dtCheck.DefaultView.ToTable(true, new string[] { "GMouldStatus" });
                        if (dtCheckStatus.Rows.Count > 1)
                        {
                            MessageBox.Show(
                            "多种模具状态不能同时操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Repair starts only from status 1.
                        if (dtCheckStatus.Rows[0]["GMouldStatus"].ToString() != "1")
                        {
                            MessageBox.Show(
                            "模具状态为" + dlist[0]["GMOULDSTATUSNAME"].ToString() + "，不能进行维修操作。", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }

                        for (int i = 0; i < dtCheck.Rows.Count; i++)
                        {
                            // Any earlier remark is replaced. End-repair later appends to whatever
                            // remark the server returns.
                            dtCheck.Rows[i]["RecordRemarks"] = "[维修]";
                        }
                        dtCheck.AcceptChanges();
                        // Operation code 2 selects the repair action in the shared dialog.
                        F_PC_0101_1_2 f_PC_0101_1_2 = new F_PC_0101_1_2(dtCheck, this.Text + "-维修", 2);
                        DialogResult drc = f_PC_0101_1_2.ShowDialog();
                        if (drc.Equals(DialogResult.OK))
                        {
                            btnSearch_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        /// <summary>
        /// 结束维修
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnRepairMouldEnd_Click(object sender, EventArgs e)
        {
            try
            {
                if (isAllLine)
                {
                    MessageBox.Show(
                            "整线变产后不允许其他操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
                if (dgvGroutingLineDetail.CurrentCell != null)
                {
                    DataTable dtNew = dgvGroutingLineDetail.DataSource as DataTable;
                    dtNew.AcceptChanges();
                    DataRow[] dlist = dtNew.Select("Sel=1");
                    if (dlist.Length == 0)
                    {
                        MessageBox.Show(
                            "没有选择任何数据", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        DataTable dtCheck = dlist.CopyToDataTable();
                        DataTable dtCheckStatus = dtCheck.DefaultView.ToTable(true, new string[] { "GMouldStatus" });
                        if (dtCheckStatus.Rows.Count > 1)
                        {
                            MessageBox.Show(
                            "多种模具状态不能同时操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }
                        // End-repair accepts only status 2.
                        if (dtCheckStatus.Rows[0]["GMouldStatus"].ToString() != "2"  )
                        {
                            MessageBox.Show(
                            "模具状态为" + dlist[0]["GMOULDSTATUSNAME"].ToString() + "，不能进行结束维修操作。", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }
                        for (int i = 0; i < dtCheck.Rows.Count; i++)
                        {
                            // Appends to the stored remark. For example, "[维修]" becomes
                            // "[维修]-[结束维修]".
                            dtCheck.Rows[i]["RecordRemarks"] = dtCheck.Rows[i]["RecordRemarks"] + "-[结束维修]";
                        }
                       dtCheck.AcceptChanges();
                        // Operation code 3 selects end-repair in the shared dialog.
                        F_PC_0101_1_2 f_PC_0101_1_2 = new F_PC_0101_1_2(dtCheck, this.Text + "-结束维修", 3);
                        DialogResult drc = f_PC_0101_1_2.ShowDialog();
                        if (drc.Equals(DialogResult.OK))
                        {
                            btnSearch_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }



        /// <summary>
        /// 换模
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnChangeMould_Click(object sender, EventArgs e)
        {
            try
            {
                if (isAllLine)
                {
                    MessageBox.Show(
                            "整线变产后不允许其他操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
                if (dgvGroutingLineDetail.CurrentCell != null)
                {
                    DataTable dtNew = dgvGroutingLineDetail.DataSource as DataTable;
                    dtNew.AcceptChanges();
                    DataRow[] dlist = dtNew.Select("Sel=1");
                    if (dlist.Length == 0)
                    {
                        MessageBox.Show(
                            "没有选择任何数据", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        DataTable dtCheck = dlist.CopyToDataTable();
                        DataTable dtCheckStatus = dtCheck.DefaultView.ToTable(true, new string[] { "GMouldStatus" });
                        if (dtCheckStatus.Rows.Count > 1)
                        {
                            MessageBox.Show(
                            "多种模具状态不能同时操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Changing a mould starts only from status 1.
                        if (dtCheckStatus.Rows[0]["GMouldStatus"].ToString() != "1")
                        {
                            MessageBox.Show(
                            "模具状态为" + dlist[0]["GMOULDSTATUSNAME"].ToString() + "，不能进行换模操作。", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }
                        for (int i = 0; i < dtCheck.Rows.Count; i++)
                        {
                            dtCheck.Rows[i]["RecordRemarks"] = "[换模]";
                        }
                        dtCheck.AcceptChanges();
                        // Operation code 4 selects change-mould in the shared dialog.
                        F_PC_0101_1_2 f_PC_0101_1_2 = new F_PC_0101_1_2(dtCheck, this.Text + "-换模", 4);
                        DialogResult drc = f_PC_0101_1_2.ShowDialog();
                        if (drc.Equals(DialogResult.OK))
                        {
                            btnSearch_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 结束换模
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnChangeMouldEnd_Click(object sender, EventArgs e)
        {
            try
            {
                if (isAllLine)
                {
                    MessageBox.Show(
                            "整线变产后不允许其他操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
                if (dgvGroutingLineDetail.CurrentCell != null)
                {
                    DataTable dtNew = dgvGroutingLineDetail.DataSource as DataTable;
                    dtNew.AcceptChanges();
                    DataRow[] dlist = dtNew.Select("Sel=1");
                    if (dlist.Length == 0)
                    {
                        MessageBox.Show(
                            "没有选择任何数据", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        DataTable dtCheck = dlist.CopyToDataTable();
                        DataTable dtCheckStatus = dtCheck.DefaultView.ToTable(true, new string[] { "GMouldStatus" });
                        if (dtCheckStatus.Rows.Count > 1)
                        {
                            MessageBox.Show(
                            "多种模具状态不能同时操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }
                        // End change-mould accepts only status 3.
                        if (dtCheckStatus.Rows[0]["GMouldStatus"].ToString() != "3")
                        {
                            MessageBox.Show(
                            "模具状态为" + dlist[0]["GMOULDSTATUSNAME"].ToString() + "，不能进行结束换模操作。", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }

                        // Two extra columns are added for the F_PC_0101_1_3 dialog, which gets
                        // this table instead of the shared dialog.
                        dtCheck.Columns.Add("NewMouldBarcode");//新模具条码
                        dtCheck.Columns.Add("OldRecordRemarks");//上模操作明细
                        for (int i = 0; i < dtCheck.Rows.Count; i++)
                        {
                            // The old mould identity is cleared so the dialog starts with no mould
                            // assigned. MouldSource must exist in the service's table, since no
                            // grid column supplies it.
                            dtCheck.Rows[i]["MouldCode"] = DBNull.Value;
                            dtCheck.Rows[i]["MouldID"] = DBNull.Value;
                            dtCheck.Rows[i]["MouldSource"] = "0";
                            // OldRecordRemarks keeps the text without the closing bracket, while
                            // RecordRemarks gets the closed form. For example, "[换模]" becomes
                            // "[换模]-[结束换模" and "[换模]-[结束换模]".
                            dtCheck.Rows[i]["OldRecordRemarks"] = dtCheck.Rows[i]["RecordRemarks"] + "-[结束换模";
                            dtCheck.Rows[i]["RecordRemarks"] = dtCheck.Rows[i]["RecordRemarks"] + "-[结束换模]";
                            // The grouting count starts again at zero for the mould that replaces
                            // the old one.
                            dtCheck.Rows[i]["GroutingCount"] = 0;
                        }
                        dtCheck.AcceptChanges();
                        F_PC_0101_1_3 f_PC_0101_1_3 = new F_PC_0101_1_3(dtCheck, this.Text + "-结束换模");
                        DialogResult drc = f_PC_0101_1_3.ShowDialog();
                        if (drc.Equals(DialogResult.OK))
                        {
                            btnSearch_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 停用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnDisable_Click(object sender, EventArgs e)
        {
            try
            {
                if (isAllLine)
                {
                    MessageBox.Show(
                            "整线变产后不允许其他操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
                if (dgvGroutingLineDetail.CurrentCell != null)
                {
                    DataTable dtNew = dgvGroutingLineDetail.DataSource as DataTable;
                    dtNew.AcceptChanges();
                    // Unlike the other actions, the status filter is part of the selection itself.
                    // Ticked rows with other statuses are left out without a warning: ticked rows
                    // with statuses 1, 0, 2 send only the status-1 row on.
                    DataRow[] dlist = dtNew.Select("Sel=1 and GMouldStatus = 1");
                    // The message is shown only when no ticked row has status 1.
                    if (dlist.Length < 1)
                    {
                        MessageBox.Show(
                            "没有选择任何【正常】状态的数据", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        DataTable dtCheck = dlist.CopyToDataTable();
                        for (int i = 0; i < dtCheck.Rows.Count; i++)
                        {
                            dtCheck.Rows[i]["RecordRemarks"] = "[停用]";
                        }
                        dtCheck.AcceptChanges();
                        // Operation code 0 selects disable in the shared dialog.
                        F_PC_0101_1_2 f_PC_0101_1_2 = new F_PC_0101_1_2(dtCheck, this.Text + "-停用", 0);
                        DialogResult drc = f_PC_0101_1_2.ShowDialog();
                        if (drc.Equals(DialogResult.OK))
                        {
                            btnSearch_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 整线变产
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnChangeMouldAll_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole-line action works from the search box key, not from ticked rows, so a
                // line must be chosen.
                if (scbGroutingLine.SearchedPKMember == 0)
                {
                    MessageBox.Show(
                                "没有选择成型线", this.Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                    scbGroutingLine.Focus();
                    return;
                }
                // A null _gMouldStatus, meaning no line row came back, does not match 0 and passes
                // this check.
                if (_gMouldStatus == 0)
                {
                    MessageBox.Show(
                            "停用的成型线不允许整线变产", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
                if (isAllLine)
                {
                    MessageBox.Show(
                            "整线变产后不允许其他操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
                // The grid's own table is used, not a copy, so the remarks below show up in the
                // grid right away, whatever the dialog's result.
                DataTable dlist = dgvGroutingLineDetail.DataSource as DataTable; 
                if (dlist!=null&&dlist.Rows.Count>0)
                {
                    // Every row on the line must have status 0 or 1. The first row with any other
                    // status is named in the message.
                    DataRow[] drIsNotOK = dlist.Select("GMouldStatus<>0 and GMouldStatus<>1");
                    if (drIsNotOK.Length>0)
                    {
                        MessageBox.Show(
                            "模具状态为" + drIsNotOK[0]["GMOULDSTATUSNAME"].ToString() + "，不能进行整线变产操作。", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        // Every row is stamped, ticked or not, because the action covers the whole
                        // line.
                        for (int i = 0; i < dlist.Rows.Count; i++)
                        {
                            dlist.Rows[i]["RecordRemarks"] = "[整线变产]";
                        }
                        dlist.AcceptChanges();
                    }
                }

                // The table is passed on even when it is null or empty; the line key and code set
                // below identify the line for the dialog.
                F_PC_0101_1_2 f_PC_0101_1_2 = new F_PC_0101_1_2(dlist, this.Text + "-整线变产", 6);
                f_PC_0101_1_2.GroutingLineCode = this.scbGroutingLine.Text;
                f_PC_0101_1_2.GroutingLineID = this.scbGroutingLine.SearchedPKMember;
                // The cast needs a line row from the last query. When _lineOPTimeStamp is null it
                // throws InvalidOperationException, which the catch passes to ExceptionManager.
                f_PC_0101_1_2.LineOPTimeStamp = (DateTime)_lineOPTimeStamp;
                DialogResult drc = f_PC_0101_1_2.ShowDialog();
                if (drc.Equals(DialogResult.OK))
                {
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 整线变产结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnChangeMouldAllEnd_Click(object sender, EventArgs e)
        {
            try
            {
                if (scbGroutingLine.SearchedPKMember == 0)
                {
                    MessageBox.Show(
                                "没有选择成型线", this.Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                    scbGroutingLine.Focus();
                    return;
                }
                // Whole-line end is only allowed when the last query set isAllLine.
                if (!isAllLine)
                {
                    MessageBox.Show(
                            "此成型线不是整线变产状态", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
                // The mould-loading dialog is opened for this line with 4. tsbtnOnLine_Click opens
                // the same dialog with 0.
                F_PC_0103_1 f_PC_0103_1 = new F_PC_0103_1(scbGroutingLine.SearchedPKMember, 4);
                DialogResult drc = f_PC_0103_1.ShowDialog();
                if (drc.Equals(DialogResult.OK))
                {
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Any change in the chosen line unbinds the grid and queries again. If the box has been
        /// emptied, the search shows its warning instead of loading.
        /// </summary>
        private void scbGroutingLine_SearchedItemChanged(object sender, EventArgs e)
        {
            dgvGroutingLineDetail.DataSource = null;
            btnSearch_Click(null,null);
        }


        /// <summary>
        /// 结束变产
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnUpdateLineEnd_Click(object sender, EventArgs e)
        {
            try
            {
                if (isAllLine)
                {
                    MessageBox.Show(
                            "整线变产后不允许其他操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
                if (dgvGroutingLineDetail.CurrentCell != null)
                {
                    DataTable dtNew = dgvGroutingLineDetail.DataSource as DataTable;
                    dtNew.AcceptChanges();
                    DataRow[] dlist = dtNew.Select("Sel=1");
                    if (dlist.Length == 0)
                    {
                        MessageBox.Show(
                            "没有选择任何数据", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        DataTable dtCheck = dlist.CopyToDataTable();
                        DataTable dtCheckStatus = dtCheck.DefaultView.ToTable(true, new string[] { "GMouldStatus" });
                        if (dtCheckStatus.Rows.Count > 1)
                        {
                            MessageBox.Show(
                            "多种模具状态不能同时操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }
                        // End change-product accepts only status 4.
                        if (dtCheckStatus.Rows[0]["GMouldStatus"].ToString() != "4")
                        {
                            MessageBox.Show(
                            "模具状态为" + dlist[0]["GMOULDSTATUSNAME"].ToString() + "，不能进行结束变产操作。", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }
                        dtCheck.Columns.Add("NewMouldBarcode");//新模具条码
                        dtCheck.Columns.Add("OldRecordRemarks");
                        // OldGoodsCode keeps the product that was on the mould before the goods
                        // fields are cleared for the F_PC_0101_1_4 dialog.
                        dtCheck.Columns.Add("OldGoodsCode");
                        for (int i = 0; i < dtCheck.Rows.Count; i++)
                        {
                            
                            // DataTable column lookup falls back to a case-insensitive match, so
                            // "GoodsCode" reaches the GOODSCODE column from the service.
                            dtCheck.Rows[i]["OldGoodsCode"] = dtCheck.Rows[i]["GoodsCode"];
                            // Goods and mould identity are cleared so the dialog can assign a new
                            // product and mould. MouldSource is reset to "0" as in end
                            // change-mould.
                            dtCheck.Rows[i]["GoodsName"] = DBNull.Value;
                            dtCheck.Rows[i]["GoodsCode"] = DBNull.Value;
                            dtCheck.Rows[i]["GoodsID"]  = DBNull.Value;
                            dtCheck.Rows[i]["MouldCode"] = DBNull.Value;
                            dtCheck.Rows[i]["MouldID"] = DBNull.Value;
                            dtCheck.Rows[i]["MouldSource"] = "0";
                            // OldRecordRemarks keeps the open form "...-[结束变产", while
                            // RecordRemarks gets the closed form "...-[结束变产]".
                            dtCheck.Rows[i]["OldRecordRemarks"] = dtCheck.Rows[i]["RecordRemarks"] + "-[结束变产";
                            dtCheck.Rows[i]["RecordRemarks"] = dtCheck.Rows[i]["RecordRemarks"] + "-[结束变产]";
                            // The grouting count goes back to zero for the new product.
                            dtCheck.Rows[i]["GroutingCount"] = 0;
                        }
                        dtCheck.AcceptChanges();
                        // This dialog gets the prepared copy and no operation code.
                        F_PC_0101_1_4 f_PC_0101_1_4 = new F_PC_0101_1_4(dtCheck, this.Text + "-结束变产");
                        DialogResult drc = f_PC_0101_1_4.ShowDialog();
                        if (drc.Equals(DialogResult.OK))
                        {
                            btnSearch_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (isAllLine)
                {
                    MessageBox.Show(
                            "整线变产后不允许其他操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
                if (dgvGroutingLineDetail.CurrentCell != null)
                {
                    DataTable dtNew = dgvGroutingLineDetail.DataSource as DataTable;
                    dtNew.AcceptChanges();
                    // As in disable, the status filter is part of the selection, so only ticked
                    // rows with status 0 are sent on and others are skipped without a warning.
                    DataRow[] dlist = dtNew.Select("Sel=1 and GMouldStatus =0");
                    if (dlist.Length <1)
                    {
                        MessageBox.Show(
                            "没有选择任何【停用】状态的数据", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        DataTable dtCheck = dlist.CopyToDataTable();
                        for (int i = 0; i < dtCheck.Rows.Count; i++)
                        {
                            // Appends to the stored remark. For example, "[停用]" becomes
                            // "[停用]-[启用]".
                            dtCheck.Rows[i]["RecordRemarks"] = dtCheck.Rows[i]["RecordRemarks"] + "-[启用]";
                        }
                        dtCheck.AcceptChanges();
                        // Operation code 1 selects enable in the shared dialog.
                        F_PC_0101_1_2 f_PC_0101_1_2 = new F_PC_0101_1_2(dtCheck, this.Text + "-启用", 1);
                        DialogResult drc = f_PC_0101_1_2.ShowDialog();
                        if (drc.Equals(DialogResult.OK))
                        {
                            btnSearch_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkUserChoose_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The cast works because only DataTable or null is ever bound to this grid.
                DataTable dtNew = (DataTable)this.dgvGroutingLineDetail.DataSource;
                if (dtNew != null)
                {
                    // Convert.ToInt32 on a bool gives 1 for checked and 0 for unchecked, matching
                    // the checkbox column's TrueValue and FalseValue.
                    int chkFlag = Convert.ToInt32(this.chkUserChoose.Checked);//获取全选/全消的值为0或者1
                    for (int i = 0; i < dtNew.Rows.Count; i++)
                    {
                        // Writing to the table directly skips the grid's edit events, so the
                        // MouldID propagation in the dirty-state handler does not run for these
                        // writes.
                        dtNew.Rows[i]["Sel"] = chkFlag;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Colours cells on every row paint: read-only cells white and editable ones a light tint.
        /// Only the Sel column is editable in this grid, so in practice the checkbox cell is the
        /// tinted one.
        /// </summary>
        private void dgvGroutingLineDetail_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // Header rows have a negative index. A read-only grid leaves its colours alone.
            if (dgv == null || dgv.ReadOnly || e.RowIndex < 0)
            {
                return;
            }
            try
            {
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    if (!column.Visible)
                    {
                        continue;
                    }
                    // A cell counts as read-only if either its column or the cell itself is
                    // read-only.
                    if (column.ReadOnly || dgv.Rows[e.RowIndex].Cells[column.Index].ReadOnly)
                    {
                        dgv.Rows[e.RowIndex].Cells[column.Index].Style.BackColor = Color.White;
                    }
                    else
                    {
                        // Applied again on each paint, so a cell turned read-only at runtime
                        // changes back to white.
                        dgv.Rows[e.RowIndex].Cells[column.Index].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#FDE9D9");
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 卸模
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnUnload_Click(object sender, EventArgs e)
        {
            try
            {
                if (isAllLine)
                {
                    MessageBox.Show(
                            "整线变产后不允许其他操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
                if (dgvGroutingLineDetail.CurrentCell != null)
                {
                    DataTable dtNew = dgvGroutingLineDetail.DataSource as DataTable;
                    dtNew.AcceptChanges();
                    DataRow[] dlist = dtNew.Select("Sel=1");
                    if (dlist.Length == 0)
                    {
                        MessageBox.Show(
                            "没有选择任何数据", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        DataTable dtCheck = dlist.CopyToDataTable();
                        DataTable dtCheckStatus = dtCheck.DefaultView.ToTable(true, new string[] { "GMouldStatus" });
                        if (dtCheckStatus.Rows.Count > 1)
                        {
                            MessageBox.Show(
                            "多种模具状态不能同时操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Unloading accepts only status 1.
                        if (dtCheckStatus.Rows[0]["GMouldStatus"].ToString() != "1")
                        {
                            MessageBox.Show(
                            "模具状态为" + dlist[0]["GMOULDSTATUSNAME"].ToString() + "，不能进行卸模操作。", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                            return;
                        }

                        for (int i = 0; i < dtCheck.Rows.Count; i++)
                        {
                            dtCheck.Rows[i]["RecordRemarks"] = "[卸模]";
                        }
                        dtCheck.AcceptChanges();
                        // Operation code 7 selects unload in the shared dialog.
                        F_PC_0101_1_2 f_PC_0101_1_2 = new F_PC_0101_1_2(dtCheck, this.Text + "-卸模", 7);
                        DialogResult drc = f_PC_0101_1_2.ShowDialog();
                        if (drc.Equals(DialogResult.OK))
                        {
                            btnSearch_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 上模
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnOnLine_Click(object sender, EventArgs e)
        {
            try
            {
                if (isAllLine)
                {
                    MessageBox.Show(
                            "整线变产后不允许其他操作", this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }

                // Loading a mould needs no ticked rows. The dialog gets the search box key, which
                // is 0 when no line is chosen, and 0 as its second value.
                F_PC_0103_1 f_PC_0103_1 = new F_PC_0103_1(scbGroutingLine.SearchedPKMember, 0);
                DialogResult drc = f_PC_0103_1.ShowDialog();
                if (drc.Equals(DialogResult.OK))
                {
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 单元格值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGroutingLineDetail_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Tag non-null means the handler is switched off: by the designer's true value before
            // the constructors clear it, and by the 1 set during propagation below.
            if (dgvGroutingLineDetail.Tag != null)
            {
                return;
            }
            try
            {
                DataGridViewCell currentCell = dgvGroutingLineDetail.CurrentCell;
                string curColumnName = dgvGroutingLineDetail.Columns[currentCell.ColumnIndex].Name;

                // Only the Sel checkbox is handled. EditedFormattedValue holds the pending tick
                // before the cell is committed, and is converted to 1 or 0.
                if ("Sel" == curColumnName)
                {
                    //改变当前行值
                    int value = Convert.ToInt32(currentCell.EditedFormattedValue);
                    DataRowView drD = dgvGroutingLineDetail.CurrentRow.DataBoundItem as DataRowView;
                    if (drD != null)
                    {
                        drD["Sel"] = value;
                        // EndEdit commits the value straight into the bound row, so
                        // Select("Sel=1") in the action handlers sees it without the cell losing
                        // focus.
                        drD.EndEdit();
                    }
                    //改变相同MouldID的行
                    object mouldID = dgvGroutingLineDetail.Rows[currentCell.RowIndex].Cells["MouldID"].Value;
                    // Rows without a MouldID are ticked alone. Otherwise every row holding the
                    // same mould follows the clicked row.
                    if (mouldID == null || mouldID == DBNull.Value) return;
                    int id = Convert.ToInt32(mouldID);

                    //1、找到相同ID的行
                    //2、修改
                    DataTable dt = (DataTable)dgvGroutingLineDetail.DataSource;
                    if (dt != null)
                    {
                        // For example, with two rows whose MouldID is 17, ticking one ticks both,
                        // and unticking one unticks both.
                        DataRow[] drs = dt.Select("MouldID = " + id);
                        if (drs == null || drs.Length == 0) return;

                        // Tag is set during the loop so that any dirty-state event raised by these
                        // writes returns at once instead of running the propagation again.
                        dgvGroutingLineDetail.Tag = 1;
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i]["Sel"] = value;
                            drs[i].EndEdit();
                        }
                        // Cleared afterwards so the next user click is handled.
                        dgvGroutingLineDetail.Tag = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Cleared on failure too, otherwise one exception would switch the handler off for
                // good.
                dgvGroutingLineDetail.Tag = null;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvGroutingLineDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvGroutingLineDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
        }
        #region 公共方法



        /// <summary>
        /// 成型生产线明细查询
        /// </summary>
        /// <param name="dsDetail">成型生产线明细数据源</param>
        private void DataTableToListByDetail(DataSet dsDetail)
        {
            try
            {
                // The list is rebuilt from scratch on each call, so it mirrors only the table
                // passed in.
                _detailList.Clear();

                foreach (DataRow row in dsDetail.Tables[0].Rows)
                {
                    GroutingLineDetailEntity groutingLineDetailEntity = new GroutingLineDetailEntity();

                    // Fields are read by position, so this mapping depends on the exact column
                    // order of table 0. A DBNull in any converted position throws
                    // InvalidCastException, which is rethrown to the caller.
                    groutingLineDetailEntity.GROUTINGLINEDETAILID = Convert.ToInt32(row[0]);
                    groutingLineDetailEntity.GROUTINGLINEID = Convert.ToInt32(row[1]);
                    groutingLineDetailEntity.GROUTINGMOULDCODE = row[2].ToString();
                    groutingLineDetailEntity.MOULDCODE = row[3].ToString();
                    groutingLineDetailEntity.GOODSID = Convert.ToInt32(row[4]);
                    groutingLineDetailEntity.GROUTINGCOUNT = Convert.ToDecimal(row[5]);
                    groutingLineDetailEntity.MOULDSTATUS = Convert.ToInt32(row[6]);
                    groutingLineDetailEntity.BEGINUSEDDATE = Convert.ToDateTime(row[7]);
                    groutingLineDetailEntity.REMARKS = row[8].ToString();
                    groutingLineDetailEntity.ACCOUNTID = Convert.ToInt32(row[9]);
                    groutingLineDetailEntity.VALUEFLAG = Convert.ToInt32(row[10]);
                    groutingLineDetailEntity.CREATETIME = Convert.ToDateTime(row[11]);
                    groutingLineDetailEntity.CREATEUSERID = Convert.ToInt32(row[12]);
                    groutingLineDetailEntity.UPDATETIME = Convert.ToDateTime(row[13]);
                    groutingLineDetailEntity.UPDATEUSERID = Convert.ToInt32(row[14]);
                    groutingLineDetailEntity.OPTIMESTAMP = Convert.ToDateTime(row[15]);
                    _detailList.Add(groutingLineDetailEntity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Queries the detail for the line key in the search box, with the further arguments fixed
        /// at null and 0. btnSearch_Click reads table 0 as detail and table 1 as the line row.
        /// </summary>
        private DataSet GetGroutingLineDetail()
        {
            return PCModuleProxy.Service.GetGroutingLineDetailByMainId(scbGroutingLine.SearchedPKMember, null, 0);

        }

        /// <summary>
        /// 获取权限值
        /// </summary>
        protected void getPurview()
        {
            try
            {
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 成型生产线明细查询
        /// </summary>
        /// <param name="dsLineDetail">成型生产线明细数据源</param>
        private void DataTableToListByLineDetail(DataSet dsLineDetail)
        {
            try
            {
                // Rebuilds _detailList from the valueflag-filtered detail table on every search.
                _detailList.Clear();

                // Columns are read by name, and DataTable lookups are case-insensitive, so
                // "MouldCode" and "GMouldStatus" match however the service cases them.
                foreach (DataRow row in dsLineDetail.Tables[0].Rows)
                {
                    GroutingLineDetailEntity groutingLineDetailEntity = new GroutingLineDetailEntity();
                    // Each converted field must be non-null. One DBNull aborts the whole load with
                    // InvalidCastException, which btnSearch_Click catches before it binds the
                    // grid.
                    groutingLineDetailEntity.ACCOUNTID = Convert.ToInt32(row["ACCOUNTID"]);
                    groutingLineDetailEntity.BEGINUSEDDATE = Convert.ToDateTime(row["BEGINUSEDDATE"]);
                    groutingLineDetailEntity.CREATETIME = Convert.ToDateTime(row["CREATETIME"]);
                    groutingLineDetailEntity.CREATEUSERID = Convert.ToInt32(row["CREATEUSERID"]);
                    groutingLineDetailEntity.GOODSCODE = row["GOODSCODE"].ToString();
                    groutingLineDetailEntity.GOODSID = Convert.ToInt32(row["GOODSID"]);
                    groutingLineDetailEntity.GOODSNAME = row["GOODSNAME"].ToString();
                    groutingLineDetailEntity.GROUTINGCOUNT = Convert.ToDecimal(row["GROUTINGCOUNT"]);
                    groutingLineDetailEntity.GROUTINGLINECODE = row["GROUTINGLINECODE"].ToString();
                    groutingLineDetailEntity.GROUTINGLINEDETAILID = Convert.ToInt32(row["GROUTINGLINEDETAILID"]);
                    groutingLineDetailEntity.GROUTINGLINEID = Convert.ToInt32(row["GROUTINGLINEID"]);
                    groutingLineDetailEntity.GROUTINGLINENAME = row["GROUTINGLINENAME"].ToString();
                    groutingLineDetailEntity.GROUTINGMOULDCODE = row["GROUTINGMOULDCODE"].ToString();
                    groutingLineDetailEntity.MOULDCODE = row["MouldCode"].ToString();
                    // The entity's MOULDSTATUS takes the row's GMouldStatus, the same column the
                    // action handlers check.
                    groutingLineDetailEntity.MOULDSTATUS = Convert.ToInt32(row["GMouldStatus"]);
                    groutingLineDetailEntity.OPTIMESTAMP = Convert.ToDateTime(row["OPTIMESTAMP"]);
                    groutingLineDetailEntity.UPDATETIME = Convert.ToDateTime(row["UPDATETIME"]);
                    groutingLineDetailEntity.UPDATEUSERID = Convert.ToInt32(row["UPDATEUSERID"]);
                    groutingLineDetailEntity.VALUEFLAG = Convert.ToInt32(row["VALUEFLAG"]);
                    _detailList.Add(groutingLineDetailEntity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       /// <summary>
       /// Public setter that stores a start time and a remark or reason in the form's fields.
       /// </summary>
       public void SetTimeOrRemarks(DateTime? startTime, string remarkStr)
        {
            _startTime = startTime;
            _remarksOrRreason = remarkStr;
        }
        #endregion
         /// <summary>
         /// Same as SetTimeOrRemarks, and also stores a goods id in _newGoodsId.
         /// </summary>
         public void SetTimeOrRemarksGoodsId(DateTime? startTime, string remarkStr,Nullable<Int32> GoodsId)
        {
            _startTime = startTime;
            _remarksOrRreason = remarkStr;
            _newGoodsId = GoodsId;
        }
    }
}
