namespace SoftwareApotek.Report
{
    partial class cekStok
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
            this.label1 = new System.Windows.Forms.Label();
            this.kodeBrgTxt = new System.Windows.Forms.TextBox();
            this.namaBarangLbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tanggalDt = new System.Windows.Forms.DateTimePicker();
            this.cekBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.stokLbl = new System.Windows.Forms.Label();
            this.keluarBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kode Barang";
            // 
            // kodeBrgTxt
            // 
            this.kodeBrgTxt.Location = new System.Drawing.Point(120, 12);
            this.kodeBrgTxt.Name = "kodeBrgTxt";
            this.kodeBrgTxt.Size = new System.Drawing.Size(140, 24);
            this.kodeBrgTxt.TabIndex = 1;
            this.kodeBrgTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodeBrgTxt_KeyDown);
            // 
            // namaBarangLbl
            // 
            this.namaBarangLbl.Location = new System.Drawing.Point(120, 42);
            this.namaBarangLbl.Name = "namaBarangLbl";
            this.namaBarangLbl.Size = new System.Drawing.Size(300, 20);
            this.namaBarangLbl.TabIndex = 2;
            this.namaBarangLbl.Text = "F7 untuk cari barang";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tanggal";
            // 
            // tanggalDt
            // 
            this.tanggalDt.CustomFormat = "dd-MM-yyyy";
            this.tanggalDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tanggalDt.Location = new System.Drawing.Point(120, 72);
            this.tanggalDt.Name = "tanggalDt";
            this.tanggalDt.Size = new System.Drawing.Size(117, 24);
            this.tanggalDt.TabIndex = 4;
            // 
            // cekBtn
            // 
            this.cekBtn.Location = new System.Drawing.Point(250, 69);
            this.cekBtn.Name = "cekBtn";
            this.cekBtn.Size = new System.Drawing.Size(100, 30);
            this.cekBtn.TabIndex = 5;
            this.cekBtn.Text = "Cek Stok";
            this.cekBtn.UseVisualStyleBackColor = true;
            this.cekBtn.Click += new System.EventHandler(this.cekBtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 18);
            this.label3.TabIndex = 6;
            this.label3.Text = "Stok";
            // 
            // stokLbl
            // 
            this.stokLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stokLbl.Location = new System.Drawing.Point(120, 110);
            this.stokLbl.Name = "stokLbl";
            this.stokLbl.Size = new System.Drawing.Size(200, 26);
            this.stokLbl.TabIndex = 7;
            this.stokLbl.Text = "0";
            // 
            // keluarBtn
            // 
            this.keluarBtn.Location = new System.Drawing.Point(320, 150);
            this.keluarBtn.Name = "keluarBtn";
            this.keluarBtn.Size = new System.Drawing.Size(100, 30);
            this.keluarBtn.TabIndex = 8;
            this.keluarBtn.Text = "Keluar";
            this.keluarBtn.UseVisualStyleBackColor = true;
            this.keluarBtn.Click += new System.EventHandler(this.keluarBtn_Click);
            // 
            // cekStok
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(434, 192);
            this.Controls.Add(this.keluarBtn);
            this.Controls.Add(this.stokLbl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cekBtn);
            this.Controls.Add(this.tanggalDt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.namaBarangLbl);
            this.Controls.Add(this.kodeBrgTxt);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cekStok";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Cek Stok per Tanggal";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox kodeBrgTxt;
        private System.Windows.Forms.Label namaBarangLbl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker tanggalDt;
        private System.Windows.Forms.Button cekBtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label stokLbl;
        private System.Windows.Forms.Button keluarBtn;
    }
}
