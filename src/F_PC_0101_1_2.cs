/*
 * Shows a table of line detail rows passed in by the caller and, on save, sends the whole table to
 * one of eight service calls chosen by the operation type given to the constructor. The
 * constructor stores the table and type, and Load binds the table to the grid. For types 4 to 7,
 * if any row has a MouldID, Load also shows the mould status panel and fills the scrap reason
 * list. Save stamps the chosen status on every row that has a MouldID, plus the scrap fields when
 * the status is 4, then calls the service and sets DialogResult from the returned integer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    public partial class F_PC_0101_1_2 : Basics.BaseControls.FormBase
    {
        /// <summary>
        /// Supplied by the caller and bound to the grid in Load; save reads the grid's DataSource
        /// back as a DataTable rather than using this field directly.
        /// </summary>
        DataTable _dtBindSource = null;
        /// <summary>
        /// Picks the service call made by save. Values 0 to 7 each map to one call; any other value
        /// makes no call, leaves the result at 0 and is reported as a failure.
        /// </summary>
        int _operationType = 0;

        public F_PC_0101_1_2(DataTable dtBindSource, string titleStr, int operationType)
        {
            InitializeComponent();

            this._dtBindSource = dtBindSource;
            this.Text = titleStr;
            this._operationType = operationType;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;

            // For every type except 6, the table must hold at least one row with a
            // GroutingLineCode column, or reading row 0 throws here.
            if (operationType != 6)
            {
                txtGroutingLineCode.Text = dtBindSource.Rows[0]["GroutingLineCode"].ToString();
            }

            // Only types 0 and 1 let the user remove rows, either with the Delete button or from
            // the grid itself.
            if (operationType == 0 || (operationType == 1))
            {
                btnDelete.Visible = true;
                dgvGroutingLineDetail.AllowUserToDeleteRows = true;
            }
        }

        /// <summary>
        /// Read only by the type 6 save call, together with LineOPTimeStamp, so the caller must set
        /// both before saving with that type.
        /// </summary>
        public Int32 GroutingLineID { get; set; }

        public String GroutingLineCode
        {
            get { return this.txtGroutingLineCode.Text; }
            set { this.txtGroutingLineCode.Text = value; }
        }

        public DateTime LineOPTimeStamp { get; set; }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtDetail = dgvGroutingLineDetail.DataSource as DataTable;
                // Committing the changes drops rows deleted in the grid from the table, so the
                // empty check and the data sent both see only the remaining rows.
                dtDetail.AcceptChanges();
                if (dtDetail.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("没有选择任何数据", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                dtDetail.TableName = "GMouldRecord";

                if (pnlMouldStatus.Visible)
                {
                    // The columns are added only once, so a second save on the same table does not
                    // fail on duplicate column names.
                    if (!dtDetail.Columns.Contains("MouldStatus"))
                    {
                        dtDetail.Columns.Add("MouldStatus", typeof(int));
                        dtDetail.Columns.Add("ScrapReason", typeof(int));
                        dtDetail.Columns.Add("ScrapResponsibility");
                    }
                    
                    // Maps the checked radio button to a status code: rabMouldStatus1 gives 1,
                    // rabMouldStatus3 gives 3, and anything else gives 4.
                    int mouldStatus = rabMouldStatus1.Checked ? 1 : (rabMouldStatus3.Checked ? 3 : 4);

                    foreach (DataRow dr in dtDetail.Rows)
                    {
                        // Appending "" turns DBNull into an empty string, so rows with no MouldID
                        // are skipped and their MouldStatus stays null.
                        if (dr["MouldID"] + "" == "") continue;
                        dr["MouldStatus"] = mouldStatus;
                        if (mouldStatus == 4)
                        {
                            // The value comes from the dictionaryid value member set in Load.
                            dr["ScrapReason"] = ftcScrapReason.SelectedValue;
                            dr["ScrapResponsibility"] = this.txtScrapResponsibility.Text;
                        }
                    }                   
                }              

                // Stays 0 when the operation type matches no branch, so the failure message is
                // shown.
                int result = 0;
                if (_operationType == 0)
                {
                    result = (int)this.DoAsync(delegate()
                    {
                        return PCModuleProxy.Service.StopGroutingLineDetail(dtDetail);
                    });
                }
                else if (_operationType == 1)
                {
                    result = (int)this.DoAsync(delegate()
                    {
                        return PCModuleProxy.Service.StartGroutingLineDetail(dtDetail);
                    });
                }
                else if (_operationType == 2)
                {
                    result = (int)this.DoAsync(delegate()
                    {
                        return PCModuleProxy.Service.RepairStartGroutingLineDetail(dtDetail);
                    });
                }
                else if (_operationType == 3)
                {
                    result = (int)this.DoAsync(delegate()
                    {
                        return PCModuleProxy.Service.RepairEndGroutingLineDetail(dtDetail);
                    });
                }
                else if (_operationType == 4)
                {
                    result = (int)this.DoAsync(delegate()
                    {
                        return PCModuleProxy.Service.ChangeGMouldStartGroutingLineDetail(dtDetail);
                    });
                }
                else if (_operationType == 5)
                {
                    result = (int)this.DoAsync(delegate()
                    {
                        return PCModuleProxy.Service.UpdateLineStartGroutingLineDetail(dtDetail);
                    });
                }
                else if (_operationType == 6)
                {
                    result = (int)this.DoAsync(delegate()
                    {
                        return PCModuleProxy.Service.UpdateAllLineStartGroutingLineDetail(dtDetail, GroutingLineID, LineOPTimeStamp);
                    });
                } 
                else if (_operationType == 7)
                {
                    result = (int)this.DoAsync(delegate()
                    {
                        return PCModuleProxy.Service.UnloadGroutingLineDetail(dtDetail);
                    });
                } 



                // A positive result counts as success and sets OK. A result of -500 tells the user
                // the data was changed and must be edited again. Any other value is a failure;
                // both non-success branches set No.
                if (result > 0)
                {
                    System.Windows.Forms.MessageBox.Show(this.Text + "成功", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                }
                else if (result == -500)
                {
                    System.Windows.Forms.MessageBox.Show("数据已经被修改，请重新编辑", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.DialogResult = DialogResult.No;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(this.Text + "失败", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.DialogResult = DialogResult.No;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void F_PC_0101_1_2_Load(object sender, EventArgs e)
        {
            try
            {
                // Automatic columns are turned off before binding, so only the designer's columns
                // appear, each matched to the table by its DataPropertyName.
                dgvGroutingLineDetail.AutoGenerateColumns = false;

                txtDateStart.Value = CommonModuleProxy.Service.GetAccountDate();
                dgvGroutingLineDetail.DataSource = this._dtBindSource;
                dgvGroutingLineDetail.IsSetInputColumnsColor = true;

                // The status panel appears only for types 4 to 7 and only when at least one row
                // has a non-null MouldID. Otherwise save adds no status columns.
                if (_operationType == 4 || _operationType == 5 || _operationType == 6 || _operationType == 7)
                {
                    DataRow[] drMouldID = _dtBindSource.Select("MouldID is not null");
                    if (drMouldID != null && drMouldID.Length > 0)
                    {
                        pnlMouldStatus.Visible = true;

                        ClientRequestEntity cre = new ClientRequestEntity();
                        cre.NameSpace = "FPC1004";
                        cre.Name = "GetFPC1004LoadData";
                        cre.Properties["MouldOperationType"] = (int)Constant.MouldOperationType.StockOutScrap;
                        ServiceResultEntity sre = PCModuleProxyNew.Service.HandleRequest(cre);
                        // The value and display members are set before DataSource so the list
                        // binds with these column names.
                        ftcScrapReason.ValueMember = "dictionaryid";
                        ftcScrapReason.DisplayMember = "dictionaryvalue";
                        ftcScrapReason.DataSource = sre.Data.Tables[0];
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAdaptive_Click(object sender, EventArgs e)
        {
            dgvGroutingLineDetail.AutoResizeColumns();
        }

        private void rabMouldStatus4_CheckedChanged(object sender, EventArgs e)
        {
            // The scrap fields are visible only while the scrap option is checked, matching save,
            // which writes them only for status 4.
            this.pnlScrap.Visible = this.rabMouldStatus4.Checked;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no current row there is nothing to remove, so the handler returns before
            // touching the grid.
            if (dgvGroutingLineDetail.CurrentRow == null) return;
            try
            {
                this.dgvGroutingLineDetail.Rows.Remove(this.dgvGroutingLineDetail.CurrentRow);
            }
            catch (System.Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
    }
}
