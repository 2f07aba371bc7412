namespace SoftwareApotek.Forms.Barang
{
    partial class tampilbarang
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cariBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.keluarBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.SupplierTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.sto0Btn = new Syncfusion.WinForms.Controls.SfButton();
            this.cetakBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgBarang = new System.Windows.Forms.DataGridView();
            this.kodebarangDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namabarangDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.satuanDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stokDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stokgudangDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.harga1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.harga2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.harga3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.harga4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.harga_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataBarangv2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetGrid = new DataSetGrid();
            this.kodeTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            ((System.ComponentModel.ISupportInitialize)(this.cariBrgTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierTxt)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBarang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBarangv2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeTxt)).BeginInit();
            this.SuspendLayout();
            // 
            // cariBrgTxt
            // 
            this.cariBrgTxt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cariBrgTxt.Location = new System.Drawing.Point(87, 7);
            this.cariBrgTxt.Name = "cariBrgTxt";
            this.cariBrgTxt.Size = new System.Drawing.Size(240, 23);
            this.cariBrgTxt.TabIndex = 0;
            this.cariBrgTxt.TextChanged += new System.EventHandler(this.cari_TextChanged);
            this.cariBrgTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cari_KeyDown);
            // 
            // autoLabel1
            // 
            this.autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel1.Location = new System.Drawing.Point(5, 10);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(79, 15);
            this.autoLabel1.TabIndex = 2;
            this.autoLabel1.Text = "Nama Barang";
            // 
            // keluarBtn
            // 
            this.keluarBtn.AccessibleName = "Button";
            this.keluarBtn.BackColor = System.Drawing.Color.Gray;
            this.keluarBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.keluarBtn.ForeColor = System.Drawing.Color.White;
            this.keluarBtn.Location = new System.Drawing.Point(1101, 7);
            this.keluarBtn.Name = "keluarBtn";
            this.keluarBtn.Size = new System.Drawing.Size(96, 28);
            this.keluarBtn.Style.BackColor = System.Drawing.Color.Gray;
            this.keluarBtn.Style.ForeColor = System.Drawing.Color.White;
            this.keluarBtn.TabIndex = 3;
            this.keluarBtn.Text = "Tutup Form";
            this.keluarBtn.UseVisualStyleBackColor = false;
            this.keluarBtn.Click += new System.EventHandler(this.keluarBtn_Click);
            // 
            // autoLabel2
            // 
            this.autoLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel2.Location = new System.Drawing.Point(340, 10);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(85, 15);
            this.autoLabel2.TabIndex = 5;
            this.autoLabel2.Text = "Nama Supplier";
            // 
            // SupplierTxt
            // 
            this.SupplierTxt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SupplierTxt.Location = new System.Drawing.Point(431, 7);
            this.SupplierTxt.Name = "SupplierTxt";
            this.SupplierTxt.Size = new System.Drawing.Size(256, 23);
            this.SupplierTxt.TabIndex = 4;
            this.SupplierTxt.TextChanged += new System.EventHandler(this.SupplierTxt_TextChanged);
            // 
            // sto0Btn
            // 
            this.sto0Btn.AccessibleName = "Button";
            this.sto0Btn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.sto0Btn.Location = new System.Drawing.Point(897, 7);
            this.sto0Btn.Name = "sto0Btn";
            this.sto0Btn.Size = new System.Drawing.Size(96, 28);
            this.sto0Btn.TabIndex = 6;
            this.sto0Btn.Text = "Stok <= 0";
            // 
            // cetakBtn
            // 
            this.cetakBtn.AccessibleName = "Button";
            this.cetakBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.cetakBtn.Location = new System.Drawing.Point(999, 7);
            this.cetakBtn.Name = "cetakBtn";
            this.cetakBtn.Size = new System.Drawing.Size(96, 28);
            this.cetakBtn.TabIndex = 9;
            this.cetakBtn.Text = "Cetak";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgBarang);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1188, 368);
            this.panel1.TabIndex = 10;
            // 
            // dgBarang
            // 
            this.dgBarang.AllowUserToAddRows = false;
            this.dgBarang.AllowUserToDeleteRows = false;
            this.dgBarang.AutoGenerateColumns = false;
            this.dgBarang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgBarang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgBarang.ColumnHeadersHeight = 31;
            this.dgBarang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kodebarangDataGridViewTextBoxColumn,
            this.barcodeDataGridViewTextBoxColumn,
            this.namabarangDataGridViewTextBoxColumn,
            this.satuanDataGridViewTextBoxColumn,
            this.stokDataGridViewTextBoxColumn,
            this.stokgudangDataGridViewTextBoxColumn,
            this.harga1DataGridViewTextBoxColumn,
            this.harga2DataGridViewTextBoxColumn,
            this.harga3DataGridViewTextBoxColumn,
            this.harga4DataGridViewTextBoxColumn,
            this.harga_5});
            this.dgBarang.DataSource = this.dataBarangv2BindingSource;
            this.dgBarang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBarang.Location = new System.Drawing.Point(0, 0);
            this.dgBarang.Name = "dgBarang";
            this.dgBarang.ReadOnly = true;
            this.dgBarang.Size = new System.Drawing.Size(1188, 368);
            this.dgBarang.TabIndex = 0;
            this.dgBarang.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBarang_CellDoubleClick_1);
            this.dgBarang.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBarang_CellEnter_1);
            this.dgBarang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgBarang_KeyDown_1);
            // 
            // kodebarangDataGridViewTextBoxColumn
            // 
            this.kodebarangDataGridViewTextBoxColumn.DataPropertyName = "kode_barang";
            this.kodebarangDataGridViewTextBoxColumn.HeaderText = "Kode Barang";
            this.kodebarangDataGridViewTextBoxColumn.Name = "kodebarangDataGridViewTextBoxColumn";
            this.kodebarangDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // barcodeDataGridViewTextBoxColumn
            // 
            this.barcodeDataGridViewTextBoxColumn.DataPropertyName = "barcode";
            this.barcodeDataGridViewTextBoxColumn.HeaderText = "Barcode";
            this.barcodeDataGridViewTextBoxColumn.Name = "barcodeDataGridViewTextBoxColumn";
            this.barcodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // namabarangDataGridViewTextBoxColumn
            // 
            this.namabarangDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.namabarangDataGridViewTextBoxColumn.DataPropertyName = "nama_barang";
            this.namabarangDataGridViewTextBoxColumn.HeaderText = "Nama Barang";
            this.namabarangDataGridViewTextBoxColumn.Name = "namabarangDataGridViewTextBoxColumn";
            this.namabarangDataGridViewTextBoxColumn.ReadOnly = true;
            this.namabarangDataGridViewTextBoxColumn.Width = 250;
            // 
            // satuanDataGridViewTextBoxColumn
            // 
            this.satuanDataGridViewTextBoxColumn.DataPropertyName = "satuan";
            this.satuanDataGridViewTextBoxColumn.HeaderText = "Satuan";
            this.satuanDataGridViewTextBoxColumn.Name = "satuanDataGridViewTextBoxColumn";
            this.satuanDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // stokDataGridViewTextBoxColumn
            // 
            this.stokDataGridViewTextBoxColumn.DataPropertyName = "stok";
            this.stokDataGridViewTextBoxColumn.HeaderText = "Stok Toko";
            this.stokDataGridViewTextBoxColumn.Name = "stokDataGridViewTextBoxColumn";
            this.stokDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // stokgudangDataGridViewTextBoxColumn
            // 
            this.stokgudangDataGridViewTextBoxColumn.DataPropertyName = "stok_gudang";
            this.stokgudangDataGridViewTextBoxColumn.HeaderText = "Stok Gudang";
            this.stokgudangDataGridViewTextBoxColumn.Name = "stokgudangDataGridViewTextBoxColumn";
            this.stokgudangDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // harga1DataGridViewTextBoxColumn
            // 
            this.harga1DataGridViewTextBoxColumn.DataPropertyName = "harga_1";
            dataGridViewCellStyle2.Format = "N0";
            this.harga1DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.harga1DataGridViewTextBoxColumn.HeaderText = "Harga 1";
            this.harga1DataGridViewTextBoxColumn.Name = "harga1DataGridViewTextBoxColumn";
            this.harga1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // harga2DataGridViewTextBoxColumn
            // 
            this.harga2DataGridViewTextBoxColumn.DataPropertyName = "harga_2";
            dataGridViewCellStyle3.Format = "N0";
            this.harga2DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.harga2DataGridViewTextBoxColumn.HeaderText = "Harga 2";
            this.harga2DataGridViewTextBoxColumn.Name = "harga2DataGridViewTextBoxColumn";
            this.harga2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // harga3DataGridViewTextBoxColumn
            // 
            this.harga3DataGridViewTextBoxColumn.DataPropertyName = "harga_3";
            dataGridViewCellStyle4.Format = "N0";
            this.harga3DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.harga3DataGridViewTextBoxColumn.HeaderText = "Harga 3";
            this.harga3DataGridViewTextBoxColumn.Name = "harga3DataGridViewTextBoxColumn";
            this.harga3DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // harga4DataGridViewTextBoxColumn
            // 
            this.harga4DataGridViewTextBoxColumn.DataPropertyName = "harga_4";
            dataGridViewCellStyle5.Format = "N0";
            this.harga4DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.harga4DataGridViewTextBoxColumn.HeaderText = "Harga 4";
            this.harga4DataGridViewTextBoxColumn.Name = "harga4DataGridViewTextBoxColumn";
            this.harga4DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // harga_5
            // 
            this.harga_5.DataPropertyName = "harga_5";
            this.harga_5.HeaderText = "Harga 5";
            this.harga_5.Name = "harga_5";
            this.harga_5.ReadOnly = true;
            // 
            // dataBarangv2BindingSource
            // 
            this.dataBarangv2BindingSource.DataMember = "DataBarangv2";
            this.dataBarangv2BindingSource.DataSource = this.dataSetGrid;
            // 
            // dataSetGrid
            // 
            this.dataSetGrid.DataSetName = "DataSetGrid";
            this.dataSetGrid.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // kodeTxt
            // 
            this.kodeTxt.Location = new System.Drawing.Point(781, 7);
            this.kodeTxt.Name = "kodeTxt";
            this.kodeTxt.Size = new System.Drawing.Size(100, 20);
            this.kodeTxt.TabIndex = 1;
            this.kodeTxt.Text = "textBoxExt1";
            // 
            // tampilbarang
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1198, 450);
            this.Controls.Add(this.kodeTxt);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cetakBtn);
            this.Controls.Add(this.sto0Btn);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.SupplierTxt);
            this.Controls.Add(this.keluarBtn);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.cariBrgTxt);
            this.Name = "tampilbarang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Data Barang";
            this.Load += new System.EventHandler(this.tampilBarang_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cariBrgTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierTxt)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBarang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBarangv2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeTxt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariBrgTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.WinForms.Controls.SfButton keluarBtn;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt SupplierTxt;
        private Syncfusion.WinForms.Controls.SfButton sto0Btn;
        private Syncfusion.WinForms.Controls.SfButton cetakBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgBarang;
        private System.Windows.Forms.DataGridViewTextBoxColumn markup1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn markup2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn markup3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn markup4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn harga5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn markup5DataGridViewTextBoxColumn;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeTxt;
        private System.Windows.Forms.BindingSource dataBarangv2BindingSource;
        private DataSetGrid dataSetGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn kodebarangDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn namabarangDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn satuanDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stokDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stokgudangDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn harga1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn harga2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn harga3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn harga4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn harga_5;
    }
}
