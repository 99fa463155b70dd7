/*
 * Creates or edits one mould record through the FPC1002 service. The constructor stores the mould
 * ID and sets edit or create mode. Load fetches the mould-type and supplier lists and, when
 * editing, the stored record. Choosing a product pulls that product's default weight, cost and
 * counts. Save validates the fields, sends them in one request through DoAsync and can print the
 * barcodes that come back. All handlers read the shared _mouldID to decide between edit and create
 * behaviour.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
	public partial class F_PC_1002 : DKFormBase
	{
		/// <summary>
		/// Mode flag read by every handler. A positive value edits that mould and 0 creates one.
		/// Save sets it to -1 after a successful create, so every "&gt; 0" check still takes the
		/// create branch, while Cancel can tell that something was saved.
		/// </summary>
		private int _mouldID = 0;

		/// <summary>
		/// A positive mouldID opens the form in edit mode and locks the barcode and product fields.
		/// Any other value opens it for creating new moulds.
		/// </summary>
		public F_PC_1002(int mouldID)
		{
			InitializeComponent();

			// These repeat the designer's Number settings for the four numeric boxes. The
			// constructor runs after InitializeComponent, so these values win if the two ever
			// differ.
			txtWeight.Number = new System.Drawing.Point(5, 2);
            txtCost.Number = new System.Drawing.Point(5, 2);
            txtStandardGroutingNum.Number = new System.Drawing.Point(6, 0);
            txtOutputCount.Number = new System.Drawing.Point(3, 0);
            _mouldID = mouldID;
            if (_mouldID > 0)
            {
                this.Text = "编辑模具档案";
                txtBarcode.ReadOnly = true;
                // The product cannot be changed on an existing mould. CheckInput relies on this
                // and skips the product check in edit mode.
                scbGoods.EditReadOnly = true;
                scbGoods.Enabled = false;
            }
            else
            {
                this.Text = "新建模具档案";
            }
		}
        private void F_PC_1002_Load(object sender, EventArgs e)
        {
            try
            {
                // The print option and mould count only apply when creating. Checked is cleared as
                // well as hidden because btnSave_Click reads Checked to decide whether to print.
                if (_mouldID > 0)
                {
                    this.chkAutoPrint.Checked = false;
                    this.chkAutoPrint.Visible = false;
                    this.txtMCount.Visible = false;
                    this.lblMCount.Visible = false;
                }
                // This is the default for a new mould. In edit mode it is replaced by the stored
                // ProductionDate below.
                this.dtpPDate.Value = DateTime.Now;
                //获取加载数据
                ClientRequestEntity request = new ClientRequestEntity();
                request.NameSpace = "FPC1002";
                request.Name = "GetFPC1002LoadData";
                // MouldID 0 asks only for the lookup tables. A positive ID also expects an
                // InfoData table holding the record.
                request.Properties["MouldID"] = _mouldID;

                ServiceResultEntity serviceResult = PCModuleProxyNew.Service.HandleRequest(request);
                // A null result closes the form without a message. Exceptions are passed to
                // ExceptionManager and leave the form open.
                if (serviceResult == null)
                {
                    this.Close();
                    return;
                }
                else
                {
                    this.ftcMouldType.DataSource = serviceResult.Data.Tables["MouldType"];
                    this.ftcSuppliers.DataSource = serviceResult.Data.Tables["Suppliers"];
                    if (_mouldID > 0)
                    {
                        // This reads only the first row. An empty InfoData table throws here, and
                        // the exception goes to the catch below.
                        DataRow row = serviceResult.Data.Tables["InfoData"].Rows[0];
                        txtBarcode.Text = row["MouldBarcode"].ToString();
                        // The product box gets the whole InfoData table plus its code text,
                        // because it is disabled and cannot be searched.
                        scbGoods.CheckedData = serviceResult.Data.Tables["InfoData"];
                        scbGoods.Text = row["GoodsCode"].ToString();
                        // Each combo box is given the stored display text with the key value, so
                        // the saved choice shows even though no search was done.
                        ftcMouldType.InitValue(row["MouldTypeName"].ToString(), row["MouldType"]);
                        ftcSuppliers.InitValue(row["SupplierName"].ToString(), row["materialsupplier"]);
                        dtpPDate.Value = Convert.ToDateTime(row["ProductionDate"]);
                        txtWeight.DataValue = Convert.ToDecimal(row["Weight"]);
                        txtCost.DataValue = Convert.ToDecimal(row["Cost"]);
                        txtStandardGroutingNum.DataValue = Convert.ToDecimal(row["StandardGroutingNum"]);
                        txtOutputCount.DataValue = Convert.ToDecimal(row["OutputCount"]);
                        txtRemarks.Text = row["Remarks"].ToString();
                        dkUserInfo.Text = row["UserCode"].ToString();
                        dkUserInfo.UserCode = row["UserCode"].ToString();
                        dkUserInfo.UserID = Convert.ToInt32(row["UserID"]);
                        // In edit mode these two counts are frozen. They feed
                        // txtStandardGroutingSum through txtOutputCount_TextChanged.
                        this.txtStandardGroutingNum.ReadOnly = true;
                        this.txtOutputCount.ReadOnly = true;
                    }
                    else
                    {
                        // A new mould defaults its producer to the logged-in user's code and ID.
                        dkUserInfo.Text = LogInUserInfo.CurrentUser.CurrentUserEntity.UserCode;
                        dkUserInfo.UserCode = LogInUserInfo.CurrentUser.CurrentUserEntity.UserCode;
                        dkUserInfo.UserID = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

		/// <summary>
		/// A negative ID only happens after at least one successful create in this session. In that
		/// case the form returns OK so the caller can see that records were added. Otherwise it
		/// returns Cancel.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
            if (this._mouldID < 0)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
			this.Close();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
            try
            {
                // CheckInput stops at the first invalid field, shows a warning and focuses that
                // field.
                if (!CheckInput())
                {
                    return;
                }
                //保存修改
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "FPC1002";
                cre.Name = "SetFPC1002Data";
                // After a create, -1 is sent as 0, so each later save in the same session creates
                // another mould rather than updating the previous one.
                cre.Properties["MouldID"] = _mouldID > 0 ? _mouldID : 0;
                cre.Properties["GoodsID"] = scbGoods.SearchedPKMember;
                cre.Properties["GoodsCode"] = scbGoods.SearchedValue;
                cre.Properties["MouldType"] = ftcMouldType.SelectedValue;
                cre.Properties["MaterialSupplier"] = ftcSuppliers.SelectedValue;
                cre.Properties["ProductionDate"] = dtpPDate.Value;
                cre.Properties["UserID"] = dkUserInfo.UserID;
                cre.Properties["UserCode"] = dkUserInfo.UserCode;
                cre.Properties["Weight"] = txtWeight.DataValue;
                cre.Properties["Cost"] = txtCost.DataValue;
                cre.Properties["StandardGroutingNum"] = txtStandardGroutingNum.DataValue;
                cre.Properties["OutputCount"] = txtOutputCount.DataValue;
                cre.Properties["Remarks"] = txtRemarks.Text;
                // MCount is sent in edit mode too, where its box is hidden and keeps whatever
                // value it already holds.
                cre.Properties["MCount"] = txtMCount.DataValue;

                //封装异步调用对象
                DKAsyncMethod<ServiceResultEntity> method = new DKAsyncMethod<ServiceResultEntity>(() =>
                {
                    return PCModuleProxyNew.Service.HandleRequest(cre);
                });

                // The service call is wrapped in a DKAsyncMethod and its ServiceResultEntity is
                // taken from DoAsync.
                ServiceResultEntity serviceResult = DoAsync<ServiceResultEntity>(method);

                if (serviceResult != null)
                {
                    if (serviceResult.Status == Constant.ServiceResultStatus.Success)
                    {
                        // Result is read as a comma-separated barcode string. For example, "A,B"
                        // prints two labels, one per barcode.
                        if (this.chkAutoPrint.Checked && serviceResult.Result != null)
                        {
                            string barcodes = serviceResult.Result as string;
                            foreach (string barcode in barcodes.Split(','))
                            {
                                F_MST_013006.PrintBarcode(barcode, 1, this);
                            }
                        }
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, this.Text,"保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                        // A successful edit closes the form with OK. A successful create keeps the
                        // form open for the next mould.
                        if (this._mouldID > 0)
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            this._mouldID = -1;
                            // Only the barcode is cleared. Product, type, supplier and the numbers
                            // keep their values for the next entry.
                            this.ClearData();
                            this.txtBarcode.Focus();
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(serviceResult.Message))
                    {
                        MessageBox.Show(serviceResult.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // A null result from DoAsync is reported as a plain save failure.
                    MessageBox.Show("保存失败", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
		}

        /// <summary>
        /// Fills weight, cost, standard count and output count from the chosen product's defaults.
        /// An empty search box skips the lookup.
        /// </summary>
        private void scbGoods_SearchedItemChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.scbGoods.Text))
            {
                return;
            }
            try
            {
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "FPC1002";
                cre.Name = "GetFPC1002GoodsData";
                cre.Properties["GoodsCode"] = scbGoods.SearchedValue;

                // A null result leaves all fields unchanged.
                ServiceResultEntity serviceResult = PCModuleProxyNew.Service.HandleRequest(cre);
                if (serviceResult == null)
                {
                    return;
                }
                // Only the first row of the first table is used. Each null column leaves its
                // field's current value in place. For example, a null MouldCost keeps whatever
                // cost was already typed.
                DataRow row = serviceResult.Data.Tables[0].Rows[0];
                if (row["MouldWeight"] != DBNull.Value)
                {
                    txtWeight.DataValue = Convert.ToDecimal(row["MouldWeight"]);
                }
                if (row["MouldCost"] != DBNull.Value)
                {
                    txtCost.DataValue = Convert.ToDecimal(row["MouldCost"]);
                }
                if (row["StandardGroutingNum"] != DBNull.Value)
                {
                    txtStandardGroutingNum.DataValue = Convert.ToDecimal(row["StandardGroutingNum"]);
                }
                if (row["MouldOutputCount"] != DBNull.Value)
                {
                    txtOutputCount.DataValue = Convert.ToDecimal(row["MouldOutputCount"]);
                } 
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// Resets the form after a successful create. It clears only the barcode.
        /// </summary>
        private void ClearData()
        {
            this.txtBarcode.Clear();
        }
        /// <summary>
        /// Runs the checks in on-screen order and returns false at the first failure. The product
        /// is required only when _mouldID &lt;= 0, and a SearchedPKMember of 0 counts as no product
        /// chosen.
        /// </summary>
        private bool CheckInput()
        {
            if (_mouldID <= 0)
            {
                if (this.scbGoods.SearchedPKMember == 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "产品型号"), this.Text, MessageBoxButtons.OK,
                     MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    this.scbGoods.Focus();
                    return false;
                }
            }
            // A null SelectedValue means no mould type has been chosen from the list.
            if (this.ftcMouldType.SelectedValue == null)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "模具类型"), this.Text, MessageBoxButtons.OK,
                 MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.ftcMouldType.Focus();
                return false;
            }
            if (this.ftcSuppliers.SelectedValue == null)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "材料供应商"), this.Text, MessageBoxButtons.OK,
                 MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.ftcSuppliers.Focus();
                return false;
            }

            if (!this.txtWeight.DataValue.HasValue)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "模具重量"), this.Text, MessageBoxButtons.OK,
                 MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.txtWeight.Focus();
                return false;
            }

            if (!this.txtCost.DataValue.HasValue)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "模具成本"), this.Text, MessageBoxButtons.OK,
                 MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.txtCost.Focus();
                return false;
            }

            // The producer is valid only when the user box holds a UserID, not just typed text.
            if (!this.dkUserInfo.UserID.HasValue)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "生产工号"), this.Text, MessageBoxButtons.OK,
                 MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.dkUserInfo.Focus();
                return false;
            }

            if (!this.txtStandardGroutingNum.DataValue.HasValue)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "标准注浆次数"), this.Text, MessageBoxButtons.OK,
                 MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.txtStandardGroutingNum.Focus();
                return false;
            }

            if (!this.txtOutputCount.DataValue.HasValue)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "模具产出数量"), this.Text, MessageBoxButtons.OK,
                 MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.txtOutputCount.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// This handler is wired to both txtOutputCount and txtStandardGroutingNum, so editing
        /// either one recomputes the read-only total.
        /// </summary>
        private void txtOutputCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A missing output count counts as 1 and a missing standard count as 0. For
                // example, 4 and 120 give 480, empty and 120 give 120, and 4 and empty give 0. The
                // largest inputs, 999 × 999999 = 998,999,001, still fit in an int.
                int outputCount = this.txtOutputCount.DataValue.HasValue ? Convert.ToInt32(txtOutputCount.DataValue) : 1;
                int pourCount = this.txtStandardGroutingNum.DataValue.HasValue ? Convert.ToInt32(txtStandardGroutingNum.DataValue) : 0;
                this.txtStandardGroutingSum.DataValue = outputCount * pourCount;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
	}
}
