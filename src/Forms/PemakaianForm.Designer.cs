namespace SoftwareApotek.Forms
{
    partial class PemakaianForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PemakaianForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.PembulatanText = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.diskonRpDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.diskonDbl = new Syncfusion.Windows.Forms.Tools.PercentTextBox();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.totalSubtotaldec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.KeteranganText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tutupBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.hapusBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.dgBeli = new System.Windows.Forms.DataGridView();
            this.c_resep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_kodebrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_namabrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_satuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_harga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_subtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_harga_pokok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_subtotal_pokok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_laba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrandTotalDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.statusNotaCombo = new System.Windows.Forms.ComboBox();
            this.hargaPokokDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.stokAkirDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.labelStok = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.satuanLabel = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.addBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.namaKonsumenText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kodeKonsumenText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.panel3 = new System.Windows.Forms.Panel();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.noNotaTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.namaBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.jumlhDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.autoLabel15 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel14 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.hargaJualDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel13 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel12 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kodeBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PembulatanText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).BeginInit();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diskonRpDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diskonDbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalSubtotaldec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeteranganText)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrandTotalDec)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hargaPokokDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAkirDbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaKonsumenText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeKonsumenText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noNotaTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaBrgTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jumlhDbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaJualDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBrgTxt)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.PembulatanText);
            this.panel1.Controls.Add(this.gradientPanel1);
            this.panel1.Controls.Add(this.autoLabel6);
            this.panel1.Controls.Add(this.diskonRpDec);
            this.panel1.Controls.Add(this.diskonDbl);
            this.panel1.Controls.Add(this.autoLabel5);
            this.panel1.Controls.Add(this.KeteranganText);
            this.panel1.Controls.Add(this.totalSubtotaldec);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.dgBeli);
            this.panel1.Controls.Add(this.GrandTotalDec);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1220, 592);
            this.panel1.TabIndex = 0;
            // 
            // PembulatanText
            // 
            this.PembulatanText.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.PembulatanText.CurrencyDecimalDigits = 0;
            this.PembulatanText.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PembulatanText.Enabled = false;
            this.PembulatanText.Location = new System.Drawing.Point(721, 69);
            this.PembulatanText.Name = "PembulatanText";
            this.PembulatanText.Size = new System.Drawing.Size(204, 23);
            this.PembulatanText.TabIndex = 36;
            this.PembulatanText.Text = "Rp0";
            this.PembulatanText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PembulatanText.Visible = false;
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Border3DStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.gradientPanel1.BorderColor = System.Drawing.Color.Green;
            this.gradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel1.Controls.Add(this.autoLabel7);
            this.gradientPanel1.Location = new System.Drawing.Point(14, 548);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(568, 39);
            this.gradientPanel1.TabIndex = 35;
            // 
            // autoLabel7
            // 
            this.autoLabel7.AutoSize = false;
            this.autoLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel7.Location = new System.Drawing.Point(15, 8);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Custom;
            this.autoLabel7.Size = new System.Drawing.Size(537, 19);
            this.autoLabel7.TabIndex = 36;
            this.autoLabel7.Text = "F7/Klik Kanan Browse  Data Barang; F8 Edit Nota ; F9 / Alt+S Simpan";
            this.autoLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel6
            // 
            this.autoLabel6.AutoSize = false;
            this.autoLabel6.Location = new System.Drawing.Point(625, 550);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new System.Drawing.Size(91, 19);
            this.autoLabel6.TabIndex = 34;
            this.autoLabel6.Text = "Diskon %";
            this.autoLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // diskonRpDec
            // 
            this.diskonRpDec.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.diskonRpDec.CurrencyDecimalDigits = 0;
            this.diskonRpDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.diskonRpDec.Enabled = false;
            this.diskonRpDec.Location = new System.Drawing.Point(777, 548);
            this.diskonRpDec.Name = "diskonRpDec";
            this.diskonRpDec.ReadOnly = true;
            this.diskonRpDec.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.diskonRpDec.Size = new System.Drawing.Size(148, 23);
            this.diskonRpDec.TabIndex = 33;
            this.diskonRpDec.TabStop = false;
            this.diskonRpDec.Text = "Rp0";
            this.diskonRpDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // diskonDbl
            // 
            this.diskonDbl.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.diskonDbl.Location = new System.Drawing.Point(721, 548);
            this.diskonDbl.Name = "diskonDbl";
            this.diskonDbl.ReadOnly = true;
            this.diskonDbl.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.diskonDbl.Size = new System.Drawing.Size(50, 23);
            this.diskonDbl.TabIndex = 32;
            this.diskonDbl.TabStop = false;
            this.diskonDbl.Text = "0,00%";
            this.diskonDbl.TextChanged += new System.EventHandler(this.diskonDbl_TextChanged);
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DX = -95;
            this.autoLabel5.LabeledControl = this.totalSubtotaldec;
            this.autoLabel5.Location = new System.Drawing.Point(626, 519);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(91, 19);
            this.autoLabel5.TabIndex = 31;
            this.autoLabel5.Text = "Subtotal";
            this.autoLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalSubtotaldec
            // 
            this.totalSubtotaldec.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.totalSubtotaldec.CurrencyDecimalDigits = 0;
            this.totalSubtotaldec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalSubtotaldec.Enabled = false;
            this.totalSubtotaldec.Location = new System.Drawing.Point(721, 519);
            this.totalSubtotaldec.Name = "totalSubtotaldec";
            this.totalSubtotaldec.ReadOnly = true;
            this.totalSubtotaldec.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.totalSubtotaldec.Size = new System.Drawing.Size(204, 23);
            this.totalSubtotaldec.TabIndex = 30;
            this.totalSubtotaldec.TabStop = false;
            this.totalSubtotaldec.Text = "Rp0";
            this.totalSubtotaldec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.totalSubtotaldec.TextChanged += new System.EventHandler(this.totalSubtotaldec_TextChanged);
            // 
            // KeteranganText
            // 
            this.KeteranganText.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.KeteranganText.Location = new System.Drawing.Point(113, 519);
            this.KeteranganText.Name = "KeteranganText";
            this.KeteranganText.Size = new System.Drawing.Size(469, 23);
            this.KeteranganText.TabIndex = 25;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.Location = new System.Drawing.Point(14, 519);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Custom;
            this.autoLabel4.Size = new System.Drawing.Size(100, 19);
            this.autoLabel4.TabIndex = 24;
            this.autoLabel4.Text = "Keterangan";
            this.autoLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LightGray;
            this.groupBox1.Controls.Add(this.tutupBtn);
            this.groupBox1.Controls.Add(this.hapusBtn);
            this.groupBox1.Controls.Add(this.simpanBtn);
            this.groupBox1.Location = new System.Drawing.Point(931, 395);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(279, 174);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // tutupBtn
            // 
            this.tutupBtn.AccessibleName = "Button";
            this.tutupBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tutupBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tutupBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.tutupBtn.Location = new System.Drawing.Point(12, 128);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new System.Drawing.Size(260, 31);
            this.tutupBtn.TabIndex = 24;
            this.tutupBtn.Text = "Tutup Form";
            this.tutupBtn.Click += new System.EventHandler(this.tutupBtn_Click);
            // 
            // hapusBtn
            // 
            this.hapusBtn.AccessibleName = "Button";
            this.hapusBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hapusBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.hapusBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.hapusBtn.Location = new System.Drawing.Point(12, 58);
            this.hapusBtn.Name = "hapusBtn";
            this.hapusBtn.Size = new System.Drawing.Size(260, 31);
            this.hapusBtn.TabIndex = 23;
            this.hapusBtn.Text = "&Hapus";
            // 
            // simpanBtn
            // 
            this.simpanBtn.AccessibleName = "Button";
            this.simpanBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.simpanBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.simpanBtn.Location = new System.Drawing.Point(12, 21);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new System.Drawing.Size(260, 31);
            this.simpanBtn.TabIndex = 22;
            this.simpanBtn.Text = "&Simpan";
            this.simpanBtn.Click += new System.EventHandler(this.simpanBtn_Click);
            // 
            // dgBeli
            // 
            this.dgBeli.AllowUserToAddRows = false;
            this.dgBeli.AllowUserToDeleteRows = false;
            this.dgBeli.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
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
            this.c_resep,
            this.c_kodebrg,
            this.c_namabrg,
            this.c_satuan,
            this.c_qty,
            this.c_harga,
            this.c_subtotal,
            this.c_harga_pokok,
            this.c_subtotal_pokok,
            this.c_laba});
            this.dgBeli.Location = new System.Drawing.Point(14, 98);
            this.dgBeli.Name = "dgBeli";
            this.dgBeli.ReadOnly = true;
            this.dgBeli.RowHeadersWidth = 15;
            this.dgBeli.ShowCellToolTips = false;
            this.dgBeli.Size = new System.Drawing.Size(911, 406);
            this.dgBeli.TabIndex = 2;
            this.dgBeli.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBeli_CellContentClick);
            this.dgBeli.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBeli_CellDoubleClick);
            this.dgBeli.DoubleClick += new System.EventHandler(this.dgBeli_DoubleClick);
            // 
            // c_resep
            // 
            this.c_resep.HeaderText = "No. Resep";
            this.c_resep.Name = "c_resep";
            this.c_resep.ReadOnly = true;
            this.c_resep.Visible = false;
            // 
            // c_kodebrg
            // 
            this.c_kodebrg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.NullValue = "RESEP";
            this.c_kodebrg.DefaultCellStyle = dataGridViewCellStyle2;
            this.c_kodebrg.HeaderText = "Kode";
            this.c_kodebrg.Name = "c_kodebrg";
            this.c_kodebrg.ReadOnly = true;
            this.c_kodebrg.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            this.c_kodebrg.Width = 75;
            // 
            // c_namabrg
            // 
            this.c_namabrg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.NullValue = "RESEP";
            this.c_namabrg.DefaultCellStyle = dataGridViewCellStyle3;
            this.c_namabrg.HeaderText = "Nama Barang";
            this.c_namabrg.Name = "c_namabrg";
            this.c_namabrg.ReadOnly = true;
            this.c_namabrg.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            this.c_namabrg.Width = 400;
            // 
            // c_satuan
            // 
            dataGridViewCellStyle4.NullValue = "RESEP";
            this.c_satuan.DefaultCellStyle = dataGridViewCellStyle4;
            this.c_satuan.HeaderText = "Satuan";
            this.c_satuan.Name = "c_satuan";
            this.c_satuan.ReadOnly = true;
            this.c_satuan.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            // 
            // c_qty
            // 
            this.c_qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Format = "N2";
            this.c_qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.c_qty.HeaderText = "Jumlah";
            this.c_qty.Name = "c_qty";
            this.c_qty.ReadOnly = true;
            this.c_qty.ToolTipText = "Klik 2x untuk Ubah Jumlah";
            this.c_qty.Width = 75;
            // 
            // c_harga
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.c_harga.DefaultCellStyle = dataGridViewCellStyle6;
            this.c_harga.HeaderText = "Harga (Rp)";
            this.c_harga.Name = "c_harga";
            this.c_harga.ReadOnly = true;
            this.c_harga.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            // 
            // c_subtotal
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.c_subtotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.c_subtotal.HeaderText = "SubTotal";
            this.c_subtotal.Name = "c_subtotal";
            this.c_subtotal.ReadOnly = true;
            this.c_subtotal.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            // 
            // c_harga_pokok
            // 
            this.c_harga_pokok.HeaderText = "hargapokok";
            this.c_harga_pokok.Name = "c_harga_pokok";
            this.c_harga_pokok.ReadOnly = true;
            this.c_harga_pokok.Visible = false;
            // 
            // c_subtotal_pokok
            // 
            this.c_subtotal_pokok.HeaderText = "subtotal_pokok";
            this.c_subtotal_pokok.Name = "c_subtotal_pokok";
            this.c_subtotal_pokok.ReadOnly = true;
            this.c_subtotal_pokok.Visible = false;
            // 
            // c_laba
            // 
            this.c_laba.HeaderText = "laba";
            this.c_laba.Name = "c_laba";
            this.c_laba.ReadOnly = true;
            this.c_laba.Visible = false;
            // 
            // GrandTotalDec
            // 
            this.GrandTotalDec.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.GrandTotalDec.CurrencyDecimalDigits = 0;
            this.GrandTotalDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GrandTotalDec.Enabled = false;
            this.GrandTotalDec.Font = new System.Drawing.Font("Segoe UI", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrandTotalDec.Location = new System.Drawing.Point(14, 12);
            this.GrandTotalDec.Name = "GrandTotalDec";
            this.GrandTotalDec.Size = new System.Drawing.Size(911, 70);
            this.GrandTotalDec.TabIndex = 1;
            this.GrandTotalDec.Text = "Rp0";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.statusNotaCombo);
            this.panel2.Controls.Add(this.hargaPokokDec);
            this.panel2.Controls.Add(this.stokAkirDbl);
            this.panel2.Controls.Add(this.labelStok);
            this.panel2.Controls.Add(this.satuanLabel);
            this.panel2.Controls.Add(this.addBtn);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.namaKonsumenText);
            this.panel2.Controls.Add(this.autoLabel3);
            this.panel2.Controls.Add(this.kodeKonsumenText);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.autoLabel2);
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.panel2.Controls.Add(this.autoLabel1);
            this.panel2.Controls.Add(this.noNotaTxt);
            this.panel2.Controls.Add(this.namaBrgTxt);
            this.panel2.Controls.Add(this.jumlhDbl);
            this.panel2.Controls.Add(this.autoLabel15);
            this.panel2.Controls.Add(this.autoLabel14);
            this.panel2.Controls.Add(this.hargaJualDec);
            this.panel2.Controls.Add(this.autoLabel13);
            this.panel2.Controls.Add(this.autoLabel12);
            this.panel2.Controls.Add(this.kodeBrgTxt);
            this.panel2.Location = new System.Drawing.Point(931, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(279, 377);
            this.panel2.TabIndex = 0;
            // 
            // statusNotaCombo
            // 
            this.statusNotaCombo.FormattingEnabled = true;
            this.statusNotaCombo.Items.AddRange(new object[] {
            "1",
            "2"});
            this.statusNotaCombo.Location = new System.Drawing.Point(244, 102);
            this.statusNotaCombo.Name = "statusNotaCombo";
            this.statusNotaCombo.Size = new System.Drawing.Size(30, 23);
            this.statusNotaCombo.TabIndex = 33;
            this.statusNotaCombo.Visible = false;
            // 
            // hargaPokokDec
            // 
            this.hargaPokokDec.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.hargaPokokDec.CurrencyDecimalDigits = 0;
            this.hargaPokokDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hargaPokokDec.Location = new System.Drawing.Point(203, 289);
            this.hargaPokokDec.Name = "hargaPokokDec";
            this.hargaPokokDec.Size = new System.Drawing.Size(69, 23);
            this.hargaPokokDec.TabIndex = 32;
            this.hargaPokokDec.Text = "Rp0";
            this.hargaPokokDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // stokAkirDbl
            // 
            this.stokAkirDbl.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.stokAkirDbl.DoubleValue = 0D;
            this.stokAkirDbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stokAkirDbl.Location = new System.Drawing.Point(156, 289);
            this.stokAkirDbl.Name = "stokAkirDbl";
            this.stokAkirDbl.PositiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.stokAkirDbl.ReadOnly = true;
            this.stokAkirDbl.ReadOnlyBackColor = System.Drawing.Color.WhiteSmoke;
            this.stokAkirDbl.Size = new System.Drawing.Size(40, 23);
            this.stokAkirDbl.TabIndex = 30;
            this.stokAkirDbl.Text = "0,00";
            this.stokAkirDbl.Visible = false;
            // 
            // labelStok
            // 
            this.labelStok.AutoSize = false;
            this.labelStok.DX = -104;
            this.labelStok.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStok.ForeColor = System.Drawing.Color.Red;
            this.labelStok.LabeledControl = this.stokAkirDbl;
            this.labelStok.Location = new System.Drawing.Point(52, 289);
            this.labelStok.Name = "labelStok";
            this.labelStok.Size = new System.Drawing.Size(139, 19);
            this.labelStok.TabIndex = 31;
            this.labelStok.Text = "Jumlah Stok Saat Ini";
            this.labelStok.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStok.Visible = false;
            // 
            // satuanLabel
            // 
            this.satuanLabel.AutoSize = false;
            this.satuanLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.satuanLabel.Location = new System.Drawing.Point(202, 262);
            this.satuanLabel.Name = "satuanLabel";
            this.satuanLabel.Size = new System.Drawing.Size(69, 19);
            this.satuanLabel.TabIndex = 29;
            this.satuanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addBtn
            // 
            this.addBtn.AccessibleName = "Button";
            this.addBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.addBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.addBtn.Location = new System.Drawing.Point(11, 332);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(260, 31);
            this.addBtn.Style.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.addBtn.TabIndex = 5;
            this.addBtn.Text = "Masuk Nota";
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel4.Location = new System.Drawing.Point(7, 131);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(266, 9);
            this.panel4.TabIndex = 26;
            // 
            // namaKonsumenText
            // 
            this.namaKonsumenText.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.namaKonsumenText.Enabled = false;
            this.namaKonsumenText.Location = new System.Drawing.Point(13, 102);
            this.namaKonsumenText.Name = "namaKonsumenText";
            this.namaKonsumenText.Size = new System.Drawing.Size(229, 23);
            this.namaKonsumenText.TabIndex = 28;
            this.namaKonsumenText.Text = "Pribadi";
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -104;
            this.autoLabel3.LabeledControl = this.kodeKonsumenText;
            this.autoLabel3.Location = new System.Drawing.Point(12, 73);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(100, 19);
            this.autoLabel3.TabIndex = 27;
            this.autoLabel3.Text = "Konsumen";
            this.autoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.autoLabel3.DoubleClick += new System.EventHandler(this.autoLabel3_DoubleClick);
            // 
            // kodeKonsumenText
            // 
            this.kodeKonsumenText.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.kodeKonsumenText.Enabled = false;
            this.kodeKonsumenText.Location = new System.Drawing.Point(116, 73);
            this.kodeKonsumenText.Name = "kodeKonsumenText";
            this.kodeKonsumenText.Size = new System.Drawing.Size(158, 23);
            this.kodeKonsumenText.TabIndex = 0;
            this.kodeKonsumenText.Text = "999";
            this.kodeKonsumenText.TextChanged += new System.EventHandler(this.kodeKonsumenText_TextChanged);
            this.kodeKonsumenText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodeKonsumenText_KeyDown);
            this.kodeKonsumenText.Leave += new System.EventHandler(this.kodeKonsumenText_Leave);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel3.Location = new System.Drawing.Point(6, 58);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(266, 9);
            this.panel3.TabIndex = 25;
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.Location = new System.Drawing.Point(13, 31);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(100, 19);
            this.autoLabel2.TabIndex = 24;
            this.autoLabel2.Text = "Tanggal";
            this.autoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd-MM-yyyy";
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(117, 31);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(156, 23);
            this.dateTimePicker1.TabIndex = 23;
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.DX = -104;
            this.autoLabel1.LabeledControl = this.noNotaTxt;
            this.autoLabel1.Location = new System.Drawing.Point(13, 2);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(100, 19);
            this.autoLabel1.TabIndex = 22;
            this.autoLabel1.Text = "No. Nota";
            this.autoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // noNotaTxt
            // 
            this.noNotaTxt.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.noNotaTxt.Enabled = false;
            this.noNotaTxt.Location = new System.Drawing.Point(117, 2);
            this.noNotaTxt.Name = "noNotaTxt";
            this.noNotaTxt.Size = new System.Drawing.Size(105, 23);
            this.noNotaTxt.TabIndex = 21;
            this.noNotaTxt.Text = "BARU";
            // 
            // namaBrgTxt
            // 
            this.namaBrgTxt.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.namaBrgTxt.Enabled = false;
            this.namaBrgTxt.Location = new System.Drawing.Point(11, 201);
            this.namaBrgTxt.Name = "namaBrgTxt";
            this.namaBrgTxt.Size = new System.Drawing.Size(260, 23);
            this.namaBrgTxt.TabIndex = 2;
            // 
            // jumlhDbl
            // 
            this.jumlhDbl.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.jumlhDbl.DoubleValue = 0D;
            this.jumlhDbl.Location = new System.Drawing.Point(106, 260);
            this.jumlhDbl.Name = "jumlhDbl";
            this.jumlhDbl.Size = new System.Drawing.Size(90, 23);
            this.jumlhDbl.TabIndex = 4;
            this.jumlhDbl.Text = "0,00";
            this.jumlhDbl.TextChanged += new System.EventHandler(this.jumlhDbl_TextChanged);
            this.jumlhDbl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.jumlhDbl_KeyDown);
            // 
            // autoLabel15
            // 
            this.autoLabel15.AutoSize = false;
            this.autoLabel15.DX = -104;
            this.autoLabel15.DY = -1;
            this.autoLabel15.LabeledControl = this.jumlhDbl;
            this.autoLabel15.Location = new System.Drawing.Point(2, 259);
            this.autoLabel15.Name = "autoLabel15";
            this.autoLabel15.Size = new System.Drawing.Size(89, 19);
            this.autoLabel15.TabIndex = 19;
            this.autoLabel15.Text = "Jumlah";
            this.autoLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel14
            // 
            this.autoLabel14.AutoSize = false;
            this.autoLabel14.DX = -95;
            this.autoLabel14.LabeledControl = this.hargaJualDec;
            this.autoLabel14.Location = new System.Drawing.Point(11, 231);
            this.autoLabel14.Name = "autoLabel14";
            this.autoLabel14.Size = new System.Drawing.Size(91, 19);
            this.autoLabel14.TabIndex = 18;
            this.autoLabel14.Text = "Harga Umum";
            this.autoLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hargaJualDec
            // 
            this.hargaJualDec.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.hargaJualDec.CurrencyDecimalDigits = 0;
            this.hargaJualDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hargaJualDec.Location = new System.Drawing.Point(106, 231);
            this.hargaJualDec.Name = "hargaJualDec";
            this.hargaJualDec.Size = new System.Drawing.Size(165, 23);
            this.hargaJualDec.TabIndex = 3;
            this.hargaJualDec.Text = "Rp0";
            this.hargaJualDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel13
            // 
            this.autoLabel13.AutoSize = false;
            this.autoLabel13.Location = new System.Drawing.Point(11, 179);
            this.autoLabel13.Name = "autoLabel13";
            this.autoLabel13.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Custom;
            this.autoLabel13.Size = new System.Drawing.Size(100, 19);
            this.autoLabel13.TabIndex = 17;
            this.autoLabel13.Text = "Nama Barang";
            this.autoLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel12
            // 
            this.autoLabel12.AutoSize = false;
            this.autoLabel12.DX = -104;
            this.autoLabel12.LabeledControl = this.kodeBrgTxt;
            this.autoLabel12.Location = new System.Drawing.Point(11, 150);
            this.autoLabel12.Name = "autoLabel12";
            this.autoLabel12.Size = new System.Drawing.Size(100, 19);
            this.autoLabel12.TabIndex = 16;
            this.autoLabel12.Text = "Kode Barang";
            this.autoLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kodeBrgTxt
            // 
            this.kodeBrgTxt.BeforeTouchSize = new System.Drawing.Size(156, 23);
            this.kodeBrgTxt.Location = new System.Drawing.Point(115, 150);
            this.kodeBrgTxt.Name = "kodeBrgTxt";
            this.kodeBrgTxt.Size = new System.Drawing.Size(156, 23);
            this.kodeBrgTxt.TabIndex = 1;
            this.kodeBrgTxt.TextChanged += new System.EventHandler(this.kodeBrgTxt_TextChanged);
            this.kodeBrgTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodeBrgTxt_KeyDown);
            // 
            // PemakaianForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1230, 608);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PemakaianForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Transaksi Pemakaian Sendiri";
            this.Load += new System.EventHandler(this.PenjualanForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PembulatanText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).EndInit();
            this.gradientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diskonRpDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diskonDbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalSubtotaldec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeteranganText)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrandTotalDec)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hargaPokokDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stokAkirDbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaKonsumenText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeKonsumenText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noNotaTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaBrgTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jumlhDbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaJualDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBrgTxt)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox GrandTotalDec;
        private System.Windows.Forms.DataGridView dgBeli;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox jumlhDbl;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel15;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel14;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaJualDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel13;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel12;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeBrgTxt;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaBrgTxt;
        private System.Windows.Forms.Panel panel3;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt noNotaTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeKonsumenText;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaKonsumenText;
        private System.Windows.Forms.Panel panel4;
        private Syncfusion.WinForms.Controls.SfButton addBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private Syncfusion.WinForms.Controls.SfButton tutupBtn;
        private Syncfusion.WinForms.Controls.SfButton hapusBtn;
        private Syncfusion.WinForms.Controls.SfButton simpanBtn;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox diskonRpDec;
        private Syncfusion.Windows.Forms.Tools.PercentTextBox diskonDbl;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalSubtotaldec;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt KeteranganText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.AutoLabel satuanLabel;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox stokAkirDbl;
        private Syncfusion.Windows.Forms.Tools.AutoLabel labelStok;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox PembulatanText;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaPokokDec;
        private System.Windows.Forms.ComboBox statusNotaCombo;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_resep;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_kodebrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_namabrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_satuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_harga;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_subtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_harga_pokok;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_subtotal_pokok;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_laba;
    }
}
