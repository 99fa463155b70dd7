/*
 * Edits one process node of a flow diagram in a dialog. The constructor takes the node and its
 * FlowBox and reads the ProcedureEntity stored in node.TagNonSerialized. Load then fills the
 * header fields and binds four grids to copies of the entity's goods, user, defect and
 * missed-defect tables. While a code is typed into a grid, the grid's CellBeginEdit handler stores
 * the cell's old text in a field, and the matching CellValueChanged handler passes that text to a
 * FormUtility binder; for most grids _ShowFlag is cleared around that call. Save checks required
 * fields, code uniqueness among the flow's nodes and duplicate grid rows, then writes everything
 * back to the entity and the node, and calls the service only in edit mode.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.Basics.FlowSetting;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    /// <summary>
    /// 增加编辑工序节点维护功能
    /// </summary>
    public partial class F_PC_0206 : FormBase
    {
        /// <summary>
        /// The flow node being edited. Its TagNonSerialized supplies the procedure entity, and Save
        /// overwrites its Code, Name and CanSkip.
        /// </summary>
        private FlowNode node;
        /// <summary>
        /// 主界面引用
        /// </summary>
        private FlowBox control;
        /// <summary>
        /// 进线
        /// </summary>
        private ArrayList arr_InFlowLineList;
        /// <summary>
        /// 出线
        /// </summary>
        private ArrayList arr_OutFlowLineList;
        //是否显示
        private bool _ShowFlag = true;
        //工序实体
        private ProcedureEntity _procedureEntity = new ProcedureEntity();
        //是否编辑
        private bool _IsEdit = false;
        private bool _IsReadonlyCode = false;
        /// <summary>
        /// Set by the caller before the form loads. Load combines it with node.NodeState, so a node
        /// in the Highlight state keeps an editable code even when this is true.
        /// </summary>
        public bool IsReadOnlyCode
        { get { return _IsReadonlyCode; } set { _IsReadonlyCode = value; } }
        /// <summary>
        /// Constructor for non-edit use. _IsEdit stays false, so Save changes the entity and node
        /// in memory and never calls the service. The piece-mode group is hidden, but Load still
        /// sets its radio buttons from the entity and Save still reads them.
        /// </summary>
        public F_PC_0206(FlowNode node, FlowBox control)
        {
            InitializeComponent();
            // Button captions come from the shared resources and replace the texts set in the
            // designer.
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CANCEL;
            groupBox4.Visible = false;
            // Init must run after InitializeComponent, because FormContentInit writes into
            // controls that the designer creates.
            Init(node, control);
        }

        /// <summary>
        /// Constructor for edit use. Passing isedit true makes Save persist the entity through
        /// PCModuleProxy. The process type dropdown is disabled, so the type loaded from the entity
        /// cannot be changed.
        /// </summary>
        public F_PC_0206(FlowNode node, FlowBox control, bool isedit)
        {
            InitializeComponent();
            this.btnSave.Text = Brisalin.LANLEVO.PRD.Basics.BaseResources.ButtonText.BTN_SAVE;
            this.btnCancel.Text = Brisalin.LANLEVO.PRD.Basics.BaseResources.ButtonText.BTN_CANCEL;
            _IsEdit = isedit;
            ddlProcessModelType.Enabled = false;
            groupBox4.Visible = false;
            Init(node, control);
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        /// <param name="node"></param>
        /// <param name="control"></param>
        private void Init(FlowNode node, FlowBox control)
        {
            this.node = node;
            this.control = control;
            arr_InFlowLineList = new ArrayList();
            arr_OutFlowLineList = new ArrayList();
            // Fills the header controls at construction time. Load later sets the same fields
            // again, plus several that this call does not cover, so the values Load sets are the
            // ones shown.
            FormContentInit();
        }

        public void FormContentInit()
        {
            // The entity travels with the node instead of being fetched. When the node carries
            // none, this method returns before touching any control.
            _procedureEntity = (ProcedureEntity)node.TagNonSerialized;
            if (_procedureEntity == null)
            {
                return;
            }
            txtProcedureCode.Text = _procedureEntity.ProcedureCode;
            txtProcedureName.Text = node.Name;
            txtRemarks.Text = _procedureEntity.Remarks;
            // Each radio pair is set from one integer. If CollectType matches neither constant,
            // both buttons end up unchecked.
            rbtnOne.Checked = _procedureEntity.CollectType == (int)Constant.ProcedureCollectType.CollectOne;
            rbtnMore.Checked = _procedureEntity.CollectType == (int)Constant.ProcedureCollectType.CollectMore;
            rBtnNeed.Checked = _procedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.Need;
            rBtnNoNeed.Checked = _procedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.NoNeed;
            txtBarCodePrintCopies.DataValue=_procedureEntity.BarCodePrintCopies;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Required header fields are checked in screen order. The first empty one gets a
                // warning and focus, and the method returns before anything is written.
                if (string.IsNullOrEmpty(txtProcedureCode.Text.Trim()))
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工序编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtProcedureCode.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtProcedureName.Text.Trim()))
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工序名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtProcedureName.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(ddlProcessModelType.Text.Trim()))
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工序类型"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ddlProcessModelType.Focus();
                    return;
                }
                // OrganizationID is nullable. This check guards the .Value read when the entity is
                // filled further down.
                if (sbOrganizationID.OrganizationID == null)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "组织机构"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbOrganizationID.Focus();
                    return;
                }

                // Checks that the code is unique in the flow. Every other node in control.AllNodes
                // is compared by Code, and the edited node is skipped by its ItemID. For example,
                // if another node already has code 10 and this node is being set to 10, the save
                // stops with a warning.
                int itemId = this.node.ItemID;
                foreach (FlowNode flowNode in control.AllNodes)
                {
                    if (flowNode.ItemID == itemId)
                    {
                        continue;
                    }
                    if (flowNode.Code == txtProcedureCode.Text.Trim())
                    {
                        MessageBox.Show("工序编码在本生产线中已经存在！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtProcedureCode.Focus();
                        return;
                    }
                }
                #region  检验对象

                // Rows.Count includes the grid's new-row placeholder, so a count of 1 or less
                // means no goods were entered. At least one goods row is required.
                if (dgvGoods.Rows.Count <= 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "生产产品"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl.SelectedIndex = 0;
                    dgvGoods.Focus();
                    return;
                }
                foreach (DataGridViewRow row in dgvGoods.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    // A goods row counts as filled only when its hidden GoodsID holds a value.
                    // Prefixing with "" turns a null or DBNull value into an empty string for the
                    // test.
                    if (string.IsNullOrEmpty("" + row.Cells["GoodsID"].Value))
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "产品编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabControl.SelectedIndex = 0;
                        row.Cells["GoodsCode"].Selected = true;
                        return;
                    }
                }
                #endregion

                #region 检验人员
                // At least one user row is required, using the same placeholder rule as the goods
                // grid.
                if (dgvUser.Rows.Count <= 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "操作工号"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl.SelectedIndex = 1;
                    dgvUser.Focus();
                    return;
                }
                for (int i = 0; i < dgvUser.Rows.Count; i++)
                {
                    if (dgvUser.Rows[i].IsNewRow)
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty("" + dgvUser.Rows[i].Cells["UserID"].Value))
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "生产工号"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabControl.SelectedIndex = 1;
                        dgvUser.Rows[i].Cells["UserID"].Selected = true;
                        return;
                    }
                    // Pairwise duplicate test against all later rows, the placeholder included.
                    // The placeholder's empty UserID cannot match, because row i has already
                    // passed the non-empty check. With UserIDs 5, 7, 5, the match at i=0, j=2
                    // stops the save and selects row 0.
                    for (int j = i + 1; j < dgvUser.Rows.Count; j++)
                    {
                        if ("" + dgvUser.Rows[i].Cells["UserID"].Value == "" + dgvUser.Rows[j].Cells["UserID"].Value)
                        {
                            MessageBox.Show("生产工号在列表中重复出现。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            tabControl.SelectedIndex = 1;
                            dgvUser.Rows[i].Cells["UserID"].Selected = true;
                            return;
                        }
                    }
                }
                #endregion

                #region 检验缺陷
                // Defects are optional: there is no minimum count, but each entered row needs a
                // DefectID and no DefectID may appear twice.
                for (int i = 0; i < dgvDefect.Rows.Count; i++)
                {
                    if (dgvDefect.Rows[i].IsNewRow)
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty("" + dgvDefect.Rows[i].Cells["DefectID"].Value))
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabControl.SelectedIndex = 2;
                        dgvDefect.Rows[i].Cells["DefectID"].Selected = true;
                        return;
                    }
                    for (int j = i + 1; j < dgvDefect.Rows.Count; j++)
                    {
                        if ("" + dgvDefect.Rows[i].Cells["DefectID"].Value == "" + dgvDefect.Rows[j].Cells["DefectID"].Value)
                        {
                            MessageBox.Show("缺陷在列表中重复出现。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            tabControl.SelectedIndex = 2;
                            dgvDefect.Rows[i].Cells["DefectID"].Selected = true;
                            return;
                        }
                    }
                }
                #endregion

                #region 漏检缺陷
                // The missed-defect grid is validated even though Load removes its tab from view.
                for (int i = 0; i < dgvMissDefect.Rows.Count; i++)
                {
                    if (dgvMissDefect.Rows[i].IsNewRow)
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty("" + dgvMissDefect.Rows[i].Cells["MissDefectID"].Value))
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabControl.SelectedIndex = 3;
                        dgvMissDefect.Rows[i].Cells["MissDefectCode"].Selected = true;
                        return;
                    }
                    if (string.IsNullOrEmpty("" + dgvMissDefect.Rows[i].Cells["JobsID"].Value))
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "责任工种"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabControl.SelectedIndex = 3;
                        dgvMissDefect.Rows[i].Cells["JobsCode"].Selected = true;
                        return;
                    }
                    for (int j = i + 1; j < dgvMissDefect.Rows.Count; j++)
                    {
                        // Rows are keyed by defect and job joined with a comma, so defect 12 with
                        // job 3 gives "12,3". The same defect with a different job is allowed, but
                        // a second "12,3" row is rejected and both rows are selected.
                        if (dgvMissDefect.Rows[i].Cells["MissDefectID"].Value + "," + dgvMissDefect.Rows[i].Cells["JobsID"].Value ==
                            dgvMissDefect.Rows[j].Cells["MissDefectID"].Value + "," + dgvMissDefect.Rows[j].Cells["JobsID"].Value)
                        {
                            MessageBox.Show("缺陷与责任工种的组合在列表中重复出现。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            tabControl.SelectedIndex = 3;
                            dgvMissDefect.Rows[i].Selected = true;
                            dgvMissDefect.Rows[j].Selected = true;
                            return;
                        }
                    }
                }
                #endregion

                // Every check has passed at this point, so a failed validation never leaves the
                // entity or node half-written.
                _procedureEntity.ProcedureCode = txtProcedureCode.Text.Trim();
                node.Code = _procedureEntity.ProcedureCode;
                node.Name = txtProcedureName.Text.Trim();
                _procedureEntity.ProcedureName = txtProcedureName.Text.Trim();
                _procedureEntity.ModelType = Convert.ToInt32(ddlProcessModelType.ListBox.SelectedValue);
                _procedureEntity.OrganizationID = sbOrganizationID.OrganizationID.Value;
                _procedureEntity.CollectType = rbtnMore.Checked ? (int)Basics.BaseResources.Constant.ProcedureCollectType.CollectMore : (int)Basics.BaseResources.Constant.ProcedureCollectType.CollectOne;
                _procedureEntity.MustFlag = rBtnNeed.Checked ? (int)Basics.BaseResources.Constant.ProcedureMustFlag.Need : (int)Basics.BaseResources.Constant.ProcedureMustFlag.NoNeed;

                // CanSkip is the inverse of the must flag: a required process is marked as not
                // skippable on the node.
                if (_procedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.Need)
                {
                    node.CanSkip = false;
                }
                else
                {
                    node.CanSkip = true;
                }
                // An empty display order is saved as 0. The designer limits this box to two digits
                // in the range 0 to 99.
                _procedureEntity.DisplayNo = txtDisplayNo.Text.Trim() == "" ? 0 : Convert.ToInt32(txtDisplayNo.Text.Trim());
                _procedureEntity.Remarks = txtRemarks.Text.Trim();
                // The grid tables are the copies Load made, and they replace the entity's tables
                // only here. Cancelling the dialog therefore leaves the original tables as they
                // were. AcceptChanges then commits the grid edits, marking every row Unchanged and
                // dropping deleted rows.
                _procedureEntity.ProcedureGoodsTable = dgvGoods.DataSource as DataTable;
                _procedureEntity.ProcedureGoodsTable.AcceptChanges();
                _procedureEntity.ProcedureUserTable = dgvUser.DataSource as DataTable;
                _procedureEntity.ProcedureUserTable.AcceptChanges();
                _procedureEntity.ProcedureDefectTable = dgvDefect.DataSource as DataTable;
                _procedureEntity.ProcedureDefectTable.AcceptChanges();
                _procedureEntity.DefectProcedureJobsTable = dgvMissDefect.DataSource as DataTable;
                _procedureEntity.DefectProcedureJobsTable.AcceptChanges();
                // An empty priority becomes 0. The designer restricts this box to one digit, 0 to
                // 9.
                _procedureEntity.MissPriority = txtmisspriority.Text.Trim() == "" ? 0 : Convert.ToInt32(txtmisspriority.Text);
                // A null DataValue becomes 0 copies. The designer range for this box is 0 to 10.
                _procedureEntity.BarCodePrintCopies= txtBarCodePrintCopies.DataValue == null ? 0 : Convert.ToInt32(txtBarCodePrintCopies.DataValue);
                // The piece-mode group is hidden, so this value follows what Load set from the
                // entity. If PieceType matched neither constant, both radios are unchecked and
                // None is written.
                _procedureEntity.PieceType = radioJobsPrice.Checked ? (int)Constant.ProcedurePieceType.JobsPriceTable : (int)Constant.ProcedurePieceType.None; 

                // Only edit mode persists to the service. Otherwise control falls through to
                // Close, and the changes live only in the entity and the node.
                if (_IsEdit)
                {
                    int i = PCModuleProxy.Service.SaveProcedureInfo(_procedureEntity);
                    // A positive service result means success. Zero or a negative value is a
                    // result code, and one of those codes gets its own message.
                    if (i > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, txtProcedureName.Text.Trim(), "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Both failure branches return without closing, so the user can correct
                        // the entry and save again.
                        if (i == (int)Constant.ProcedureOperationResults.ExistProductRuleRelation)
                        {
                            MessageBox.Show(Messages.MSG_CMN_W012, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, txtProcedureName.Text.Trim(), "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Reached after a successful edit-mode save, or after any non-edit save.
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception from validation, conversion or the service call goes to
                // ExceptionManager with the form, the method name and the title, and this method
                // does not close the form.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PC_0206_Load(object sender, EventArgs e)
        {
            try
            {
                // Detaching the page removes the missed-defect tab from the tab control. Its grid
                // is still bound below, and Save still validates and stores it.
                tabPage4.Parent = null;

                // Columns are predefined in the designer and mapped by DataPropertyName, so
                // auto-generation is turned off before the grids are bound.
                dgvGoods.AutoGenerateColumns = false;
                dgvUser.AutoGenerateColumns = false;
                dgvDefect.AutoGenerateColumns = false;
                dgvMissDefect.AutoGenerateColumns = false;

                // Each grid gets a copy of the entity's table, so grid edits stay out of the
                // entity until Save assigns the copies back.
                dgvGoods.DataSource = _procedureEntity.ProcedureGoodsTable.Copy();
                dgvGoods.IsSetInputColumnsColor = true;
                dgvUser.DataSource = _procedureEntity.ProcedureUserTable.Copy();
                dgvUser.IsSetInputColumnsColor = true;
                dgvDefect.DataSource = _procedureEntity.ProcedureDefectTable.Copy();
                dgvDefect.IsSetInputColumnsColor = true;
                dgvMissDefect.DataSource = _procedureEntity.DefectProcedureJobsTable.Copy();
                dgvMissDefect.IsSetInputColumnsColor = true;

                ddlProcessModelType.DisplayMember = "ProcedureModelTypeName";
                ddlProcessModelType.ValueMember = "ProcedureModelTypeID";
                DataTable _dt = LogInUserInfo.CurrentUser.GetSystemParameterByName(Constant.SysCacheTable.ProcedureModelType);
                // Only rows with ProcedureModelTypeID of 0 or less and Valueflag 1 are offered.
                // CopyToDataTable throws when no row matches, which ends loading in the catch
                // below.
                ddlProcessModelType.DataSource = _dt.Select("ProcedureModelTypeID<=0 and Valueflag=1").CopyToDataTable();
                // A process without a code gets its node number as the default code, which is
                // written to the entity as well; NodeNo 3 gives code "3".
                if (string.IsNullOrEmpty(_procedureEntity.ProcedureCode))
                {
                    txtProcedureCode.Text = _procedureEntity.NodeNo.ToString();
                    _procedureEntity.ProcedureCode = _procedureEntity.NodeNo.ToString();
                }
                else
                {
                    txtProcedureCode.Text = _procedureEntity.ProcedureCode;
                }
                //新增的工序可以修改编码
                txtProcedureCode.ReadOnly = IsReadOnlyCode && node.NodeState != FlowNodeState.Highlight;
                // The name shown comes from the node, not from the entity's ProcedureName. Save
                // writes the edited name to both.
                txtProcedureName.Text = node.Name;
                txtRemarks.Text = _procedureEntity.Remarks;
                // Selecting by value depends on the DataSource bound above, so the binding must
                // happen first.
                ddlProcessModelType.ListBox.SelectedValue = _procedureEntity.ModelType;
                ddlProcessModelType.ListBox.SelectedValue = _procedureEntity.ModelType;
                sbOrganizationID.OrganizationID = _procedureEntity.OrganizationID;
                rbtnOne.Checked = _procedureEntity.CollectType == (int)Basics.BaseResources.Constant.ProcedureCollectType.CollectOne;
                rbtnMore.Checked = _procedureEntity.CollectType == (int)Basics.BaseResources.Constant.ProcedureCollectType.CollectMore;
                rBtnNeed.Checked = _procedureEntity.MustFlag == (int)Basics.BaseResources.Constant.ProcedureMustFlag.Need;
                rBtnNoNeed.Checked = _procedureEntity.MustFlag == (int)Basics.BaseResources.Constant.ProcedureMustFlag.NoNeed;
                radioJobsPrice.Checked = _procedureEntity.PieceType == (int)Constant.ProcedurePieceType.JobsPriceTable;
                radioNotPrice.Checked = _procedureEntity.PieceType == (int)Constant.ProcedurePieceType.None;
                // The numeric boxes receive the entity values as text. Save parses that text back
                // and treats an empty box as 0.
                txtmisspriority.Text = _procedureEntity.MissPriority.ToString();
                txtDisplayNo.Text = _procedureEntity.DisplayNo.ToString();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #region DataGridView事件

        #region 产品


        /// <summary>
        /// 产品列表值更改时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGoods_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips the case where the grid holds only the new-row placeholder.
                if (dgvGoods.Rows.Count <= 1)
                {
                    return;
                }
                DataGridViewRow row = dgvGoods.Rows[e.RowIndex];
                DataGridViewColumn dc = dgvGoods.Columns[e.ColumnIndex];
                if ("GoodsCode".Equals(dc.Name))
                {
                    // Passes the grid, the row, the column name and the GoodsCode text captured in
                    // dgvGoods_CellBeginEdit. This is the only reader of _goodsCodeValue.
                    FormUtility.BindGoodsRowDataSource(dgvGoods, e.RowIndex, dc.Name, _goodsCodeValue);
                    // Re-applies the input-column colouring after the binder call.
                    dgvGoods.IsSetInputColumnsColor = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 产品列表单元格开始编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGoods_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Returns while _ShowFlag is false, so an edit that starts during a binder call
                // records nothing.
                if (dgvGoods.Rows.Count <= 1 || !_ShowFlag)
                {
                    return;
                }
                DataGridViewColumn dc = dgvGoods.Columns[e.ColumnIndex];
                if ("GoodsCode".Equals(dc.Name))
                {
                    _ShowFlag = false;
                    // Captures the cell text before the edit so the value-changed handler can pass
                    // it on. Prefixing with "" maps null to an empty string.
                    _goodsCodeValue = "" + dgvGoods.Rows[e.RowIndex].Cells[dc.Name].Value;
                }
                _ShowFlag = true;
            }
            catch (Exception ex)
            {
                _ShowFlag = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 用户

        /// <summary>
        /// 用户列表中单元格开始编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUser_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvUser.Rows.Count <= 1)
                {
                    return;
                }
                DataGridViewColumn dc = dgvUser.Columns[e.ColumnIndex];
                if ("UserCode".Equals(dc.Name))
                {
                    // Records the UserCode text before the edit, for dgvUser_CellValueChanged to
                    // pass to its binder.
                    _userCodeValue = "" + dgvUser.Rows[e.RowIndex].Cells[dc.Name].Value;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 用户列表中数据改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUser_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The _ShowFlag check blocks re-entry. While the binder runs with the flag
                // cleared, any CellValueChanged it raises returns here.
                if (dgvUser.Rows.Count <= 1 || !_ShowFlag)
                {
                    return;
                }
                DataGridViewRow row = dgvUser.Rows[e.RowIndex];
                DataGridViewColumn dc = dgvUser.Columns[e.ColumnIndex];
                if ("UserCode".Equals(dc.Name))
                {
                    _ShowFlag = false;
                    FormUtility.BindUserRowDataSource(dgvUser, e.RowIndex, dc.Name, _userCodeValue);
                    dgvUser.IsSetInputColumnsColor = true;
                }
                // The flag is restored on every path, the catch included, so a failed binder call
                // does not block later edits.
                _ShowFlag = true;
            }
            catch (Exception ex)
            {
                _ShowFlag = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 缺陷


        /// <summary>
        /// 缺陷列表中单元格开始编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDefect_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvDefect.Rows.Count <= 1)
                {
                    return;
                }
                DataGridViewColumn dc = dgvDefect.Columns[e.ColumnIndex];
                if ("DefectCode".Equals(dc.Name))
                {
                    // Records the DefectCode text before the edit, for dgvDefect_CellValueChanged.
                    _defectCodeValue = "" + dgvDefect.Rows[e.RowIndex].Cells[dc.Name].Value;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 缺陷列表中数据改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDefect_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvDefect.Rows.Count <= 1 || !_ShowFlag)
                {
                    return;
                }
                DataGridViewRow row = dgvDefect.Rows[e.RowIndex];
                DataGridViewColumn dc = dgvDefect.Columns[e.ColumnIndex];
                if ("DefectCode".Equals(dc.Name))
                {
                    _ShowFlag = false;
                    FormUtility.BindDefectRowDataSource(dgvDefect, e.RowIndex, dc.Name, _defectCodeValue);
                    dgvDefect.IsSetInputColumnsColor = true;
                }
                _ShowFlag = true;
            }
            catch (Exception ex)
            {
                _ShowFlag = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 缺陷列表中单元格开始编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMissDefect_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvMissDefect.Rows.Count <= 1)
                {
                    return;
                }
                DataGridViewColumn dc = dgvMissDefect.Columns[e.ColumnIndex];
                if ("MissDefectCode".Equals(dc.Name))
                {
                    // This grid shares _defectCodeValue with the defect grid. Each value-changed
                    // handler reads whatever the most recent begin-edit stored.
                    _defectCodeValue = "" + dgvMissDefect.Rows[e.RowIndex].Cells[dc.Name].Value;
                }
                else if ("JobsCode".Equals(dc.Name))
                {
                    // Job codes have their own field, which dgvMissDefect_CellValueChanged reads.
                    _JobsCodeValue = "" + dgvMissDefect.Rows[e.RowIndex].Cells[dc.Name].Value;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 缺陷列表中数据改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMissDefect_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvMissDefect.Rows.Count <= 1 || !_ShowFlag)
                {
                    return;
                }
                DataGridViewRow row = dgvMissDefect.Rows[e.RowIndex];
                DataGridViewColumn dc = dgvMissDefect.Columns[e.ColumnIndex];
                // The defect column and the job column each go to their own binder. The defect
                // column here uses BindDefectRowRepeatDataSource rather than the binder the defect
                // grid uses.
                if ("MissDefectCode".Equals(dc.Name))
                {
                    _ShowFlag = false;
                    FormUtility.BindDefectRowRepeatDataSource(dgvMissDefect, e.RowIndex, dc.Name, _defectCodeValue);
                    dgvMissDefect.IsSetInputColumnsColor = true;
                }
                if ("JobsCode".Equals(dc.Name))
                {
                    _ShowFlag = false;
                    FormUtility.BindJobsOneRowDataSource(dgvMissDefect, e.RowIndex, dc.Name, _JobsCodeValue);
                    dgvMissDefect.IsSetInputColumnsColor = true;
                }
                _ShowFlag = true;
            }
            catch (Exception ex)
            {
                _ShowFlag = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }



        #endregion

        #endregion
    }
}
