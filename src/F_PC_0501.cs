/*
 * Provides a search panel for grouting line change records. When the user clicks search, the
 * filter text boxes and optional date checkboxes are copied into a fresh GetLineChangeEntity held
 * in _glcEntity. GetGridInfo then sends that entity to PCModuleProxy.Service.GetLineChange,
 * running through the inherited DoAsync, and the first returned table is shown read-only in
 * dgvChangeInfo. A single shared form instance is handed out by Instance and forgotten again when
 * the form closes.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.PCModule.Properties;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    public partial class F_PC_0501 : Brisalin.LANLEVO.PRD.Basics.DockPanel.DockPanelBase
    {
        #region 全局变量
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox gbxCondition;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblBuildingNo;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGroutingLineCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnClearCondition;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSearch;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtBuildingNo;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGroutingLineCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtFloorNo;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblFloorNo;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGroutingLineNo;//GroutingLineNo
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGroutingLineNo;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker dtpEndTime;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker dtpStartTime;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox cblStartTime;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGoodsCodeB;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGoodsCodeB;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip tsrOperate;
        private System.Windows.Forms.ToolStripButton tsbtnAdaptive;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGoodsCodeA;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGoodsCodeA;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvChangeInfo;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox cblEndTime;
        private DataGridViewTextBoxColumn GroutingLineID;
        private DataGridViewTextBoxColumn GroutingLineCode;
        private DataGridViewTextBoxColumn BuildingNo;
        private DataGridViewTextBoxColumn FloorNo;
        private DataGridViewTextBoxColumn GroutingLineNo;
        private DataGridViewTextBoxColumn begindate;
        private DataGridViewTextBoxColumn enddate;
        private DataGridViewTextBoxColumn goodsCodeB;
        private DataGridViewTextBoxColumn goodsCodeA;
        /// <summary>
        /// Backing field for Instance; it is set back to null by F_PC_0501_FormClosed.
        /// </summary>
        private static F_PC_0501 _instance;
        /// <summary>
        /// Filter criteria built by BindEntity for the latest search and read by GetGridInfo; each
        /// search replaces it with a new object.
        /// </summary>
        public GetLineChangeEntity _glcEntity;
        #endregion

        #region 构造函数
        public F_PC_0501()
        {
            InitializeComponent();
        }
        public static F_PC_0501 Instance
        {
            get
            {
                // Created lazily on first access; after the form closes this is null again, so the
                // next call builds a new form instead of returning the closed one.
                if (_instance == null)
                {
                    _instance = new F_PC_0501();
                }
                return _instance;
            }
        }
        #endregion 构造函数

        #region 事件
        //加载事件
        private void F_PC_0501_Load(object sender, EventArgs e)
        {
            this.Text = FormTitles.F_PC_0501;
        }
        //查询按钮的点击事件
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // BindEntity must run first because GetGridInfo reads _glcEntity, which only
                // BindEntity fills.
                BindEntity();
                // DoAsync comes from the base panel and returns object, so its result is cast to
                // DataSet here.
                DataSet dsGridView = (DataSet)DoAsync(GetGridInfo);

                if (dsGridView != null)
                {
                    // If the set has no tables, the grid keeps its previous contents and no
                    // message is shown.
                    if (dsGridView.Tables.Count != 0)
                    {
                        dgvChangeInfo.DataSource = dsGridView.Tables[0];
                        dgvChangeInfo.ReadOnly = true;//防止编辑
                        // A table with zero rows is still bound, which clears the grid, and then
                        // the no-data warning appears.
                        if (dgvChangeInfo.Rows.Count == 0)//没有数据的情况
                        {
                            MessageBox.Show(Messages.MSG_CMN_I002, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Messages.MSG_CMN_I002, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                // Any exception from building the filter, calling the service or binding ends up
                // here with the class, method name and form title.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        //清空条件按钮的点击事件
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            txtBuildingNo.Text = "";
            txtFloorNo.Text = "";
            txtGroutingLineNo.Text = "";
            txtGroutingLineCode.Text = "";
            txtGoodsCodeB.Text = "";
            txtGoodsCodeA.Text = "";
            // Unchecking raises the CheckedChanged handlers, which disable the date pickers, but
            // the picker values themselves are left unchanged.
            cblStartTime.Checked = false;
            cblEndTime.Checked = false;
        }
        //自适应列宽
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            dgvChangeInfo.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        //关闭按钮
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //开始时间
        private void cblStartTime_CheckedChanged(object sender, EventArgs e)
        {
            // A picker is editable only while its checkbox is checked, matching BindEntity, which
            // sends a date only when the box is checked.
            dtpStartTime.Enabled = cblStartTime.Checked;
        }
        //结束时间
        private void cblEndTime_CheckedChanged(object sender, EventArgs e)
        {
            dtpEndTime.Enabled = cblEndTime.Checked;
        }
        //关闭F_PC_0501
        private void F_PC_0501_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instance = null;
        }
        #endregion 事件结束

        #region 完成 DataGridView的绑定
        private void BindEntity()
        {
            _glcEntity = new GetLineChangeEntity();
            // With auto generation off, the grid does not add a column for every data table
            // column; only the nine declared grid columns appear.
            dgvChangeInfo.AutoGenerateColumns = false;
            // Text is trimmed, so " A1 " is sent as "A1" and a box holding only spaces is sent as
            // an empty string.
            _glcEntity.BuildingNo = txtBuildingNo.Text.Trim();
            _glcEntity.FloorNo = txtFloorNo.Text.Trim();
            _glcEntity.GroutingLineNo = txtGroutingLineNo.Text.Trim();
            _glcEntity.GroutingLineCode = txtGroutingLineCode.Text.Trim();
            _glcEntity.GoodsCodeB = txtGoodsCodeB.Text.Trim();
            _glcEntity.GoodSCodeA=txtGoodsCodeA.Text.Trim();
            // When a box is unchecked, this method leaves that date unset on the new entity.
            if (cblStartTime.Checked)
            {
                // .Date drops the time of day, so a picker value of 14:35 on a given day is sent
                // as midnight of that day.
                _glcEntity.BeginDate = dtpStartTime.Value.Date;
            }
            if (cblEndTime.Checked)
            {
                _glcEntity.EndDate = dtpEndTime.Value.Date;
            }
        }
        #endregion 

        #region 完成 GridView的bind方法
        //完成 GridView的bind方法
        private DataSet GetGridInfo()
        {
            // Sends the filter entity built by BindEntity to the service and returns its DataSet
            // unchanged to btnSearch_Click.
            return PCModuleProxy.Service.GetLineChange(_glcEntity);

        }

        #endregion 结束
    }
}
