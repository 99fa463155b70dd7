/*
 * Lets a user pick a person through the search box, then edit a grid that pairs that person's jobs
 * with staff members, and save the result through a service. The constructor stores an optional
 * user id and code, which Load copies into the search box. A user change loads the job list into
 * the combo column and the staff table into the grid, then locks the search box and unlocks the
 * grid. Cell edits fill in staff details, drop duplicate or empty rows and enable Save. Save
 * checks every row and sends base.DataSource, whose first table the grid is bound to, together
 * with the user id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    public partial class F_PC_0602 : DKFormBase
    {
        /// <summary>
        /// A null UserId picks the add title and a value picks the edit title; both arguments are
        /// kept for Load to prefill the search box.
        /// </summary>
        public F_PC_0602(int? UserId, string UserCode)
        {
            this.InitializeComponent();
            if (!UserId.HasValue)
            {
                this.Text = FormTitles.F_PC_0602_ADD;
            }
            else
            {
                this.Text = FormTitles.F_PC_0602_EDIT;
            }
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;

            _userId = UserId;
            _userCode = UserCode;

            // Save starts disabled and is enabled only by a handled cell change or a user row
            // deletion.
            this.btnSave.Enabled = false;
        }

        #region private 类成员变量

        /// <summary>
        /// The StaffCode cell value captured in CellBeginEdit, passed to BindStaffRowDataSource as
        /// the value before the edit.
        /// </summary>
        private string _staffCode;
        /// <summary>
        /// Set to false while BindStaffRowDataSource writes cells, so the CellValueChanged events
        /// those writes raise return early instead of recursing.
        /// </summary>
        private bool _showFromFlag = true;
        private DataTable _dtSourse = new DataTable();
        private int? _userId;
        private string _userCode;
        /// <summary>
        /// Holds the job table loaded by BindUserJobs; CellValueChanged looks up job names and ids
        /// in it.
        /// </summary>
        private DataTable _userJobsTable = new DataTable();//工种表

        #endregion

        #region dgv部分
        /// <summary>
        /// 明细单元格值更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataJobs_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1) return;//选中单元格是标题行
                if (!_showFromFlag)
                    return;
                // Any change that gets past the header and re-entry guards counts as an unsaved
                // edit.
                btnSave.Enabled = true;
                DataGridViewRow dr = dgvDataJobs.Rows[e.RowIndex];
                DataGridViewColumn dColumn = dgvDataJobs.Columns[e.ColumnIndex];
                // Only a non-empty staff code triggers the lookup; a cleared code falls through to
                // the empty-row check at the end.
                if (dColumn.Name == "StaffCode" && !string.IsNullOrEmpty(Convert.ToString(dgvDataJobs.Rows[e.RowIndex].Cells[dColumn.Name].Value)))
                {
                    _showFromFlag = false;
                    // The flag is cleared around the call so its own cell writes are ignored, and
                    // restored afterwards; the catch block also restores it if the call throws.
                    FormUtility.BindStaffRowDataSource(this.dgvDataJobs, e.RowIndex, dColumn.Name, this._staffCode,
                        dkUser.UserID.Value,true );
                    _showFromFlag = true;
                    
                    //判断是否重复 配置 同一员工
                    for (int i = 0; i < dgvDataJobs.Rows.Count; i++)
                    {
                        if (i == e.RowIndex)
                            continue;
                        if (dgvDataJobs.Rows[i].IsNewRow) 
                            return;  
                        
                        // An empty StaffID after binding means no staff was filled in for that
                        // code, so the row is removed without a message.
                        string staffIDNew = dgvDataJobs.Rows[e.RowIndex].Cells["StaffID"].Value.ToString(); 
                        if (staffIDNew == "")
                        {
                            dgvDataJobs.Rows.RemoveAt(e.RowIndex);
                            return;
                        }
                        string staffIDOld = "";
                        if (dgvDataJobs.Rows[i].Cells["StaffID"].Value != null)
                        {
                            staffIDOld = dgvDataJobs.Rows[i].Cells["StaffID"].Value.ToString();                            
                        }
                        // When another row already holds the same StaffID, the edited row is
                        // removed and a warning is shown.
                        if (staffIDNew == staffIDOld)
                        {
                            dgvDataJobs.Rows.RemoveAt(e.RowIndex);
                            MessageBox.Show("员工信息不可重复配置!", this.Text, MessageBoxButtons.OK,
                             MessageBoxIcon.Warning);
                            return;
                        }                       
                    }
                  
                }
                else if (dColumn.Name == "UserJobsCode")
                {
                    // The combo column stores UserJobsId as its value (ValueMember set in
                    // BindUserJobs), so the filter matches on that column.
                    string strUserJobsCode = dgvDataJobs.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    if (strUserJobsCode != string.Empty && strUserJobsCode != null)//非空验证
                    {
                        // Filtering a copy leaves the DefaultView of the table bound to the combo
                        // column untouched. Single quotes are doubled for the RowFilter syntax, so
                        // O'K becomes 'O''K'.
                        DataTable dtCopy = _userJobsTable.Copy();
                        dtCopy.DefaultView.RowFilter = "UserJobsId='" + strUserJobsCode.Replace("'", "''") + "'";
                        DataTable dt = dtCopy.DefaultView.ToTable();
                        if (dt.Rows.Count != 0)//存在该工种
                        {                            
                            dgvDataJobs.Rows[e.RowIndex].Cells["UserJobsName"].Value = dt.Rows[0]["UserJobsName"].ToString();
                            dgvDataJobs.Rows[e.RowIndex].Cells["UserJobsID"].Value = dt.Rows[0]["UserJobsID"].ToString(); 
                        }
                        else
                        {
                            (dgvDataJobs.Rows[e.RowIndex].DataBoundItem as DataRowView).Row.Delete();
                            // An unknown job id deletes the bound data row instead of keeping an
                            // unmatched value.
                            return;
                        }
                    }
                }

                //编辑行时判断是否已选择 员工编码  or  工种编码  
                //如果都没选择 可以删除当前行
                if ((dr.Cells["StaffCode"].Value == null || dr.Cells["StaffCode"].Value == DBNull.Value)
                    && (dr.Cells["UserJobsCode"].Value == null || dr.Cells["UserJobsCode"].Value == DBNull.Value))
                {
                    // Reached when neither a staff code nor a job is set, so the row holds nothing
                    // worth keeping.
                    this.dgvDataJobs.Rows.Remove(dr);                 
                    return;
                }
            }
            catch (Exception ex)
            {
                // Restores the guard so later edits are not ignored after a failure inside the
                // staff binding.
                _showFromFlag = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 明细单元格进入编辑状态事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataJobs_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {

                if (e.RowIndex == -1)
                    return;//选中单元格是标题行
                var dgvColumn = this.dgvDataJobs.Columns[e.ColumnIndex];
                if ("StaffCode".Equals(dgvColumn.Name))
                {
                    // Records the staff code before the edit starts; CellValueChanged hands it on
                    // with the new value.
                    _staffCode = Convert.ToString(dgvDataJobs.Rows[e.RowIndex].Cells[dgvColumn.Name].Value);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }        
        #endregion

        #region 标准事件

        //窗体初始化加载
        private void F_PC_0602_Load(object sender, EventArgs e)
        {
            try
            {
                // With AutoGenerateColumns off, only the designer columns are shown, each bound
                // through its DataPropertyName.
                this.dgvDataJobs.AutoGenerateColumns = false;

                // Edit mode: copy the id and code from the constructor into the search box so the
                // form opens on that user.
                if (_userId.HasValue)
                {
                    dkUser.UserID = _userId;
                    dkUser.UserCode = _userCode;
                    dkUser.Text = _userCode;
                }
                this.dgvDataJobs.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 工号改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dkUser_UserValueChanged(object sender, dkUserInfoSearchBox.TextChangeEventArgs e)
        {
            try
            {
                // Loads jobs and staff for the chosen user, then disables the search box so the
                // grid always matches one user, and enables the grid for editing.
                this.BindUserJobs();

                dkUser.Enabled = false;
                this.dgvDataJobs.Enabled = true;
                this.dgvDataJobs.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 标准按钮

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent without rows or a selected user.
                if (this.dgvDataJobs.Rows.Count == 0 || !this.dkUser.UserID.HasValue) return;

                // Every real row must have both a job id and a staff id. The first row missing
                // either shows a message and stops the save.
                foreach (DataGridViewRow dr in this.dgvDataJobs.Rows)
                {
                    if (!dr.IsNewRow)                   
                    {
                        if (dr.Cells["UserJobsID"].Value == null || dr.Cells["UserJobsID"].Value == DBNull.Value)
                        {
                            MessageBox.Show("请为所有员工配置工种!", this.Text, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        if (dr.Cells["StaffID"].Value == null || dr.Cells["StaffID"].Value == DBNull.Value)
                        {
                            MessageBox.Show("请为已选择工种配置员工!", this.Text, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }

                // base.DataSource is the DataSet set in GetUserStaffData; the grid edits its first
                // table through data binding, so the edits travel with it.
                var ret = DoAsync(() => PCModuleProxyNew.Service.SetFPC0602Data(Convert.ToInt32(this.dkUser.UserID),
                    base.DataSource));

                // An error status shows the message and closes the form with Cancel. Any other
                // status that is not Success returns and leaves the form open.
                if (ret.Status == Constant.ServiceResultStatus.Err)//错误中断
                {
                    DKMessageBox.ShowDialog(this, DKMessageCode.Stop, ret.Message);
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                    return;
                }

                if (ret.Status != Constant.ServiceResultStatus.Success) return;

                if (ret.Status == Constant.ServiceResultStatus.Success)//操作成功
                {
                    MessageBox.Show
                        (string.Format(Messages.MSG_CMN_I001, "员工关联", "保存"), this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    // Setting DialogResult closes the form when it was opened modally; otherwise
                    // it stays open.
                    this.DialogResult = DialogResult.OK;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 明细行增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataJobs_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            this.dgvDataJobs.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 获取职位下拉框
        /// </summary>
        private void BindUserJobs()
        {
            try
            {
                DataSet ds = new DataSet();
                // If the call fails, ds remains a new, empty DataSet.
                var ret = DoAsync(() => PCModuleProxyNew.Service.GetJobByUserId(Convert.ToInt32(this.dkUser.UserID)));
                if (ret.Status == Constant.ServiceResultStatus.Success)
                {
                    ds = ret.Data;
                }
              
                // Overrides the designer's JobsCode/JobsId members: the combo shows
                // UserJobsCodeName and stores UserJobsId, which is the key CellValueChanged
                // filters on.
                this.UserJobsCode.DisplayMember = "UserJobsCodeName";
                this.UserJobsCode.ValueMember = "UserJobsId";
                this.UserJobsCode.DataSource = ds.Tables[0];
                // The same table is kept for the job name and id lookup in CellValueChanged.
                _userJobsTable = ds.Tables[0];

                // Staff rows are bound only after the combo column has its job list.
                this.GetUserStaffData();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //根据 职位信息 获取员工设置
        private void GetUserStaffData()
        {
            int userID = Convert.ToInt32(dkUser.UserID);
            // Clears the old binding first, so the grid stays empty if the service call fails.
            this.dgvDataJobs.DataSource = null;
            var ret = DoAsync(() => PCModuleProxyNew.Service.GetFPC0601SNData(userID));

            if (ret.Status == Constant.ServiceResultStatus.Success)
            {

                // Saved to base.DataSource so btnSave_Click sends this same DataSet, including the
                // grid's edits.
                base.DataSource = ret.Data;
                this.dgvDataJobs.DataSource = base.DataSource.Tables[0];
            }

        }

        #endregion

        /// <summary>
        /// 明细行删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataJobs_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Removing a row changes the data, so Save becomes available.
            this.btnSave.Enabled = true;
        }
    }
}
