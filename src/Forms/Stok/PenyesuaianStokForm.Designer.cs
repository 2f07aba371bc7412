namespace SoftwareApotek.Forms.Stok
{
    partial class PenyesuaianStokForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kodeBarangTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.namaBarangTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kategoriTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.satuanTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.stokSaatIni = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.penyesuaianDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.opnameDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.BatalBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.SimpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.hppDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel9 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBarangTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaBarangTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satuanTxt)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stokSaatIni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.penyesuaianDbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opnameDbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hppDec)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.autoLabel9);
            this.panel1.Controls.Add(this.hppDec);
            this.panel1.Controls.Add(this.satuanTxt);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.kategoriTxt);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.namaBarangTxt);
            this.panel1.Controls.Add(this.autoLabel2);
            this.panel1.Controls.Add(this.kodeBarangTxt);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Enabled = false;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(537, 129);
            this.panel1.TabIndex = 0;
            // 
            // autoLabel1
            // 
            this.autoLabel1.DX = -78;
            this.autoLabel1.DY = 4;
            this.autoLabel1.LabeledControl = this.kodeBarangTxt;
            this.autoLabel1.Location = new System.Drawing.Point(20, 14);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(74, 15);
            this.autoLabel1.TabIndex = 0;
            this.autoLabel1.Text = "Kode Barang";
            // 
            // kodeBarangTxt
            // 
            this.kodeBarangTxt.BeforeTouchSize = new System.Drawing.Size(100, 23);
            this.kodeBarangTxt.Location = new System.Drawing.Point(98, 10);
            this.kodeBarangTxt.Name = "kodeBarangTxt";
            this.kodeBarangTxt.Size = new System.Drawing.Size(135, 23);
            this.kodeBarangTxt.TabIndex = 1;
            // 
            // namaBarangTxt
            // 
            this.namaBarangTxt.BeforeTouchSize = new System.Drawing.Size(100, 23);
            this.namaBarangTxt.Location = new System.Drawing.Point(98, 39);
            this.namaBarangTxt.Name = "namaBarangTxt";
            this.namaBarangTxt.Size = new System.Drawing.Size(414, 23);
            this.namaBarangTxt.TabIndex = 3;
            // 
            // autoLabel2
            // 
            this.autoLabel2.DX = -83;
            this.autoLabel2.DY = 4;
            this.autoLabel2.LabeledControl = this.namaBarangTxt;
            this.autoLabel2.Location = new System.Drawing.Point(15, 43);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(79, 15);
            this.autoLabel2.TabIndex = 2;
            this.autoLabel2.Text = "Nama Barang";
            // 
            // kategoriTxt
            // 
            this.kategoriTxt.BeforeTouchSize = new System.Drawing.Size(100, 23);
            this.kategoriTxt.Location = new System.Drawing.Point(98, 68);
            this.kategoriTxt.Name = "kategoriTxt";
            this.kategoriTxt.Size = new System.Drawing.Size(151, 23);
            this.kategoriTxt.TabIndex = 5;
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -83;
            this.autoLabel3.DY = 4;
            this.autoLabel3.LabeledControl = this.kategoriTxt;
            this.autoLabel3.Location = new System.Drawing.Point(15, 72);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(79, 15);
            this.autoLabel3.TabIndex = 4;
            this.autoLabel3.Text = "Kategori";
            // 
            // satuanTxt
            // 
            this.satuanTxt.BeforeTouchSize = new System.Drawing.Size(100, 23);
            this.satuanTxt.Location = new System.Drawing.Point(98, 97);
            this.satuanTxt.Name = "satuanTxt";
            this.satuanTxt.Size = new System.Drawing.Size(151, 23);
            this.satuanTxt.TabIndex = 7;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.DX = -83;
            this.autoLabel4.DY = 4;
            this.autoLabel4.LabeledControl = this.satuanTxt;
            this.autoLabel4.Location = new System.Drawing.Point(15, 101);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(79, 15);
            this.autoLabel4.TabIndex = 6;
            this.autoLabel4.Text = "Satuan";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.autoLabel8);
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.panel2.Controls.Add(this.SimpanBtn);
            this.panel2.Controls.Add(this.BatalBtn);
            this.panel2.Controls.Add(this.autoLabel7);
            this.panel2.Controls.Add(this.opnameDbl);
            this.panel2.Controls.Add(this.autoLabel6);
            this.panel2.Controls.Add(this.penyesuaianDbl);
            this.panel2.Controls.Add(this.autoLabel5);
            this.panel2.Controls.Add(this.stokSaatIni);
            this.panel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(5, 152);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(537, 130);
            this.panel2.TabIndex = 1;
            // 
            // stokSaatIni
            // 
            this.stokSaatIni.BeforeTouchSize = new System.Drawing.Size(100, 23);
            this.stokSaatIni.DoubleValue = 10D;
            this.stokSaatIni.Enabled = false;
            this.stokSaatIni.Location = new System.Drawing.Point(152, 4);
            this.stokSaatIni.Name = "stokSaatIni";
            this.stokSaatIni.Size = new System.Drawing.Size(98, 23);
            this.stokSaatIni.TabIndex = 0;
            this.stokSaatIni.Text = "10,00";
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DX = -131;
            this.autoLabel5.DY = 4;
            this.autoLabel5.LabeledControl = this.stokSaatIni;
            this.autoLabel5.Location = new System.Drawing.Point(21, 8);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(127, 15);
            this.autoLabel5.TabIndex = 7;
            this.autoLabel5.Text = "Stok Saat Ini";
            // 
            // autoLabel6
            // 
            this.autoLabel6.AutoSize = false;
            this.autoLabel6.DX = -131;
            this.autoLabel6.DY = 4;
            this.autoLabel6.LabeledControl = this.penyesuaianDbl;
            this.autoLabel6.Location = new System.Drawing.Point(21, 37);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new System.Drawing.Size(127, 15);
            this.autoLabel6.TabIndex = 9;
            this.autoLabel6.Text = "Nilai Penyesuaian";
            // 
            // penyesuaianDbl
            // 
            this.penyesuaianDbl.BeforeTouchSize = new System.Drawing.Size(100, 23);
            this.penyesuaianDbl.DoubleValue = 0D;
            this.penyesuaianDbl.Enabled = false;
            this.penyesuaianDbl.Location = new System.Drawing.Point(152, 33);
            this.penyesuaianDbl.Name = "penyesuaianDbl";
            this.penyesuaianDbl.Size = new System.Drawing.Size(98, 23);
            this.penyesuaianDbl.TabIndex = 1;
            this.penyesuaianDbl.Text = "0,00";
            this.penyesuaianDbl.TextChanged += new System.EventHandler(this.penyesuaianDbl_TextChanged);
            // 
            // autoLabel7
            // 
            this.autoLabel7.AutoSize = false;
            this.autoLabel7.DX = -131;
            this.autoLabel7.DY = 4;
            this.autoLabel7.LabeledControl = this.opnameDbl;
            this.autoLabel7.Location = new System.Drawing.Point(21, 66);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Size = new System.Drawing.Size(127, 15);
            this.autoLabel7.TabIndex = 11;
            this.autoLabel7.Text = "Disesuaikan Menjadi";
            // 
            // opnameDbl
            // 
            this.opnameDbl.BeforeTouchSize = new System.Drawing.Size(100, 23);
            this.opnameDbl.DoubleValue = 0D;
            this.opnameDbl.Location = new System.Drawing.Point(152, 62);
            this.opnameDbl.Name = "opnameDbl";
            this.opnameDbl.Size = new System.Drawing.Size(98, 23);
            this.opnameDbl.TabIndex = 2;
            this.opnameDbl.Text = "0,00";
            this.opnameDbl.TextChanged += new System.EventHandler(this.opnameDbl_TextChanged);
            // 
            // BatalBtn
            // 
            this.BatalBtn.AccessibleName = "Button";
            this.BatalBtn.BackColor = System.Drawing.Color.Gray;
            this.BatalBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.BatalBtn.ForeColor = System.Drawing.Color.White;
            this.BatalBtn.Location = new System.Drawing.Point(424, 66);
            this.BatalBtn.Name = "BatalBtn";
            this.BatalBtn.Size = new System.Drawing.Size(88, 38);
            this.BatalBtn.Style.BackColor = System.Drawing.Color.Gray;
            this.BatalBtn.Style.ForeColor = System.Drawing.Color.White;
            this.BatalBtn.TabIndex = 4;
            this.BatalBtn.Text = "Batal";
            this.BatalBtn.UseVisualStyleBackColor = false;
            this.BatalBtn.Click += new System.EventHandler(this.BatalBtn_Click);
            // 
            // SimpanBtn
            // 
            this.SimpanBtn.AccessibleName = "Button";
            this.SimpanBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.SimpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.SimpanBtn.Location = new System.Drawing.Point(330, 66);
            this.SimpanBtn.Name = "SimpanBtn";
            this.SimpanBtn.Size = new System.Drawing.Size(88, 38);
            this.SimpanBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.SimpanBtn.TabIndex = 3;
            this.SimpanBtn.Text = "Sesuaikan";
            this.SimpanBtn.UseVisualStyleBackColor = false;
            this.SimpanBtn.Click += new System.EventHandler(this.SimpanBtn_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(330, 33);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(182, 23);
            this.dateTimePicker1.TabIndex = 14;
            // 
            // autoLabel8
            // 
            this.autoLabel8.AutoSize = false;
            this.autoLabel8.Location = new System.Drawing.Point(330, 8);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Size = new System.Drawing.Size(127, 15);
            this.autoLabel8.TabIndex = 15;
            this.autoLabel8.Text = "Tanggal Penyesuaian";
            // 
            // hppDec
            // 
            this.hppDec.BeforeTouchSize = new System.Drawing.Size(100, 23);
            this.hppDec.DecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.hppDec.Location = new System.Drawing.Point(412, 68);
            this.hppDec.Name = "hppDec";
            this.hppDec.Size = new System.Drawing.Size(100, 23);
            this.hppDec.TabIndex = 8;
            this.hppDec.Text = "Rp1,00";
            // 
            // autoLabel9
            // 
            this.autoLabel9.AutoSize = false;
            this.autoLabel9.Location = new System.Drawing.Point(330, 72);
            this.autoLabel9.Name = "autoLabel9";
            this.autoLabel9.Size = new System.Drawing.Size(79, 15);
            this.autoLabel9.TabIndex = 9;
            this.autoLabel9.Text = "HPP";
            // 
            // PenyesuaianStokForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.SeaShell;
            this.ClientSize = new System.Drawing.Size(547, 297);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PenyesuaianStokForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.BackColor = System.Drawing.Color.SeaShell;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Penyesuaian Stok";
            this.Load += new System.EventHandler(this.PenyesuaianStokForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBarangTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaBarangTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satuanTxt)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stokSaatIni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.penyesuaianDbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opnameDbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hppDec)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeBarangTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kategoriTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaBarangTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt satuanTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private System.Windows.Forms.Panel panel2;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox stokSaatIni;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox opnameDbl;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox penyesuaianDbl;
        private Syncfusion.WinForms.Controls.SfButton SimpanBtn;
        private Syncfusion.WinForms.Controls.SfButton BatalBtn;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel9;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hppDec;
    }
}
