namespace SoftwareApotek.Forms.Pembelian
{
    partial class PembelianLaporanForm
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
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.akhirDt = new System.Windows.Forms.DateTimePicker();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.awalDt = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.namaSupplTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kdSupplierTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.tampilLaporanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sfButton2 = new Syncfusion.WinForms.Controls.SfButton();
            this.sfButton3 = new Syncfusion.WinForms.Controls.SfButton();
            this.sfButton4 = new Syncfusion.WinForms.Controls.SfButton();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.namaBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel12 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kodeBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namaSupplTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kdSupplierTxt)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namaBrgTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBrgTxt)).BeginInit();
            this.SuspendLayout();
            // 
            // sfButton1
            // 
            this.sfButton1.AccessibleName = "Button";
            this.sfButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sfButton1.BackColor = System.Drawing.Color.Gray;
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.ForeColor = System.Drawing.Color.White;
            this.sfButton1.Location = new System.Drawing.Point(923, 11);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(96, 28);
            this.sfButton1.Style.BackColor = System.Drawing.Color.Gray;
            this.sfButton1.Style.ForeColor = System.Drawing.Color.White;
            this.sfButton1.TabIndex = 15;
            this.sfButton1.Text = "Tutup Form";
            this.sfButton1.UseVisualStyleBackColor = false;
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // autoLabel4
            // 
            this.autoLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel4.Location = new System.Drawing.Point(261, 18);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(35, 15);
            this.autoLabel4.TabIndex = 17;
            this.autoLabel4.Text = "Akhir";
            // 
            // akhirDt
            // 
            this.akhirDt.CustomFormat = "dd-MM-yyyy";
            this.akhirDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.akhirDt.Location = new System.Drawing.Point(300, 16);
            this.akhirDt.Name = "akhirDt";
            this.akhirDt.Size = new System.Drawing.Size(117, 23);
            this.akhirDt.TabIndex = 1;
            // 
            // autoLabel3
            // 
            this.autoLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel3.Location = new System.Drawing.Point(80, 18);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(33, 15);
            this.autoLabel3.TabIndex = 16;
            this.autoLabel3.Text = "Awal";
            // 
            // awalDt
            // 
            this.awalDt.CustomFormat = "dd-MM-yyyy";
            this.awalDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.awalDt.Location = new System.Drawing.Point(119, 16);
            this.awalDt.Name = "awalDt";
            this.awalDt.Size = new System.Drawing.Size(117, 23);
            this.awalDt.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.namaSupplTxt);
            this.panel1.Controls.Add(this.sfButton1);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Controls.Add(this.kdSupplierTxt);
            this.panel1.Controls.Add(this.awalDt);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.akhirDt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1022, 82);
            this.panel1.TabIndex = 0;
            // 
            // namaSupplTxt
            // 
            this.namaSupplTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaSupplTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.namaSupplTxt.Enabled = false;
            this.namaSupplTxt.Location = new System.Drawing.Point(300, 45);
            this.namaSupplTxt.Name = "namaSupplTxt";
            this.namaSupplTxt.ReadOnly = true;
            this.namaSupplTxt.Size = new System.Drawing.Size(331, 23);
            this.namaSupplTxt.TabIndex = 3;
            // 
            // autoLabel1
            // 
            this.autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel1.Location = new System.Drawing.Point(10, 48);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(103, 15);
            this.autoLabel1.TabIndex = 19;
            this.autoLabel1.Text = "Kode Supplier [F7]";
            // 
            // kdSupplierTxt
            // 
            this.kdSupplierTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.kdSupplierTxt.Location = new System.Drawing.Point(119, 46);
            this.kdSupplierTxt.Name = "kdSupplierTxt";
            this.kdSupplierTxt.Size = new System.Drawing.Size(177, 23);
            this.kdSupplierTxt.TabIndex = 2;
            this.kdSupplierTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kdSupplierTxt_KeyDown);
            // 
            // tampilLaporanBtn
            // 
            this.tampilLaporanBtn.AccessibleName = "Button";
            this.tampilLaporanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tampilLaporanBtn.Location = new System.Drawing.Point(12, 90);
            this.tampilLaporanBtn.Name = "tampilLaporanBtn";
            this.tampilLaporanBtn.Size = new System.Drawing.Size(272, 38);
            this.tampilLaporanBtn.TabIndex = 1;
            this.tampilLaporanBtn.Text = "Laporan Pembelian";
            this.tampilLaporanBtn.Click += new System.EventHandler(this.tampilLaporanBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.reportViewer1);
            this.panel2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(302, 90);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(722, 399);
            this.panel2.TabIndex = 20;
            // 
            // sfButton2
            // 
            this.sfButton2.AccessibleName = "Button";
            this.sfButton2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton2.Location = new System.Drawing.Point(12, 134);
            this.sfButton2.Name = "sfButton2";
            this.sfButton2.Size = new System.Drawing.Size(272, 38);
            this.sfButton2.TabIndex = 2;
            this.sfButton2.Text = "Laporan Pembelian Belum Lunas";
            this.sfButton2.Click += new System.EventHandler(this.sfButton2_Click);
            // 
            // sfButton3
            // 
            this.sfButton3.AccessibleName = "Button";
            this.sfButton3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton3.Location = new System.Drawing.Point(12, 178);
            this.sfButton3.Name = "sfButton3";
            this.sfButton3.Size = new System.Drawing.Size(272, 38);
            this.sfButton3.TabIndex = 3;
            this.sfButton3.Text = "Rekap Pembelian";
            this.sfButton3.Click += new System.EventHandler(this.sfButton3_Click);
            // 
            // sfButton4
            // 
            this.sfButton4.AccessibleName = "Button";
            this.sfButton4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton4.Location = new System.Drawing.Point(12, 311);
            this.sfButton4.Name = "sfButton4";
            this.sfButton4.Size = new System.Drawing.Size(272, 38);
            this.sfButton4.TabIndex = 4;
            this.sfButton4.Text = "History Harga Pembelian";
            this.sfButton4.Click += new System.EventHandler(this.sfButton4_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(722, 399);
            this.reportViewer1.TabIndex = 0;
            // 
            // namaBrgTxt
            // 
            this.namaBrgTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaBrgTxt.BeforeTouchSize = new System.Drawing.Size(177, 20);
            this.namaBrgTxt.Location = new System.Drawing.Point(12, 285);
            this.namaBrgTxt.Metrocolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaBrgTxt.Name = "namaBrgTxt";
            this.namaBrgTxt.ReadOnly = true;
            this.namaBrgTxt.Size = new System.Drawing.Size(272, 20);
            this.namaBrgTxt.TabIndex = 22;
            // 
            // autoLabel12
            // 
            this.autoLabel12.AutoSize = false;
            this.autoLabel12.DX = -97;
            this.autoLabel12.LabeledControl = this.kodeBrgTxt;
            this.autoLabel12.Location = new System.Drawing.Point(10, 259);
            this.autoLabel12.Name = "autoLabel12";
            this.autoLabel12.Size = new System.Drawing.Size(93, 19);
            this.autoLabel12.TabIndex = 23;
            this.autoLabel12.Text = "Kode Barang";
            this.autoLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kodeBrgTxt
            // 
            this.kodeBrgTxt.BeforeTouchSize = new System.Drawing.Size(177, 20);
            this.kodeBrgTxt.Location = new System.Drawing.Point(107, 259);
            this.kodeBrgTxt.Name = "kodeBrgTxt";
            this.kodeBrgTxt.Size = new System.Drawing.Size(177, 20);
            this.kodeBrgTxt.TabIndex = 21;
            this.kodeBrgTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodeBrgTxt_KeyDown);
            // 
            // PembelianLaporanForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1026, 494);
            this.Controls.Add(this.namaBrgTxt);
            this.Controls.Add(this.autoLabel12);
            this.Controls.Add(this.kodeBrgTxt);
            this.Controls.Add(this.sfButton4);
            this.Controls.Add(this.sfButton3);
            this.Controls.Add(this.sfButton2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tampilLaporanBtn);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "PembelianLaporanForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Laporan Transaksi Pembelian";
            this.Load += new System.EventHandler(this.PembelianLaporanForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PembelianLaporanForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namaSupplTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kdSupplierTxt)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.namaBrgTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBrgTxt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Syncfusion.WinForms.Controls.SfButton sfButton1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private System.Windows.Forms.DateTimePicker akhirDt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private System.Windows.Forms.DateTimePicker awalDt;
        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaSupplTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kdSupplierTxt;
        private Syncfusion.WinForms.Controls.SfButton tampilLaporanBtn;
        private System.Windows.Forms.Panel panel2;
        private Syncfusion.WinForms.Controls.SfButton sfButton2;
        private Syncfusion.WinForms.Controls.SfButton sfButton3;
        private Syncfusion.WinForms.Controls.SfButton sfButton4;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaBrgTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel12;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeBrgTxt;
    }
}
