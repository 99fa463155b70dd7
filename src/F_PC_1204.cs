/*
 * Loads and saves the monthly automatic carryover setting: whether carryover runs by itself, and
 * on which day of the month. On load, a "GetFPC1204Data" request goes to the PC module service,
 * and AutoFlag and CarryoverDay from the first returned row fill the check box and the numeric
 * box. Save sends both values and the logged-in user's code as "SetFPC1204Data". Any exception in
 * either handler goes to ExceptionManager instead of leaving the event.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    /// <summary>
    /// 自动结转设置：是否每月自动结转上月，及结转的日
    /// </summary>
    public partial class F_PC_1204 : DKFormBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PC_1204()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates the buttons; it replaces their
            // designer texts with the shared resource strings.
            btnSave.Text = ButtonText.BTN_SAVE;
            btnClose.Text = ButtonText.BTN_CLOSE;
        }

        #region 事件

        private void F_PC_1204_Load(object sender, EventArgs e)
        {
            try
            {
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "FPC1204";
                cre.Name = "GetFPC1204Data";

                var so = DoAsync(() =>
                {
                    return PCModuleProxyNew.Service.HandleRequest(cre);

                });

                if (so.Status == Constant.ServiceResultStatus.Success)
                {
                    // This expects at least one table with one row, and an empty result throws
                    // here and lands in the catch.
                    DataRow row = so.Data.Tables[0].Rows[0];
                    // AutoFlag is an integer: 1 checks the box and any other value clears it.
                    chkAutoFlag.Checked = Convert.ToInt32(row["AutoFlag"]) == 1;
                    txtCarryoverDay.DataValue = Convert.ToDecimal(row["CarryoverDay"]);
                }
                else
                {
                    MessageBox.Show(so.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The boxes keep their defaults, so Save is disabled and those unloaded values
                    // cannot be written back.
                    btnSave.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "FPC1204";
                cre.Name = "SetFPC1204Data";
                // The flag goes back in the same 1/0 form that load reads.
                cre.Properties["AutoFlag"] = chkAutoFlag.Checked ? 1 : 0;
                cre.Properties["CarryoverDay"] = txtCarryoverDay.DataValue;
                cre.Properties["UserCode"] = LogInUserInfo.CurrentUser.CurrentUserEntity.UserCode;

                var so = DoAsync(() =>
                {
                    return PCModuleProxyNew.Service.HandleRequest(cre);

                });

                if (so.Status == Constant.ServiceResultStatus.Success)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // OK lets a caller using ShowDialog tell a save apart from the Close button,
                    // whose DialogResult is Cancel.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(so.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton, so pressing Esc ends up here as well.
            this.Close();
        }
        #endregion
    }
}
