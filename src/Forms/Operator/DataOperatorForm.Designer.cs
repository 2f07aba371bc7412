namespace SoftwareApotek.Forms.Operator
{
    partial class DataOperatorForm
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
            this.cariTxt = new System.Windows.Forms.TextBox();
            this.dgOperator = new System.Windows.Forms.DataGridView();
            this.c_no_karyawan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_nama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_divisi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keluarBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgOperator)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cari Nama";
            // 
            // cariTxt
            // 
            this.cariTxt.Location = new System.Drawing.Point(100, 12);
            this.cariTxt.Name = "cariTxt";
            this.cariTxt.Size = new System.Drawing.Size(300, 24);
            this.cariTxt.TabIndex = 1;
            this.cariTxt.TextChanged += new System.EventHandler(this.cariTxt_TextChanged);
            this.cariTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cariTxt_KeyDown);
            // 
            // dgOperator
            // 
            this.dgOperator.AllowUserToAddRows = false;
            this.dgOperator.AllowUserToDeleteRows = false;
            this.dgOperator.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgOperator.BackgroundColor = System.Drawing.Color.White;
            this.dgOperator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOperator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_no_karyawan,
            this.c_nama,
            this.c_divisi});
            this.dgOperator.Location = new System.Drawing.Point(12, 45);
            this.dgOperator.MultiSelect = false;
            this.dgOperator.Name = "dgOperator";
            this.dgOperator.ReadOnly = true;
            this.dgOperator.RowHeadersVisible = false;
            this.dgOperator.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgOperator.Size = new System.Drawing.Size(476, 300);
            this.dgOperator.TabIndex = 2;
            this.dgOperator.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgOperator_CellDoubleClick);
            this.dgOperator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgOperator_KeyDown);
            // 
            // c_no_karyawan
            // 
            this.c_no_karyawan.HeaderText = "No Karyawan";
            this.c_no_karyawan.Name = "c_no_karyawan";
            this.c_no_karyawan.ReadOnly = true;
            this.c_no_karyawan.Width = 120;
            // 
            // c_nama
            // 
            this.c_nama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.c_nama.HeaderText = "Nama";
            this.c_nama.Name = "c_nama";
            this.c_nama.ReadOnly = true;
            // 
            // c_divisi
            // 
            this.c_divisi.HeaderText = "Divisi";
            this.c_divisi.Name = "c_divisi";
            this.c_divisi.ReadOnly = true;
            this.c_divisi.Width = 110;
            // 
            // keluarBtn
            // 
            this.keluarBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.keluarBtn.Location = new System.Drawing.Point(388, 355);
            this.keluarBtn.Name = "keluarBtn";
            this.keluarBtn.Size = new System.Drawing.Size(100, 30);
            this.keluarBtn.TabIndex = 3;
            this.keluarBtn.Text = "Keluar";
            this.keluarBtn.UseVisualStyleBackColor = true;
            this.keluarBtn.Click += new System.EventHandler(this.keluarBtn_Click);
            // 
            // DataOperatorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 395);
            this.Controls.Add(this.keluarBtn);
            this.Controls.Add(this.dgOperator);
            this.Controls.Add(this.cariTxt);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataOperatorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Data Operator";
            this.Load += new System.EventHandler(this.DataOperatorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgOperator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox cariTxt;
        private System.Windows.Forms.DataGridView dgOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_no_karyawan;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_nama;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_divisi;
        private System.Windows.Forms.Button keluarBtn;
    }
}
