/*
 * A dialog that edits the procedure held by one FlowNode. Load copies the ProcedureEntity stored
 * in node.TagNonSerialized into the controls. btnSave_Click validates them, checks the code
 * against every node of the FlowBox, writes the values back to both the entity and the node, and
 * sets the node's icon from the procedure type. In this code, the node and entity change only in
 * that write-back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.LANLEVO.Basics.FlowSetting;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    /// <summary>
    /// 标准计件工序节点的属性（编码、名称、工序类型、组织机构、必须工序、特殊返工、撤销计件）
    /// </summary>
    public partial class F_PC_0207 : FormBase
    {
        #region 字段
        private FlowNode node;
        /// <summary>
        /// 主界面引用
        /// </summary>
        private FlowBox control;
        //工序实体
        private ProcedureEntity _procedureEntity;
        /// <summary>
        /// IsReadOnlyCode is read only in Load, so it must be set before the form is shown.
        /// </summary>
        private bool _IsReadonlyCode = false;
        /// <summary>
        /// 原有工序的编码不能修改
        /// </summary>
        public bool IsReadOnlyCode
        { get { return _IsReadonlyCode; } set { _IsReadonlyCode = value; } }
        #endregion

        #region 构造函数
        public F_PC_0207(FlowNode node, FlowBox control)
        {
            InitializeComponent();
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CANCEL;
            this.node = node;
            this.control = control;
            // The cast expects TagNonSerialized to hold a ProcedureEntity; edits go to that same
            // object, so the node carries them after saving.
            _procedureEntity = (ProcedureEntity)node.TagNonSerialized;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 窗体载入
        /// </summary>
        private void F_PC_0207_Load(object sender, EventArgs e)
        {
            try
            {
                ddlProcessModelType.DisplayMember = "ProcedureModelTypeName";
                ddlProcessModelType.ValueMember = "ProcedureModelTypeID";
                DataTable _dt = LogInUserInfo.CurrentUser.GetSystemParameterByName(Constant.SysCacheTable.ProcedureModelType);
                // Only types with an ID of 0 or more and Valueflag 1 are listed; CopyToDataTable
                // throws when no row matches, which ends Load in the catch.
                ddlProcessModelType.DataSource = _dt.Select("ProcedureModelTypeID>=0 and Valueflag=1").CopyToDataTable();
                txtProcedureCode.Text = _procedureEntity.ProcedureCode;
                //新增的工序可以修改编码
                txtProcedureCode.ReadOnly = IsReadOnlyCode && node.NodeState != FlowNodeState.Highlight;
                txtProcedureName.Text = node.Name;
                ddlProcessModelType.ListBox.SelectedValue = _procedureEntity.ModelType;
                sbOrganizationID.OrganizationID = _procedureEntity.OrganizationID;
                // A MustFlag that matches neither constant leaves both radios unchecked, and
                // saving then stores NoNeed.
                rBtnNeed.Checked = _procedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.Need;
                rBtnNoNeed.Checked = _procedureEntity.MustFlag == (int)Constant.ProcedureMustFlag.NoNeed;
                chkSpecialRework.Checked = _procedureEntity.IsSpecialRework == (int)Constant.SpecialReworkFlag.YES;
                chkUnDo.Checked = _procedureEntity.UnDo == 1;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 保存：写回节点及其工序实体
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in field order and stop at the first empty field, focusing it.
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
                // A null OrganizationID means no organization has been picked.
                if (sbOrganizationID.OrganizationID == null)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "组织机构"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbOrganizationID.Focus();
                    return;
                }
                // Codes are compared trimmed and case-sensitive against every other node's Code;
                // the node itself is skipped by ItemID, so it may keep its own code.
                foreach (FlowNode flowNode in control.AllNodes)
                {
                    if (flowNode.ItemID != node.ItemID && flowNode.Code == txtProcedureCode.Text.Trim())
                    {
                        MessageBox.Show("工序编码在本生产线中已经存在！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtProcedureCode.Focus();
                        return;
                    }
                }

                _procedureEntity.ProcedureCode = txtProcedureCode.Text.Trim();
                node.Code = _procedureEntity.ProcedureCode;
                _procedureEntity.ProcedureName = txtProcedureName.Text.Trim();
                node.Name = _procedureEntity.ProcedureName;
                _procedureEntity.ModelType = Convert.ToInt32(ddlProcessModelType.ListBox.SelectedValue);
                _procedureEntity.OrganizationID = sbOrganizationID.OrganizationID.Value;
                _procedureEntity.MustFlag = rBtnNeed.Checked ? (int)Constant.ProcedureMustFlag.Need : (int)Constant.ProcedureMustFlag.NoNeed;
                // CanSkip is the inverse of the must flag.
                node.CanSkip = _procedureEntity.MustFlag != (int)Constant.ProcedureMustFlag.Need;
                // An unchecked box stores 0 rather than a named constant.
                _procedureEntity.IsSpecialRework = chkSpecialRework.Checked ? (int)Constant.SpecialReworkFlag.YES : 0;
                _procedureEntity.UnDo = chkUnDo.Checked ? 1 : 0;

                //图标与生产线配置画面读入时相同
                string image = "newflow";
                if (_procedureEntity.ModelType == (int)Constant.ProcedureModelType.INTOKILNCHECKTYPE)
                {
                    image = "入窑64-01";
                }
                else if (_procedureEntity.ModelType == (int)Constant.ProcedureModelType.LOADCARTYPE)
                {
                    image = "装车64-01";
                }
                else if (_procedureEntity.ModelType == (int)Constant.ProcedureModelType.UNLOADCARTYPE)
                {
                    image = "卸车64-01";
                }
                // The bitmap is an embedded resource looked up under the form type's namespace,
                // such as images.newflow.png; the three listed types get their own icon and all
                // others the default.
                node.NodeImage = new Bitmap(GetType(), "images." + image + ".png");
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion
    }
}
