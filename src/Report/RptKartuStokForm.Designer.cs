namespace SoftwareApotek.Report
{
    partial class RptKartuStokForm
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
            this.namaBarangLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.awalDt = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.akhirDt = new System.Windows.Forms.DateTimePicker();
            this.tampilBtn = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // namaBarangLbl
            // 
            this.namaBarangLbl.AutoSize = true;
            this.namaBarangLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.namaBarangLbl.Location = new System.Drawing.Point(12, 12);
            this.namaBarangLbl.Name = "namaBarangLbl";
            this.namaBarangLbl.Size = new System.Drawing.Size(0, 18);
            this.namaBarangLbl.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tanggal";
            // 
            // awalDt
            // 
            this.awalDt.CustomFormat = "dd-MM-yyyy";
            this.awalDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.awalDt.Location = new System.Drawing.Point(90, 40);
            this.awalDt.Name = "awalDt";
            this.awalDt.Size = new System.Drawing.Size(117, 24);
            this.awalDt.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "s/d";
            // 
            // akhirDt
            // 
            this.akhirDt.CustomFormat = "dd-MM-yyyy";
            this.akhirDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.akhirDt.Location = new System.Drawing.Point(252, 40);
            this.akhirDt.Name = "akhirDt";
            this.akhirDt.Size = new System.Drawing.Size(117, 24);
            this.akhirDt.TabIndex = 4;
            // 
            // tampilBtn
            // 
            this.tampilBtn.Location = new System.Drawing.Point(380, 37);
            this.tampilBtn.Name = "tampilBtn";
            this.tampilBtn.Size = new System.Drawing.Size(100, 30);
            this.tampilBtn.TabIndex = 5;
            this.tampilBtn.Text = "Tampil";
            this.tampilBtn.UseVisualStyleBackColor = true;
            this.tampilBtn.Click += new System.EventHandler(this.tampilBtn_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.Location = new System.Drawing.Point(12, 76);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(776, 362);
            this.reportViewer1.TabIndex = 6;
            // 
            // RptKartuStokForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.tampilBtn);
            this.Controls.Add(this.akhirDt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.awalDt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.namaBarangLbl);
            this.MinimizeBox = false;
            this.Name = "RptKartuStokForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Kartu Stok";
            this.Load += new System.EventHandler(this.RptKartuStokForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label namaBarangLbl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker awalDt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker akhirDt;
        private System.Windows.Forms.Button tampilBtn;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
    }
}
