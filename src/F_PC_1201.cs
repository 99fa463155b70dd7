/*
 * Queries monthly mould inventory carry-over records for a month range and shows per-product
 * detail for the selected month. Search fills both grids from the two tables of one server
 * response. Changing the carry-over selection then requests that month's detail, except while a
 * search is rebinding, which _isSearch guards. Toolbar buttons open the carry-over and automatic
 * carry-over forms, or ask the server to undo carry-over from the selected month onward after two
 * confirmations. A single form instance is reached through Instance and dropped again when the
 * form closes.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;


using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;



namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    public partial class F_PC_1201 : DKDockPanelBase
    {
        # region 字段
        /// <summary>
        /// Shared instance handed out by Instance; FormClosed resets it to null so the next access
        /// builds a new form instead of returning the closed one.
        /// </summary>
        private static F_PC_1201 _instance = null;
        public static F_PC_1201 Instance
        {
            get
            {
                // Created only on first access; later calls return the same form until it is
                // closed.
                if (_instance == null)
                {
                    _instance = new F_PC_1201();
                }
                return _instance;
            }
        }
        # endregion

        /// <summary>
        /// True while QueryDataFromOther rebinds the grids, so the SelectionChanged events raised
        /// by binding do not each start a detail request.
        /// </summary>
        private bool _isSearch = false;
        public F_PC_1201()
        {
            InitializeComponent();

            this.Text = "模具库存结转";
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;

            // With auto-generation off, only the designer columns show, filled by DataPropertyName
            // from the server tables; extra table columns stay hidden.
            dgvCarryOver.AutoGenerateColumns = false;
            dgvDetail.AutoGenerateColumns = false;
        }

        # region 事件

        private void F_PC_1201_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this reset, Instance would keep returning the closed form.
            _instance = null;
        }

        private void F_PC_1201_Load(object sender, EventArgs e)
        {
            try
            {
                // 按钮设定
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
               
                // Default range: end is the previous month and begin is six months before that, so
                // months M-7 through M-1 give seven months inclusive.
                this.dtpMonthEnd.Value = DateTime.Now.AddMonths(-1);
                this.dtpMonthBegin.Value = DateTime.Now.AddMonths(-7);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            dgvCarryOver.AutoResizeColumns();
            dgvDetail.AutoResizeColumns();
        }


        /// <summary>
        /// 清除搜索条件
        /// </summary>
        private void tsbtnClearCondition_Click(object sender, EventArgs e)
        {
            // Restores the same defaults that Load sets, so clearing and reopening give the same
            // range.
            this.dtpMonthEnd.Value = DateTime.Now.AddMonths(-1);
            this.dtpMonthBegin.Value = DateTime.Now.AddMonths(-7);

            txtRemarks.Clear();
        }

        /// <summary>
        /// 搜索按钮
        /// </summary>
        private void tsbtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                QueryDataFromOther();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvCarryOver_SelectionChanged(object sender, EventArgs e)
        {
            // Skips the request while a search is rebinding and when no row is current, e.g. after
            // the grid is emptied.
            if (_isSearch || dgvCarryOver.CurrentRow == null || dgvCarryOver.CurrentRow.Index <0)
            {
                return;
            }

            try
            {
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "FPC1201";
                cre.Name = "GetFPC1201QueryDetailData";
                // The YYYYMM cell value must not be null; ToString would throw, and the catch
                // below reports the exception.
                cre.Properties["YYYYMM"] = dgvCarryOver.CurrentRow.Cells["YYYYMM"].Value.ToString();

                // Cleared before the request so that a non-success result leaves the grid empty
                // instead of showing the previously selected month.
                dgvDetail.DataSource = null;
                var so = DoAsync(() =>
                {
                    return PCModuleProxyNew.Service.HandleRequest(cre);

                });

                // Only a Success status binds the first result table; any other status leaves the
                // detail grid empty and shows no message.
                if (so.Status == Constant.ServiceResultStatus.Success)
                {
                    dgvDetail.DataSource = so.Data.Tables[0];

                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        /// <summary>
        /// 自动结转设置
        /// </summary>
        private void tsbtnAutoCarryover_Click(object sender, EventArgs e)
        {
            try
            {
                // A new modal instance on each click; this form waits until it closes.
                F_PC_1204 f = new F_PC_1204();
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        /// <summary>
        /// 结转设置
        /// </summary>
        private void tsbtnCarryover_Click(object sender, EventArgs e)
        {
            try
            {
                // Reuses the shared instance and shows it modeless, then brings it forward in case
                // it was already open.
                F_PC_1202 f = F_PC_1202.Instance;
                f.Show();
                f.ActivateForm();
                f.BringToFront();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 反结转
        /// </summary>
        private void tsbtnUndoCarryover_Click(object sender, EventArgs e)
        {
            // Undo needs a selected month; with none, nothing happens.
            if (dgvCarryOver.CurrentRow == null || dgvCarryOver.CurrentRow.Index < 0)
            {
                return;
            }
            try
            {
                string YYYYMM = dgvCarryOver.CurrentRow.Cells["YYYYMM"].Value.ToString();
                // Button2 makes Cancel the default, so pressing Enter does not confirm; the second
                // prompt likewise defaults to No.
                DialogResult dr = MessageBox.Show(string.Format("确定要对【{0}】及以后的库存结转进行反结转？", YYYYMM), "模具库存反结转", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.OK)
                {
                    return;
                }


                dr = MessageBox.Show(    "反结转将会删除已结转数据，是否继续？", "模具库存反结转", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.Yes)
                {
                    return;
                }


                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "FPC1201";
                cre.Name = "SetFPC1203Data";
                
                // Only the month is sent; the prompts describe the undo as covering this month and
                // every later one.
                cre.Properties["YYYYMM"] = YYYYMM;

                var so = DoAsync(() =>
                {
                    return PCModuleProxyNew.Service.HandleRequest(cre);

                });

                // The result is reported as information or as a warning, and in both cases the
                // list is then refreshed.
                if (so.Status == Constant.ServiceResultStatus.Success)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "【" + YYYYMM + "】及以后", "库存反结转"),  this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "【" + YYYYMM + "】及以后", "库存反结转"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Re-runs the search so the grids match the server after the undo; query errors
                // are handled by that handler's own catch.
                tsbtnSearch_Click(null, null);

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
        # endregion

        #region 自定义方法

        private void QueryDataFromOther()
        {
            try
            {
                // Set before the grids are cleared and rebound; the finally block resets it even
                // when the request or binding throws.
                _isSearch = true;
                // 从服务器端查询数据
                ClientRequestEntity cre = new ClientRequestEntity();
                cre.NameSpace = "FPC1201";
                cre.Name = "GetFPC1201QueryData";
                // Value.Value reads the nullable month, which the designer keeps non-null through
                // AllowNull = false; "yyyyMM" gives a six-digit year-month string.
                cre.Properties["DateBegin"] = this.dtpMonthBegin.Value.Value.ToString("yyyyMM");
                cre.Properties["DateEnd"] = this.dtpMonthEnd.Value.Value.ToString("yyyyMM");
                
                dgvCarryOver.DataSource = null;
                dgvDetail.DataSource = null;

                var so = DoAsync(() =>
                {
                    return PCModuleProxyNew.Service.HandleRequest(cre);

                }); 
                   

                if (so.Status == Constant.ServiceResultStatus.Success)
                {
                    // Table 0 holds the carry-over months and table 1 the initial detail rows; the
                    // detail grid is bound here directly because _isSearch blocks the selection
                    // handler.
                    dgvCarryOver.DataSource = so.Data.Tables[0];
                    dgvDetail.DataSource = so.Data.Tables[1];
                  
                }
            }
            catch (Exception ex)
            {
                // Passes the exception to the caller; tsbtnSearch_Click catches it and reports it.
                throw ex;
            }
            finally
            {
                _isSearch = false;
            }
        }


        #endregion

    }
}
