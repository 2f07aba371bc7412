namespace SoftwareApotek.Forms
{
    partial class MutasiForm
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
            this.noMutasitxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.asalCombo = new System.Windows.Forms.ComboBox();
            this.tujuanCombo = new System.Windows.Forms.ComboBox();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ckode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kodebrg = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.namabrg = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.qtydbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.stok = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.noMutasitxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodebrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namabrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qtydbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stok)).BeginInit();
            this.SuspendLayout();
            // 
            // noMutasitxt
            // 
            this.noMutasitxt.BeforeTouchSize = new System.Drawing.Size(202, 20);
            this.noMutasitxt.Location = new System.Drawing.Point(90, 23);
            this.noMutasitxt.Name = "noMutasitxt";
            this.noMutasitxt.ReadOnly = true;
            this.noMutasitxt.Size = new System.Drawing.Size(119, 20);
            this.noMutasitxt.TabIndex = 0;
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.DX = -83;
            this.autoLabel1.DY = 1;
            this.autoLabel1.LabeledControl = this.noMutasitxt;
            this.autoLabel1.Location = new System.Drawing.Point(7, 24);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(79, 17);
            this.autoLabel1.TabIndex = 1;
            this.autoLabel1.Text = "No. DO.";
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.DX = -83;
            this.autoLabel2.DY = 3;
            this.autoLabel2.LabeledControl = this.dateTimePicker1;
            this.autoLabel2.Location = new System.Drawing.Point(7, 52);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(79, 13);
            this.autoLabel2.TabIndex = 3;
            this.autoLabel2.Text = "Tanggal ";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd-MM-yyyy";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(90, 49);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(122, 20);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // asalCombo
            // 
            this.asalCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.asalCombo.Enabled = false;
            this.asalCombo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.asalCombo.FormattingEnabled = true;
            this.asalCombo.Items.AddRange(new object[] {
            "Toko",
            "Gudang"});
            this.asalCombo.Location = new System.Drawing.Point(346, 22);
            this.asalCombo.Name = "asalCombo";
            this.asalCombo.Size = new System.Drawing.Size(121, 21);
            this.asalCombo.TabIndex = 2;
            // 
            // tujuanCombo
            // 
            this.tujuanCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.tujuanCombo.Enabled = false;
            this.tujuanCombo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tujuanCombo.FormattingEnabled = true;
            this.tujuanCombo.Items.AddRange(new object[] {
            "Toko",
            "Gudang"});
            this.tujuanCombo.Location = new System.Drawing.Point(346, 49);
            this.tujuanCombo.Name = "tujuanCombo";
            this.tujuanCombo.Size = new System.Drawing.Size(121, 21);
            this.tujuanCombo.TabIndex = 3;
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -83;
            this.autoLabel3.DY = 4;
            this.autoLabel3.LabeledControl = this.asalCombo;
            this.autoLabel3.Location = new System.Drawing.Point(263, 26);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(79, 13);
            this.autoLabel3.TabIndex = 7;
            this.autoLabel3.Text = "Asal ";
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.DX = -83;
            this.autoLabel4.DY = 4;
            this.autoLabel4.LabeledControl = this.tujuanCombo;
            this.autoLabel4.Location = new System.Drawing.Point(263, 53);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(79, 13);
            this.autoLabel4.TabIndex = 8;
            this.autoLabel4.Text = "Tujuan";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 31;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ckode,
            this.cnama,
            this.cqty});
            this.dataGridView1.Location = new System.Drawing.Point(8, 76);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(668, 346);
            this.dataGridView1.TabIndex = 9;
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
            this.cnama.Width = 250;
            // 
            // cqty
            // 
            this.cqty.HeaderText = "Qty";
            this.cqty.Name = "cqty";
            this.cqty.ReadOnly = true;
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DY = -21;
            this.autoLabel5.LabeledControl = this.kodebrg;
            this.autoLabel5.Location = new System.Drawing.Point(686, 81);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel5.Size = new System.Drawing.Size(79, 17);
            this.autoLabel5.TabIndex = 11;
            this.autoLabel5.Text = "Kode Barang";
            // 
            // kodebrg
            // 
            this.kodebrg.BeforeTouchSize = new System.Drawing.Size(202, 20);
            this.kodebrg.Location = new System.Drawing.Point(686, 102);
            this.kodebrg.Name = "kodebrg";
            this.kodebrg.Size = new System.Drawing.Size(202, 20);
            this.kodebrg.TabIndex = 4;
            this.kodebrg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodebrg_KeyDown);
            // 
            // autoLabel6
            // 
            this.autoLabel6.AutoSize = false;
            this.autoLabel6.DY = -21;
            this.autoLabel6.LabeledControl = this.namabrg;
            this.autoLabel6.Location = new System.Drawing.Point(686, 137);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel6.Size = new System.Drawing.Size(81, 17);
            this.autoLabel6.TabIndex = 13;
            this.autoLabel6.Text = "Nama Barang";
            // 
            // namabrg
            // 
            this.namabrg.BeforeTouchSize = new System.Drawing.Size(202, 20);
            this.namabrg.Enabled = false;
            this.namabrg.Location = new System.Drawing.Point(686, 158);
            this.namabrg.Name = "namabrg";
            this.namabrg.Size = new System.Drawing.Size(202, 20);
            this.namabrg.TabIndex = 5;
            // 
            // qtydbl
            // 
            this.qtydbl.AccessibilityEnabled = true;
            this.qtydbl.BeforeTouchSize = new System.Drawing.Size(202, 20);
            this.qtydbl.DoubleValue = 0D;
            this.qtydbl.Location = new System.Drawing.Point(686, 269);
            this.qtydbl.Name = "qtydbl";
            this.qtydbl.Size = new System.Drawing.Size(202, 20);
            this.qtydbl.TabIndex = 7;
            this.qtydbl.Text = "0,00";
            this.qtydbl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel7
            // 
            this.autoLabel7.AutoSize = false;
            this.autoLabel7.DY = -21;
            this.autoLabel7.LabeledControl = this.qtydbl;
            this.autoLabel7.Location = new System.Drawing.Point(686, 248);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel7.Size = new System.Drawing.Size(81, 17);
            this.autoLabel7.TabIndex = 15;
            this.autoLabel7.Text = "Qty";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(813, 295);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 30);
            this.button1.TabIndex = 8;
            this.button1.Text = "<--Add ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // autoLabel8
            // 
            this.autoLabel8.AutoSize = false;
            this.autoLabel8.DY = -21;
            this.autoLabel8.LabeledControl = this.stok;
            this.autoLabel8.Location = new System.Drawing.Point(686, 191);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel8.Size = new System.Drawing.Size(81, 17);
            this.autoLabel8.TabIndex = 17;
            this.autoLabel8.Text = "Stok";
            // 
            // stok
            // 
            this.stok.AccessibilityEnabled = true;
            this.stok.BeforeTouchSize = new System.Drawing.Size(202, 20);
            this.stok.DoubleValue = 0D;
            this.stok.Enabled = false;
            this.stok.Location = new System.Drawing.Point(686, 212);
            this.stok.Name = "stok";
            this.stok.Size = new System.Drawing.Size(202, 20);
            this.stok.TabIndex = 6;
            this.stok.Text = "0,00";
            this.stok.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(686, 392);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(202, 30);
            this.button2.TabIndex = 18;
            this.button2.Text = "&Simpan Form D.O";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // MutasiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 450);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.autoLabel8);
            this.Controls.Add(this.stok);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.autoLabel7);
            this.Controls.Add(this.qtydbl);
            this.Controls.Add(this.autoLabel6);
            this.Controls.Add(this.namabrg);
            this.Controls.Add(this.autoLabel5);
            this.Controls.Add(this.kodebrg);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.autoLabel4);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.tujuanCombo);
            this.Controls.Add(this.asalCombo);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.noMutasitxt);
            this.KeyPreview = true;
            this.Name = "MutasiForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Form D.O";
            this.Load += new System.EventHandler(this.MutasiForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MutasiForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MutasiForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.noMutasitxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodebrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namabrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qtydbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stok)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Syncfusion.Windows.Forms.Tools.TextBoxExt noMutasitxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.ComboBox asalCombo;
        private System.Windows.Forms.ComboBox tujuanCombo;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodebrg;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namabrg;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox qtydbl;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private System.Windows.Forms.Button button1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox stok;
        private System.Windows.Forms.DataGridViewTextBoxColumn ckode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnama;
        private System.Windows.Forms.DataGridViewTextBoxColumn cqty;
        private System.Windows.Forms.Button button2;
    }
}
