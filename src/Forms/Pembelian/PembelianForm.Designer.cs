namespace SoftwareApotek.Forms.Pembelian
{
    partial class PembelianForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PembelianForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusCombo = new System.Windows.Forms.ComboBox();
            this.labelStatus = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.notifLabel = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.operatorText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.namaSupTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.tglJatuhTempoDT = new System.Windows.Forms.DateTimePicker();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.tglFakturDT = new System.Windows.Forms.DateTimePicker();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.ppnDec = new Syncfusion.Windows.Forms.Tools.PercentTextBox();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.idSuppTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.noFakturLabel = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.noFakturTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgBeli = new System.Windows.Forms.DataGridView();
            this.c_kodebrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_namabrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_harga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_satuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_subtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_diskon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_ppn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_expired = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_diskon_p = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cstokl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.stokLokasi = new System.Windows.Forms.ComboBox();
            this.satuanLabel = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tutupBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.PembelianBaruBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.addBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel19 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.exptedDT = new System.Windows.Forms.DateTimePicker();
            this.autoLabel18 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.diskonPercent = new Syncfusion.Windows.Forms.Tools.PercentTextBox();
            this.autoLabel17 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.diskonRp = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel16 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.jumlhDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.autoLabel15 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel14 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.hargaBeliDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel13 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.namaBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel12 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kodeBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.panel4 = new System.Windows.Forms.Panel();
            this.hapusBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.jumlahItems = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.autoLabel20 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.chkKonsinyasi = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.autoLabel11 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.grandTotalDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel10 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.ppnTotalDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel9 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.diskonTotalDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.subTotalDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.KeteranganTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operatorText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaSupTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppnDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSuppTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noFakturTxt)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diskonPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diskonRp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jumlhDbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaBeliDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaBrgTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBrgTxt)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jumlahItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKonsinyasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grandTotalDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppnTotalDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diskonTotalDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subTotalDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeteranganTxt)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.statusCombo);
            this.panel1.Controls.Add(this.labelStatus);
            this.panel1.Controls.Add(this.notifLabel);
            this.panel1.Controls.Add(this.autoLabel6);
            this.panel1.Controls.Add(this.operatorText);
            this.panel1.Controls.Add(this.namaSupTxt);
            this.panel1.Controls.Add(this.autoLabel5);
            this.panel1.Controls.Add(this.tglJatuhTempoDT);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.tglFakturDT);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.ppnDec);
            this.panel1.Controls.Add(this.autoLabel2);
            this.panel1.Controls.Add(this.idSuppTxt);
            this.panel1.Controls.Add(this.noFakturLabel);
            this.panel1.Controls.Add(this.noFakturTxt);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1231, 106);
            this.panel1.TabIndex = 0;
            // 
            // statusCombo
            // 
            this.statusCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusCombo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusCombo.FormattingEnabled = true;
            this.statusCombo.Items.AddRange(new object[] {
            "1",
            "2"});
            this.statusCombo.Location = new System.Drawing.Point(201, 66);
            this.statusCombo.Name = "statusCombo";
            this.statusCombo.Size = new System.Drawing.Size(116, 23);
            this.statusCombo.TabIndex = 15;
            this.statusCombo.Visible = false;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = false;
            this.labelStatus.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelStatus.Location = new System.Drawing.Point(840, 62);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(381, 23);
            this.labelStatus.TabIndex = 14;
            this.labelStatus.Text = "PEMBELIAN BARU";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // notifLabel
            // 
            this.notifLabel.AutoSize = false;
            this.notifLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notifLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.notifLabel.Location = new System.Drawing.Point(840, 14);
            this.notifLabel.Name = "notifLabel";
            this.notifLabel.Size = new System.Drawing.Size(381, 23);
            this.notifLabel.TabIndex = 13;
            this.notifLabel.Text = "autoLabel20";
            this.notifLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // autoLabel6
            // 
            this.autoLabel6.AutoSize = false;
            this.autoLabel6.DX = -104;
            this.autoLabel6.LabeledControl = this.operatorText;
            this.autoLabel6.Location = new System.Drawing.Point(522, 66);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new System.Drawing.Size(100, 19);
            this.autoLabel6.TabIndex = 12;
            this.autoLabel6.Text = "Operator";
            this.autoLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // operatorText
            // 
            this.operatorText.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.operatorText.Enabled = false;
            this.operatorText.Location = new System.Drawing.Point(626, 66);
            this.operatorText.Name = "operatorText";
            this.operatorText.Size = new System.Drawing.Size(110, 23);
            this.operatorText.TabIndex = 5;
            // 
            // namaSupTxt
            // 
            this.namaSupTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaSupTxt.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.namaSupTxt.Location = new System.Drawing.Point(201, 40);
            this.namaSupTxt.Metrocolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaSupTxt.Name = "namaSupTxt";
            this.namaSupTxt.ReadOnly = true;
            this.namaSupTxt.Size = new System.Drawing.Size(315, 23);
            this.namaSupTxt.TabIndex = 10;
            this.namaSupTxt.TabStop = false;
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DX = -104;
            this.autoLabel5.LabeledControl = this.tglJatuhTempoDT;
            this.autoLabel5.Location = new System.Drawing.Point(522, 39);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(100, 19);
            this.autoLabel5.TabIndex = 9;
            this.autoLabel5.Text = "Jatuh Tempo";
            this.autoLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tglJatuhTempoDT
            // 
            this.tglJatuhTempoDT.CustomFormat = "dd-MM-yyyy";
            this.tglJatuhTempoDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tglJatuhTempoDT.Location = new System.Drawing.Point(626, 39);
            this.tglJatuhTempoDT.Name = "tglJatuhTempoDT";
            this.tglJatuhTempoDT.Size = new System.Drawing.Size(110, 23);
            this.tglJatuhTempoDT.TabIndex = 4;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.DX = -104;
            this.autoLabel4.LabeledControl = this.tglFakturDT;
            this.autoLabel4.Location = new System.Drawing.Point(522, 14);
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
            this.tglFakturDT.Location = new System.Drawing.Point(626, 14);
            this.tglFakturDT.Name = "tglFakturDT";
            this.tglFakturDT.Size = new System.Drawing.Size(110, 23);
            this.tglFakturDT.TabIndex = 3;
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -104;
            this.autoLabel3.LabeledControl = this.ppnDec;
            this.autoLabel3.Location = new System.Drawing.Point(19, 66);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(100, 19);
            this.autoLabel3.TabIndex = 5;
            this.autoLabel3.Text = "PPN";
            this.autoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ppnDec
            // 
            this.ppnDec.AccessibilityEnabled = true;
            this.ppnDec.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.ppnDec.Location = new System.Drawing.Point(123, 66);
            this.ppnDec.Name = "ppnDec";
            this.ppnDec.Size = new System.Drawing.Size(72, 23);
            this.ppnDec.TabIndex = 2;
            this.ppnDec.Text = "0,00%";
            this.ppnDec.TextChanged += new System.EventHandler(this.ppnDec_TextChanged);
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.DX = -104;
            this.autoLabel2.LabeledControl = this.idSuppTxt;
            this.autoLabel2.Location = new System.Drawing.Point(19, 40);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(100, 19);
            this.autoLabel2.TabIndex = 3;
            this.autoLabel2.Text = "Supplier    ";
            this.autoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // idSuppTxt
            // 
            this.idSuppTxt.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.idSuppTxt.Location = new System.Drawing.Point(123, 40);
            this.idSuppTxt.Name = "idSuppTxt";
            this.idSuppTxt.Size = new System.Drawing.Size(72, 23);
            this.idSuppTxt.TabIndex = 1;
            this.idSuppTxt.TextChanged += new System.EventHandler(this.idSuppTxt_TextChanged);
            this.idSuppTxt.GotFocus += new System.EventHandler(this.idSupTxt_GotFocus);
            this.idSuppTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.idSuppTxt_KeyDown);
            this.idSuppTxt.Leave += new System.EventHandler(this.idSuppTxt_Leave);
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
            this.noFakturLabel.DoubleClick += new System.EventHandler(this.noFakturLabel_DoubleClick);
            // 
            // noFakturTxt
            // 
            this.noFakturTxt.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.noFakturTxt.Location = new System.Drawing.Point(123, 14);
            this.noFakturTxt.Name = "noFakturTxt";
            this.noFakturTxt.Size = new System.Drawing.Size(393, 23);
            this.noFakturTxt.TabIndex = 0;
            this.noFakturTxt.TextChanged += new System.EventHandler(this.noFakturTxt_TextChanged);
            this.noFakturTxt.GotFocus += new System.EventHandler(this.noFakturTxt_GotFocus);
            this.noFakturTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.noFakturTxt_KeyDown);
            this.noFakturTxt.Leave += new System.EventHandler(this.noFakturTxt_Leave);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.dgBeli);
            this.panel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(5, 117);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(950, 341);
            this.panel2.TabIndex = 1;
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
            this.dgBeli.ColumnHeadersHeight = 40;
            this.dgBeli.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_kodebrg,
            this.c_namabrg,
            this.c_qty,
            this.c_harga,
            this.c_satuan,
            this.c_subtotal,
            this.c_diskon,
            this.c_ppn,
            this.c_expired,
            this.c_diskon_p,
            this.cstokl});
            this.dgBeli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBeli.Location = new System.Drawing.Point(0, 0);
            this.dgBeli.Name = "dgBeli";
            this.dgBeli.ReadOnly = true;
            this.dgBeli.RowHeadersWidth = 15;
            this.dgBeli.ShowCellToolTips = false;
            this.dgBeli.Size = new System.Drawing.Size(950, 341);
            this.dgBeli.TabIndex = 1;
            this.dgBeli.TabStop = false;
            this.dgBeli.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBeli_CellDoubleClick);
            this.dgBeli.DoubleClick += new System.EventHandler(this.dgBeli_DoubleClick);
            this.dgBeli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgBeli_KeyDown);
            // 
            // c_kodebrg
            // 
            this.c_kodebrg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_kodebrg.HeaderText = "Kode";
            this.c_kodebrg.Name = "c_kodebrg";
            this.c_kodebrg.ReadOnly = true;
            this.c_kodebrg.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            this.c_kodebrg.Width = 75;
            // 
            // c_namabrg
            // 
            this.c_namabrg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_namabrg.HeaderText = "Nama Barang";
            this.c_namabrg.Name = "c_namabrg";
            this.c_namabrg.ReadOnly = true;
            this.c_namabrg.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            this.c_namabrg.Width = 400;
            // 
            // c_qty
            // 
            this.c_qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Format = "N2";
            this.c_qty.DefaultCellStyle = dataGridViewCellStyle2;
            this.c_qty.HeaderText = "Jumlah";
            this.c_qty.Name = "c_qty";
            this.c_qty.ReadOnly = true;
            this.c_qty.ToolTipText = "Klik 2x untuk Ubah Jumlah";
            this.c_qty.Width = 75;
            // 
            // c_harga
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.c_harga.DefaultCellStyle = dataGridViewCellStyle3;
            this.c_harga.HeaderText = "Harga (Rp)";
            this.c_harga.Name = "c_harga";
            this.c_harga.ReadOnly = true;
            this.c_harga.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            // 
            // c_satuan
            // 
            this.c_satuan.HeaderText = "Satuan";
            this.c_satuan.Name = "c_satuan";
            this.c_satuan.ReadOnly = true;
            this.c_satuan.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            // 
            // c_subtotal
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.c_subtotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.c_subtotal.HeaderText = "SubTotal";
            this.c_subtotal.Name = "c_subtotal";
            this.c_subtotal.ReadOnly = true;
            this.c_subtotal.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            // 
            // c_diskon
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.c_diskon.DefaultCellStyle = dataGridViewCellStyle5;
            this.c_diskon.HeaderText = "Diskon (Rp)";
            this.c_diskon.Name = "c_diskon";
            this.c_diskon.ReadOnly = true;
            this.c_diskon.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            // 
            // c_ppn
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.c_ppn.DefaultCellStyle = dataGridViewCellStyle6;
            this.c_ppn.HeaderText = "PPN (Rp)";
            this.c_ppn.Name = "c_ppn";
            this.c_ppn.ReadOnly = true;
            this.c_ppn.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            // 
            // c_expired
            // 
            this.c_expired.HeaderText = "expired";
            this.c_expired.Name = "c_expired";
            this.c_expired.ReadOnly = true;
            // 
            // c_diskon_p
            // 
            dataGridViewCellStyle7.Format = "N2";
            this.c_diskon_p.DefaultCellStyle = dataGridViewCellStyle7;
            this.c_diskon_p.HeaderText = "diskon_p";
            this.c_diskon_p.Name = "c_diskon_p";
            this.c_diskon_p.ReadOnly = true;
            this.c_diskon_p.Visible = false;
            // 
            // cstokl
            // 
            this.cstokl.HeaderText = "Stok Lokasi";
            this.cstokl.Name = "cstokl";
            this.cstokl.ReadOnly = true;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.Controls.Add(this.autoLabel1);
            this.panel3.Controls.Add(this.stokLokasi);
            this.panel3.Controls.Add(this.satuanLabel);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.addBtn);
            this.panel3.Controls.Add(this.autoLabel19);
            this.panel3.Controls.Add(this.exptedDT);
            this.panel3.Controls.Add(this.autoLabel18);
            this.panel3.Controls.Add(this.diskonPercent);
            this.panel3.Controls.Add(this.autoLabel17);
            this.panel3.Controls.Add(this.diskonRp);
            this.panel3.Controls.Add(this.autoLabel16);
            this.panel3.Controls.Add(this.jumlhDbl);
            this.panel3.Controls.Add(this.autoLabel15);
            this.panel3.Controls.Add(this.autoLabel14);
            this.panel3.Controls.Add(this.hargaBeliDec);
            this.panel3.Controls.Add(this.autoLabel13);
            this.panel3.Controls.Add(this.namaBrgTxt);
            this.panel3.Controls.Add(this.autoLabel12);
            this.panel3.Controls.Add(this.kodeBrgTxt);
            this.panel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(961, 117);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(275, 478);
            this.panel3.TabIndex = 2;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.Location = new System.Drawing.Point(16, 133);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(91, 19);
            this.autoLabel1.TabIndex = 25;
            this.autoLabel1.Text = "Di Terima Di ";
            this.autoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stokLokasi
            // 
            this.stokLokasi.FormattingEnabled = true;
            this.stokLokasi.Items.AddRange(new object[] {
            "Toko",
            "Gudang"});
            this.stokLokasi.Location = new System.Drawing.Point(113, 129);
            this.stokLokasi.Name = "stokLokasi";
            this.stokLokasi.Size = new System.Drawing.Size(116, 23);
            this.stokLokasi.TabIndex = 24;
            // 
            // satuanLabel
            // 
            this.satuanLabel.AutoSize = false;
            this.satuanLabel.Location = new System.Drawing.Point(229, 160);
            this.satuanLabel.Name = "satuanLabel";
            this.satuanLabel.Size = new System.Drawing.Size(43, 19);
            this.satuanLabel.TabIndex = 23;
            this.satuanLabel.Text = "Jumlah";
            this.satuanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tutupBtn);
            this.groupBox1.Controls.Add(this.PembelianBaruBtn);
            this.groupBox1.Controls.Add(this.simpanBtn);
            this.groupBox1.Location = new System.Drawing.Point(7, 347);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 128);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            // 
            // tutupBtn
            // 
            this.tutupBtn.AccessibleName = "Button";
            this.tutupBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tutupBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.tutupBtn.Location = new System.Drawing.Point(5, 93);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new System.Drawing.Size(253, 31);
            this.tutupBtn.TabIndex = 24;
            this.tutupBtn.Text = "Tutup Form";
            this.tutupBtn.Click += new System.EventHandler(this.tutupBtn_Click);
            // 
            // PembelianBaruBtn
            // 
            this.PembelianBaruBtn.AccessibleName = "Button";
            this.PembelianBaruBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.PembelianBaruBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.PembelianBaruBtn.Location = new System.Drawing.Point(6, 58);
            this.PembelianBaruBtn.Name = "PembelianBaruBtn";
            this.PembelianBaruBtn.Size = new System.Drawing.Size(253, 31);
            this.PembelianBaruBtn.TabIndex = 23;
            this.PembelianBaruBtn.Text = "Pembelian &Baru";
            this.PembelianBaruBtn.Click += new System.EventHandler(this.PembelianBaruBtn_Click);
            // 
            // simpanBtn
            // 
            this.simpanBtn.AccessibleName = "Button";
            this.simpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.simpanBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.simpanBtn.Location = new System.Drawing.Point(6, 21);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new System.Drawing.Size(253, 31);
            this.simpanBtn.TabIndex = 22;
            this.simpanBtn.Text = "&Simpan";
            this.simpanBtn.Click += new System.EventHandler(this.simpanBtn_Click);
            // 
            // addBtn
            // 
            this.addBtn.AccessibleName = "Button";
            this.addBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.addBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.addBtn.Location = new System.Drawing.Point(12, 310);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(254, 31);
            this.addBtn.Style.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.addBtn.TabIndex = 7;
            this.addBtn.Text = "Masuk Faktur";
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // autoLabel19
            // 
            this.autoLabel19.AutoSize = false;
            this.autoLabel19.DX = -95;
            this.autoLabel19.LabeledControl = this.exptedDT;
            this.autoLabel19.Location = new System.Drawing.Point(18, 270);
            this.autoLabel19.Name = "autoLabel19";
            this.autoLabel19.Size = new System.Drawing.Size(91, 19);
            this.autoLabel19.TabIndex = 20;
            this.autoLabel19.Text = "Expired";
            this.autoLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.autoLabel19.Visible = false;
            // 
            // exptedDT
            // 
            this.exptedDT.CustomFormat = "dd-MM-yyyy";
            this.exptedDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.exptedDT.Location = new System.Drawing.Point(113, 270);
            this.exptedDT.Name = "exptedDT";
            this.exptedDT.Size = new System.Drawing.Size(110, 23);
            this.exptedDT.TabIndex = 6;
            this.exptedDT.Visible = false;
            // 
            // autoLabel18
            // 
            this.autoLabel18.AutoSize = false;
            this.autoLabel18.DX = -95;
            this.autoLabel18.LabeledControl = this.diskonPercent;
            this.autoLabel18.Location = new System.Drawing.Point(18, 206);
            this.autoLabel18.Name = "autoLabel18";
            this.autoLabel18.Size = new System.Drawing.Size(91, 19);
            this.autoLabel18.TabIndex = 18;
            this.autoLabel18.Text = "Diskon (%)";
            this.autoLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // diskonPercent
            // 
            this.diskonPercent.AccessibilityEnabled = true;
            this.diskonPercent.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.diskonPercent.Location = new System.Drawing.Point(113, 206);
            this.diskonPercent.Name = "diskonPercent";
            this.diskonPercent.Size = new System.Drawing.Size(116, 23);
            this.diskonPercent.TabIndex = 4;
            this.diskonPercent.Text = "0,00%";
            this.diskonPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.diskonPercent.TextChanged += new System.EventHandler(this.diskonPercent_TextChanged);
            this.diskonPercent.Leave += new System.EventHandler(this.totalDiskonP_Leave);
            // 
            // autoLabel17
            // 
            this.autoLabel17.AutoSize = false;
            this.autoLabel17.DX = -95;
            this.autoLabel17.LabeledControl = this.diskonRp;
            this.autoLabel17.Location = new System.Drawing.Point(18, 230);
            this.autoLabel17.Name = "autoLabel17";
            this.autoLabel17.Size = new System.Drawing.Size(91, 19);
            this.autoLabel17.TabIndex = 16;
            this.autoLabel17.Text = "Diskon (Rp)";
            this.autoLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // diskonRp
            // 
            this.diskonRp.AccessibilityEnabled = true;
            this.diskonRp.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.diskonRp.CurrencyDecimalDigits = 0;
            this.diskonRp.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.diskonRp.Location = new System.Drawing.Point(113, 230);
            this.diskonRp.Name = "diskonRp";
            this.diskonRp.Size = new System.Drawing.Size(116, 23);
            this.diskonRp.TabIndex = 5;
            this.diskonRp.Text = "Rp0";
            this.diskonRp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.diskonRp.TextChanged += new System.EventHandler(this.diskonRp_TextChanged);
            // 
            // autoLabel16
            // 
            this.autoLabel16.AutoSize = false;
            this.autoLabel16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel16.Location = new System.Drawing.Point(18, 184);
            this.autoLabel16.Name = "autoLabel16";
            this.autoLabel16.Size = new System.Drawing.Size(260, 19);
            this.autoLabel16.TabIndex = 14;
            this.autoLabel16.Text = "Diskon Item";
            this.autoLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // jumlhDbl
            // 
            this.jumlhDbl.AccessibilityEnabled = true;
            this.jumlhDbl.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.jumlhDbl.DoubleValue = 0D;
            this.jumlhDbl.Location = new System.Drawing.Point(113, 158);
            this.jumlhDbl.Name = "jumlhDbl";
            this.jumlhDbl.Size = new System.Drawing.Size(116, 23);
            this.jumlhDbl.TabIndex = 3;
            this.jumlhDbl.Text = "0,00";
            // 
            // autoLabel15
            // 
            this.autoLabel15.AutoSize = false;
            this.autoLabel15.DX = -104;
            this.autoLabel15.DY = -1;
            this.autoLabel15.LabeledControl = this.jumlhDbl;
            this.autoLabel15.Location = new System.Drawing.Point(9, 157);
            this.autoLabel15.Name = "autoLabel15";
            this.autoLabel15.Size = new System.Drawing.Size(91, 19);
            this.autoLabel15.TabIndex = 12;
            this.autoLabel15.Text = "Jumlah";
            this.autoLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel14
            // 
            this.autoLabel14.AutoSize = false;
            this.autoLabel14.DX = -95;
            this.autoLabel14.LabeledControl = this.hargaBeliDec;
            this.autoLabel14.Location = new System.Drawing.Point(12, 86);
            this.autoLabel14.Name = "autoLabel14";
            this.autoLabel14.Size = new System.Drawing.Size(91, 19);
            this.autoLabel14.TabIndex = 10;
            this.autoLabel14.Text = "Harga Beli";
            this.autoLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hargaBeliDec
            // 
            this.hargaBeliDec.AccessibilityEnabled = true;
            this.hargaBeliDec.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.hargaBeliDec.CurrencyDecimalDigits = 0;
            this.hargaBeliDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hargaBeliDec.Location = new System.Drawing.Point(107, 86);
            this.hargaBeliDec.Name = "hargaBeliDec";
            this.hargaBeliDec.Size = new System.Drawing.Size(165, 23);
            this.hargaBeliDec.TabIndex = 2;
            this.hargaBeliDec.Text = "Rp0";
            this.hargaBeliDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel13
            // 
            this.autoLabel13.AutoSize = false;
            this.autoLabel13.DY = -23;
            this.autoLabel13.LabeledControl = this.namaBrgTxt;
            this.autoLabel13.Location = new System.Drawing.Point(12, 34);
            this.autoLabel13.Name = "autoLabel13";
            this.autoLabel13.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel13.Size = new System.Drawing.Size(100, 19);
            this.autoLabel13.TabIndex = 5;
            this.autoLabel13.Text = "Nama Barang";
            this.autoLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // namaBrgTxt
            // 
            this.namaBrgTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaBrgTxt.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.namaBrgTxt.Location = new System.Drawing.Point(12, 57);
            this.namaBrgTxt.Metrocolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaBrgTxt.Name = "namaBrgTxt";
            this.namaBrgTxt.ReadOnly = true;
            this.namaBrgTxt.Size = new System.Drawing.Size(260, 23);
            this.namaBrgTxt.TabIndex = 1;
            // 
            // autoLabel12
            // 
            this.autoLabel12.AutoSize = false;
            this.autoLabel12.DX = -104;
            this.autoLabel12.LabeledControl = this.kodeBrgTxt;
            this.autoLabel12.Location = new System.Drawing.Point(3, 3);
            this.autoLabel12.Name = "autoLabel12";
            this.autoLabel12.Size = new System.Drawing.Size(100, 19);
            this.autoLabel12.TabIndex = 3;
            this.autoLabel12.Text = "Kode Barang";
            this.autoLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kodeBrgTxt
            // 
            this.kodeBrgTxt.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.kodeBrgTxt.Location = new System.Drawing.Point(107, 3);
            this.kodeBrgTxt.Name = "kodeBrgTxt";
            this.kodeBrgTxt.Size = new System.Drawing.Size(165, 23);
            this.kodeBrgTxt.TabIndex = 0;
            this.kodeBrgTxt.GotFocus += new System.EventHandler(this.KodeBrgTxt_GotFocus);
            this.kodeBrgTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodeBrgTxt_KeyDown);
            this.kodeBrgTxt.Leave += new System.EventHandler(this.kodeBrgTxt_Leave);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.Controls.Add(this.hapusBtn);
            this.panel4.Controls.Add(this.jumlahItems);
            this.panel4.Controls.Add(this.autoLabel20);
            this.panel4.Controls.Add(this.chkKonsinyasi);
            this.panel4.Controls.Add(this.autoLabel11);
            this.panel4.Controls.Add(this.grandTotalDec);
            this.panel4.Controls.Add(this.autoLabel10);
            this.panel4.Controls.Add(this.ppnTotalDec);
            this.panel4.Controls.Add(this.autoLabel9);
            this.panel4.Controls.Add(this.diskonTotalDec);
            this.panel4.Controls.Add(this.autoLabel8);
            this.panel4.Controls.Add(this.subTotalDec);
            this.panel4.Controls.Add(this.autoLabel7);
            this.panel4.Controls.Add(this.KeteranganTxt);
            this.panel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel4.Location = new System.Drawing.Point(5, 464);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(950, 131);
            this.panel4.TabIndex = 3;
            // 
            // hapusBtn
            // 
            this.hapusBtn.AccessibleName = "Button";
            this.hapusBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.hapusBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.hapusBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.hapusBtn.Location = new System.Drawing.Point(760, 43);
            this.hapusBtn.Name = "hapusBtn";
            this.hapusBtn.Size = new System.Drawing.Size(187, 31);
            this.hapusBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.hapusBtn.TabIndex = 24;
            this.hapusBtn.Text = "&Hapus Transaksi Pembelian";
            this.hapusBtn.UseVisualStyleBackColor = false;
            this.hapusBtn.Click += new System.EventHandler(this.hapusBtn_Click);
            // 
            // jumlahItems
            // 
            this.jumlahItems.AccessibilityEnabled = true;
            this.jumlahItems.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.jumlahItems.Enabled = false;
            this.jumlahItems.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.jumlahItems.IntegerValue = ((long)(1));
            this.jumlahItems.Location = new System.Drawing.Point(106, 4);
            this.jumlahItems.Name = "jumlahItems";
            this.jumlahItems.Size = new System.Drawing.Size(73, 23);
            this.jumlahItems.TabIndex = 17;
            this.jumlahItems.Text = "1";
            // 
            // autoLabel20
            // 
            this.autoLabel20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel20.ForeColor = System.Drawing.Color.Blue;
            this.autoLabel20.Location = new System.Drawing.Point(19, 7);
            this.autoLabel20.Name = "autoLabel20";
            this.autoLabel20.Size = new System.Drawing.Size(81, 15);
            this.autoLabel20.TabIndex = 16;
            this.autoLabel20.Text = "Jumlah Items";
            // 
            // chkKonsinyasi
            // 
            this.chkKonsinyasi.AccessibilityEnabled = true;
            this.chkKonsinyasi.BeforeTouchSize = new System.Drawing.Size(107, 33);
            this.chkKonsinyasi.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKonsinyasi.Location = new System.Drawing.Point(840, 4);
            this.chkKonsinyasi.Name = "chkKonsinyasi";
            this.chkKonsinyasi.Size = new System.Drawing.Size(107, 33);
            this.chkKonsinyasi.TabIndex = 15;
            this.chkKonsinyasi.Text = "Konsinyasi";
            this.chkKonsinyasi.Visible = false;
            // 
            // autoLabel11
            // 
            this.autoLabel11.AutoSize = false;
            this.autoLabel11.DX = -104;
            this.autoLabel11.DY = 4;
            this.autoLabel11.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel11.LabeledControl = this.grandTotalDec;
            this.autoLabel11.Location = new System.Drawing.Point(353, 95);
            this.autoLabel11.Name = "autoLabel11";
            this.autoLabel11.Size = new System.Drawing.Size(100, 19);
            this.autoLabel11.TabIndex = 14;
            this.autoLabel11.Text = "Grand Total";
            this.autoLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grandTotalDec
            // 
            this.grandTotalDec.AccessibilityEnabled = true;
            this.grandTotalDec.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.grandTotalDec.CurrencyDecimalDigits = 0;
            this.grandTotalDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.grandTotalDec.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grandTotalDec.Location = new System.Drawing.Point(457, 91);
            this.grandTotalDec.Name = "grandTotalDec";
            this.grandTotalDec.Size = new System.Drawing.Size(165, 27);
            this.grandTotalDec.TabIndex = 13;
            this.grandTotalDec.Text = "Rp0";
            this.grandTotalDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel10
            // 
            this.autoLabel10.AutoSize = false;
            this.autoLabel10.DX = -104;
            this.autoLabel10.DY = 2;
            this.autoLabel10.LabeledControl = this.ppnTotalDec;
            this.autoLabel10.Location = new System.Drawing.Point(353, 64);
            this.autoLabel10.Name = "autoLabel10";
            this.autoLabel10.Size = new System.Drawing.Size(100, 19);
            this.autoLabel10.TabIndex = 12;
            this.autoLabel10.Text = "PPN Total";
            this.autoLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ppnTotalDec
            // 
            this.ppnTotalDec.AccessibilityEnabled = true;
            this.ppnTotalDec.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.ppnTotalDec.CurrencyDecimalDigits = 0;
            this.ppnTotalDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ppnTotalDec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ppnTotalDec.Location = new System.Drawing.Point(457, 62);
            this.ppnTotalDec.Name = "ppnTotalDec";
            this.ppnTotalDec.Size = new System.Drawing.Size(165, 23);
            this.ppnTotalDec.TabIndex = 11;
            this.ppnTotalDec.Text = "Rp0";
            this.ppnTotalDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel9
            // 
            this.autoLabel9.AutoSize = false;
            this.autoLabel9.DX = -104;
            this.autoLabel9.DY = 2;
            this.autoLabel9.LabeledControl = this.diskonTotalDec;
            this.autoLabel9.Location = new System.Drawing.Point(353, 35);
            this.autoLabel9.Name = "autoLabel9";
            this.autoLabel9.Size = new System.Drawing.Size(100, 19);
            this.autoLabel9.TabIndex = 10;
            this.autoLabel9.Text = "Diskon Total";
            this.autoLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // diskonTotalDec
            // 
            this.diskonTotalDec.AccessibilityEnabled = true;
            this.diskonTotalDec.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.diskonTotalDec.CurrencyDecimalDigits = 0;
            this.diskonTotalDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.diskonTotalDec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.diskonTotalDec.Location = new System.Drawing.Point(457, 33);
            this.diskonTotalDec.Name = "diskonTotalDec";
            this.diskonTotalDec.Size = new System.Drawing.Size(165, 23);
            this.diskonTotalDec.TabIndex = 9;
            this.diskonTotalDec.Text = "Rp0";
            this.diskonTotalDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel8
            // 
            this.autoLabel8.AutoSize = false;
            this.autoLabel8.DX = -104;
            this.autoLabel8.DY = 2;
            this.autoLabel8.LabeledControl = this.subTotalDec;
            this.autoLabel8.Location = new System.Drawing.Point(353, 6);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Size = new System.Drawing.Size(100, 19);
            this.autoLabel8.TabIndex = 8;
            this.autoLabel8.Text = "SubTotal";
            this.autoLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // subTotalDec
            // 
            this.subTotalDec.AccessibilityEnabled = true;
            this.subTotalDec.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.subTotalDec.CurrencyDecimalDigits = 0;
            this.subTotalDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.subTotalDec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subTotalDec.Location = new System.Drawing.Point(457, 4);
            this.subTotalDec.Name = "subTotalDec";
            this.subTotalDec.Size = new System.Drawing.Size(165, 23);
            this.subTotalDec.TabIndex = 7;
            this.subTotalDec.Text = "Rp0";
            this.subTotalDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel7
            // 
            this.autoLabel7.AutoSize = false;
            this.autoLabel7.DY = -23;
            this.autoLabel7.LabeledControl = this.KeteranganTxt;
            this.autoLabel7.Location = new System.Drawing.Point(19, 35);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel7.Size = new System.Drawing.Size(100, 19);
            this.autoLabel7.TabIndex = 6;
            this.autoLabel7.Text = "Keterangan";
            this.autoLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // KeteranganTxt
            // 
            this.KeteranganTxt.BeforeTouchSize = new System.Drawing.Size(276, 56);
            this.KeteranganTxt.Location = new System.Drawing.Point(19, 58);
            this.KeteranganTxt.Multiline = true;
            this.KeteranganTxt.Name = "KeteranganTxt";
            this.KeteranganTxt.Size = new System.Drawing.Size(276, 56);
            this.KeteranganTxt.TabIndex = 1;
            this.KeteranganTxt.WordWrap = false;
            // 
            // PembelianForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1238, 600);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PembelianForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Form Pembelian";
            this.Load += new System.EventHandler(this.PembelianForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PembelianForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PembelianForm_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operatorText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaSupTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppnDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idSuppTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noFakturTxt)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diskonPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diskonRp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jumlhDbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaBeliDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaBrgTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBrgTxt)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jumlahItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKonsinyasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grandTotalDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppnTotalDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diskonTotalDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subTotalDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeteranganTxt)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.PercentTextBox ppnDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt idSuppTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel noFakturLabel;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt noFakturTxt;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaSupTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private System.Windows.Forms.DateTimePicker tglJatuhTempoDT;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private System.Windows.Forms.DateTimePicker tglFakturDT;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt operatorText;
        private System.Windows.Forms.DataGridView dgBeli;
        private System.Windows.Forms.Panel panel4;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt KeteranganTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel11;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox grandTotalDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel10;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox ppnTotalDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel9;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox diskonTotalDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox subTotalDec;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkKonsinyasi;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel12;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeBrgTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel19;
        private System.Windows.Forms.DateTimePicker exptedDT;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel18;
        private Syncfusion.Windows.Forms.Tools.PercentTextBox diskonPercent;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel17;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox diskonRp;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel16;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox jumlhDbl;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel15;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel14;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaBeliDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel13;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaBrgTxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private Syncfusion.WinForms.Controls.SfButton addBtn;
        private Syncfusion.WinForms.Controls.SfButton simpanBtn;
        private Syncfusion.WinForms.Controls.SfButton tutupBtn;
        private Syncfusion.WinForms.Controls.SfButton PembelianBaruBtn;
        private Syncfusion.Windows.Forms.Tools.AutoLabel notifLabel;
        private Syncfusion.Windows.Forms.Tools.AutoLabel satuanLabel;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox jumlahItems;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel20;
        private Syncfusion.Windows.Forms.Tools.AutoLabel labelStatus;
        private System.Windows.Forms.ComboBox statusCombo;
        private Syncfusion.WinForms.Controls.SfButton hapusBtn;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private System.Windows.Forms.ComboBox stokLokasi;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_kodebrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_namabrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_harga;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_satuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_subtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_diskon;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_ppn;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_expired;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_diskon_p;
        private System.Windows.Forms.DataGridViewTextBoxColumn cstokl;
    }
}
