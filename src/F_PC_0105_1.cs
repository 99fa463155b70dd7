/*
 * A Windows Forms screen that looks up mould history records for one grouting line. A grouting
 * line must be chosen. Two date ranges, each switched on by its own checkbox, plus mould code,
 * record type and remarks, are optional filters. Search copies the inputs into a
 * GMouldRecordEntity, passes it to PCModuleProxy.Service, and binds the first table of the
 * returned DataSet to the grid. Load sets every date picker to today, syncs the pickers' enabled
 * state with the checkboxes, and fills the record-type list with a blank -1 row that means no type
 * filter. Clear restores that starting state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Utilities;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using System.Reflection;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    public partial class F_PC_0105_1 : FormBase
    {
        /// <summary>
        /// Holds the form returned by Instance. Only Instance assigns it, the first time it is
        /// read, so forms built with the two-argument constructor are never stored here.
        /// </summary>
        private static F_PC_0105_1 _instance = null;
        private string _purview;
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PC_0105_1()
        {
            InitializeComponent();
            this.Text = "模具履历";
            this.gbxCondition.Text = "查询条件";
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
        }

        /// <summary>
        /// Opens the form with a grouting line already chosen by setting the search box's key and
        /// shown code directly, so Search can run without the user picking a line.
        /// </summary>
        public F_PC_0105_1(int groutingLineID, string groutingLineCode)
        {
            InitializeComponent();
            // A groutingLineID of 0 counts as no line, and btnSearch_Click will ask for one.
            this.scbGroutingLine.SearchedPKMember = groutingLineID;
            this.scbGroutingLine.Text = groutingLineCode;
            this.Text = "模具履历";
            this.gbxCondition.Text = "查询条件";
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
        }

        public static F_PC_0105_1 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PC_0105_1();
                }
                return _instance;
            }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A key of 0 means no line is selected. The warning is shown and the method
                // returns before any entity is built or the service is called.
                if (this.scbGroutingLine.SearchedPKMember == 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "成型线"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.scbGroutingLine.Focus();
                    return;
                }
                GMouldRecordEntity conditionEntity = new GMouldRecordEntity();
                conditionEntity.GROUTINGLINEID = this.scbGroutingLine.SearchedPKMember;//成型线编码

                // When the box is unchecked, BEGINDATE and ENDDATE are left as the entity created
                // them.
                if (chkStart.Checked)
                {
                    // The start drops its time of day and the end is pushed to 23:59:59, so both
                    // days are covered in full. For example, a start picked at 14:30 becomes
                    // 00:00:00 that day, and an end picked at 09:10 becomes 23:59:59 that day.
                    conditionEntity.BEGINDATE = new DateTime(txtDateStart.Value.Year, txtDateStart.Value.Month, txtDateStart.Value.Day);
                    conditionEntity.ENDDATE = new DateTime(txtDateEnd.Value.Year, txtDateEnd.Value.Month, txtDateEnd.Value.Day, 23, 59, 59);
                }

                // This is the second range, built the same way into its own fields BEGINDATE2 and
                // ENDDATE2.
                if (chkEnd.Checked)
                {
                    conditionEntity.BEGINDATE2 = new DateTime(txtDateStart2.Value.Year, txtDateStart2.Value.Month, txtDateStart2.Value.Day);
                    conditionEntity.ENDDATE2 = new DateTime(txtDateEnd2.Value.Year, txtDateEnd2.Value.Month, txtDateEnd2.Value.Day, 23, 59, 59);
                }

                conditionEntity.GROUTINGMOULDCODE = txtGroutingMouldCode.Text.Trim();

                // The list's columns are untyped DataTable columns, so they hold strings and the
                // blank row's value is the text "-1". Any other value is parsed back into an int.
                if(cmbGMouldRecordType.SelectedValue.ToString() != "-1")
                {
                    conditionEntity.GMouldRecordType = Convert.ToInt32(cmbGMouldRecordType.SelectedValue);
                }
                
                // Unlike the mould code, remarks are passed without trimming.
                conditionEntity.REMARKS = txtRemarks.Text;


                DataSet ds = PCModuleProxy.Service.GetGMouldRecordInfoByMainId(conditionEntity);                
                // Only a null DataSet clears the grid and shows the message. A DataSet with an
                // empty table is still bound, and no message is shown.
                if (ds != null)
                {
                    // Turning this off makes the grid show only the columns it already defines,
                    // not one per returned column.
                    dgvMouldRecord.AutoGenerateColumns = false;
                    dgvMouldRecord.DataSource = ds.Tables[0];
                }
                else
                {
                    dgvMouldRecord.DataSource = null;
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query, including the service call, is handed to
                // ExceptionManager with the form, method name and title.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            scbGroutingLine.ClearValue();//成型线编码
            dgvMouldRecord.DataSource = null;

            txtDateStart.Value = DateTime.Now;
            txtDateEnd.Value = DateTime.Now;

            txtGroutingMouldCode.Text = "";

            txtRemarks.Text = "";

            // -1 picks the blank row added in Load, so no record type is filtered.
            cmbGMouldRecordType.SelectedValue = -1;


            txtDateStart2.Value = DateTime.Now;
            txtDateEnd2.Value = DateTime.Now;
            // Setting Checked to false when it is already false raises no event. The direct
            // handler calls below make sure the pickers end up disabled either way.
            chkStart.Checked = false;
            chkEnd.Checked = false;

            this.chkStart_CheckedChanged(sender, e);
            this.chkEnd_CheckedChanged(sender, e);
        }

        /// <summary>
        /// 初始化画面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PC_0105_Load(object sender, EventArgs e)
        {
            try
            {
                txtDateStart.Value = DateTime.Now;
                txtDateEnd.Value = DateTime.Now;

                txtDateStart2.Value = DateTime.Now;
                txtDateEnd2.Value = DateTime.Now;


                // Brings the pickers' enabled state in line with whatever check state the boxes
                // start with.
                this.chkStart_CheckedChanged(sender, e);
                this.chkEnd_CheckedChanged(sender, e);

                // Columns added without a type store their values as strings, so the IDs below are
                // kept as text.
                DataTable dt = new DataTable();
                dt.Columns.Add("GMouldRecordTypeID");
                dt.Columns.Add("GMouldRecordTypeName");

                DataRow dr = dt.NewRow();
                dr["GMouldRecordTypeID"] = -1;
                dr["GMouldRecordTypeName"] = "";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["GMouldRecordTypeID"] = 0;
                dr["GMouldRecordTypeName"] = "停用";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["GMouldRecordTypeID"] = 1;
                dr["GMouldRecordTypeName"] = "维修";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["GMouldRecordTypeID"] = 3;
                dr["GMouldRecordTypeName"] = "换模";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["GMouldRecordTypeID"] = 5;
                dr["GMouldRecordTypeName"] = "变产";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["GMouldRecordTypeID"] = 6;
                dr["GMouldRecordTypeName"] = "整线变产";
                dt.Rows.Add(dr);

                // Each row's ID becomes the selected value and its name is the text shown. The
                // rows appear in the order they were added.
                cmbGMouldRecordType.DataSource = dt;
                cmbGMouldRecordType.ValueMember = "GMouldRecordTypeID";
                cmbGMouldRecordType.DisplayMember = "GMouldRecordTypeName";
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 获取权限
        /// </summary>
        private void getPurview()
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
        /// Each checkbox turns its own pair of date pickers on or off, matching the range it adds
        /// to the search.
        /// </summary>
        private void chkStart_CheckedChanged(object sender, EventArgs e)
        {
            txtDateStart.Enabled = chkStart.Checked;
            txtDateEnd.Enabled = chkStart.Checked;
        }

        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            txtDateStart2.Enabled = chkEnd.Checked;
            txtDateEnd2.Enabled = chkEnd.Checked;
        }
    }
}
