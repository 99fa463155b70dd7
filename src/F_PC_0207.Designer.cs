namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    partial class F_PC_0207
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.c_Label1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtProcedureCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label2 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtProcedureName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label3 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.ddlProcessModelType = new Brisalin.LANLEVO.PRD.Basics.BaseControls.DKListBoxComboBox();
            this.sbOrganizationID = new Brisalin.LANLEVO.PRD.Client.Controls.dkOrganizationSearchBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rBtnNeed = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton();
            this.rBtnNoNeed = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton();
            this.chkSpecialRework = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.chkUnDo = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtProcedureCode);
            this.groupBox1.Controls.Add(this.txtProcedureName);
            this.groupBox1.Controls.Add(this.ddlProcessModelType);
            this.groupBox1.Controls.Add(this.sbOrganizationID);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.chkSpecialRework);
            this.groupBox1.Controls.Add(this.chkUnDo);
            this.groupBox1.Controls.Add(this.c_Label1);
            this.groupBox1.Controls.Add(this.c_Label2);
            this.groupBox1.Controls.Add(this.c_Label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(738, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本属性";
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
            // txtProcedureCode
            // 
            this.txtProcedureCode.BackColor = System.Drawing.Color.Yellow;
            this.txtProcedureCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtProcedureCode.ErrorMessage = "必须输入项目";
            this.txtProcedureCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProcedureCode.IsMustInput = true;
            this.txtProcedureCode.Location = new System.Drawing.Point(65, 20);
            this.txtProcedureCode.MaxLength = 20;
            this.txtProcedureCode.Name = "txtProcedureCode";
            this.txtProcedureCode.RejectCharsPattern = "[^a-zA-Z0-9]";
            this.txtProcedureCode.Size = new System.Drawing.Size(108, 21);
            this.txtProcedureCode.TabIndex = 1;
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
            // txtProcedureName
            // 
            this.txtProcedureName.BackColor = System.Drawing.Color.Yellow;
            this.txtProcedureName.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtProcedureName.ErrorMessage = "必须输入项目";
            this.txtProcedureName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProcedureName.IsMustInput = true;
            this.txtProcedureName.Location = new System.Drawing.Point(238, 20);
            this.txtProcedureName.MaxLength = 50;
            this.txtProcedureName.Name = "txtProcedureName";
            this.txtProcedureName.Size = new System.Drawing.Size(108, 21);
            this.txtProcedureName.TabIndex = 3;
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
            // ddlProcessModelType
            // 
            this.ddlProcessModelType.BackColor = System.Drawing.Color.Yellow;
            this.ddlProcessModelType.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ddlProcessModelType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlProcessModelType.FormattingEnabled = true;
            this.ddlProcessModelType.IsMustInput = true;
            this.ddlProcessModelType.Location = new System.Drawing.Point(411, 19);
            this.ddlProcessModelType.Name = "ddlProcessModelType";
            this.ddlProcessModelType.Size = new System.Drawing.Size(108, 20);
            this.ddlProcessModelType.TabIndex = 5;
            // 
            // sbOrganizationID
            // 
            this.sbOrganizationID.BackColor = System.Drawing.Color.Transparent;
            this.sbOrganizationID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sbOrganizationID.IsMustInput = true;
            this.sbOrganizationID.Location = new System.Drawing.Point(525, 19);
            this.sbOrganizationID.Name = "sbOrganizationID";
            this.sbOrganizationID.Size = new System.Drawing.Size(202, 21);
            this.sbOrganizationID.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.rBtnNoNeed);
            this.groupBox2.Controls.Add(this.rBtnNeed);
            this.groupBox2.Location = new System.Drawing.Point(8, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(165, 54);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "必须工序";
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
            // chkSpecialRework
            // 
            this.chkSpecialRework.AutoSize = true;
            this.chkSpecialRework.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSpecialRework.Location = new System.Drawing.Point(190, 70);
            this.chkSpecialRework.Name = "chkSpecialRework";
            this.chkSpecialRework.Size = new System.Drawing.Size(96, 16);
            this.chkSpecialRework.TabIndex = 8;
            this.chkSpecialRework.Text = "特殊返工工序";
            this.chkSpecialRework.UseVisualStyleBackColor = true;
            // 
            // chkUnDo
            // 
            this.chkUnDo.AutoSize = true;
            this.chkUnDo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkUnDo.Location = new System.Drawing.Point(310, 70);
            this.chkUnDo.Name = "chkUnDo";
            this.chkUnDo.Size = new System.Drawing.Size(72, 16);
            this.chkUnDo.TabIndex = 9;
            this.chkUnDo.Text = "撤销计件";
            this.chkUnDo.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(574, 130);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new System.Drawing.Point(665, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // F_PC_0207
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(762, 172);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PC_0207";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusSizingGrip = false;
            this.Text = "工序属性";
            this.Load += new System.EventHandler(this.F_PC_0207_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label c_Label1;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtProcedureCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label c_Label2;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtProcedureName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label c_Label3;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.DKListBoxComboBox ddlProcessModelType;
        private Brisalin.LANLEVO.PRD.Client.Controls.dkOrganizationSearchBox sbOrganizationID;
        private System.Windows.Forms.GroupBox groupBox2;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton rBtnNeed;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton rBtnNoNeed;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkSpecialRework;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkUnDo;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSave;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnCancel;
    }
}
