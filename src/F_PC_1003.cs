/*
 * Lets the user replace the barcode of the one mould whose ID is passed to the constructor. On
 * load it asks the PC module service for that mould's data and shows the current barcode in a
 * read-only box. The user types a new barcode and optional remarks. Save first checks that both
 * barcodes are non-empty and differ, then sends the mould ID, both barcodes and the remarks in a
 * single request run through DoAsync. On success the form closes with DialogResult OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    /// <summary>
    /// 替换模具条码 编辑画面
    /// </summary>
    public partial class F_PC_1003 : DKFormBase
    {
        /// <summary>
        /// 模具ID
        /// </summary>
        private int _mouldID = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mouldID">模具ID</param>
        public F_PC_1003(int mouldID)
        {
            // InitializeComponent must run first so the controls exist; the stored ID is later
            // sent by both the load and the save requests.
            this.InitializeComponent();

            _mouldID = mouldID; 
        }

        // <summary> 
        // Load事件
        // </summary>
        // <param name="sender">event sender</param>
        // <param name="e">event args</param>
        private void F_PC_1003_Load(object sender, EventArgs e)
        {
            try
            {
                // 构建查询请求
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "PC_Mould";
                cre.Name = "GetMouldData";
                cre.Properties.Add("MouldID", _mouldID);

                // 查询基础信息
                ServiceResultEntity sre = PCModuleProxyNew.Service.HandleRequest(cre);
                // A null reply closes the dialog at once, with no message, so no data is shown.
                if (sre == null)
                {
                    this.Close();
                    return;
                }

                // 查询结果赋值
                DataRow dr = sre.Data.Tables["InfoData"].Rows[0];
                // Only the first row of the InfoData table is read; an empty table makes Rows[0]
                // throw, which lands in the catch and leaves txtBarcode empty, so CheckInput then
                // blocks saving.
                txtBarcode.Text = dr["MouldBarcode"].ToString();
            }
            catch (Exception errEx)
            {
                // Any failure in building the request, calling the service or reading the row goes
                // to the shared handler, with the class, method name and form title.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, errEx);
            }
        }      

        // <summary> 
        // 返回
        // </summary>
        // <param name="sender">event sender</param>
        // <param name="e">event args</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // <summary> 
        // 保存data
        // </summary>
        // <param name="sender">event sender</param>
        // <param name="e">event args</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //数据验证
                if (!CheckInput())
                {
                    return;
                }

                // 构建请求实体
                ClientRequestEntity cre = new ClientRequestEntity();
                // Saving uses a different namespace and request name from the load request.
                cre.NameSpace = "FPC1003";
                cre.Name = "SetFPC1003Data";
                cre.Properties.Add("MouldID", _mouldID);
                cre.Properties.Add("MouldBarcode", txtBarcode.Text.Trim());
                cre.Properties.Add("NewMouldBarcode", txtNewBarcode.Text.Trim());
                // Remarks are sent untrimmed, unlike the two barcodes; the designer caps them at
                // 500 characters.
                cre.Properties.Add("Remarks", txtRemarks.Text);

                // 保存数据
                ServiceResultEntity result = DoAsync(
                    new DKAsyncMethod<ServiceResultEntity>(() =>
                    {
                        // The service call runs inside DoAsync, and its return value becomes
                        // result.
                        return PCModuleProxyNew.Service.HandleRequest(cre);
                    }));

                if (result != null)
                {
                    // A failed status with a blank message shows nothing, and the form stays open
                    // so the user can try again.
                    if (result.Status == Constant.ServiceResultStatus.Successful)
                    {
                        MessageBox.Show(
                            string.Format(Messages.MSG_CMN_I001, this.Text, "保存"),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The OK result tells the code that opened this dialog that the barcode
                        // was saved.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else if(!string.IsNullOrWhiteSpace(result.Message))
                    {
                        MessageBox.Show(result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("保存失败", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception errEx)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, errEx);
            }
        }

        // <summary>
        // 数据验证
        // </summary>
        // <returns>是否全部输入项验证通过</returns>
        private bool CheckInput()
        {
            //原模具条码非空校验
            if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
            {
                // txtBarcode is read-only, so this branch is reached only when loading left it
                // empty.
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "原模具条码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtBarcode.Focus();
                return false;
            }

            //新模具条码非空校验
            if (string.IsNullOrEmpty(txtNewBarcode.Text.Trim()))
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "新模具条码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtNewBarcode.Focus();
                return false;
            }

            // The comparison is made on trimmed, case-sensitive text: "M001" against " M001 " is
            // rejected, but "m001" against "M001" passes.
            if (txtNewBarcode.Text.Trim() == txtBarcode.Text.Trim())
            {
                MessageBox.Show("替换前后模具条码不能一致", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtNewBarcode.Focus();
                return false;
            }
            // Reached only when all three checks have passed.
            return true;
        }
    }
}
