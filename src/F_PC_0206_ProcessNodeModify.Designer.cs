namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    partial class F_PC_0206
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PC_0206));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBarCodePrintCopies = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Digital();
            this.c_Label5 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.c_Label4 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtDisplayNo = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Digital();
            this.lblDisplayNo = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtmisspriority = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Digital();
            this.lblmisspriority = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioJobsPrice = new System.Windows.Forms.RadioButton();
            this.radioNotPrice = new System.Windows.Forms.RadioButton();
            this.ddlProcessModelType = new Brisalin.LANLEVO.PRD.Basics.BaseControls.DKListBoxComboBox();
            this.sbOrganizationID = new Brisalin.LANLEVO.PRD.Client.Controls.dkOrganizationSearchBox();
            this.txtRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.txtProcedureName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.txtProcedureCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label3 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.c_Label2 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.c_Label1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.GetDataOgrp = new System.Windows.Forms.GroupBox();
            this.rbtnMore = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton();
            this.rbtnOne = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rBtnNoNeed = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton();
            this.rBtnNeed = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvGoods = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.GoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpecification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvUser = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.User_NO = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.UserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvDefect = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.DefectID_NO = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DefectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgvMissDefect = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.MissDefectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MissDefectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MissDefectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.GetDataOgrp.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefect)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMissDefect)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtBarCodePrintCopies);
            this.groupBox1.Controls.Add(this.c_Label5);
            this.groupBox1.Controls.Add(this.c_Label4);
            this.groupBox1.Controls.Add(this.txtDisplayNo);
            this.groupBox1.Controls.Add(this.lblDisplayNo);
            this.groupBox1.Controls.Add(this.txtmisspriority);
            this.groupBox1.Controls.Add(this.lblmisspriority);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.ddlProcessModelType);
            this.groupBox1.Controls.Add(this.sbOrganizationID);
            this.groupBox1.Controls.Add(this.txtRemarks);
            this.groupBox1.Controls.Add(this.txtProcedureName);
            this.groupBox1.Controls.Add(this.txtProcedureCode);
            this.groupBox1.Controls.Add(this.c_Label3);
            this.groupBox1.Controls.Add(this.c_Label2);
            this.groupBox1.Controls.Add(this.c_Label1);
            this.groupBox1.Controls.Add(this.GetDataOgrp);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(738, 157);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本属性";
            // 
            // txtBarCodePrintCopies
            // 
            this.txtBarCodePrintCopies.AllowNegative = false;
            this.txtBarCodePrintCopies.BackColor = System.Drawing.SystemColors.Window;
            this.txtBarCodePrintCopies.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtBarCodePrintCopies.EditingControlFormattedValue = "";
            this.txtBarCodePrintCopies.ErrorMessage = "";
            this.txtBarCodePrintCopies.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCodePrintCopies.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtBarCodePrintCopies.Location = new System.Drawing.Point(225, 131);
            this.txtBarCodePrintCopies.MaxLength = 2;
            this.txtBarCodePrintCopies.MaxValue = new decimal(new int[] {10, 0, 0, 0});
            this.txtBarCodePrintCopies.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.txtBarCodePrintCopies.Name = "txtBarCodePrintCopies";
            this.txtBarCodePrintCopies.Number = new System.Drawing.Point(0, 0);
            this.txtBarCodePrintCopies.Size = new System.Drawing.Size(69, 21);
            this.txtBarCodePrintCopies.TabIndex = 21;
            this.txtBarCodePrintCopies.TextValue = "";
            // 
            // c_Label5
            // 
            this.c_Label5.AutoSize = true;
            this.c_Label5.BackColor = System.Drawing.Color.Transparent;
            this.c_Label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label5.Location = new System.Drawing.Point(143, 135);
            this.c_Label5.Name = "c_Label5";
            this.c_Label5.Size = new System.Drawing.Size(77, 12);
            this.c_Label5.TabIndex = 20;
            this.c_Label5.Text = "条码打印份数";
            // 
            // c_Label4
            // 
            this.c_Label4.AutoSize = true;
            this.c_Label4.BackColor = System.Drawing.Color.Transparent;
            this.c_Label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label4.ForeColor = System.Drawing.Color.Blue;
            this.c_Label4.Location = new System.Drawing.Point(143, 109);
            this.c_Label4.Name = "c_Label4";
            this.c_Label4.Size = new System.Drawing.Size(185, 12);
            this.c_Label4.TabIndex = 19;
            this.c_Label4.Text = "（同级别排序大的优先记录漏扫）";
            // 
            // txtDisplayNo
            // 
            this.txtDisplayNo.AllowNegative = false;
            this.txtDisplayNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtDisplayNo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtDisplayNo.EditingControlFormattedValue = "";
            this.txtDisplayNo.ErrorMessage = "";
            this.txtDisplayNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDisplayNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtDisplayNo.Location = new System.Drawing.Point(77, 132);
            this.txtDisplayNo.MaxLength = 2;
            this.txtDisplayNo.MaxValue = new decimal(new int[] {99, 0, 0, 0});
            this.txtDisplayNo.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.txtDisplayNo.Name = "txtDisplayNo";
            this.txtDisplayNo.Number = new System.Drawing.Point(0, 0);
            this.txtDisplayNo.Size = new System.Drawing.Size(60, 21);
            this.txtDisplayNo.TabIndex = 18;
            this.txtDisplayNo.TextValue = "";
            // 
            // lblDisplayNo
            // 
            this.lblDisplayNo.AutoSize = true;
            this.lblDisplayNo.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplayNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDisplayNo.Location = new System.Drawing.Point(17, 135);
            this.lblDisplayNo.Name = "lblDisplayNo";
            this.lblDisplayNo.Size = new System.Drawing.Size(53, 12);
            this.lblDisplayNo.TabIndex = 17;
            this.lblDisplayNo.Text = "显示顺序";
            // 
            // txtmisspriority
            // 
            this.txtmisspriority.AllowNegative = false;
            this.txtmisspriority.BackColor = System.Drawing.SystemColors.Window;
            this.txtmisspriority.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtmisspriority.EditingControlFormattedValue = "";
            this.txtmisspriority.ErrorMessage = "";
            this.txtmisspriority.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtmisspriority.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtmisspriority.Location = new System.Drawing.Point(77, 106);
            this.txtmisspriority.MaxLength = 1;
            this.txtmisspriority.MaxValue = new decimal(new int[] {9, 0, 0, 0});
            this.txtmisspriority.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.txtmisspriority.Name = "txtmisspriority";
            this.txtmisspriority.Number = new System.Drawing.Point(0, 0);
            this.txtmisspriority.Size = new System.Drawing.Size(60, 21);
            this.txtmisspriority.TabIndex = 16;
            this.txtmisspriority.TextValue = "";
            // 
            // lblmisspriority
            // 
            this.lblmisspriority.AutoSize = true;
            this.lblmisspriority.BackColor = System.Drawing.Color.Transparent;
            this.lblmisspriority.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmisspriority.Location = new System.Drawing.Point(6, 109);
            this.lblmisspriority.Name = "lblmisspriority";
            this.lblmisspriority.Size = new System.Drawing.Size(65, 12);
            this.lblmisspriority.TabIndex = 15;
            this.lblmisspriority.Text = "漏扫排序号";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.radioJobsPrice);
            this.groupBox4.Controls.Add(this.radioNotPrice);
            this.groupBox4.Location = new System.Drawing.Point(354, 49);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(165, 54);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Tag = "";
            this.groupBox4.Text = "计件模式";
            // 
            // radioJobsPrice
            // 
            this.radioJobsPrice.AutoSize = true;
            this.radioJobsPrice.Checked = true;
            this.radioJobsPrice.Location = new System.Drawing.Point(71, 24);
            this.radioJobsPrice.Name = "radioJobsPrice";
            this.radioJobsPrice.Size = new System.Drawing.Size(83, 16);
            this.radioJobsPrice.TabIndex = 1;
            this.radioJobsPrice.TabStop = true;
            this.radioJobsPrice.Text = "同工种策略";
            this.radioJobsPrice.UseVisualStyleBackColor = true;
            // 
            // radioNotPrice
            // 
            this.radioNotPrice.AutoSize = true;
            this.radioNotPrice.Location = new System.Drawing.Point(6, 24);
            this.radioNotPrice.Name = "radioNotPrice";
            this.radioNotPrice.Size = new System.Drawing.Size(59, 16);
            this.radioNotPrice.TabIndex = 0;
            this.radioNotPrice.Text = "不计件";
            this.radioNotPrice.UseVisualStyleBackColor = true;
            // 
            // ddlProcessModelType
            // 
            this.ddlProcessModelType.BackColor = System.Drawing.Color.Yellow;
            this.ddlProcessModelType.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ddlProcessModelType.DataSource = null;
            this.ddlProcessModelType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlProcessModelType.FormattingEnabled = true;
            this.ddlProcessModelType.IsMustInput = true;
            // 
            // 
            // 
            this.ddlProcessModelType.ListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddlProcessModelType.ListBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlProcessModelType.ListBox.Location = new System.Drawing.Point(0, 0);
            this.ddlProcessModelType.ListBox.Name = "";
            this.ddlProcessModelType.ListBox.Size = new System.Drawing.Size(106, 136);
            this.ddlProcessModelType.ListBox.TabIndex = 0;
            this.ddlProcessModelType.Location = new System.Drawing.Point(411, 19);
            this.ddlProcessModelType.Name = "ddlProcessModelType";
            this.ddlProcessModelType.Size = new System.Drawing.Size(108, 20);
            this.ddlProcessModelType.TabIndex = 5;
            // 
            // sbOrganizationID
            // 
            this.sbOrganizationID.BackColor = System.Drawing.Color.Transparent;
            this.sbOrganizationID.CurrentUserOrganizationCode = null;
            this.sbOrganizationID.DataSource = null;
            this.sbOrganizationID.Enabled = true;
            this.sbOrganizationID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sbOrganizationID.IsMustInput = true;
            this.sbOrganizationID.IsOnlyDisplayEnd = false;
            this.sbOrganizationID.Location = new System.Drawing.Point(525, 19);
            this.sbOrganizationID.Name = "sbOrganizationID";
            this.sbOrganizationID.OrganizationCode = "";
            this.sbOrganizationID.OrganizationIDS = null;
            this.sbOrganizationID.OrganizationName = "";
            this.sbOrganizationID.PurviewType = ((byte)(0));
            this.sbOrganizationID.Size = new System.Drawing.Size(202, 21);
            this.sbOrganizationID.TabIndex = 6;
            this.sbOrganizationID.TxtOrganizationBackColor = System.Drawing.SystemColors.Control;
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.ErrorMessage = "";
            this.txtRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(516, 106);
            this.txtRemarks.MaxLength = 500;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(211, 45);
            this.txtRemarks.TabIndex = 11;
            // 
            // txtProcedureName
            // 
            this.txtProcedureName.BackColor = System.Drawing.Color.Yellow;
            this.txtProcedureName.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtProcedureName.ErrorMessage = "必须输入项目";
            this.txtProcedureName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProcedureName.HasError = true;
            this.txtProcedureName.IsMustInput = true;
            this.txtProcedureName.Location = new System.Drawing.Point(238, 20);
            this.txtProcedureName.MaxLength = 50;
            this.txtProcedureName.Name = "txtProcedureName";
            this.txtProcedureName.Size = new System.Drawing.Size(108, 21);
            this.txtProcedureName.TabIndex = 3;
            // 
            // txtProcedureCode
            // 
            this.txtProcedureCode.BackColor = System.Drawing.Color.Yellow;
            this.txtProcedureCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtProcedureCode.ErrorMessage = "必须输入项目";
            this.txtProcedureCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProcedureCode.HasError = true;
            this.txtProcedureCode.IsMustInput = true;
            this.txtProcedureCode.Location = new System.Drawing.Point(65, 20);
            this.txtProcedureCode.MaxLength = 20;
            this.txtProcedureCode.Name = "txtProcedureCode";
            this.txtProcedureCode.RejectCharsPattern = "[^a-zA-Z0-9]";
            this.txtProcedureCode.Size = new System.Drawing.Size(108, 21);
            this.txtProcedureCode.TabIndex = 1;
            // 
            // c_Label3
            // 
            this.c_Label3.AutoSize = true;
            this.c_Label3.BackColor = System.Drawing.Color.Transparent;
            this.c_Label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label3.IsMustInput = true;
            this.c_Label3.Location = new System.Drawing.Point(352, 23);
            this.c_Label3.Name = "c_Label3";
            this.c_Label3.Size = new System.Drawing.Size(53, 12);
            this.c_Label3.TabIndex = 4;
            this.c_Label3.Text = "工序类型";
            // 
            // c_Label2
            // 
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = System.Drawing.Color.Transparent;
            this.c_Label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label2.IsMustInput = true;
            this.c_Label2.Location = new System.Drawing.Point(179, 23);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new System.Drawing.Size(53, 12);
            this.c_Label2.TabIndex = 2;
            this.c_Label2.Text = "工序名称";
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label1.IsMustInput = true;
            this.c_Label1.Location = new System.Drawing.Point(6, 23);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(53, 12);
            this.c_Label1.TabIndex = 0;
            this.c_Label1.Text = "工序编号";
            // 
            // GetDataOgrp
            // 
            this.GetDataOgrp.BackColor = System.Drawing.Color.Transparent;
            this.GetDataOgrp.Controls.Add(this.rbtnMore);
            this.GetDataOgrp.Controls.Add(this.rbtnOne);
            this.GetDataOgrp.Location = new System.Drawing.Point(8, 49);
            this.GetDataOgrp.Name = "GetDataOgrp";
            this.GetDataOgrp.Size = new System.Drawing.Size(165, 54);
            this.GetDataOgrp.TabIndex = 7;
            this.GetDataOgrp.TabStop = false;
            this.GetDataOgrp.Text = "采集方式";
            // 
            // rbtnMore
            // 
            this.rbtnMore.AutoSize = true;
            this.rbtnMore.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtnMore.Location = new System.Drawing.Point(91, 24);
            this.rbtnMore.Name = "rbtnMore";
            this.rbtnMore.Size = new System.Drawing.Size(71, 16);
            this.rbtnMore.TabIndex = 1;
            this.rbtnMore.Text = "集中采集";
            this.rbtnMore.UseVisualStyleBackColor = true;
            // 
            // rbtnOne
            // 
            this.rbtnOne.AutoSize = true;
            this.rbtnOne.Checked = true;
            this.rbtnOne.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtnOne.Location = new System.Drawing.Point(6, 24);
            this.rbtnOne.Name = "rbtnOne";
            this.rbtnOne.Size = new System.Drawing.Size(71, 16);
            this.rbtnOne.TabIndex = 0;
            this.rbtnOne.TabStop = true;
            this.rbtnOne.Text = "单点采集";
            this.rbtnOne.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.rBtnNoNeed);
            this.groupBox2.Controls.Add(this.rBtnNeed);
            this.groupBox2.Location = new System.Drawing.Point(181, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(165, 54);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "";
            this.groupBox2.Text = "必须工序";
            // 
            // rBtnNoNeed
            // 
            this.rBtnNoNeed.AutoSize = true;
            this.rBtnNoNeed.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rBtnNoNeed.Location = new System.Drawing.Point(93, 24);
            this.rBtnNoNeed.Name = "rBtnNoNeed";
            this.rBtnNoNeed.Size = new System.Drawing.Size(59, 16);
            this.rBtnNoNeed.TabIndex = 1;
            this.rBtnNoNeed.Text = "非必须";
            this.rBtnNoNeed.UseVisualStyleBackColor = true;
            // 
            // rBtnNeed
            // 
            this.rBtnNeed.AutoSize = true;
            this.rBtnNeed.Checked = true;
            this.rBtnNeed.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rBtnNeed.Location = new System.Drawing.Point(17, 24);
            this.rBtnNeed.Name = "rBtnNeed";
            this.rBtnNeed.Size = new System.Drawing.Size(47, 16);
            this.rBtnNeed.TabIndex = 0;
            this.rBtnNeed.TabStop = true;
            this.rBtnNeed.Text = "必须";
            this.rBtnNeed.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(479, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "备注";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.tabControl);
            this.groupBox3.Location = new System.Drawing.Point(12, 175);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(738, 282);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "控制属性";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(3, 17);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(732, 262);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvGoods);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(724, 236);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "检验产品";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvGoods
            // 
            this.dgvGoods.AllowUserToModifyRows = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvGoods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGoods.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvGoods.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvGoods.CellHeight = 23;
            this.dgvGoods.ChildNodeColumnName = null;
            this.dgvGoods.ChildNodeColumnText = null;
            this.dgvGoods.ColumnDeep = 1;
            this.dgvGoods.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsID,
            this.GoodsCode,
            this.GoodsName,
            this.GoodsTypeName,
            this.GoodsSpecification});
            this.dgvGoods.ColumnTreeView = null;
            this.dgvGoods.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.Row | Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.Column;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGoods.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoods.DynamicColumnName = "";
            this.dgvGoods.EnableHeadersVisualStyles = false;
            this.dgvGoods.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvGoods.IsAutoCountSum = true;
            this.dgvGoods.IsAutoResizeColumns = false;
            this.dgvGoods.IsClickF12 = false;
            this.dgvGoods.IsSubTotalFlag = false;
            this.dgvGoods.Location = new System.Drawing.Point(0, 0);
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.RefreshAtHscroll = false;
            this.dgvGoods.RowHeadersWidth = 50;
            this.dgvGoods.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvGoods.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGoods.RowTemplate.Height = 21;
            this.dgvGoods.Size = new System.Drawing.Size(724, 236);
            this.dgvGoods.SortOrderColumnName = null;
            this.dgvGoods.TabIndex = 0;
            this.dgvGoods.Tag = true;
            this.dgvGoods.TotalSumColumns = null;
            this.dgvGoods.ViewRowFilter = "";
            this.dgvGoods.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvGoods_CellBeginEdit);
            this.dgvGoods.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGoods_CellValueChanged);
            // 
            // GoodsID
            // 
            this.GoodsID.DataPropertyName = "GoodsID";
            this.GoodsID.HeaderText = "GoodsID";
            this.GoodsID.Name = "GoodsID";
            this.GoodsID.Visible = false;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "产品编码";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "产品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            this.GoodsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodsTypeName
            // 
            this.GoodsTypeName.DataPropertyName = "GoodsTypeName";
            this.GoodsTypeName.HeaderText = "产品类别";
            this.GoodsTypeName.Name = "GoodsTypeName";
            this.GoodsTypeName.ReadOnly = true;
            this.GoodsTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodsSpecification
            // 
            this.GoodsSpecification.DataPropertyName = "GoodsSpecification";
            this.GoodsSpecification.HeaderText = "产品规格";
            this.GoodsSpecification.Name = "GoodsSpecification";
            this.GoodsSpecification.ReadOnly = true;
            this.GoodsSpecification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvUser);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(724, 236);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "检验工号";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToModifyRows = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvUser.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvUser.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvUser.CellHeight = 23;
            this.dgvUser.ChildNodeColumnName = null;
            this.dgvUser.ChildNodeColumnText = null;
            this.dgvUser.ColumnDeep = 1;
            this.dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.User_NO,
            this.UserID,
            this.UserCode,
            this.UserName});
            this.dgvUser.ColumnTreeView = null;
            this.dgvUser.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.Row | Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.Column;
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.DynamicColumnName = "";
            this.dgvUser.EnableHeadersVisualStyles = false;
            this.dgvUser.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvUser.IsAutoCountSum = true;
            this.dgvUser.IsAutoResizeColumns = false;
            this.dgvUser.IsClickF12 = false;
            this.dgvUser.IsSubTotalFlag = false;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.RefreshAtHscroll = false;
            this.dgvUser.RowHeadersWidth = 50;
            this.dgvUser.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvUser.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvUser.RowTemplate.Height = 21;
            this.dgvUser.Size = new System.Drawing.Size(724, 236);
            this.dgvUser.SortOrderColumnName = null;
            this.dgvUser.TabIndex = 55;
            this.dgvUser.Tag = true;
            this.dgvUser.TotalSumColumns = null;
            this.dgvUser.ViewRowFilter = "";
            this.dgvUser.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvUser_CellBeginEdit);
            this.dgvUser.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellValueChanged);
            // 
            // User_NO
            // 
            this.User_NO.DataPropertyName = "UserID";
            this.User_NO.FillWeight = 200F;
            this.User_NO.HeaderText = "工号";
            this.User_NO.Name = "User_NO";
            this.User_NO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.User_NO.Visible = false;
            this.User_NO.Width = 200;
            // 
            // UserID
            // 
            this.UserID.DataPropertyName = "UserID";
            this.UserID.HeaderText = "工号ID";
            this.UserID.Name = "UserID";
            this.UserID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UserID.Visible = false;
            // 
            // UserCode
            // 
            this.UserCode.DataPropertyName = "UserCode";
            this.UserCode.HeaderText = "工号";
            this.UserCode.Name = "UserCode";
            this.UserCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UserName
            // 
            this.UserName.DataPropertyName = "UserName";
            this.UserName.HeaderText = "工号名称";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvDefect);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(724, 236);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "可检缺陷";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvDefect
            // 
            this.dgvDefect.AllowUserToModifyRows = true;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvDefect.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvDefect.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDefect.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvDefect.CellHeight = 23;
            this.dgvDefect.ChildNodeColumnName = null;
            this.dgvDefect.ChildNodeColumnText = null;
            this.dgvDefect.ColumnDeep = 1;
            this.dgvDefect.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDefect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvDefect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDefect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DefectID_NO,
            this.DefectID,
            this.DefectCode,
            this.DefectName});
            this.dgvDefect.ColumnTreeView = null;
            this.dgvDefect.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.Row | Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.Column;
            this.dgvDefect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDefect.DynamicColumnName = "";
            this.dgvDefect.EnableHeadersVisualStyles = false;
            this.dgvDefect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvDefect.IsAutoCountSum = true;
            this.dgvDefect.IsAutoResizeColumns = false;
            this.dgvDefect.IsClickF12 = false;
            this.dgvDefect.IsSubTotalFlag = false;
            this.dgvDefect.Location = new System.Drawing.Point(0, 0);
            this.dgvDefect.Name = "dgvDefect";
            this.dgvDefect.RefreshAtHscroll = false;
            this.dgvDefect.RowHeadersWidth = 50;
            this.dgvDefect.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvDefect.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDefect.RowTemplate.Height = 21;
            this.dgvDefect.Size = new System.Drawing.Size(724, 236);
            this.dgvDefect.SortOrderColumnName = null;
            this.dgvDefect.TabIndex = 55;
            this.dgvDefect.Tag = true;
            this.dgvDefect.TotalSumColumns = null;
            this.dgvDefect.ViewRowFilter = "";
            this.dgvDefect.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDefect_CellBeginEdit);
            this.dgvDefect.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDefect_CellValueChanged);
            // 
            // DefectID_NO
            // 
            this.DefectID_NO.FillWeight = 200F;
            this.DefectID_NO.HeaderText = "缺陷";
            this.DefectID_NO.Name = "DefectID_NO";
            this.DefectID_NO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DefectID_NO.Visible = false;
            this.DefectID_NO.Width = 200;
            // 
            // DefectID
            // 
            this.DefectID.DataPropertyName = "DefectID";
            this.DefectID.HeaderText = "DefectID";
            this.DefectID.Name = "DefectID";
            this.DefectID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DefectID.Visible = false;
            // 
            // DefectCode
            // 
            this.DefectCode.DataPropertyName = "DefectCode";
            this.DefectCode.HeaderText = "缺陷编码";
            this.DefectCode.Name = "DefectCode";
            this.DefectCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DefectName
            // 
            this.DefectName.DataPropertyName = "DefectName";
            this.DefectName.HeaderText = "缺陷名称";
            this.DefectName.Name = "DefectName";
            this.DefectName.ReadOnly = true;
            this.DefectName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgvMissDefect);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(724, 236);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "漏检缺陷";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dgvMissDefect
            // 
            this.dgvMissDefect.AllowUserToModifyRows = true;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvMissDefect.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvMissDefect.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvMissDefect.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvMissDefect.CellHeight = 23;
            this.dgvMissDefect.ChildNodeColumnName = null;
            this.dgvMissDefect.ChildNodeColumnText = null;
            this.dgvMissDefect.ColumnDeep = 1;
            this.dgvMissDefect.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMissDefect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvMissDefect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMissDefect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MissDefectID,
            this.MissDefectCode,
            this.MissDefectName,
            this.JobsID,
            this.JobsCode,
            this.JobsName});
            this.dgvMissDefect.ColumnTreeView = null;
            this.dgvMissDefect.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.Row | Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.Column;
            this.dgvMissDefect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMissDefect.DynamicColumnName = "";
            this.dgvMissDefect.EnableHeadersVisualStyles = false;
            this.dgvMissDefect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvMissDefect.IsAutoCountSum = true;
            this.dgvMissDefect.IsAutoResizeColumns = false;
            this.dgvMissDefect.IsClickF12 = false;
            this.dgvMissDefect.IsSubTotalFlag = false;
            this.dgvMissDefect.Location = new System.Drawing.Point(0, 0);
            this.dgvMissDefect.Name = "dgvMissDefect";
            this.dgvMissDefect.RefreshAtHscroll = false;
            this.dgvMissDefect.RowHeadersWidth = 50;
            this.dgvMissDefect.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvMissDefect.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvMissDefect.RowTemplate.Height = 21;
            this.dgvMissDefect.Size = new System.Drawing.Size(724, 236);
            this.dgvMissDefect.SortOrderColumnName = null;
            this.dgvMissDefect.TabIndex = 55;
            this.dgvMissDefect.Tag = true;
            this.dgvMissDefect.TotalSumColumns = null;
            this.dgvMissDefect.ViewRowFilter = "";
            this.dgvMissDefect.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvMissDefect_CellBeginEdit);
            this.dgvMissDefect.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMissDefect_CellValueChanged);
            // 
            // MissDefectID
            // 
            this.MissDefectID.DataPropertyName = "DefectID";
            this.MissDefectID.HeaderText = "DefectID";
            this.MissDefectID.Name = "MissDefectID";
            this.MissDefectID.ReadOnly = true;
            this.MissDefectID.Visible = false;
            // 
            // MissDefectCode
            // 
            this.MissDefectCode.DataPropertyName = "DefectCode";
            this.MissDefectCode.HeaderText = "缺陷编码";
            this.MissDefectCode.Name = "MissDefectCode";
            // 
            // MissDefectName
            // 
            this.MissDefectName.DataPropertyName = "DefectName";
            this.MissDefectName.HeaderText = "缺陷名称";
            this.MissDefectName.Name = "MissDefectName";
            this.MissDefectName.ReadOnly = true;
            // 
            // JobsID
            // 
            this.JobsID.DataPropertyName = "JobsID";
            this.JobsID.HeaderText = "JobsID";
            this.JobsID.Name = "JobsID";
            this.JobsID.ReadOnly = true;
            this.JobsID.Visible = false;
            // 
            // JobsCode
            // 
            this.JobsCode.DataPropertyName = "JobsCode";
            this.JobsCode.HeaderText = "责任工种编码";
            this.JobsCode.Name = "JobsCode";
            // 
            // JobsName
            // 
            this.JobsName.DataPropertyName = "JobsName";
            this.JobsName.HeaderText = "责任工种名称";
            this.JobsName.Name = "JobsName";
            this.JobsName.ReadOnly = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(665, 460);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(574, 460);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // F_PC_0206
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(762, 518);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PC_0206";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusSizingGrip = false;
            this.Text = "检验属性";
            this.Load += new System.EventHandler(this.F_PC_0206_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.GetDataOgrp.ResumeLayout(false);
            this.GetDataOgrp.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefect)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMissDefect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox GetDataOgrp;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label c_Label1;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label c_Label2;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label c_Label3;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtProcedureCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtProcedureName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton rbtnOne;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton rbtnMore;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton rBtnNoNeed;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton rBtnNeed;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtRemarks;
        private Brisalin.LANLEVO.PRD.Client.Controls.dkOrganizationSearchBox sbOrganizationID;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvGoods;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvUser;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvDefect;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.DKListBoxComboBox ddlProcessModelType;
        /// <summary>
        /// 产品编码值
        /// </summary>
        private string _goodsCodeValue;
        /// <summary>
        /// 员工编码值
        /// </summary>
        private string _userCodeValue;
        /// <summary>
        /// 缺陷编码值
        /// </summary>
        private string _defectCodeValue;
        /// <summary>
        /// 责任工种编码值
        /// </summary>
        private string _JobsCodeValue;

        private System.Windows.Forms.DataGridViewComboBoxColumn DefectID_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefectName;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.RadioButton radioJobsPrice;
        public System.Windows.Forms.RadioButton radioNotPrice;
        private System.Windows.Forms.TabPage tabPage4;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvMissDefect;
        private System.Windows.Forms.DataGridViewTextBoxColumn MissDefectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MissDefectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MissDefectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobsName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnCancel;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSave;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Digital txtmisspriority;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblmisspriority;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSpecification;
        private System.Windows.Forms.DataGridViewComboBoxColumn User_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Digital txtDisplayNo;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblDisplayNo;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label c_Label4;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Digital txtBarCodePrintCopies;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label c_Label5;
    }
}
