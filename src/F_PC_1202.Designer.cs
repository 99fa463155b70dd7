namespace Brisalin.LANLEVO.PRD.Client.PCModule
{
    partial class F_PC_1202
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
            this.tsrToolStrip1 = new Brisalin.WinForm.Controls.TsrToolStrip();
            this.tsbtnCarryover = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.lblLabel1 = new Brisalin.WinForm.Controls.LblLabel();
            this.dtpMonth = new Brisalin.WinForm.Controls.DtpMonth();
            this.lblLabel2 = new Brisalin.WinForm.Controls.LblLabel();
            this.dtpBeginDate = new Brisalin.WinForm.Controls.DtpDate();
            this.lblLabel3 = new Brisalin.WinForm.Controls.LblLabel();
            this.dtpEndDate = new Brisalin.WinForm.Controls.DtpDate();
            this.lblLabel4 = new Brisalin.WinForm.Controls.LblLabel();
            this.txtRemarks = new Brisalin.WinForm.Controls.TxtTextBox();
            this.tsrToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsrToolStrip1
            // 
            this.tsrToolStrip1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsrToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnCarryover,
            this.toolStripSeparator1,
            this.tsbtnClose});
            this.tsrToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.tsrToolStrip1.Name = "tsrToolStrip1";
            this.tsrToolStrip1.Size = new System.Drawing.Size(484, 35);
            this.tsrToolStrip1.TabIndex = 0;
            // 
            // tsbtnCarryover
            // 
            this.tsbtnCarryover.AutoSize = false;
            this.tsbtnCarryover.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnCarryover.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnCarryover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCarryover.Name = "tsbtnCarryover";
            this.tsbtnCarryover.Size = new System.Drawing.Size(60, 25);
            this.tsbtnCarryover.Text = "结转(&D)";
            this.tsbtnCarryover.Click += new System.EventHandler(this.tsbtnCarryover_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // lblLabel1
            // 
            this.lblLabel1.Location = new System.Drawing.Point(12, 54);
            this.lblLabel1.Name = "lblLabel1";
            this.lblLabel1.Size = new System.Drawing.Size(53, 12);
            this.lblLabel1.TabIndex = 1;
            this.lblLabel1.Text = "结转月份";
            // 
            // dtpMonth
            // 
            this.dtpMonth.AllowNull = false;
            this.dtpMonth.Location = new System.Drawing.Point(71, 50);
            this.dtpMonth.Name = "dtpMonth";
            this.dtpMonth.Size = new System.Drawing.Size(120, 21);
            this.dtpMonth.TabIndex = 2;
            this.dtpMonth.ValueChanged += new System.EventHandler(this.dtpMonth_ValueChanged);
            // 
            // lblLabel2
            // 
            this.lblLabel2.Location = new System.Drawing.Point(12, 84);
            this.lblLabel2.Name = "lblLabel2";
            this.lblLabel2.Size = new System.Drawing.Size(53, 12);
            this.lblLabel2.TabIndex = 3;
            this.lblLabel2.Text = "起始日期";
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.AllowNull = false;
            this.dtpBeginDate.Enabled = false;
            this.dtpBeginDate.Location = new System.Drawing.Point(71, 80);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new System.Drawing.Size(120, 21);
            this.dtpBeginDate.TabIndex = 4;
            // 
            // lblLabel3
            // 
            this.lblLabel3.Location = new System.Drawing.Point(212, 84);
            this.lblLabel3.Name = "lblLabel3";
            this.lblLabel3.Size = new System.Drawing.Size(53, 12);
            this.lblLabel3.TabIndex = 5;
            this.lblLabel3.Text = "结束日期";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.AllowNull = false;
            this.dtpEndDate.Location = new System.Drawing.Point(271, 80);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(120, 21);
            this.dtpEndDate.TabIndex = 6;
            // 
            // lblLabel4
            // 
            this.lblLabel4.Location = new System.Drawing.Point(12, 114);
            this.lblLabel4.Name = "lblLabel4";
            this.lblLabel4.Size = new System.Drawing.Size(53, 12);
            this.lblLabel4.TabIndex = 7;
            this.lblLabel4.Text = "备注";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(71, 110);
            this.txtRemarks.MaxLength = 500;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(320, 21);
            this.txtRemarks.TabIndex = 8;
            // 
            // F_PC_1202
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 150);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblLabel4);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.lblLabel3);
            this.Controls.Add(this.dtpBeginDate);
            this.Controls.Add(this.lblLabel2);
            this.Controls.Add(this.dtpMonth);
            this.Controls.Add(this.lblLabel1);
            this.Controls.Add(this.tsrToolStrip1);
            this.Name = "F_PC_1202";
            this.Text = "模具库存结转-结转";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PC_1202_FormClosed);
            this.Load += new System.EventHandler(this.F_PC_1202_Load);
            this.tsrToolStrip1.ResumeLayout(false);
            this.tsrToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Brisalin.WinForm.Controls.TsrToolStrip tsrToolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnCarryover;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private Brisalin.WinForm.Controls.LblLabel lblLabel1;
        private Brisalin.WinForm.Controls.DtpMonth dtpMonth;
        private Brisalin.WinForm.Controls.LblLabel lblLabel2;
        private Brisalin.WinForm.Controls.DtpDate dtpBeginDate;
        private Brisalin.WinForm.Controls.LblLabel lblLabel3;
        private Brisalin.WinForm.Controls.DtpDate dtpEndDate;
        private Brisalin.WinForm.Controls.LblLabel lblLabel4;
        private Brisalin.WinForm.Controls.TxtTextBox txtRemarks;
    }
}
