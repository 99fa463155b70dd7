namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    partial class F_PC_0103_1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGroutingLineCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtGroutingLineCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblDateStart = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtDateStart = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.lblGoods = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.scbGoods = new Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGoods();
            this.lblCount = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtCount = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Digital();
            this.lblStandardGroutingCount = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtStandardGroutingCount = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Digital();
            this.btnAdd = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.lblGMouldCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtGMouldCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblBarcode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtBarcode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.btnAddMouldBarcode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.dgvGroutingLineDetail = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.GroutingMouldCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewMouldBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MouldID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpecification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandardGroutingCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroutingCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RreasonRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroutingLineDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGroutingLineCode
            // 
            this.lblGroutingLineCode.AutoSize = true;
            this.lblGroutingLineCode.Location = new System.Drawing.Point(12, 18);
            this.lblGroutingLineCode.Name = "lblGroutingLineCode";
            this.lblGroutingLineCode.TabIndex = 0;
            this.lblGroutingLineCode.Text = "成型线编码";
            // 
            // txtGroutingLineCode
            // 
            this.txtGroutingLineCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtGroutingLineCode.Location = new System.Drawing.Point(90, 14);
            this.txtGroutingLineCode.Name = "txtGroutingLineCode";
            this.txtGroutingLineCode.ReadOnly = true;
            this.txtGroutingLineCode.Size = new System.Drawing.Size(120, 21);
            this.txtGroutingLineCode.TabIndex = 1;
            // 
            // lblDateStart
            // 
            this.lblDateStart.AutoSize = true;
            this.lblDateStart.Location = new System.Drawing.Point(230, 18);
            this.lblDateStart.Name = "lblDateStart";
            this.lblDateStart.TabIndex = 2;
            this.lblDateStart.Text = "操作时间";
            // 
            // txtDateStart
            // 
            this.txtDateStart.CustomFormat = "yyyy-MM-dd";
            this.txtDateStart.Enabled = false;
            this.txtDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtDateStart.Location = new System.Drawing.Point(300, 14);
            this.txtDateStart.Name = "txtDateStart";
            this.txtDateStart.Size = new System.Drawing.Size(100, 21);
            this.txtDateStart.TabIndex = 3;
            // 
            // lblGoods
            // 
            this.lblGoods.AutoSize = true;
            this.lblGoods.Location = new System.Drawing.Point(12, 48);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.TabIndex = 4;
            this.lblGoods.Text = "产品编码";
            // 
            // scbGoods
            // 
            this.scbGoods.CheckedData = null;
            this.scbGoods.DisplayMember = "GoodsCode";
            this.scbGoods.Location = new System.Drawing.Point(90, 44);
            this.scbGoods.Name = "scbGoods";
            this.scbGoods.Size = new System.Drawing.Size(140, 21);
            this.scbGoods.TabIndex = 5;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(240, 48);
            this.lblCount.Name = "lblCount";
            this.lblCount.TabIndex = 6;
            this.lblCount.Text = "数量";
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(276, 44);
            this.txtCount.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtCount.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCount.Name = "txtCount";
            this.txtCount.Number = new System.Drawing.Point(3, 0);
            this.txtCount.Size = new System.Drawing.Size(60, 21);
            this.txtCount.TabIndex = 7;
            // 
            // lblStandardGroutingCount
            // 
            this.lblStandardGroutingCount.AutoSize = true;
            this.lblStandardGroutingCount.Location = new System.Drawing.Point(346, 48);
            this.lblStandardGroutingCount.Name = "lblStandardGroutingCount";
            this.lblStandardGroutingCount.TabIndex = 8;
            this.lblStandardGroutingCount.Text = "标准注浆次数";
            // 
            // txtStandardGroutingCount
            // 
            this.txtStandardGroutingCount.Location = new System.Drawing.Point(430, 44);
            this.txtStandardGroutingCount.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtStandardGroutingCount.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtStandardGroutingCount.Name = "txtStandardGroutingCount";
            this.txtStandardGroutingCount.Number = new System.Drawing.Point(6, 0);
            this.txtStandardGroutingCount.Size = new System.Drawing.Size(80, 21);
            this.txtStandardGroutingCount.TabIndex = 9;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(520, 40);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 28);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "生成成型模具";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblGMouldCode
            // 
            this.lblGMouldCode.AutoSize = true;
            this.lblGMouldCode.Location = new System.Drawing.Point(12, 78);
            this.lblGMouldCode.Name = "lblGMouldCode";
            this.lblGMouldCode.TabIndex = 11;
            this.lblGMouldCode.Text = "模具编号";
            // 
            // txtGMouldCode
            // 
            this.txtGMouldCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtGMouldCode.Location = new System.Drawing.Point(90, 74);
            this.txtGMouldCode.Name = "txtGMouldCode";
            this.txtGMouldCode.ReadOnly = true;
            this.txtGMouldCode.Size = new System.Drawing.Size(120, 21);
            this.txtGMouldCode.TabIndex = 12;
            // 
            // lblBarcode
            // 
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Location = new System.Drawing.Point(230, 78);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.TabIndex = 13;
            this.lblBarcode.Text = "模具条码";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(300, 74);
            this.txtBarcode.MaxLength = 20;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(120, 21);
            this.txtBarcode.TabIndex = 14;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // btnAddMouldBarcode
            // 
            this.btnAddMouldBarcode.Location = new System.Drawing.Point(430, 70);
            this.btnAddMouldBarcode.Name = "btnAddMouldBarcode";
            this.btnAddMouldBarcode.Size = new System.Drawing.Size(100, 28);
            this.btnAddMouldBarcode.TabIndex = 15;
            this.btnAddMouldBarcode.Text = "绑定模具(&M)";
            this.btnAddMouldBarcode.Click += new System.EventHandler(this.btnAddMouldBarcode_Click);
            // 
            // dgvGroutingLineDetail
            // 
            this.dgvGroutingLineDetail.AllowUserToAddRows = false;
            this.dgvGroutingLineDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGroutingLineDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GroutingMouldCode,
            this.NewMouldBarcode,
            this.MouldID,
            this.GoodsCode,
            this.GoodsName,
            this.GoodsSpecification,
            this.StandardGroutingCount,
            this.GroutingCount,
            this.RreasonRemarks,
            this.RecordRemarks});
            this.dgvGroutingLineDetail.Location = new System.Drawing.Point(12, 106);
            this.dgvGroutingLineDetail.MultiSelect = false;
            this.dgvGroutingLineDetail.Name = "dgvGroutingLineDetail";
            this.dgvGroutingLineDetail.RowTemplate.Height = 21;
            this.dgvGroutingLineDetail.Size = new System.Drawing.Size(760, 300);
            this.dgvGroutingLineDetail.TabIndex = 16;
            this.dgvGroutingLineDetail.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvGroutingLineDetail_RowPrePaint);
            this.dgvGroutingLineDetail.SelectionChanged += new System.EventHandler(this.dgvGroutingLineDetail_SelectionChanged);
            // 
            // GroutingMouldCode
            // 
            this.GroutingMouldCode.DataPropertyName = "GroutingMouldCode";
            this.GroutingMouldCode.HeaderText = "模具编号";
            this.GroutingMouldCode.Name = "GroutingMouldCode";
            this.GroutingMouldCode.ReadOnly = true;
            // 
            // NewMouldBarcode
            // 
            this.NewMouldBarcode.DataPropertyName = "NewMouldBarcode";
            this.NewMouldBarcode.HeaderText = "模具条码";
            this.NewMouldBarcode.Name = "NewMouldBarcode";
            this.NewMouldBarcode.ReadOnly = true;
            // 
            // MouldID
            // 
            this.MouldID.DataPropertyName = "MouldID";
            this.MouldID.HeaderText = "MouldID";
            this.MouldID.Name = "MouldID";
            this.MouldID.ReadOnly = true;
            this.MouldID.Visible = false;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "产品编码";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "产品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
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
            this.StandardGroutingCount.HeaderText = "标准注浆次数";
            this.StandardGroutingCount.Name = "StandardGroutingCount";
            // 
            // GroutingCount
            // 
            this.GroutingCount.DataPropertyName = "GroutingCount";
            this.GroutingCount.HeaderText = "注浆次数";
            this.GroutingCount.Name = "GroutingCount";
            // 
            // RreasonRemarks
            // 
            this.RreasonRemarks.DataPropertyName = "RreasonRemarks";
            this.RreasonRemarks.HeaderText = "备注";
            this.RreasonRemarks.Name = "RreasonRemarks";
            // 
            // RecordRemarks
            // 
            this.RecordRemarks.DataPropertyName = "RecordRemarks";
            this.RecordRemarks.HeaderText = "操作备注";
            this.RecordRemarks.Name = "RecordRemarks";
            this.RecordRemarks.Width = 200;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(598, 414);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(687, 414);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // F_PC_0103_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 456);
            this.Controls.Add(this.lblGroutingLineCode);
            this.Controls.Add(this.txtGroutingLineCode);
            this.Controls.Add(this.lblDateStart);
            this.Controls.Add(this.txtDateStart);
            this.Controls.Add(this.lblGoods);
            this.Controls.Add(this.scbGoods);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.lblStandardGroutingCount);
            this.Controls.Add(this.txtStandardGroutingCount);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblGMouldCode);
            this.Controls.Add(this.txtGMouldCode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.btnAddMouldBarcode);
            this.Controls.Add(this.dgvGroutingLineDetail);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.IsSaveFormSize = false;
            this.Name = "F_PC_0103_1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "上模";
            this.Load += new System.EventHandler(this.F_PC_0103_1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroutingLineDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGroutingLineCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGroutingLineCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblDateStart;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker txtDateStart;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGoods;
        private Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGoods scbGoods;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblCount;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Digital txtCount;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblStandardGroutingCount;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Digital txtStandardGroutingCount;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnAdd;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGMouldCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGMouldCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblBarcode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtBarcode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnAddMouldBarcode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvGroutingLineDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingMouldCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewMouldBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MouldID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSpecification;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandardGroutingCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroutingCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn RreasonRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordRemarks;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSave;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnCancel;
    }
}
