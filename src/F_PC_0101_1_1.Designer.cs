namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    partial class F_PC_0101_1_1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PC_0101_1_1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsrOperate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip();
            this.tsbtnDisable = new System.Windows.Forms.ToolStripButton();
            this.tsbtnStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnRepairMould = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRepairMouldEnd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnChangeMould = new System.Windows.Forms.ToolStripButton();
            this.tsbtnChangeMouldEnd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnUpdateLine = new System.Windows.Forms.ToolStripButton();
            this.tsbtnUpdateLineEnd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnChangeMouldAll = new System.Windows.Forms.ToolStripButton();
            this.tsbtnChangeMouldAllEnd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnUnload = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOnLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAdaptive = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnClearCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.dgvGroutingLineDetail = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.GroutingLineDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GroutingLineIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingMouldCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MouldID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MouldCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MouldBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMOULDSTATUSNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GOODSCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GOODSNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpecification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandardGroutingCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMouldStatusM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RreasonRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginUsedDateM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndUsedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMouldStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox();
            this.lblGroutingLine = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.scbGroutingLine = new Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGroutingLine();
            this.txtLineGMouldStatus = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblGMouldStatus = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.chkUserChoose = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.txtSGC = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Digital();
            this.c_Label1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.btnSetSGC = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.tsrOperate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroutingLineDetail)).BeginInit();
            this.gbxCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsrOperate
            // 
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackColor = System.Drawing.SystemColors.Control;
            this.tsrOperate.BackgroundImage = global::Brisalin.LANLEVO.PRD.Client.PCModule.Properties.Resources.functionbackground;
            this.tsrOperate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsrOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnDisable,
            this.tsbtnStart,
            this.toolStripSeparator5,
            this.tsbtnRepairMould,
            this.tsbtnRepairMouldEnd,
            this.toolStripSeparator3,
            this.tsbtnChangeMould,
            this.tsbtnChangeMouldEnd,
            this.toolStripSeparator1,
            this.tsbtnUpdateLine,
            this.tsbtnUpdateLineEnd,
            this.toolStripSeparator4,
            this.tsbtnChangeMouldAll,
            this.tsbtnChangeMouldAllEnd,
            this.toolStripSeparator2,
            this.tsbtnUnload,
            this.tsbtnOnLine,
            this.toolStripSeparator6,
            this.tsbtnAdaptive,
            this.tsbtnClose});
            this.tsrOperate.Location = new System.Drawing.Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsrOperate.ShowItemToolTips = false;
            this.tsrOperate.Size = new System.Drawing.Size(1099, 35);
            this.tsrOperate.TabIndex = 0;
            // 
            // tsbtnDisable
            // 
            this.tsbtnDisable.AutoSize = false;
            this.tsbtnDisable.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnDisable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnDisable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDisable.Name = "tsbtnDisable";
            this.tsbtnDisable.Size = new System.Drawing.Size(60, 25);
            this.tsbtnDisable.Text = "停用(&S)";
            this.tsbtnDisable.Click += new System.EventHandler(this.tsbtnDisable_Click);
            // 
            // tsbtnStart
            // 
            this.tsbtnStart.AutoSize = false;
            this.tsbtnStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnStart.Name = "tsbtnStart";
            this.tsbtnStart.Size = new System.Drawing.Size(60, 25);
            this.tsbtnStart.Text = "启用(&B)";
            this.tsbtnStart.Click += new System.EventHandler(this.tsbtnStart_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnRepairMould
            // 
            this.tsbtnRepairMould.AutoSize = false;
            this.tsbtnRepairMould.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnRepairMould.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnRepairMould.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRepairMould.Name = "tsbtnRepairMould";
            this.tsbtnRepairMould.Size = new System.Drawing.Size(60, 25);
            this.tsbtnRepairMould.Text = "维修(&R)";
            this.tsbtnRepairMould.Click += new System.EventHandler(this.tsbtnRepairMould_Click);
            // 
            // tsbtnRepairMouldEnd
            // 
            this.tsbtnRepairMouldEnd.AutoSize = false;
            this.tsbtnRepairMouldEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnRepairMouldEnd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnRepairMouldEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRepairMouldEnd.Name = "tsbtnRepairMouldEnd";
            this.tsbtnRepairMouldEnd.Size = new System.Drawing.Size(80, 25);
            this.tsbtnRepairMouldEnd.Text = "结束维修(&E)";
            this.tsbtnRepairMouldEnd.Click += new System.EventHandler(this.tsbtnRepairMouldEnd_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnChangeMould
            // 
            this.tsbtnChangeMould.AutoSize = false;
            this.tsbtnChangeMould.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnChangeMould.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnChangeMould.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnChangeMould.Name = "tsbtnChangeMould";
            this.tsbtnChangeMould.Size = new System.Drawing.Size(60, 25);
            this.tsbtnChangeMould.Text = "换模(&H)";
            this.tsbtnChangeMould.Click += new System.EventHandler(this.tsbtnChangeMould_Click);
            // 
            // tsbtnChangeMouldEnd
            // 
            this.tsbtnChangeMouldEnd.AutoSize = false;
            this.tsbtnChangeMouldEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnChangeMouldEnd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnChangeMouldEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnChangeMouldEnd.Name = "tsbtnChangeMouldEnd";
            this.tsbtnChangeMouldEnd.Size = new System.Drawing.Size(80, 25);
            this.tsbtnChangeMouldEnd.Text = "结束换模(&D)";
            this.tsbtnChangeMouldEnd.Click += new System.EventHandler(this.tsbtnChangeMouldEnd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnUpdateLine
            // 
            this.tsbtnUpdateLine.AutoSize = false;
            this.tsbtnUpdateLine.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnUpdateLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnUpdateLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUpdateLine.Name = "tsbtnUpdateLine";
            this.tsbtnUpdateLine.Size = new System.Drawing.Size(60, 25);
            this.tsbtnUpdateLine.Text = "变产(&L)";
            this.tsbtnUpdateLine.Click += new System.EventHandler(this.tsbtnUpdateLine_Click);
            // 
            // tsbtnUpdateLineEnd
            // 
            this.tsbtnUpdateLineEnd.AutoSize = false;
            this.tsbtnUpdateLineEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnUpdateLineEnd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnUpdateLineEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUpdateLineEnd.Name = "tsbtnUpdateLineEnd";
            this.tsbtnUpdateLineEnd.Size = new System.Drawing.Size(80, 25);
            this.tsbtnUpdateLineEnd.Text = "结束变产(&K)";
            this.tsbtnUpdateLineEnd.Click += new System.EventHandler(this.tsbtnUpdateLineEnd_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnChangeMouldAll
            // 
            this.tsbtnChangeMouldAll.AutoSize = false;
            this.tsbtnChangeMouldAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnChangeMouldAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnChangeMouldAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnChangeMouldAll.Name = "tsbtnChangeMouldAll";
            this.tsbtnChangeMouldAll.Size = new System.Drawing.Size(80, 25);
            this.tsbtnChangeMouldAll.Text = "整线变产(&Z)";
            this.tsbtnChangeMouldAll.Click += new System.EventHandler(this.tsbtnChangeMouldAll_Click);
            // 
            // tsbtnChangeMouldAllEnd
            // 
            this.tsbtnChangeMouldAllEnd.AutoSize = false;
            this.tsbtnChangeMouldAllEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnChangeMouldAllEnd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnChangeMouldAllEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnChangeMouldAllEnd.Name = "tsbtnChangeMouldAllEnd";
            this.tsbtnChangeMouldAllEnd.Size = new System.Drawing.Size(100, 25);
            this.tsbtnChangeMouldAllEnd.Text = "整线变产结束(&F)";
            this.tsbtnChangeMouldAllEnd.Click += new System.EventHandler(this.tsbtnChangeMouldAllEnd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnUnload
            // 
            this.tsbtnUnload.AutoSize = false;
            this.tsbtnUnload.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnUnload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnUnload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUnload.Name = "tsbtnUnload";
            this.tsbtnUnload.Size = new System.Drawing.Size(60, 25);
            this.tsbtnUnload.Text = "卸模(&U)";
            this.tsbtnUnload.Click += new System.EventHandler(this.tsbtnUnload_Click);
            // 
            // tsbtnOnLine
            // 
            this.tsbtnOnLine.AutoSize = false;
            this.tsbtnOnLine.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnOnLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnOnLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOnLine.Name = "tsbtnOnLine";
            this.tsbtnOnLine.Size = new System.Drawing.Size(60, 25);
            this.tsbtnOnLine.Text = "上模(&O)";
            this.tsbtnOnLine.Click += new System.EventHandler(this.tsbtnOnLine_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.AutoSize = false;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnAdaptive
            // 
            this.tsbtnAdaptive.AutoSize = false;
            this.tsbtnAdaptive.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdaptive.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAdaptive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdaptive.Name = "tsbtnAdaptive";
            this.tsbtnAdaptive.Size = new System.Drawing.Size(90, 25);
            this.tsbtnAdaptive.Text = "自适应列宽(&A)";
            this.tsbtnAdaptive.Click += new System.EventHandler(this.tsbtnAdaptive_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.AutoSize = false;
            this.tsbtnClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(60, 25);
            this.tsbtnClose.Text = "关闭(&X)";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.Gray;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(890, 15);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 30);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClearCondition
            // 
            this.btnClearCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCondition.BackColor = System.Drawing.Color.Gray;
            this.btnClearCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearCondition.BackgroundImage")));
            this.btnClearCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearCondition.ForeColor = System.Drawing.Color.White;
            this.btnClearCondition.Location = new System.Drawing.Point(981, 15);
            this.btnClearCondition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClearCondition.Name = "btnClearCondition";
            this.btnClearCondition.Size = new System.Drawing.Size(85, 30);
            this.btnClearCondition.TabIndex = 4;
            this.btnClearCondition.Text = "清空条件(&C)";
            this.btnClearCondition.UseVisualStyleBackColor = false;
            this.btnClearCondition.Click += new System.EventHandler(this.btnClearCondition_Click);
            // 
            // dgvGroutingLineDetail
            // 
            this.dgvGroutingLineDetail.AllowUserToAddRows = false;
            this.dgvGroutingLineDetail.AllowUserToDeleteRows = false;
            this.dgvGroutingLineDetail.AllowUserToModifyRows = true;
            this.dgvGroutingLineDetail.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvGroutingLineDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroutingLineDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGroutingLineDetail.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvGroutingLineDetail.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvGroutingLineDetail.CellHeight = 23;
            this.dgvGroutingLineDetail.ChildNodeColumnName = null;
            this.dgvGroutingLineDetail.ChildNodeColumnText = null;
            this.dgvGroutingLineDetail.ColumnDeep = 1;
            this.dgvGroutingLineDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroutingLineDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGroutingLineDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroutingLineDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GroutingLineDetailID,
            this.Sel,
            this.GroutingLineIDM,
            this.GroutingMouldCode,
            this.MouldID,
            this.MouldCode,
            this.MouldBarcode,
            this.GMOULDSTATUSNAME,
            this.GoodsID,
            this.GOODSCODE,
            this.GOODSNAME,
            this.GoodsSpecification,
            this.StandardGroutingCount,
            this.GroutingCount,
            this.GMouldStatusM,
            this.RreasonRemarks,
            this.BeginUsedDateM,
            this.EndUsedDate,
            this.GMouldStatus,
            this.RecordRemarks});
            this.dgvGroutingLineDetail.ColumnTreeView = null;
            this.dgvGroutingLineDetail.ContextMenuVisible = ((Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags)((Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.ContextMenuVisibleFlags_1 | Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.ContextMenuVisibleFlags_2)));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroutingLineDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGroutingLineDetail.DynamicColumnName = "";
            this.dgvGroutingLineDetail.EnableHeadersVisualStyles = false;
            this.dgvGroutingLineDetail.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvGroutingLineDetail.FormatQuantityColumns = null;
            this.dgvGroutingLineDetail.HorizontalMergeColumn = null;
            this.dgvGroutingLineDetail.IsAutoCountSum = true;
            this.dgvGroutingLineDetail.IsAutoResizeColumns = false;
            this.dgvGroutingLineDetail.IsClickF12 = false;
            this.dgvGroutingLineDetail.IsOpenMergeCellFlag = false;
            this.dgvGroutingLineDetail.IsSubTotalFlag = false;
            this.dgvGroutingLineDetail.IsTopDeep = false;
            this.dgvGroutingLineDetail.Location = new System.Drawing.Point(0, 124);
            this.dgvGroutingLineDetail.MergeColumnNames = null;
            this.dgvGroutingLineDetail.MergeDetailColumnNames = null;
            this.dgvGroutingLineDetail.MergeDetailOnlyColumn = null;
            this.dgvGroutingLineDetail.MergeOnlyColumn = null;
            this.dgvGroutingLineDetail.MultiSelect = false;
            this.dgvGroutingLineDetail.Name = "dgvGroutingLineDetail";
            this.dgvGroutingLineDetail.RefreshAtHscroll = false;
            this.dgvGroutingLineDetail.RowHeadersWidth = 50;
            this.dgvGroutingLineDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvGroutingLineDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGroutingLineDetail.RowTemplate.Height = 21;
            this.dgvGroutingLineDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroutingLineDetail.Size = new System.Drawing.Size(1087, 301);
            this.dgvGroutingLineDetail.SortOrderColumnName = null;
            this.dgvGroutingLineDetail.TabIndex = 6;
            this.dgvGroutingLineDetail.Tag = true;
            this.dgvGroutingLineDetail.TotalSumColumns = null;
            this.dgvGroutingLineDetail.ViewRowFilter = "";
            this.dgvGroutingLineDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroutingLineDetail_CellContentClick);
            this.dgvGroutingLineDetail.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGroutingLineDetail_CellMouseClick);
            this.dgvGroutingLineDetail.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroutingLineDetail_CellValueChanged);
            this.dgvGroutingLineDetail.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvGroutingLineDetail_CurrentCellDirtyStateChanged);
            this.dgvGroutingLineDetail.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvGroutingLineDetail_RowPrePaint);
            // 
            // GroutingLineDetailID
            // 
            this.GroutingLineDetailID.DataPropertyName = "GroutingLineDetailID";
            this.GroutingLineDetailID.HeaderText = "成型生产线明细ID";
            this.GroutingLineDetailID.Name = "GroutingLineDetailID";
            this.GroutingLineDetailID.ReadOnly = true;
            this.GroutingLineDetailID.Visible = false;
            // 
            // Sel
            // 
            this.Sel.DataPropertyName = "Sel";
            this.Sel.FalseValue = "0";
            this.Sel.HeaderText = "选择";
            this.Sel.Name = "Sel";
            this.Sel.TrueValue = "1";
            // 
            // GroutingLineIDM
            // 
            this.GroutingLineIDM.DataPropertyName = "GroutingLineID";
            this.GroutingLineIDM.HeaderText = "成型生产线ID";
            this.GroutingLineIDM.Name = "GroutingLineIDM";
            this.GroutingLineIDM.ReadOnly = true;
            this.GroutingLineIDM.Visible = false;
            // 
            // GroutingMouldCode
            // 
            this.GroutingMouldCode.DataPropertyName = "GroutingMouldCode";
            this.GroutingMouldCode.HeaderText = "模具编号";
            this.GroutingMouldCode.Name = "GroutingMouldCode";
            this.GroutingMouldCode.ReadOnly = true;
            this.GroutingMouldCode.Width = 120;
            // 
            // MouldID
            // 
            this.MouldID.DataPropertyName = "MouldID";
            this.MouldID.HeaderText = "MouldID";
            this.MouldID.Name = "MouldID";
            this.MouldID.ReadOnly = true;
            this.MouldID.Visible = false;
            // 
            // MouldCode
            // 
            this.MouldCode.DataPropertyName = "MouldCode";
            this.MouldCode.HeaderText = "MouldCode";
            this.MouldCode.Name = "MouldCode";
            this.MouldCode.ReadOnly = true;
            this.MouldCode.Visible = false;
            // 
            // MouldBarcode
            // 
            this.MouldBarcode.DataPropertyName = "MouldBarcode";
            this.MouldBarcode.HeaderText = "模具条码";
            this.MouldBarcode.Name = "MouldBarcode";
            this.MouldBarcode.ReadOnly = true;
            // 
            // GMOULDSTATUSNAME
            // 
            this.GMOULDSTATUSNAME.DataPropertyName = "LineGMouldStatus";
            this.GMOULDSTATUSNAME.HeaderText = "成型线状态";
            this.GMOULDSTATUSNAME.Name = "GMOULDSTATUSNAME";
            this.GMOULDSTATUSNAME.ReadOnly = true;
            this.GMOULDSTATUSNAME.Visible = false;
            // 
            // GoodsID
            // 
            this.GoodsID.DataPropertyName = "GoodsID";
            this.GoodsID.HeaderText = "产品ID";
            this.GoodsID.Name = "GoodsID";
            this.GoodsID.ReadOnly = true;
            this.GoodsID.Visible = false;
            // 
            // GOODSCODE
            // 
            this.GOODSCODE.DataPropertyName = "GOODSCODE";
            this.GOODSCODE.HeaderText = "产品编码";
            this.GOODSCODE.Name = "GOODSCODE";
            this.GOODSCODE.ReadOnly = true;
            // 
            // GOODSNAME
            // 
            this.GOODSNAME.DataPropertyName = "GOODSNAME";
            this.GOODSNAME.HeaderText = "产品名称";
            this.GOODSNAME.Name = "GOODSNAME";
            this.GOODSNAME.ReadOnly = true;
            this.GOODSNAME.Visible = false;
            // 
            // GoodsSpecification
            // 
            this.GoodsSpecification.DataPropertyName = "GoodsSpecification";
            this.GoodsSpecification.HeaderText = "产品规格";
            this.GoodsSpecification.Name = "GoodsSpecification";
            this.GoodsSpecification.ReadOnly = true;
            // 
            // StandardGroutingCount
            // 
            this.StandardGroutingCount.DataPropertyName = "StandardGroutingCount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.StandardGroutingCount.DefaultCellStyle = dataGridViewCellStyle5;
            this.StandardGroutingCount.HeaderText = "标准注浆次数";
            this.StandardGroutingCount.Name = "StandardGroutingCount";
            this.StandardGroutingCount.ReadOnly = true;
            // 
            // GroutingCount
            // 
            this.GroutingCount.DataPropertyName = "GroutingCount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.GroutingCount.DefaultCellStyle = dataGridViewCellStyle6;
            this.GroutingCount.HeaderText = "注浆次数";
            this.GroutingCount.Name = "GroutingCount";
            this.GroutingCount.ReadOnly = true;
            // 
            // GMouldStatusM
            // 
            this.GMouldStatusM.DataPropertyName = "GMOULDSTATUSNAME";
            this.GMouldStatusM.HeaderText = "模具状态";
            this.GMouldStatusM.Name = "GMouldStatusM";
            this.GMouldStatusM.ReadOnly = true;
            this.GMouldStatusM.Width = 120;
            // 
            // RreasonRemarks
            // 
            this.RreasonRemarks.DataPropertyName = "RreasonRemarks";
            this.RreasonRemarks.HeaderText = "备注";
            this.RreasonRemarks.Name = "RreasonRemarks";
            this.RreasonRemarks.ReadOnly = true;
            // 
            // BeginUsedDateM
            // 
            this.BeginUsedDateM.DataPropertyName = "BeginUsedDate";
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            dataGridViewCellStyle7.NullValue = null;
            this.BeginUsedDateM.DefaultCellStyle = dataGridViewCellStyle7;
            this.BeginUsedDateM.HeaderText = "开始使用日期";
            this.BeginUsedDateM.Name = "BeginUsedDateM";
            this.BeginUsedDateM.ReadOnly = true;
            this.BeginUsedDateM.Width = 120;
            // 
            // EndUsedDate
            // 
            this.EndUsedDate.DataPropertyName = "EndUsedDate";
            dataGridViewCellStyle8.Format = "yyyy-MM-dd";
            this.EndUsedDate.DefaultCellStyle = dataGridViewCellStyle8;
            this.EndUsedDate.HeaderText = "结束使用日期";
            this.EndUsedDate.Name = "EndUsedDate";
            this.EndUsedDate.ReadOnly = true;
            // 
            // GMouldStatus
            // 
            this.GMouldStatus.DataPropertyName = "GMouldStatus";
            this.GMouldStatus.HeaderText = "GMouldStatus";
            this.GMouldStatus.Name = "GMouldStatus";
            this.GMouldStatus.ReadOnly = true;
            this.GMouldStatus.Visible = false;
            // 
            // RecordRemarks
            // 
            this.RecordRemarks.DataPropertyName = "RecordRemarks";
            this.RecordRemarks.HeaderText = "操作备注";
            this.RecordRemarks.Name = "RecordRemarks";
            this.RecordRemarks.ReadOnly = true;
            // 
            // gbxCondition
            // 
            this.gbxCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCondition.BackColor = System.Drawing.Color.Transparent;
            this.gbxCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxCondition.BackgroundImage")));
            this.gbxCondition.Controls.Add(this.lblGroutingLine);
            this.gbxCondition.Controls.Add(this.scbGroutingLine);
            this.gbxCondition.Controls.Add(this.txtLineGMouldStatus);
            this.gbxCondition.Controls.Add(this.lblGMouldStatus);
            this.gbxCondition.Controls.Add(this.btnClearCondition);
            this.gbxCondition.Controls.Add(this.btnSearch);
            this.gbxCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbxCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCondition.IsMustInput = false;
            this.gbxCondition.Location = new System.Drawing.Point(0, 39);
            this.gbxCondition.Name = "gbxCondition";
            this.gbxCondition.OriginalHeight = -1;
            this.gbxCondition.Size = new System.Drawing.Size(1087, 50);
            this.gbxCondition.TabIndex = 1;
            this.gbxCondition.TabStop = false;
            this.gbxCondition.Text = "查询条件 ▼";
            // 
            // lblGroutingLine
            // 
            this.lblGroutingLine.AutoSize = true;
            this.lblGroutingLine.BackColor = System.Drawing.Color.Transparent;
            this.lblGroutingLine.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroutingLine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroutingLine.Location = new System.Drawing.Point(12, 24);
            this.lblGroutingLine.Name = "lblGroutingLine";
            this.lblGroutingLine.Size = new System.Drawing.Size(41, 12);
            this.lblGroutingLine.TabIndex = 41;
            this.lblGroutingLine.Text = "成型线";
            // 
            // scbGroutingLine
            // 
            this.scbGroutingLine.CheckedData = null;
            this.scbGroutingLine.DisplayMember = "GroutingLineCode";
            this.scbGroutingLine.Location = new System.Drawing.Point(59, 20);
            this.scbGroutingLine.Name = "scbGroutingLine";
            this.scbGroutingLine.Size = new System.Drawing.Size(133, 21);
            this.scbGroutingLine.TabIndex = 40;
            this.scbGroutingLine.SearchedItemChanged += new System.EventHandler(this.scbGroutingLine_SearchedItemChanged);
            // 
            // txtLineGMouldStatus
            // 
            this.txtLineGMouldStatus.BackColor = System.Drawing.SystemColors.Control;
            this.txtLineGMouldStatus.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtLineGMouldStatus.ErrorMessage = "";
            this.txtLineGMouldStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLineGMouldStatus.Location = new System.Drawing.Point(270, 21);
            this.txtLineGMouldStatus.Name = "txtLineGMouldStatus";
            this.txtLineGMouldStatus.ReadOnly = true;
            this.txtLineGMouldStatus.Size = new System.Drawing.Size(139, 21);
            this.txtLineGMouldStatus.TabIndex = 2;
            this.txtLineGMouldStatus.TextValue = "";
            // 
            // lblGMouldStatus
            // 
            this.lblGMouldStatus.AutoSize = true;
            this.lblGMouldStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblGMouldStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGMouldStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGMouldStatus.Location = new System.Drawing.Point(198, 24);
            this.lblGMouldStatus.Name = "lblGMouldStatus";
            this.lblGMouldStatus.Size = new System.Drawing.Size(65, 12);
            this.lblGMouldStatus.TabIndex = 1;
            this.lblGMouldStatus.Text = "成型线状态";
            // 
            // chkUserChoose
            // 
            this.chkUserChoose.AutoSize = true;
            this.chkUserChoose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkUserChoose.Location = new System.Drawing.Point(12, 98);
            this.chkUserChoose.Name = "chkUserChoose";
            this.chkUserChoose.Size = new System.Drawing.Size(48, 16);
            this.chkUserChoose.TabIndex = 2;
            this.chkUserChoose.Text = "全选";
            this.chkUserChoose.UseVisualStyleBackColor = true;
            this.chkUserChoose.CheckedChanged += new System.EventHandler(this.chkUserChoose_CheckedChanged);
            // 
            // txtSGC
            // 
            this.txtSGC.AllowNegative = false;
            this.txtSGC.BackColor = System.Drawing.SystemColors.Window;
            this.txtSGC.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtSGC.ErrorMessage = "";
            this.txtSGC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSGC.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSGC.Location = new System.Drawing.Point(154, 96);
            this.txtSGC.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtSGC.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSGC.Name = "txtSGC";
            this.txtSGC.Number = new System.Drawing.Point(0, 0);
            this.txtSGC.Size = new System.Drawing.Size(100, 21);
            this.txtSGC.TabIndex = 4;
            this.txtSGC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSGC.TextValue = "";
            this.txtSGC.Visible = false;
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label1.Location = new System.Drawing.Point(71, 100);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(77, 12);
            this.c_Label1.TabIndex = 3;
            this.c_Label1.Text = "标准注浆次数";
            this.c_Label1.Visible = false;
            // 
            // btnSetSGC
            // 
            this.btnSetSGC.BackColor = System.Drawing.Color.Gray;
            this.btnSetSGC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSetSGC.BackgroundImage")));
            this.btnSetSGC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSetSGC.ForeColor = System.Drawing.Color.White;
            this.btnSetSGC.Location = new System.Drawing.Point(260, 94);
            this.btnSetSGC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSetSGC.Name = "btnSetSGC";
            this.btnSetSGC.Size = new System.Drawing.Size(85, 25);
            this.btnSetSGC.TabIndex = 5;
            this.btnSetSGC.Text = "设置(&G)";
            this.btnSetSGC.UseVisualStyleBackColor = false;
            this.btnSetSGC.Visible = false;
            // 
            // F_PC_0101_1_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 425);
            this.Controls.Add(this.btnSetSGC);
            this.Controls.Add(this.c_Label1);
            this.Controls.Add(this.txtSGC);
            this.Controls.Add(this.chkUserChoose);
            this.Controls.Add(this.dgvGroutingLineDetail);
            this.Controls.Add(this.tsrOperate);
            this.Controls.Add(this.gbxCondition);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_PC_0101_1_1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "模具管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PC_0101_FormClosed);
            this.Load += new System.EventHandler(this.F_PC_0101_Load);
            this.tsrOperate.ResumeLayout(false);
            this.tsrOperate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroutingLineDetail)).EndInit();
            this.gbxCondition.ResumeLayout(false);
            this.gbxCondition.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Basics.BaseControls.C_ToolStrip tsrOperate;
        private System.Windows.Forms.ToolStripButton tsbtnChangeMouldAll;
        private System.Windows.Forms.ToolStripButton tsbtnChangeMouldAllEnd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnAdaptive;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private Basics.BaseControls.C_Button btnSearch;
        private Basics.BaseControls.C_Button btnClearCondition;
        private Basics.BaseControls.C_DataGridView dgvGroutingLineDetail;
        private System.Windows.Forms.ToolStripButton tsbtnRepairMould;
        private System.Windows.Forms.ToolStripButton tsbtnRepairMouldEnd;
        private System.Windows.Forms.ToolStripButton tsbtnChangeMould;
        private System.Windows.Forms.ToolStripButton tsbtnChangeMouldEnd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnDisable;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnUpdateLine;
        private System.Windows.Forms.ToolStripButton tsbtnUpdateLineEnd;
        private Basics.BaseControls.C_GroupBox gbxCondition;
        private System.Windows.Forms.ToolStripButton tsbtnStart;
        private Basics.BaseControls.C_CheckBox chkUserChoose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private Basics.BaseControls.C_Label lblGMouldStatus;
        private Basics.BaseControls.C_TextBox txtLineGMouldStatus;
        private Basics.BaseControls.C_TXT_Digital txtSGC;
        private Basics.BaseControls.C_Label c_Label1;
        private Basics.BaseControls.C_Button btnSetSGC;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingLineDetailID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Sel;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingLineIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingMouldCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MouldID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MouldCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MouldBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GMOULDSTATUSNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GOODSCODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn GOODSNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSpecification;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandardGroutingCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GMouldStatusM;
        private System.Windows.Forms.DataGridViewTextBoxColumn RreasonRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginUsedDateM;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndUsedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GMouldStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordRemarks;
        private System.Windows.Forms.ToolStripButton tsbtnUnload;
        private System.Windows.Forms.ToolStripButton tsbtnOnLine;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private Basics.BaseControls.C_Label lblGroutingLine;
        private Client.Controls.SearchBox.ScbGroutingLine scbGroutingLine;
    }
}
