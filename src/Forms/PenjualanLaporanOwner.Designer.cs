namespace SoftwareApotek.Forms
{
    partial class PenjualanLaporanOwner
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

        private void InitializeComponent()
        {
            this.RekapJualBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tampilLaporanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.slowBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.sfButton2 = new Syncfusion.WinForms.Controls.SfButton();
            this.labaProdukBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.awalDt = new System.Windows.Forms.DateTimePicker();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.akhirDt = new System.Windows.Forms.DateTimePicker();
            this.detailFakturBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.rekapItemBrg = new Syncfusion.WinForms.Controls.SfButton();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RekapJualBtn
            // 
            this.RekapJualBtn.AccessibleName = "Button";
            this.RekapJualBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.RekapJualBtn.Location = new System.Drawing.Point(2, 113);
            this.RekapJualBtn.Name = "RekapJualBtn";
            this.RekapJualBtn.Size = new System.Drawing.Size(282, 38);
            this.RekapJualBtn.TabIndex = 27;
            this.RekapJualBtn.Text = "Rekap Penjualan";
            this.RekapJualBtn.Click += new System.EventHandler(this.RekapJualBtn_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(893, 446);
            this.reportViewer1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.reportViewer1);
            this.panel2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(303, 61);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(893, 446);
            this.panel2.TabIndex = 29;
            // 
            // tampilLaporanBtn
            // 
            this.tampilLaporanBtn.AccessibleName = "Button";
            this.tampilLaporanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tampilLaporanBtn.Location = new System.Drawing.Point(2, 60);
            this.tampilLaporanBtn.Name = "tampilLaporanBtn";
            this.tampilLaporanBtn.Size = new System.Drawing.Size(282, 38);
            this.tampilLaporanBtn.TabIndex = 25;
            this.tampilLaporanBtn.Text = "Group Penjualan";
            this.tampilLaporanBtn.Click += new System.EventHandler(this.tampilLaporanBtn_Click);
            // 
            // sfButton1
            // 
            this.sfButton1.AccessibleName = "Button";
            this.sfButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sfButton1.BackColor = System.Drawing.Color.Gray;
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.ForeColor = System.Drawing.Color.White;
            this.sfButton1.Location = new System.Drawing.Point(1090, 12);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(96, 28);
            this.sfButton1.Style.BackColor = System.Drawing.Color.Gray;
            this.sfButton1.Style.ForeColor = System.Drawing.Color.White;
            this.sfButton1.TabIndex = 15;
            this.sfButton1.Text = "Tutup Form";
            this.sfButton1.UseVisualStyleBackColor = false;
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.slowBtn);
            this.panel1.Controls.Add(this.sfButton2);
            this.panel1.Controls.Add(this.labaProdukBtn);
            this.panel1.Controls.Add(this.sfButton1);
            this.panel1.Controls.Add(this.awalDt);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.akhirDt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1197, 53);
            this.panel1.TabIndex = 24;
            // 
            // slowBtn
            // 
            this.slowBtn.AccessibleName = "Button";
            this.slowBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.slowBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.slowBtn.Location = new System.Drawing.Point(681, 6);
            this.slowBtn.Name = "slowBtn";
            this.slowBtn.Size = new System.Drawing.Size(172, 38);
            this.slowBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.slowBtn.TabIndex = 28;
            this.slowBtn.Text = "Slow Moving";
            this.slowBtn.UseVisualStyleBackColor = false;
            this.slowBtn.Click += new System.EventHandler(this.slowBtn_Click);
            // 
            // sfButton2
            // 
            this.sfButton2.AccessibleName = "Button";
            this.sfButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.sfButton2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton2.Location = new System.Drawing.Point(503, 6);
            this.sfButton2.Name = "sfButton2";
            this.sfButton2.Size = new System.Drawing.Size(172, 38);
            this.sfButton2.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.sfButton2.TabIndex = 27;
            this.sfButton2.Text = "Paling Sering (Fast Moving)";
            this.sfButton2.UseVisualStyleBackColor = false;
            this.sfButton2.Click += new System.EventHandler(this.sfButton2_Click);
            // 
            // labaProdukBtn
            // 
            this.labaProdukBtn.AccessibleName = "Button";
            this.labaProdukBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labaProdukBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.labaProdukBtn.Location = new System.Drawing.Point(341, 6);
            this.labaProdukBtn.Name = "labaProdukBtn";
            this.labaProdukBtn.Size = new System.Drawing.Size(156, 38);
            this.labaProdukBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labaProdukBtn.TabIndex = 26;
            this.labaProdukBtn.Text = "Paling Menguntungkan";
            this.labaProdukBtn.UseVisualStyleBackColor = false;
            this.labaProdukBtn.Click += new System.EventHandler(this.labaProdukBtn_Click);
            // 
            // awalDt
            // 
            this.awalDt.CustomFormat = "dd-MM-yyyy";
            this.awalDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.awalDt.Location = new System.Drawing.Point(54, 16);
            this.awalDt.Name = "awalDt";
            this.awalDt.Size = new System.Drawing.Size(117, 23);
            this.awalDt.TabIndex = 0;
            // 
            // autoLabel4
            // 
            this.autoLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel4.Location = new System.Drawing.Point(177, 20);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(35, 15);
            this.autoLabel4.TabIndex = 17;
            this.autoLabel4.Text = "Akhir";
            // 
            // autoLabel3
            // 
            this.autoLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel3.Location = new System.Drawing.Point(15, 18);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(33, 15);
            this.autoLabel3.TabIndex = 16;
            this.autoLabel3.Text = "Awal";
            // 
            // akhirDt
            // 
            this.akhirDt.CustomFormat = "dd-MM-yyyy";
            this.akhirDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.akhirDt.Location = new System.Drawing.Point(218, 16);
            this.akhirDt.Name = "akhirDt";
            this.akhirDt.Size = new System.Drawing.Size(117, 23);
            this.akhirDt.TabIndex = 1;
            // 
            // detailFakturBtn
            // 
            this.detailFakturBtn.AccessibleName = "Button";
            this.detailFakturBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.detailFakturBtn.Location = new System.Drawing.Point(2, 157);
            this.detailFakturBtn.Name = "detailFakturBtn";
            this.detailFakturBtn.Size = new System.Drawing.Size(282, 38);
            this.detailFakturBtn.TabIndex = 30;
            this.detailFakturBtn.Text = "Detail Faktur";
            this.detailFakturBtn.Click += new System.EventHandler(this.detailFakturBtn_Click);
            // 
            // rekapItemBrg
            // 
            this.rekapItemBrg.AccessibleName = "Button";
            this.rekapItemBrg.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.rekapItemBrg.Location = new System.Drawing.Point(2, 201);
            this.rekapItemBrg.Name = "rekapItemBrg";
            this.rekapItemBrg.Size = new System.Drawing.Size(282, 38);
            this.rekapItemBrg.TabIndex = 32;
            this.rekapItemBrg.Text = "Rekap Penjualan / Item";
            this.rekapItemBrg.Click += new System.EventHandler(this.rekapItemBrg_Click);
            // 
            // PenjualanLaporanOwner
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1201, 536);
            this.Controls.Add(this.rekapItemBrg);
            this.Controls.Add(this.detailFakturBtn);
            this.Controls.Add(this.RekapJualBtn);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tampilLaporanBtn);
            this.Controls.Add(this.panel1);
            this.Name = "PenjualanLaporanOwner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Laporan Penjualan Owner";
            this.Load += new System.EventHandler(this.PenjualanLaporanOwner_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Syncfusion.WinForms.Controls.SfButton RekapJualBtn;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Panel panel2;
        private Syncfusion.WinForms.Controls.SfButton tampilLaporanBtn;
        private Syncfusion.WinForms.Controls.SfButton sfButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker awalDt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private System.Windows.Forms.DateTimePicker akhirDt;
        private Syncfusion.WinForms.Controls.SfButton detailFakturBtn;
        private Syncfusion.WinForms.Controls.SfButton rekapItemBrg;
        private Syncfusion.WinForms.Controls.SfButton labaProdukBtn;
        private Syncfusion.WinForms.Controls.SfButton sfButton2;
        private Syncfusion.WinForms.Controls.SfButton slowBtn;
    }
}
