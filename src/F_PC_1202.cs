/*
 * A dock panel that carries mould stock over one month at a time. LoadData asks the server for the
 * next month to carry over and its start date, and SetDates derives the begin and end dates shown.
 * tsbtnCarryover_Click sends the month, end date, remarks and user code, then reloads. Before any
 * carry-over the user chooses the month; afterwards the server's answer fixes it.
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
    /// 模具库存结转：结转最后结转月份的下月
    /// </summary>
    public partial class F_PC_1202 : DKDockPanelBase
    {
        #region 字段
        private static F_PC_1202 _instance = null;
        /// <summary>
        /// One panel at a time: Instance creates it on demand and FormClosed clears the field, so
        /// the next access after closing builds a new one.
        /// </summary>
        public static F_PC_1202 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PC_1202();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 起始日期（最后结转的结束日期的次日；还没有结转时为 null：结转月份的1日）
        /// </summary>
        private DateTime? _beginDate = null;
        #endregion

        public F_PC_1202()
        {
            InitializeComponent();

            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
        }

        #region 事件

        private void F_PC_1202_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instance = null;
        }

        private void F_PC_1202_Load(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 结转月份变更：起始日期、结束日期（该月月末）
        /// </summary>
        private void dtpMonth_ValueChanged(object sender, EventArgs e)
        {
            SetDates();
        }

        /// <summary>
        /// 结转
        /// </summary>
        private void tsbtnCarryover_Click(object sender, EventArgs e)
        {
            try
            {
                // dtpMonth must hold a month here; .Value on a null value throws, and the catch
                // reports it.
                string YYYYMM = dtpMonth.Value.Value.ToString("yyyyMM");

                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "FPC1202";
                cre.Name = "SetFPC1202Data";
                cre.Properties["YYYYMM"] = YYYYMM;
                cre.Properties["EndDate"] = dtpEndDate.Value.Value;
                cre.Properties["Remarks"] = txtRemarks.Text;
                cre.Properties["UserCode"] = LogInUserInfo.CurrentUser.CurrentUserEntity.UserCode;

                var so = DoAsync(() =>
                {
                    return PCModuleProxyNew.Service.HandleRequest(cre);

                });

                // On success LoadData runs again, so the panel moves to whatever month the server
                // now reports.
                if (so.Status == Constant.ServiceResultStatus.Success)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "【" + YYYYMM + "】", "库存结转"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadData();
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
        /// 关闭按钮
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 自定义方法

        /// <summary>
        /// 取得下一个结转月份（还没有结转时由用户选择月份，初始为上月）
        /// </summary>
        private void LoadData()
        {
            ClientRequestEntity cre = new ClientRequestEntity();
            cre.NameSpace = "FPC1202";
            cre.Name = "GetFPC1202LoadData";

            var so = DoAsync(() =>
            {
                return PCModuleProxyNew.Service.HandleRequest(cre);

            });

            // A failed status leaves the controls as they were, with no message.
            if (so.Status == Constant.ServiceResultStatus.Success)
            {
                DataRow row = so.Data.Tables[0].Rows[0];
                // No YYYYMM means no carry-over yet, so the begin date follows the chosen month,
                // which starts at the previous month.
                if (row.IsNull("YYYYMM"))
                {
                    _beginDate = null;
                    dtpMonth.Value = DateTime.Now.AddMonths(-1);
                }
                else
                {
                    _beginDate = Convert.ToDateTime(row["BeginDate"]);
                    dtpMonth.Value = DateTime.ParseExact(row["YYYYMM"].ToString(), "yyyyMM", null);
                }
                dtpMonth.Enabled = _beginDate == null;
                // SetDates runs again here because assigning an unchanged month raises no
                // ValueChanged. _beginDate is assigned above, before the month, so that the event
                // already sees the new start date.
                SetDates();
                txtRemarks.Clear();
            }
        }

        /// <summary>
        /// 起始日期及结束日期（结转月份的月末）
        /// </summary>
        private void SetDates()
        {
            DateTime month = dtpMonth.Value.Value;
            // Without a prior carry-over, the start is the month value itself.
            dtpBeginDate.Value = _beginDate ?? month;
            // One month ahead minus one day gives the month's last day when month is a 1st: the
            // 1st of February in a leap year gives the 29th.
            dtpEndDate.Value = month.AddMonths(1).AddDays(-1);
        }

        #endregion

    }
}
