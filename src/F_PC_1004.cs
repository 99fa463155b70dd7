/*
 * A dialog that shows the moulds with the given IDs, filtered by the statuses the chosen operation
 * allows, and submits that one operation for all of them in a single request. The constructor
 * stores the ID list and the operation type. Load uses them to set the title and status filter and
 * to choose which extra inputs to show, then fills the grid and, for stock-out scrap, the reason
 * list. Save runs CheckInput, sends the visible inputs and the MouldID of every grid row, and
 * closes with DialogResult.OK on success. The visibility that Load sets on dkGoodsCode and
 * ftcScrapReason later decides which fields are checked and sent.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;


namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    public partial class F_PC_1004 : DKFormBase
    {
        /// <summary>
        /// Set once in the constructor; it drives the switch in Load and is sent as an Int32 with
        /// the scrap-reason and save requests.
        /// </summary>
        Constant.MouldOperationType _mouldOperationType;
        /// <summary>
        /// Passed unchanged to the mould query; Save does not reuse it but rebuilds the ID list
        /// from the grid rows.
        /// </summary>
        String _mouldIDs = null;

        public F_PC_1004(String mouldIDs, Constant.MouldOperationType mouldOperationType)
        {
            InitializeComponent();
            // Columns come from the designer and bind by DataPropertyName; without this, binding a
            // DataTable would also add a generated column for each extra field.
            this.dgvMould.AutoGenerateColumns = false;

            _mouldIDs = mouldIDs;
            _mouldOperationType = mouldOperationType;
        }

        private void F_PC_1004_Load(object sender, EventArgs e)
        {
            try
            {
                // Set only in the stock-out scrap branch, so the reason list is fetched only when
                // its combo box is shown.
                bool loadScrapReasons = false;

                ClientRequestEntity mouldRequest = new ClientRequestEntity();
                mouldRequest.NameSpace = "FPC1001";
                mouldRequest.Name = "GetFPC1001QueryData";
                mouldRequest.Properties["MouldIDs"] = _mouldIDs;

                switch (_mouldOperationType)
                {
                    case Constant.MouldOperationType.ModifyMoldType:
                        this.Text = "变更型号-【在库、在产、待产】模具";
                        this.dkGoodsCode.Visible = true;
                        // MouldStatus goes out as a comma-separated string here, a plain number
                        // for cancel scrap, and an enum cast to int for receipt and stock-in; the
                        // server receives each as given.
                        mouldRequest.Properties["MouldStatus"] = "1,2,3";
                        break;
                    case Constant.MouldOperationType.StockOutScrap:
                        this.Text = "模具报损-【在库、待产】模具";
                        mouldRequest.Properties["MouldStatus"] = "1,3";
                        this.lblScrapReason.Visible = true;
                        this.lblScrapResponsibility.Visible = true;
                        this.ftcScrapReason.Visible = true;
                        this.txtScrapResponsibility.Visible = true;
                        loadScrapReasons = true;
                        break;
                    case Constant.MouldOperationType.CancelScrap:
                        this.Text = "报损撤销-【报废】模具";
                        mouldRequest.Properties["MouldStatus"] = 4;
                        break;
                    case Constant.MouldOperationType.Recept:
                        this.Text = "模具领用-【在库】模具";
                        mouldRequest.Properties["MouldStatus"] = (int)Constant.Mould_Status.Storage;
                        break;
                    case Constant.MouldOperationType.StockIn:
                        this.Text = "模具回收-【待产】模具";
                        mouldRequest.Properties["MouldStatus"] = (int)Constant.Mould_Status.Maintain;
                        break;
                    // Other operation types return before any request, leaving the title unchanged
                    // and the grid without a data source.
                    default:
                        return;
                }
                ServiceResultEntity result = PCModuleProxyNew.Service.HandleRequest(mouldRequest);
                // Only the first result table is bound, and its rows are exactly the moulds that
                // Save submits.
                this.dgvMould.DataSource = result.Data.Tables[0];

                if (loadScrapReasons)
                {
                    ClientRequestEntity request = new ClientRequestEntity();
                    request.NameSpace = "FPC1004";
                    request.Name = "GetFPC1004LoadData";
                    request.Properties["MouldOperationType"] = (Int32)_mouldOperationType;
                    ServiceResultEntity scrapReasonResult = PCModuleProxyNew.Service.HandleRequest(request);
                    // Members are set before DataSource so the binding uses them; SelectedValue
                    // then returns the dictionaryid that Save sends as ScrapReason.
                    this.ftcScrapReason.ValueMember = "dictionaryid";
                    this.ftcScrapReason.DisplayMember = "dictionaryvalue";
                    this.ftcScrapReason.DataSource = scrapReasonResult.Data.Tables[0];
                }
            }

            catch (Exception ex)
            {
                // Failures from either request are reported here, and the form stays open with
                // whatever was already bound.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckInput())
                {
                    return;
                }

                ClientRequestEntity request = new ClientRequestEntity();
                request.NameSpace = "FPC1004";
                request.Name = "SetFPC1004Data";
                request.Properties["MouldOperationType"] = (Int32)_mouldOperationType;

                // Goods fields are sent only for a model change and scrap fields only for
                // stock-out scrap, because Load made those controls visible only in those cases.
                if (dkGoodsCode.Visible)
                {
                    request.Properties["GoodsID"] = dkGoodsCode.GoodsID;
                    request.Properties["GoodsCode"] = dkGoodsCode.GoodsCode;
                }

                if (ftcScrapReason.Visible)
                {
                    request.Properties["ScrapReason"] = ftcScrapReason.SelectedValue;
                    request.Properties["ScrapResponsibility"] = txtScrapResponsibility.Text;
                }
                request.Properties["Remarks"] = txtRemarks.Text;

                List<String> mouldIDs = new List<string>();
                // Every bound row is sent whatever its Sel value; for example, rows with MouldID 5
                // and 9 give "5,9".
                foreach(DataRow row in (this.dgvMould.DataSource as DataTable).Rows)
                {
                    mouldIDs.Add(row["MouldID"].ToString());
                }
                request.Properties["MouldIDs"] = string.Join(",", mouldIDs);

                // A null result is treated as a failed save, and a generic message is shown.
                ServiceResultEntity result = DoAsync<ServiceResultEntity>(
                    new DKAsyncMethod<ServiceResultEntity>(() => { return PCModuleProxyNew.Service.HandleRequest(request); }));
                if (result != null)
                {
                    if (result.Status == Constant.ServiceResultStatus.Successful)
                    {
                        MessageBox.Show(String.Format(Messages.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // A failure with a blank message shows nothing, and the form stays open
                        // for another try.
                        if (!string.IsNullOrWhiteSpace(result.Message))
                        {
                            MessageBox.Show(result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("保存失败", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvMould_Sorted(object sender, EventArgs e)
        {
            this.dgvMould.IsSetInputColumnsColor = true;
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // The designer turned off IsAutoResizeColumns, so widths change only here; AllCells
            // also measures rows scrolled out of view.
            this.dgvMould.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a warning and moves focus
        /// to the related input.
        /// </summary>
        private bool CheckInput()
        {
            if ((this.dgvMould.DataSource as DataTable).Rows.Count == 0)
            {
                MessageBox.Show("没有选择任何模具", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                // Focus goes to the remarks box because the grid is read-only and no mould can be
                // added from this form.
                txtRemarks.Focus();
                return false;
            }

            // GoodsID is nullable, and it is checked only while the product search box is visible,
            // that is, for a model change.
            if (this.dkGoodsCode.Visible && !dkGoodsCode.GoodsID.HasValue)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "产品型号"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                dkGoodsCode.Focus();
                return false;
            }

            // SelectedValue is null when no reason has been chosen, for example when the reason
            // list came back empty.
            if (this.ftcScrapReason.Visible && this.ftcScrapReason.SelectedValue == null)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "报废原因"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                ftcScrapReason.Focus();
                return false;
            }            

            return true;
        }
    }
}
