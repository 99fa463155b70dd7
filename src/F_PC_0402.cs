/*
 * Creates or edits one user's shift configuration: a user, an account date, remarks, and a grid of
 * staff rows that are each given a job. The constructor's mode decides the flow. In Add mode the
 * header is editable, and choosing a user fills the job list and the staff grid. In Edit mode the
 * header is locked, and Load fills it from the UserId, UserName1, UserCode and ClassesSettingID
 * properties, which the caller must set before the form loads. Save validates, blocks backfilling
 * a day that already has a configuration, and sends the header entity plus the grid table to the
 * service. The saved row count in _returnRow later decides the dialog result on Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PCModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels.ConfigModule;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Convert = System.Convert;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    /// <summary>
    /// 班次配置
    /// </summary>
    public partial class F_PC_0402 : FormBase
    {
        #region 画面参数

        #region 备注

        private string _remark;
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        #endregion

        #region 工号姓名

        private string _userName;
        /// <summary>
        /// Load copies this into dkUserInfo.UserName in Edit mode.
        /// </summary>
        public string UserName1
        {
            get { return this._userName; }
            set { this._userName = value; }
        }

        #endregion

        #region 班次设置ID

        private int _classesSettingID;
        /// <summary>
        /// In Edit mode Load uses this to fetch the detail rows, and Save always sends it in the
        /// entity; in Add mode it stays 0 unless the caller sets it.
        /// </summary>
        public int ClassesSettingID
        {
            get { return this._classesSettingID; }
            set { this._classesSettingID = value; }
        }

        #endregion

        #region UserId

        private Int32 _userId;
        /// <summary>
        /// Load copies this into the search box in Edit mode, and later job and staff lookups read
        /// it from there.
        /// </summary>
        public Int32 UserId
        {
            get { return this._userId; }
            set { this._userId = value; }
        }

        #endregion

        #region UserCode

        private string _userCode;
        public string UserCode
        {
            get { return this._userCode; }
            set { this._userCode = value; }
        }

        #endregion

        #endregion

        #region 变量定义

        /// <summary>
        /// 编辑状态
        /// </summary>
        private Constant.FormMode _editStatus;
        /// <summary>
        /// 编辑前的员工编号
        /// </summary>
        private string _staffCode;
        /// <summary>
        /// 行数
        /// </summary>
        private int _returnRow = 0;

        /// <summary>
        /// 查看与编辑状态判断 true:查看 false:编辑
        /// </summary>
        private bool _showFromFlag = true;
        /// <summary>
        /// 工种
        /// </summary>
        private DataTable _userJobsTable = new DataTable();

        #endregion

        #region 画面加载

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PC_0402(Constant.FormMode editStatus)
        {
            // Must run first, because it creates the controls that the following lines relabel and
            // disable.
            this.InitializeComponent();
            this._editStatus = editStatus;
            //语言初始化
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CANCEL;

            // Outside Add mode the user, date and remarks are disabled, so only the grid rows can
            // change.
            if (this._editStatus == Constant.FormMode.Add)
            {
                this.Text = FormTitles.F_PC_0402_ADD;
            }
            else
            {
                this.Text = FormTitles.F_PC_0402_EDIT;
                this.dkUserInfo.Enabled = false;
                this.dtpAccountDate.Enabled = false;
                this.txtRemarks.Enabled = false;
            }
        }

        /// <summary>
        /// 画面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PC_0402_Load(object sender, EventArgs e)
        {
            try
            {
                // In Add mode nothing loads here; the grid stays empty until picking a user raises
                // dkUserInfo_UserValueChanged.
                if (this._editStatus == Constant.FormMode.Edit)
                {
                    this.dkUserInfo.UserID = this._userId;
                    this.dkUserInfo.UserName = this._userName;
                    this.dkUserInfo.UserCode = this._userCode;

                    // BindUserJobs reads dkUserInfo.UserID, so it must come after the assignments
                    // above.
                    this.BindUserJobs();
                    DataSet ds = this.DoAsync(() =>
                    {
                        return PCModuleProxy.Service.SearchClassesDetail(this._classesSettingID);
                    }) as DataSet;

                    // Without generated columns the designer columns bind by DataPropertyName, so
                    // the result table must use those names (UJobsId, StaffCode, Remarks and so
                    // on).
                    this.dgvClassesDetail.AutoGenerateColumns = false;
                    this.dgvClassesDetail.IsSetInputColumnsColor = true;

                    this.dgvClassesDetail.DataSource = ds.Tables[0];
                    // Enabling added rows gives the grid a trailing placeholder row, which is why
                    // other checks treat a row count of 1 as empty.
                    this.dgvClassesDetail.AllowUserToAddRows = true;
                    this.dgvClassesDetail.IsSetInputColumnsColor = true;

                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null result from the service, is reported here and the
                // form stays open.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// 自适应列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Widens each column to fit the contents of every cell, including headers.
            dgvClassesDetail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 工号变化值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dkUserInfo_UserValueChanged(object sender, dkUserInfoSearchBox.TextChangeEventArgs e)
        {
            try
            {
                // The cast throws when no user is selected, and the catch below reports it.
                int userId = (int)this.dkUserInfo.UserID;
                this.BindUserJobs();
                // Replaces the grid source with this user's staff rows, dropping any unsaved edits
                // in the old table.
                DataSet ds = this.DoAsync(() =>
                {
                    return HRModuleProxy.Service.SearchHrStaffInfo(userId);
                }) as DataSet;

                this.dgvClassesDetail.AutoGenerateColumns = false;

                this.dgvClassesDetail.DataSource = ds.Tables[0];
                this.dgvClassesDetail.AllowUserToAddRows = true;

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 单元格值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClassesDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A count of 1 or less means only the placeholder row is present. A false
                // _showFromFlag stops re-entry while BindStaffRowDataSource writes cells, which
                // raises this event again.
                if (this.dgvClassesDetail.Rows.Count <= 1 || !this._showFromFlag)
                {
                    return;
                }

                DataGridViewRow row = this.dgvClassesDetail.Rows[e.RowIndex];
                DataGridViewColumn column = this.dgvClassesDetail.Columns[e.ColumnIndex];

                // Only a non-empty staff code triggers the lookup. _staffCode holds the value
                // captured in dgvClassesDetail_CellBeginEdit before the edit.
                if ("StaffCode".Equals(column.Name) && !string.IsNullOrEmpty(Convert.ToString(this.dgvClassesDetail.Rows[e.RowIndex].Cells[column.Name].Value)))
                {
                    this._showFromFlag = false;
                    FormUtility.BindStaffRowDataSource(this.dgvClassesDetail, e.RowIndex, column.Name, this._staffCode, (int)this.dkUserInfo.UserID, true);
                    // The catch also resets this flag, so one failed lookup does not silence the
                    // handler for good.
                    this._showFromFlag = true;
                    this.dgvClassesDetail.IsSetInputColumnsColor = true;
                }

                // Clearing the job cell either undoes the change or drops the row.
                if (column.Name == "UJobsId")
                {
                    string jobsId = this.dgvClassesDetail.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    if (jobsId == string.Empty)
                    {
                        // A row loaded from the service has an Original version, so its job
                        // returns to that value. For example, a row loaded with job 3 and then
                        // cleared goes back to 3. A row added in the grid has no Original version
                        // and is deleted instead.
                        if (((DataRowView)row.DataBoundItem).Row.HasVersion(DataRowVersion.Original))
                        {
                            string originalJobsId =((DataRowView)row.DataBoundItem).Row["UJobsId", DataRowVersion.Original].ToString();
                            ((DataRowView)row.DataBoundItem).Row["UJobsId"] = originalJobsId;
                        }
                        else
                        {
                            ((DataRowView)row.DataBoundItem).Row.Delete();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                _showFromFlag = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 单元格开始编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClassesDetail_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Skips the capture when the grid holds only the placeholder row.
                if (this.dgvClassesDetail.Rows.Count <= 1)
                {
                    return;
                }
                DataGridViewColumn column = this.dgvClassesDetail.Columns[e.ColumnIndex];

                if ("StaffCode".Equals(column.Name))
                {
                    // Remembers the pre-edit staff code, which the value-changed handler passes to
                    // the row lookup.
                    this._staffCode = Convert.ToString(this.dgvClassesDetail.Rows[e.RowIndex].Cells[column.Name].Value);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops when no row has either a job or a staff code.
                if (this.isWhiteTable())
                {
                    MessageBox.Show("至少要有一条班次配置明细信息!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                 if (!this.CheckInputValidity())
                 {
                     return;
                 }

                // The current account date comes straight from the service, not through DoAsync.
                DateTime date = CommonModuleProxy.Service.GetAccountDate();

                // Only a date earlier than the account date counts as a backfill and needs the
                // duplicate check.
                if (Convert.ToDateTime(this.dtpAccountDate.Text) < date)
                {
                    SearchClassesSettingEntity scsEntity = new SearchClassesSettingEntity();
                    scsEntity.UserCode = dkUserInfo.UserCode;
                    scsEntity.UserID = dkUserInfo.UserID;

                    // Round-tripping through "yyyy-MM-dd" drops the time, so the query covers
                    // midnight through 23:59:59 of the chosen day.
                    scsEntity.StartAccountDate = Convert.ToDateTime(Convert.ToDateTime(this.dtpAccountDate.Text).ToString("yyyy-MM-dd"));
                    scsEntity.EndAccountDate = Convert.ToDateTime(scsEntity.StartAccountDate).AddHours(23).AddMinutes(59).AddSeconds(59);

                    DataSet ds = this.DoAsync(() =>
                    {
                        return PCModuleProxy.Service.SearchClassesSetting(scsEntity);
                    }) as DataSet;

                    // Any existing setting for this user on that day blocks the save.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("选择日期已存在班次配置，不可再次补录!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

                ClassesSettingEntity setEntity = new ClassesSettingEntity();
                setEntity.UserID = (Int32)dkUserInfo.UserID;
                setEntity.UserCode = dkUserInfo.UserCode;
                setEntity.UserName = dkUserInfo.UserName;
                setEntity.AccountDate = Convert.ToDateTime(this.dtpAccountDate.Text);
                setEntity.ClassesSettingID = this._classesSettingID;

                DataTable dTable = this.dgvClassesDetail.DataSource as DataTable;
                // AcceptChanges removes rows deleted in the grid and marks the rest Unchanged.
                // Without it, reading a deleted row in the loop below would throw. The table
                // reaches the service with every row Unchanged, apart from the stamps written
                // below.
                dTable.AcceptChanges();
                foreach (DataRow row in dTable.Rows)
                {
                    // Every row is stamped with the selected user before the blank check, so the
                    // table must have UserID and UserCode columns.
                    row["UserID"] = dkUserInfo.UserID;
                    row["UserCode"] = dkUserInfo.UserCode;
                    // Rows with neither a job nor a staff code are skipped. A row with only one of
                    // the two aborts the save with a message.
                    if (row["UJobsId"].ToString() == string.Empty && row["StaffCode"].ToString() == string.Empty)
                    {
                        continue;
                    }

                    if (row["UJobsId"].ToString()==string.Empty)
                    {
                        MessageBox.Show("请为所有员工配置工种!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (row["StaffCode"].ToString() == "")
                    {
                        MessageBox.Show("请为已选择工种配置员工!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

                // DoAsync returns object, so the row count is cast here. A positive value marks
                // success, and btnCancel_Click reads it too.
                this._returnRow = (int)this.DoAsync(() =>
                {
                    return PCModuleProxy.Service.SaveClassesSetting(setEntity, dTable);
                });

                if (this._returnRow > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "班次配置", "保存"), this.Text,
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    //刷新画面
                    this.InitializationForm();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing through Cancel reports OK if any save succeeded while the dialog was open,
            // otherwise Cancel.
            if (this._returnRow > 0)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 检查输入有效性
        /// </summary>
        /// <returns></returns>
        private bool CheckInputValidity()
        {
            // A user counts as entered only if the search box has non-blank text.
            if (string.IsNullOrEmpty(this.dkUserInfo.Text.Trim()))
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工号"), this.Text,
                                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                this.dkUserInfo.Focus();
                return false;
            }
            // A row count above 1 is required because of the placeholder row; a null DataSource
            // gives 0 and also fails.
            if (!(this.dgvClassesDetail.RowCount > 1))
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "员工信息"), this.Text,
                                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                this.dgvClassesDetail.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// 初始化画面
        /// </summary>
        private void InitializationForm()
        {
            // Add mode clears the inputs for another entry. Edit mode sets DialogResult OK, which
            // closes the dialog when it is shown modally.
            if (this._editStatus == Constant.FormMode.Add)
            {
                this.dkUserInfo.Text = string.Empty;
                this.txtRemarks.Clear();
                this.dgvClassesDetail.DataSource = null;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 绑定用户的工种
        /// </summary>
        private void BindUserJobs()
        {
            try
            {
                // GetUserRowData runs inside DoAsync. The result fills the UJobsId combo column,
                // displaying UserJobsName and storing UserJobsId.
                DataSet ds = this.DoAsync(GetUserRowData) as DataSet;
                this.UJobsId.DisplayMember = "UserJobsName";
                this.UJobsId.ValueMember = "UserJobsId";

                this.UJobsId.DataSource = ds.Tables[0];
                this._userJobsTable = ds.Tables[0];
            }
            catch (Exception exp)
            {
                // Rethrown so each caller's own catch reports the failure through
                // ExceptionManager.
                throw exp;
            }
        }

        private DataSet GetUserRowData()
        {
            try
            {
                // Convert.ToInt32 turns a null UserID into 0 rather than throwing.
                return SystemModuleProxy.Service.GetJobByUserId(Convert.ToInt32(this.dkUserInfo.UserID));
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 是否空表
        /// </summary>
        private bool isWhiteTable()
        {
              // Scans every grid row, including the placeholder whose cells are null. It returns
              // false at the first row with a non-empty job or staff code.
              foreach (DataGridViewRow row in this.dgvClassesDetail.Rows)
            {
                if((row.Cells["UJobsId"].Value != null && row.Cells["UJobsId"].Value.ToString() != "")
                          ||(row.Cells["StaffCode"].Value != null && row.Cells["StaffCode"].Value.ToString() != ""))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
