namespace SoftwareApotek.Forms.Barang
{
    partial class inputBarangForm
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
            this.harga1_dec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.harga2_dec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.hargaPokokRataDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.hargaBeliTerakhirDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.slab = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.satuanText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel11 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.minStokInt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.namaBarangText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kode_barangText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.barcodeText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chkAktif = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.tampilBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.tutupBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.lokasi = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.SimpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel15 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.HapusBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.harga3_dec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel18 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.harga4_dec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel17 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.harga5_dec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxExt1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ckode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHargaBeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.harga1_dec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harga2_dec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaPokokRataDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaBeliTerakhirDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satuanText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minStokInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaBarangText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kode_barangText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harga3_dec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harga4_dec)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.harga5_dec)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // harga1_dec
            // 
            this.harga1_dec.AccessibilityEnabled = true;
            this.harga1_dec.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.harga1_dec.Culture = new System.Globalization.CultureInfo("id-ID");
            this.harga1_dec.CurrencyDecimalDigits = 0;
            this.harga1_dec.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.harga1_dec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.harga1_dec.Location = new System.Drawing.Point(160, 238);
            this.harga1_dec.Name = "harga1_dec";
            this.harga1_dec.Size = new System.Drawing.Size(140, 23);
            this.harga1_dec.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            this.harga1_dec.TabIndex = 8;
            this.harga1_dec.Text = "Rp0";
            this.harga1_dec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel7
            // 
            this.autoLabel7.AutoSize = false;
            this.autoLabel7.DX = -145;
            this.autoLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel7.LabeledControl = this.harga2_dec;
            this.autoLabel7.Location = new System.Drawing.Point(15, 267);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Size = new System.Drawing.Size(141, 23);
            this.autoLabel7.TabIndex = 29;
            this.autoLabel7.Text = "Harga 2";
            this.autoLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // harga2_dec
            // 
            this.harga2_dec.AccessibilityEnabled = true;
            this.harga2_dec.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.harga2_dec.Culture = new System.Globalization.CultureInfo("id-ID");
            this.harga2_dec.CurrencyDecimalDigits = 0;
            this.harga2_dec.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.harga2_dec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.harga2_dec.Location = new System.Drawing.Point(160, 267);
            this.harga2_dec.Name = "harga2_dec";
            this.harga2_dec.Size = new System.Drawing.Size(140, 23);
            this.harga2_dec.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            this.harga2_dec.TabIndex = 9;
            this.harga2_dec.Text = "Rp0";
            this.harga2_dec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.harga2_dec.TextChanged += new System.EventHandler(this.hargaResep_TextChanged);
            // 
            // autoLabel8
            // 
            this.autoLabel8.AutoSize = false;
            this.autoLabel8.DX = -145;
            this.autoLabel8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel8.LabeledControl = this.harga1_dec;
            this.autoLabel8.Location = new System.Drawing.Point(15, 238);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Size = new System.Drawing.Size(141, 23);
            this.autoLabel8.TabIndex = 27;
            this.autoLabel8.Text = "Harga 1";
            this.autoLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hargaPokokRataDec
            // 
            this.hargaPokokRataDec.AccessibilityEnabled = true;
            this.hargaPokokRataDec.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.hargaPokokRataDec.Culture = new System.Globalization.CultureInfo("id-ID");
            this.hargaPokokRataDec.CurrencyDecimalDigits = 0;
            this.hargaPokokRataDec.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.hargaPokokRataDec.Enabled = false;
            this.hargaPokokRataDec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hargaPokokRataDec.Location = new System.Drawing.Point(160, 212);
            this.hargaPokokRataDec.Name = "hargaPokokRataDec";
            this.hargaPokokRataDec.Size = new System.Drawing.Size(140, 23);
            this.hargaPokokRataDec.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            this.hargaPokokRataDec.TabIndex = 7;
            this.hargaPokokRataDec.Text = "Rp0";
            this.hargaPokokRataDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DX = -145;
            this.autoLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel5.LabeledControl = this.hargaPokokRataDec;
            this.autoLabel5.Location = new System.Drawing.Point(15, 212);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(141, 23);
            this.autoLabel5.TabIndex = 25;
            this.autoLabel5.Text = "Harga Pokok Rata-Rata";
            this.autoLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hargaBeliTerakhirDec
            // 
            this.hargaBeliTerakhirDec.AccessibilityEnabled = true;
            this.hargaBeliTerakhirDec.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.hargaBeliTerakhirDec.Culture = new System.Globalization.CultureInfo("id-ID");
            this.hargaBeliTerakhirDec.CurrencyDecimalDigits = 0;
            this.hargaBeliTerakhirDec.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.hargaBeliTerakhirDec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hargaBeliTerakhirDec.Location = new System.Drawing.Point(160, 183);
            this.hargaBeliTerakhirDec.Name = "hargaBeliTerakhirDec";
            this.hargaBeliTerakhirDec.Size = new System.Drawing.Size(140, 23);
            this.hargaBeliTerakhirDec.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            this.hargaBeliTerakhirDec.TabIndex = 6;
            this.hargaBeliTerakhirDec.Text = "Rp0";
            this.hargaBeliTerakhirDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel6
            // 
            this.autoLabel6.AutoSize = false;
            this.autoLabel6.DX = -145;
            this.autoLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel6.LabeledControl = this.hargaBeliTerakhirDec;
            this.autoLabel6.Location = new System.Drawing.Point(15, 183);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new System.Drawing.Size(141, 23);
            this.autoLabel6.TabIndex = 23;
            this.autoLabel6.Text = "Harga Beli Terakhir";
            this.autoLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slab
            // 
            this.slab.AutoSize = false;
            this.slab.DX = -145;
            this.slab.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slab.LabeledControl = this.satuanText;
            this.slab.Location = new System.Drawing.Point(15, 153);
            this.slab.Name = "slab";
            this.slab.Size = new System.Drawing.Size(141, 23);
            this.slab.TabIndex = 22;
            this.slab.Text = "Satuan";
            this.slab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // satuanText
            // 
            this.satuanText.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.satuanText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.satuanText.Location = new System.Drawing.Point(160, 153);
            this.satuanText.Name = "satuanText";
            this.satuanText.Size = new System.Drawing.Size(140, 23);
            this.satuanText.TabIndex = 4;
            // 
            // autoLabel11
            // 
            this.autoLabel11.AutoSize = false;
            this.autoLabel11.DX = -145;
            this.autoLabel11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel11.LabeledControl = this.minStokInt;
            this.autoLabel11.Location = new System.Drawing.Point(15, 382);
            this.autoLabel11.Name = "autoLabel11";
            this.autoLabel11.Size = new System.Drawing.Size(141, 23);
            this.autoLabel11.TabIndex = 35;
            this.autoLabel11.Text = "Minimum Stok";
            this.autoLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // minStokInt
            // 
            this.minStokInt.AccessibilityEnabled = true;
            this.minStokInt.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.minStokInt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minStokInt.IntegerValue = ((long)(1));
            this.minStokInt.Location = new System.Drawing.Point(160, 382);
            this.minStokInt.Name = "minStokInt";
            this.minStokInt.Size = new System.Drawing.Size(140, 23);
            this.minStokInt.TabIndex = 13;
            this.minStokInt.Text = "1";
            this.minStokInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel3.Location = new System.Drawing.Point(15, 97);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(141, 23);
            this.autoLabel3.TabIndex = 18;
            this.autoLabel3.Text = "Nama Barang";
            this.autoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // namaBarangText
            // 
            this.namaBarangText.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.namaBarangText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.namaBarangText.Location = new System.Drawing.Point(160, 97);
            this.namaBarangText.Name = "namaBarangText";
            this.namaBarangText.Size = new System.Drawing.Size(298, 23);
            this.namaBarangText.TabIndex = 2;
            this.namaBarangText.Leave += new System.EventHandler(this.namaBarangText_Leave);
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel2.Location = new System.Drawing.Point(15, 68);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(141, 23);
            this.autoLabel2.TabIndex = 16;
            this.autoLabel2.Text = "Barcode";
            this.autoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.DX = -145;
            this.autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel1.LabeledControl = this.kode_barangText;
            this.autoLabel1.Location = new System.Drawing.Point(15, 39);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(141, 23);
            this.autoLabel1.TabIndex = 15;
            this.autoLabel1.Text = "Kode Barang";
            this.autoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kode_barangText
            // 
            this.kode_barangText.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.kode_barangText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kode_barangText.Location = new System.Drawing.Point(160, 39);
            this.kode_barangText.Name = "kode_barangText";
            this.kode_barangText.Size = new System.Drawing.Size(155, 23);
            this.kode_barangText.TabIndex = 0;
            this.kode_barangText.Leave += new System.EventHandler(this.kode_barangText_Leave);
            // 
            // barcodeText
            // 
            this.barcodeText.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.barcodeText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barcodeText.Location = new System.Drawing.Point(160, 68);
            this.barcodeText.Name = "barcodeText";
            this.barcodeText.Size = new System.Drawing.Size(202, 23);
            this.barcodeText.TabIndex = 1;
            // 
            // chkAktif
            // 
            this.chkAktif.AccessibilityEnabled = true;
            this.chkAktif.BeforeTouchSize = new System.Drawing.Size(150, 23);
            this.chkAktif.Checked = true;
            this.chkAktif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAktif.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAktif.Location = new System.Drawing.Point(362, 418);
            this.chkAktif.Name = "chkAktif";
            this.chkAktif.Size = new System.Drawing.Size(150, 23);
            this.chkAktif.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkAktif.TabIndex = 21;
            this.chkAktif.Text = "Item Aktif";
            this.chkAktif.ThemeName = "Metro";
            this.chkAktif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkAktif_KeyDown);
            // 
            // tampilBtn
            // 
            this.tampilBtn.AccessibleName = "Button";
            this.tampilBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 8F);
            this.tampilBtn.Location = new System.Drawing.Point(322, 39);
            this.tampilBtn.Name = "tampilBtn";
            this.tampilBtn.Size = new System.Drawing.Size(40, 23);
            this.tampilBtn.TabIndex = 43;
            this.tampilBtn.Text = "...";
            this.tampilBtn.Click += new System.EventHandler(this.tampilBtn_Click);
            // 
            // tutupBtn
            // 
            this.tutupBtn.AccessibleName = "Button";
            this.tutupBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tutupBtn.Location = new System.Drawing.Point(362, 447);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new System.Drawing.Size(96, 28);
            this.tutupBtn.TabIndex = 1;
            this.tutupBtn.TabStop = false;
            this.tutupBtn.Text = "&Keluar";
            this.tutupBtn.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // lokasi
            // 
            this.lokasi.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.lokasi.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lokasi.Location = new System.Drawing.Point(160, 124);
            this.lokasi.Name = "lokasi";
            this.lokasi.Size = new System.Drawing.Size(87, 23);
            this.lokasi.TabIndex = 3;
            // 
            // SimpanBtn
            // 
            this.SimpanBtn.AccessibleName = "Button";
            this.SimpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.SimpanBtn.Location = new System.Drawing.Point(260, 447);
            this.SimpanBtn.Name = "SimpanBtn";
            this.SimpanBtn.Size = new System.Drawing.Size(96, 28);
            this.SimpanBtn.TabIndex = 14;
            this.SimpanBtn.Text = "&Simpan";
            this.SimpanBtn.Click += new System.EventHandler(this.sfButton2_Click);
            // 
            // autoLabel15
            // 
            this.autoLabel15.AutoSize = false;
            this.autoLabel15.DX = -145;
            this.autoLabel15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel15.LabeledControl = this.lokasi;
            this.autoLabel15.Location = new System.Drawing.Point(15, 124);
            this.autoLabel15.Name = "autoLabel15";
            this.autoLabel15.Size = new System.Drawing.Size(141, 23);
            this.autoLabel15.TabIndex = 45;
            this.autoLabel15.Text = "Lokasi";
            this.autoLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HapusBtn
            // 
            this.HapusBtn.AccessibleName = "Button";
            this.HapusBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.HapusBtn.Location = new System.Drawing.Point(15, 447);
            this.HapusBtn.Name = "HapusBtn";
            this.HapusBtn.Size = new System.Drawing.Size(96, 28);
            this.HapusBtn.TabIndex = 3;
            this.HapusBtn.TabStop = false;
            this.HapusBtn.Text = "&Hapus";
            this.HapusBtn.Click += new System.EventHandler(this.HapusBtn_Click);
            // 
            // harga3_dec
            // 
            this.harga3_dec.AccessibilityEnabled = true;
            this.harga3_dec.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.harga3_dec.Culture = new System.Globalization.CultureInfo("id-ID");
            this.harga3_dec.CurrencyDecimalDigits = 0;
            this.harga3_dec.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.harga3_dec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.harga3_dec.Location = new System.Drawing.Point(160, 294);
            this.harga3_dec.Name = "harga3_dec";
            this.harga3_dec.Size = new System.Drawing.Size(140, 23);
            this.harga3_dec.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            this.harga3_dec.TabIndex = 10;
            this.harga3_dec.Text = "Rp0";
            this.harga3_dec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel18
            // 
            this.autoLabel18.AutoSize = false;
            this.autoLabel18.DX = -145;
            this.autoLabel18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel18.LabeledControl = this.harga4_dec;
            this.autoLabel18.Location = new System.Drawing.Point(15, 323);
            this.autoLabel18.Name = "autoLabel18";
            this.autoLabel18.Size = new System.Drawing.Size(141, 23);
            this.autoLabel18.TabIndex = 51;
            this.autoLabel18.Text = "Harga 4";
            this.autoLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // harga4_dec
            // 
            this.harga4_dec.AccessibilityEnabled = true;
            this.harga4_dec.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.harga4_dec.Culture = new System.Globalization.CultureInfo("id-ID");
            this.harga4_dec.CurrencyDecimalDigits = 0;
            this.harga4_dec.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.harga4_dec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.harga4_dec.Location = new System.Drawing.Point(160, 323);
            this.harga4_dec.Name = "harga4_dec";
            this.harga4_dec.Size = new System.Drawing.Size(140, 23);
            this.harga4_dec.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            this.harga4_dec.TabIndex = 11;
            this.harga4_dec.Text = "Rp0";
            this.harga4_dec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel17
            // 
            this.autoLabel17.AutoSize = false;
            this.autoLabel17.DX = -145;
            this.autoLabel17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel17.LabeledControl = this.harga3_dec;
            this.autoLabel17.Location = new System.Drawing.Point(15, 294);
            this.autoLabel17.Name = "autoLabel17";
            this.autoLabel17.Size = new System.Drawing.Size(141, 23);
            this.autoLabel17.TabIndex = 50;
            this.autoLabel17.Text = "Harga 3";
            this.autoLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.harga5_dec);
            this.groupBox1.Controls.Add(this.autoLabel4);
            this.groupBox1.Controls.Add(this.sfButton1);
            this.groupBox1.Controls.Add(this.harga4_dec);
            this.groupBox1.Controls.Add(this.autoLabel17);
            this.groupBox1.Controls.Add(this.autoLabel18);
            this.groupBox1.Controls.Add(this.harga3_dec);
            this.groupBox1.Controls.Add(this.HapusBtn);
            this.groupBox1.Controls.Add(this.autoLabel15);
            this.groupBox1.Controls.Add(this.SimpanBtn);
            this.groupBox1.Controls.Add(this.lokasi);
            this.groupBox1.Controls.Add(this.tutupBtn);
            this.groupBox1.Controls.Add(this.tampilBtn);
            this.groupBox1.Controls.Add(this.kode_barangText);
            this.groupBox1.Controls.Add(this.chkAktif);
            this.groupBox1.Controls.Add(this.barcodeText);
            this.groupBox1.Controls.Add(this.autoLabel1);
            this.groupBox1.Controls.Add(this.autoLabel2);
            this.groupBox1.Controls.Add(this.namaBarangText);
            this.groupBox1.Controls.Add(this.autoLabel3);
            this.groupBox1.Controls.Add(this.minStokInt);
            this.groupBox1.Controls.Add(this.satuanText);
            this.groupBox1.Controls.Add(this.autoLabel11);
            this.groupBox1.Controls.Add(this.slab);
            this.groupBox1.Controls.Add(this.autoLabel6);
            this.groupBox1.Controls.Add(this.hargaBeliTerakhirDec);
            this.groupBox1.Controls.Add(this.autoLabel5);
            this.groupBox1.Controls.Add(this.hargaPokokRataDec);
            this.groupBox1.Controls.Add(this.harga2_dec);
            this.groupBox1.Controls.Add(this.autoLabel8);
            this.groupBox1.Controls.Add(this.autoLabel7);
            this.groupBox1.Controls.Add(this.harga1_dec);
            this.groupBox1.Location = new System.Drawing.Point(3, -4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(474, 481);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Database 1",
            "Database 2"});
            this.comboBox1.Location = new System.Drawing.Point(15, 15);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 58;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // harga5_dec
            // 
            this.harga5_dec.AccessibilityEnabled = true;
            this.harga5_dec.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.harga5_dec.Culture = new System.Globalization.CultureInfo("id-ID");
            this.harga5_dec.CurrencyDecimalDigits = 0;
            this.harga5_dec.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.harga5_dec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.harga5_dec.Location = new System.Drawing.Point(160, 353);
            this.harga5_dec.Name = "harga5_dec";
            this.harga5_dec.Size = new System.Drawing.Size(140, 23);
            this.harga5_dec.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            this.harga5_dec.TabIndex = 12;
            this.harga5_dec.Text = "Rp0";
            this.harga5_dec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.DX = -145;
            this.autoLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel4.LabeledControl = this.harga5_dec;
            this.autoLabel4.Location = new System.Drawing.Point(15, 353);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(141, 23);
            this.autoLabel4.TabIndex = 57;
            this.autoLabel4.Text = "Harga 5";
            this.autoLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sfButton1
            // 
            this.sfButton1.AccessibleName = "Button";
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.Location = new System.Drawing.Point(160, 447);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(96, 28);
            this.sfButton1.TabIndex = 55;
            this.sfButton1.TabStop = false;
            this.sfButton1.Text = "&Baru";
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click_1);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxExt1);
            this.groupBox2.Controls.Add(this.dataGridView1);
            this.groupBox2.Location = new System.Drawing.Point(483, -4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(458, 481);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // textBoxExt1
            // 
            this.textBoxExt1.BeforeTouchSize = new System.Drawing.Size(446, 23);
            this.textBoxExt1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxExt1.Location = new System.Drawing.Point(6, 19);
            this.textBoxExt1.Name = "textBoxExt1";
            this.textBoxExt1.Size = new System.Drawing.Size(446, 23);
            this.textBoxExt1.TabIndex = 56;
            this.textBoxExt1.TextChanged += new System.EventHandler(this.textBoxExt1_TextChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ckode,
            this.cnama,
            this.cHargaBeli});
            this.dataGridView1.Location = new System.Drawing.Point(6, 48);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(446, 427);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // ckode
            // 
            this.ckode.HeaderText = "Kode Barang";
            this.ckode.Name = "ckode";
            this.ckode.ReadOnly = true;
            // 
            // cnama
            // 
            this.cnama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cnama.HeaderText = "Nama Barang";
            this.cnama.Name = "cnama";
            this.cnama.ReadOnly = true;
            this.cnama.Width = 200;
            // 
            // cHargaBeli
            // 
            this.cHargaBeli.HeaderText = "Harga Beli";
            this.cHargaBeli.Name = "cHargaBeli";
            this.cHargaBeli.ReadOnly = true;
            // 
            // inputBarangForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(946, 498);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inputBarangForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Setting Barang";
            this.Load += new System.EventHandler(this.inputBarangForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inputBarangForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputBarangForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.harga1_dec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harga2_dec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaPokokRataDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaBeliTerakhirDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satuanText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minStokInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaBarangText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kode_barangText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harga3_dec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harga4_dec)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.harga5_dec)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox harga1_dec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox harga2_dec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaPokokRataDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaBeliTerakhirDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.AutoLabel slab;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt satuanText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel11;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox minStokInt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaBarangText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kode_barangText;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt barcodeText;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkAktif;
        private Syncfusion.WinForms.Controls.SfButton tampilBtn;
        private Syncfusion.WinForms.Controls.SfButton tutupBtn;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt lokasi;
        private Syncfusion.WinForms.Controls.SfButton SimpanBtn;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel15;
        private Syncfusion.WinForms.Controls.SfButton HapusBtn;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox harga3_dec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel18;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox harga4_dec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel17;
        private System.Windows.Forms.GroupBox groupBox1;
        private Syncfusion.WinForms.Controls.SfButton sfButton1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ckode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnama;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHargaBeli;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox harga5_dec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
