namespace SoftwareApotek.Forms.Pembelian
{
    partial class DataPembelianForm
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
            this.awalDt = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.akhirDt = new System.Windows.Forms.DateTimePicker();
            this.tampilBtn = new System.Windows.Forms.Button();
            this.dgBeli = new System.Windows.Forms.DataGridView();
            this.c_no_faktur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_nama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_tgl_faktur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_jatuh_tempo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_grand_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_jumlah_dibayar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keluarBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tanggal";
            // 
            // awalDt
            // 
            this.awalDt.CustomFormat = "dd-MM-yyyy";
            this.awalDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.awalDt.Location = new System.Drawing.Point(90, 12);
            this.awalDt.Name = "awalDt";
            this.awalDt.Size = new System.Drawing.Size(117, 24);
            this.awalDt.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "s/d";
            // 
            // akhirDt
            // 
            this.akhirDt.CustomFormat = "dd-MM-yyyy";
            this.akhirDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.akhirDt.Location = new System.Drawing.Point(252, 12);
            this.akhirDt.Name = "akhirDt";
            this.akhirDt.Size = new System.Drawing.Size(117, 24);
            this.akhirDt.TabIndex = 3;
            // 
            // tampilBtn
            // 
            this.tampilBtn.Location = new System.Drawing.Point(380, 9);
            this.tampilBtn.Name = "tampilBtn";
            this.tampilBtn.Size = new System.Drawing.Size(100, 30);
            this.tampilBtn.TabIndex = 4;
            this.tampilBtn.Text = "Tampil";
            this.tampilBtn.UseVisualStyleBackColor = true;
            this.tampilBtn.Click += new System.EventHandler(this.tampilBtn_Click);
            // 
            // dgBeli
            // 
            this.dgBeli.AllowUserToAddRows = false;
            this.dgBeli.AllowUserToDeleteRows = false;
            this.dgBeli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgBeli.AutoGenerateColumns = false;
            this.dgBeli.BackgroundColor = System.Drawing.Color.White;
            this.dgBeli.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgBeli.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_no_faktur,
            this.c_nama,
            this.c_tgl_faktur,
            this.c_jatuh_tempo,
            this.c_grand_total,
            this.c_jumlah_dibayar});
            this.dgBeli.Location = new System.Drawing.Point(12, 48);
            this.dgBeli.MultiSelect = false;
            this.dgBeli.Name = "dgBeli";
            this.dgBeli.ReadOnly = true;
            this.dgBeli.RowHeadersVisible = false;
            this.dgBeli.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgBeli.Size = new System.Drawing.Size(776, 340);
            this.dgBeli.TabIndex = 5;
            this.dgBeli.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBeli_CellDoubleClick);
            this.dgBeli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgBeli_KeyDown);
            // 
            // c_no_faktur
            // 
            this.c_no_faktur.DataPropertyName = "no_faktur";
            this.c_no_faktur.HeaderText = "No Faktur";
            this.c_no_faktur.Name = "c_no_faktur";
            this.c_no_faktur.ReadOnly = true;
            this.c_no_faktur.Width = 130;
            // 
            // c_nama
            // 
            this.c_nama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.c_nama.DataPropertyName = "nama";
            this.c_nama.HeaderText = "Supplier";
            this.c_nama.Name = "c_nama";
            this.c_nama.ReadOnly = true;
            // 
            // c_tgl_faktur
            // 
            this.c_tgl_faktur.DataPropertyName = "tgl_faktur";
            this.c_tgl_faktur.DefaultCellStyle.Format = "dd-MM-yyyy";
            this.c_tgl_faktur.HeaderText = "Tgl Faktur";
            this.c_tgl_faktur.Name = "c_tgl_faktur";
            this.c_tgl_faktur.ReadOnly = true;
            // 
            // c_jatuh_tempo
            // 
            this.c_jatuh_tempo.DataPropertyName = "jatuh_tempo";
            this.c_jatuh_tempo.DefaultCellStyle.Format = "dd-MM-yyyy";
            this.c_jatuh_tempo.HeaderText = "Jatuh Tempo";
            this.c_jatuh_tempo.Name = "c_jatuh_tempo";
            this.c_jatuh_tempo.ReadOnly = true;
            // 
            // c_grand_total
            // 
            this.c_grand_total.DataPropertyName = "grand_total";
            this.c_grand_total.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.c_grand_total.DefaultCellStyle.Format = "N0";
            this.c_grand_total.HeaderText = "Grand Total";
            this.c_grand_total.Name = "c_grand_total";
            this.c_grand_total.ReadOnly = true;
            this.c_grand_total.Width = 120;
            // 
            // c_jumlah_dibayar
            // 
            this.c_jumlah_dibayar.DataPropertyName = "jumlah_dibayar";
            this.c_jumlah_dibayar.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.c_jumlah_dibayar.DefaultCellStyle.Format = "N0";
            this.c_jumlah_dibayar.HeaderText = "Dibayar";
            this.c_jumlah_dibayar.Name = "c_jumlah_dibayar";
            this.c_jumlah_dibayar.ReadOnly = true;
            this.c_jumlah_dibayar.Width = 120;
            // 
            // keluarBtn
            // 
            this.keluarBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.keluarBtn.Location = new System.Drawing.Point(688, 398);
            this.keluarBtn.Name = "keluarBtn";
            this.keluarBtn.Size = new System.Drawing.Size(100, 30);
            this.keluarBtn.TabIndex = 6;
            this.keluarBtn.Text = "Keluar";
            this.keluarBtn.UseVisualStyleBackColor = true;
            this.keluarBtn.Click += new System.EventHandler(this.keluarBtn_Click);
            // 
            // DataPembelianForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 438);
            this.Controls.Add(this.keluarBtn);
            this.Controls.Add(this.dgBeli);
            this.Controls.Add(this.tampilBtn);
            this.Controls.Add(this.akhirDt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.awalDt);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataPembelianForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Data Pembelian";
            this.Load += new System.EventHandler(this.DataPembelianForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker awalDt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker akhirDt;
        private System.Windows.Forms.Button tampilBtn;
        private System.Windows.Forms.DataGridView dgBeli;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_no_faktur;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_nama;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_tgl_faktur;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_jatuh_tempo;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_grand_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_jumlah_dibayar;
        private System.Windows.Forms.Button keluarBtn;
    }
}
