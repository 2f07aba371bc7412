namespace SoftwareApotek.Forms.Pembelian
{
    partial class BayarHutangForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkLunas = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.cariFakturBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.totalSisaDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.TotalBayarDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.totalFakturDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.operatorText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.namaSupTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.tglFakturDT = new System.Windows.Forms.DateTimePicker();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.idSuppTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.noFakturLabel = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.noFakturTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.sfButton2 = new Syncfusion.WinForms.Controls.SfButton();
            this.prosesBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel9 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.keteranganTXT = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.tanggalBayarDT = new System.Windows.Forms.DateTimePicker();
            this.autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.JumlahBayarDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.dgBeli = new System.Windows.Forms.DataGridView();
            this.autoLabel10 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.akun_combo = new System.Windows.Forms.ComboBox();
            this.c_dari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_tanggal_bayar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_nominal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_keterangan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_operator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalSisaDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalBayarDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalFakturDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaSupTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSuppTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noFakturTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keteranganTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JumlahBayarDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkLunas);
            this.panel1.Controls.Add(this.cariFakturBtn);
            this.panel1.Controls.Add(this.autoLabel5);
            this.panel1.Controls.Add(this.totalSisaDec);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.TotalBayarDec);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Controls.Add(this.totalFakturDec);
            this.panel1.Controls.Add(this.autoLabel6);
            this.panel1.Controls.Add(this.operatorText);
            this.panel1.Controls.Add(this.namaSupTxt);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.tglFakturDT);
            this.panel1.Controls.Add(this.autoLabel2);
            this.panel1.Controls.Add(this.idSuppTxt);
            this.panel1.Controls.Add(this.noFakturLabel);
            this.panel1.Controls.Add(this.noFakturTxt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 139);
            this.panel1.TabIndex = 0;
            // 
            // chkLunas
            // 
            this.chkLunas.BeforeTouchSize = new System.Drawing.Size(222, 33);
            this.chkLunas.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLunas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkLunas.Location = new System.Drawing.Point(682, 100);
            this.chkLunas.Name = "chkLunas";
            this.chkLunas.Size = new System.Drawing.Size(222, 33);
            this.chkLunas.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkLunas.TabIndex = 24;
            this.chkLunas.Text = " Lunas";
            this.chkLunas.ThemeName = "Metro";
            // 
            // cariFakturBtn
            // 
            this.cariFakturBtn.AccessibleName = "Button";
            this.cariFakturBtn.BackColor = System.Drawing.Color.SlateGray;
            this.cariFakturBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.cariFakturBtn.ForeColor = System.Drawing.Color.White;
            this.cariFakturBtn.Location = new System.Drawing.Point(437, 8);
            this.cariFakturBtn.Name = "cariFakturBtn";
            this.cariFakturBtn.Size = new System.Drawing.Size(77, 36);
            this.cariFakturBtn.Style.BackColor = System.Drawing.Color.SlateGray;
            this.cariFakturBtn.Style.ForeColor = System.Drawing.Color.White;
            this.cariFakturBtn.TabIndex = 23;
            this.cariFakturBtn.Text = "Cari Faktur";
            this.cariFakturBtn.UseVisualStyleBackColor = false;
            this.cariFakturBtn.Click += new System.EventHandler(this.cariFakturBtn_Click);
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DX = -104;
            this.autoLabel5.DY = 2;
            this.autoLabel5.LabeledControl = this.totalSisaDec;
            this.autoLabel5.Location = new System.Drawing.Point(584, 74);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(100, 19);
            this.autoLabel5.TabIndex = 18;
            this.autoLabel5.Text = "Sisa";
            this.autoLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalSisaDec
            // 
            this.totalSisaDec.BeforeTouchSize = new System.Drawing.Size(133, 23);
            this.totalSisaDec.CurrencyDecimalDigits = 0;
            this.totalSisaDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalSisaDec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalSisaDec.Location = new System.Drawing.Point(688, 72);
            this.totalSisaDec.Name = "totalSisaDec";
            this.totalSisaDec.Size = new System.Drawing.Size(216, 23);
            this.totalSisaDec.TabIndex = 17;
            this.totalSisaDec.Text = "Rp0";
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -104;
            this.autoLabel3.DY = 2;
            this.autoLabel3.LabeledControl = this.TotalBayarDec;
            this.autoLabel3.Location = new System.Drawing.Point(584, 43);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(100, 19);
            this.autoLabel3.TabIndex = 16;
            this.autoLabel3.Text = "Di Bayar";
            this.autoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TotalBayarDec
            // 
            this.TotalBayarDec.BeforeTouchSize = new System.Drawing.Size(133, 23);
            this.TotalBayarDec.CurrencyDecimalDigits = 0;
            this.TotalBayarDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TotalBayarDec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalBayarDec.Location = new System.Drawing.Point(688, 41);
            this.TotalBayarDec.Name = "TotalBayarDec";
            this.TotalBayarDec.Size = new System.Drawing.Size(216, 23);
            this.TotalBayarDec.TabIndex = 15;
            this.TotalBayarDec.Text = "Rp0";
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.DX = -104;
            this.autoLabel1.DY = 2;
            this.autoLabel1.LabeledControl = this.totalFakturDec;
            this.autoLabel1.Location = new System.Drawing.Point(584, 14);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(100, 19);
            this.autoLabel1.TabIndex = 14;
            this.autoLabel1.Text = "Nilai Faktur";
            this.autoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalFakturDec
            // 
            this.totalFakturDec.BeforeTouchSize = new System.Drawing.Size(133, 23);
            this.totalFakturDec.CurrencyDecimalDigits = 0;
            this.totalFakturDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalFakturDec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalFakturDec.Location = new System.Drawing.Point(688, 12);
            this.totalFakturDec.Name = "totalFakturDec";
            this.totalFakturDec.Size = new System.Drawing.Size(216, 23);
            this.totalFakturDec.TabIndex = 13;
            this.totalFakturDec.Text = "Rp0";
            // 
            // autoLabel6
            // 
            this.autoLabel6.AutoSize = false;
            this.autoLabel6.DX = -104;
            this.autoLabel6.LabeledControl = this.operatorText;
            this.autoLabel6.Location = new System.Drawing.Point(19, 100);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new System.Drawing.Size(100, 19);
            this.autoLabel6.TabIndex = 12;
            this.autoLabel6.Text = "Operator";
            this.autoLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // operatorText
            // 
            this.operatorText.BeforeTouchSize = new System.Drawing.Size(133, 23);
            this.operatorText.Enabled = false;
            this.operatorText.Location = new System.Drawing.Point(123, 100);
            this.operatorText.Name = "operatorText";
            this.operatorText.Size = new System.Drawing.Size(251, 23);
            this.operatorText.TabIndex = 5;
            // 
            // namaSupTxt
            // 
            this.namaSupTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaSupTxt.BeforeTouchSize = new System.Drawing.Size(133, 23);
            this.namaSupTxt.Location = new System.Drawing.Point(201, 72);
            this.namaSupTxt.Metrocolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaSupTxt.Name = "namaSupTxt";
            this.namaSupTxt.ReadOnly = true;
            this.namaSupTxt.Size = new System.Drawing.Size(315, 23);
            this.namaSupTxt.TabIndex = 10;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.DX = -104;
            this.autoLabel4.LabeledControl = this.tglFakturDT;
            this.autoLabel4.Location = new System.Drawing.Point(19, 43);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(100, 19);
            this.autoLabel4.TabIndex = 7;
            this.autoLabel4.Text = "Tanggal Faktur";
            this.autoLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tglFakturDT
            // 
            this.tglFakturDT.CustomFormat = "dd-MM-yyyy";
            this.tglFakturDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tglFakturDT.Location = new System.Drawing.Point(123, 43);
            this.tglFakturDT.Name = "tglFakturDT";
            this.tglFakturDT.Size = new System.Drawing.Size(110, 23);
            this.tglFakturDT.TabIndex = 3;
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.DX = -104;
            this.autoLabel2.LabeledControl = this.idSuppTxt;
            this.autoLabel2.Location = new System.Drawing.Point(19, 72);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(100, 19);
            this.autoLabel2.TabIndex = 3;
            this.autoLabel2.Text = "Supplier    ";
            this.autoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // idSuppTxt
            // 
            this.idSuppTxt.BeforeTouchSize = new System.Drawing.Size(133, 23);
            this.idSuppTxt.Location = new System.Drawing.Point(123, 72);
            this.idSuppTxt.Name = "idSuppTxt";
            this.idSuppTxt.Size = new System.Drawing.Size(72, 23);
            this.idSuppTxt.TabIndex = 1;
            // 
            // noFakturLabel
            // 
            this.noFakturLabel.AutoSize = false;
            this.noFakturLabel.DX = -104;
            this.noFakturLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noFakturLabel.LabeledControl = this.noFakturTxt;
            this.noFakturLabel.Location = new System.Drawing.Point(19, 14);
            this.noFakturLabel.Name = "noFakturLabel";
            this.noFakturLabel.Size = new System.Drawing.Size(100, 19);
            this.noFakturLabel.TabIndex = 1;
            this.noFakturLabel.Text = "No Faktur    ";
            this.noFakturLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // noFakturTxt
            // 
            this.noFakturTxt.BeforeTouchSize = new System.Drawing.Size(133, 23);
            this.noFakturTxt.Location = new System.Drawing.Point(123, 14);
            this.noFakturTxt.Name = "noFakturTxt";
            this.noFakturTxt.Size = new System.Drawing.Size(308, 23);
            this.noFakturTxt.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(2, 377);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1100, 65);
            this.panel2.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer1.Location = new System.Drawing.Point(2, 141);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.akun_combo);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.simpanBtn);
            this.splitContainer1.Panel1.Controls.Add(this.sfButton2);
            this.splitContainer1.Panel1.Controls.Add(this.prosesBtn);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.keteranganTXT);
            this.splitContainer1.Panel1.Controls.Add(this.tanggalBayarDT);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.JumlahBayarDec);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgBeli);
            this.splitContainer1.Size = new System.Drawing.Size(1100, 236);
            this.splitContainer1.SplitterDistance = 414;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.TabStop = false;
            // 
            // simpanBtn
            // 
            this.simpanBtn.AccessibleName = "Button";
            this.simpanBtn.BackColor = System.Drawing.Color.Teal;
            this.simpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.simpanBtn.ForeColor = System.Drawing.Color.White;
            this.simpanBtn.Location = new System.Drawing.Point(230, 183);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new System.Drawing.Size(77, 36);
            this.simpanBtn.Style.BackColor = System.Drawing.Color.Teal;
            this.simpanBtn.Style.ForeColor = System.Drawing.Color.White;
            this.simpanBtn.TabIndex = 4;
            this.simpanBtn.Text = "&Simpan";
            this.simpanBtn.UseVisualStyleBackColor = false;
            this.simpanBtn.Click += new System.EventHandler(this.simpanBtn_Click);
            // 
            // sfButton2
            // 
            this.sfButton2.AccessibleName = "Button";
            this.sfButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.sfButton2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton2.ForeColor = System.Drawing.Color.White;
            this.sfButton2.Location = new System.Drawing.Point(313, 183);
            this.sfButton2.Name = "sfButton2";
            this.sfButton2.Size = new System.Drawing.Size(77, 36);
            this.sfButton2.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.sfButton2.Style.ForeColor = System.Drawing.Color.White;
            this.sfButton2.TabIndex = 23;
            this.sfButton2.Text = "Tutup Form";
            this.sfButton2.UseVisualStyleBackColor = false;
            this.sfButton2.Click += new System.EventHandler(this.sfButton2_Click);
            // 
            // prosesBtn
            // 
            this.prosesBtn.AccessibleName = "Button";
            this.prosesBtn.BackColor = System.Drawing.Color.SlateGray;
            this.prosesBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.prosesBtn.ForeColor = System.Drawing.Color.White;
            this.prosesBtn.Location = new System.Drawing.Point(323, 93);
            this.prosesBtn.Name = "prosesBtn";
            this.prosesBtn.Size = new System.Drawing.Size(77, 36);
            this.prosesBtn.Style.BackColor = System.Drawing.Color.SlateGray;
            this.prosesBtn.Style.ForeColor = System.Drawing.Color.White;
            this.prosesBtn.TabIndex = 3;
            this.prosesBtn.Text = "Proses";
            this.prosesBtn.UseVisualStyleBackColor = false;
            this.prosesBtn.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // autoLabel9
            // 
            this.autoLabel9.AutoSize = false;
            this.autoLabel9.DX = -104;
            this.autoLabel9.DY = 2;
            this.autoLabel9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel9.LabeledControl = this.keteranganTXT;
            this.autoLabel9.Location = new System.Drawing.Point(19, 124);
            this.autoLabel9.Name = "autoLabel9";
            this.autoLabel9.Size = new System.Drawing.Size(100, 19);
            this.autoLabel9.TabIndex = 21;
            this.autoLabel9.Text = "Keterangan";
            this.autoLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // keteranganTXT
            // 
            this.keteranganTXT.BeforeTouchSize = new System.Drawing.Size(133, 23);
            this.keteranganTXT.Location = new System.Drawing.Point(123, 122);
            this.keteranganTXT.Name = "keteranganTXT";
            this.keteranganTXT.Size = new System.Drawing.Size(194, 23);
            this.keteranganTXT.TabIndex = 2;
            // 
            // tanggalBayarDT
            // 
            this.tanggalBayarDT.Location = new System.Drawing.Point(123, 93);
            this.tanggalBayarDT.Name = "tanggalBayarDT";
            this.tanggalBayarDT.Size = new System.Drawing.Size(194, 23);
            this.tanggalBayarDT.TabIndex = 1;
            // 
            // autoLabel8
            // 
            this.autoLabel8.AutoSize = false;
            this.autoLabel8.DX = -104;
            this.autoLabel8.DY = 2;
            this.autoLabel8.LabeledControl = this.tanggalBayarDT;
            this.autoLabel8.Location = new System.Drawing.Point(19, 95);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Size = new System.Drawing.Size(100, 19);
            this.autoLabel8.TabIndex = 18;
            this.autoLabel8.Text = "Tanggal Bayar";
            this.autoLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel7
            // 
            this.autoLabel7.AutoSize = false;
            this.autoLabel7.DX = -104;
            this.autoLabel7.DY = 2;
            this.autoLabel7.LabeledControl = this.JumlahBayarDec;
            this.autoLabel7.Location = new System.Drawing.Point(19, 66);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Size = new System.Drawing.Size(100, 19);
            this.autoLabel7.TabIndex = 16;
            this.autoLabel7.Text = "Jumlah Bayar";
            this.autoLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // JumlahBayarDec
            // 
            this.JumlahBayarDec.BeforeTouchSize = new System.Drawing.Size(133, 23);
            this.JumlahBayarDec.CurrencyDecimalDigits = 0;
            this.JumlahBayarDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.JumlahBayarDec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JumlahBayarDec.Location = new System.Drawing.Point(123, 64);
            this.JumlahBayarDec.Name = "JumlahBayarDec";
            this.JumlahBayarDec.Size = new System.Drawing.Size(133, 23);
            this.JumlahBayarDec.TabIndex = 0;
            this.JumlahBayarDec.Text = "Rp0";
            // 
            // dgBeli
            // 
            this.dgBeli.AllowUserToAddRows = false;
            this.dgBeli.AllowUserToDeleteRows = false;
            this.dgBeli.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgBeli.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgBeli.ColumnHeadersHeight = 31;
            this.dgBeli.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_dari,
            this.c_tanggal_bayar,
            this.c_nominal,
            this.c_keterangan,
            this.c_operator,
            this.c_status});
            this.dgBeli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBeli.Location = new System.Drawing.Point(0, 0);
            this.dgBeli.Name = "dgBeli";
            this.dgBeli.ReadOnly = true;
            this.dgBeli.RowHeadersWidth = 15;
            this.dgBeli.ShowCellToolTips = false;
            this.dgBeli.Size = new System.Drawing.Size(682, 236);
            this.dgBeli.TabIndex = 2;
            this.dgBeli.DoubleClick += new System.EventHandler(this.dgBeli_DoubleClick);
            // 
            // autoLabel10
            // 
            this.autoLabel10.AutoSize = false;
            this.autoLabel10.Location = new System.Drawing.Point(19, 35);
            this.autoLabel10.Name = "autoLabel10";
            this.autoLabel10.Size = new System.Drawing.Size(100, 19);
            this.autoLabel10.TabIndex = 24;
            this.autoLabel10.Text = "Diambil dari";
            this.autoLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // akun_combo
            // 
            this.akun_combo.FormattingEnabled = true;
            this.akun_combo.Location = new System.Drawing.Point(123, 35);
            this.akun_combo.Name = "akun_combo";
            this.akun_combo.Size = new System.Drawing.Size(194, 23);
            this.akun_combo.TabIndex = 25;
            // 
            // c_dari
            // 
            this.c_dari.HeaderText = "dari";
            this.c_dari.Name = "c_dari";
            this.c_dari.ReadOnly = true;
            // 
            // c_tanggal_bayar
            // 
            this.c_tanggal_bayar.HeaderText = "Tanggal";
            this.c_tanggal_bayar.Name = "c_tanggal_bayar";
            this.c_tanggal_bayar.ReadOnly = true;
            // 
            // c_nominal
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.c_nominal.DefaultCellStyle = dataGridViewCellStyle2;
            this.c_nominal.HeaderText = "Nominal";
            this.c_nominal.Name = "c_nominal";
            this.c_nominal.ReadOnly = true;
            // 
            // c_keterangan
            // 
            this.c_keterangan.HeaderText = "Keterangan";
            this.c_keterangan.Name = "c_keterangan";
            this.c_keterangan.ReadOnly = true;
            // 
            // c_operator
            // 
            this.c_operator.HeaderText = "Operator";
            this.c_operator.Name = "c_operator";
            this.c_operator.ReadOnly = true;
            // 
            // c_status
            // 
            this.c_status.HeaderText = "st";
            this.c_status.Name = "c_status";
            this.c_status.ReadOnly = true;
            // 
            // BayarHutangForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1104, 444);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BayarHutangForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "BayarHutangForm";
            this.Load += new System.EventHandler(this.BayarHutangForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BayarHutangForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalSisaDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalBayarDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalFakturDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaSupTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSuppTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noFakturTxt)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.keteranganTXT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JumlahBayarDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt operatorText;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaSupTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private System.Windows.Forms.DateTimePicker tglFakturDT;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt idSuppTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel noFakturLabel;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt noFakturTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox TotalBayarDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalFakturDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalSisaDec;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox JumlahBayarDec;
        private System.Windows.Forms.DateTimePicker tanggalBayarDT;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel9;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt keteranganTXT;
        private Syncfusion.WinForms.Controls.SfButton simpanBtn;
        private Syncfusion.WinForms.Controls.SfButton sfButton2;
        private Syncfusion.WinForms.Controls.SfButton prosesBtn;
        private System.Windows.Forms.DataGridView dgBeli;
        private Syncfusion.WinForms.Controls.SfButton cariFakturBtn;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkLunas;
        private System.Windows.Forms.ComboBox akun_combo;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel10;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_dari;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_tanggal_bayar;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_nominal;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_keterangan;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_operator;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_status;
    }
}
