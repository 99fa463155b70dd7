namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    partial class F_PC_1204
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.chkAutoFlag = new Brisalin.WinForm.Controls.ChkCheckBox();
            this.lblLabel1 = new Brisalin.WinForm.Controls.LblLabel();
            this.txtCarryoverDay = new Brisalin.WinForm.Controls.TxtNumerical();
            this.lblLabel2 = new Brisalin.WinForm.Controls.LblLabel();
            this.btnSave = new Brisalin.WinForm.Controls.BtnButton();
            this.btnClose = new Brisalin.WinForm.Controls.BtnButton();
            this.SuspendLayout();
            // 
            // chkAutoFlag
            // 
            this.chkAutoFlag.Location = new System.Drawing.Point(20, 18);
            this.chkAutoFlag.Name = "chkAutoFlag";
            this.chkAutoFlag.Size = new System.Drawing.Size(200, 20);
            this.chkAutoFlag.TabIndex = 0;
            this.chkAutoFlag.Text = "自动结转";
            this.chkAutoFlag.UseVisualStyleBackColor = true;
            // 
            // lblLabel1
            // 
            this.lblLabel1.Location = new System.Drawing.Point(20, 52);
            this.lblLabel1.Name = "lblLabel1";
            this.lblLabel1.Size = new System.Drawing.Size(29, 12);
            this.lblLabel1.TabIndex = 1;
            this.lblLabel1.Text = "每月";
            // 
            // txtCarryoverDay
            // 
            this.txtCarryoverDay.Location = new System.Drawing.Point(55, 48);
            this.txtCarryoverDay.Name = "txtCarryoverDay";
            this.txtCarryoverDay.Number = new System.Drawing.Point(2, 0);
            this.txtCarryoverDay.Size = new System.Drawing.Size(40, 21);
            this.txtCarryoverDay.TabIndex = 2;
            // 
            // lblLabel2
            // 
            this.lblLabel2.Location = new System.Drawing.Point(101, 52);
            this.lblLabel2.Name = "lblLabel2";
            this.lblLabel2.Size = new System.Drawing.Size(113, 12);
            this.lblLabel2.TabIndex = 3;
            this.lblLabel2.Text = "日结转上月模具库存";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(66, 88);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(157, 88);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_PC_1204
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(254, 130);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblLabel2);
            this.Controls.Add(this.txtCarryoverDay);
            this.Controls.Add(this.lblLabel1);
            this.Controls.Add(this.chkAutoFlag);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PC_1204";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自动结转设置";
            this.Load += new System.EventHandler(this.F_PC_1204_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Brisalin.WinForm.Controls.ChkCheckBox chkAutoFlag;
        private Brisalin.WinForm.Controls.LblLabel lblLabel1;
        private Brisalin.WinForm.Controls.TxtNumerical txtCarryoverDay;
        private Brisalin.WinForm.Controls.LblLabel lblLabel2;
        private Brisalin.WinForm.Controls.BtnButton btnSave;
        private Brisalin.WinForm.Controls.BtnButton btnClose;
    }
}
