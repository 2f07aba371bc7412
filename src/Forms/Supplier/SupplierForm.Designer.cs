namespace SoftwareApotek.Forms.Supplier
{
    partial class SupplierForm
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.sfBaru = new Syncfusion.WinForms.Controls.SfButton();
            this.modeTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.sfHapus = new Syncfusion.WinForms.Controls.SfButton();
            this.sfTutupForm = new Syncfusion.WinForms.Controls.SfButton();
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            this.ketTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.norekTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.bankTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.telpTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.alamatTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.namaTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.KodeSuppTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.cariSupTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.dgSup = new System.Windows.Forms.DataGridView();
            this.c_kode_sup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_nama_supp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoLabel9 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.pajak = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modeTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ketTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.norekTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telpTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alamatTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodeSuppTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariSupTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer1.Location = new System.Drawing.Point(2, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.splitContainer1.Panel1.Controls.Add(this.pajak);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.sfBaru);
            this.splitContainer1.Panel1.Controls.Add(this.modeTxt);
            this.splitContainer1.Panel1.Controls.Add(this.sfHapus);
            this.splitContainer1.Panel1.Controls.Add(this.sfTutupForm);
            this.splitContainer1.Panel1.Controls.Add(this.sfButton1);
            this.splitContainer1.Panel1.Controls.Add(this.ketTxt);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.norekTxt);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.bankTxt);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel5);
            this.splitContainer1.Panel1.Controls.Add(this.telpTxt);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.alamatTxt);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.namaTxt);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.KodeSuppTxt);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel1);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cariSupTxt);
            this.splitContainer1.Panel2.Controls.Add(this.autoLabel8);
            this.splitContainer1.Panel2.Controls.Add(this.dgSup);
            this.splitContainer1.Size = new System.Drawing.Size(1142, 446);
            this.splitContainer1.SplitterDistance = 460;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // sfBaru
            // 
            this.sfBaru.AccessibleName = "Button";
            this.sfBaru.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.sfBaru.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfBaru.ForeColor = System.Drawing.Color.White;
            this.sfBaru.Location = new System.Drawing.Point(131, 299);
            this.sfBaru.Name = "sfBaru";
            this.sfBaru.Size = new System.Drawing.Size(99, 33);
            this.sfBaru.Style.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.sfBaru.Style.ForeColor = System.Drawing.Color.White;
            this.sfBaru.TabIndex = 16;
            this.sfBaru.Text = "&Baru";
            this.sfBaru.UseVisualStyleBackColor = false;
            this.sfBaru.Click += new System.EventHandler(this.sfBaru_Click);
            // 
            // modeTxt
            // 
            this.modeTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.modeTxt.Location = new System.Drawing.Point(386, 12);
            this.modeTxt.Name = "modeTxt";
            this.modeTxt.Size = new System.Drawing.Size(54, 23);
            this.modeTxt.TabIndex = 15;
            this.modeTxt.Text = "new";
            this.modeTxt.Visible = false;
            // 
            // sfHapus
            // 
            this.sfHapus.AccessibleName = "Button";
            this.sfHapus.BackColor = System.Drawing.Color.Brown;
            this.sfHapus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfHapus.ForeColor = System.Drawing.Color.White;
            this.sfHapus.Location = new System.Drawing.Point(26, 299);
            this.sfHapus.Name = "sfHapus";
            this.sfHapus.Size = new System.Drawing.Size(99, 33);
            this.sfHapus.Style.BackColor = System.Drawing.Color.Brown;
            this.sfHapus.Style.ForeColor = System.Drawing.Color.White;
            this.sfHapus.TabIndex = 14;
            this.sfHapus.Text = "&Hapus";
            this.sfHapus.UseVisualStyleBackColor = false;
            this.sfHapus.Click += new System.EventHandler(this.sfHapus_Click);
            // 
            // sfTutupForm
            // 
            this.sfTutupForm.AccessibleName = "Button";
            this.sfTutupForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.sfTutupForm.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfTutupForm.ForeColor = System.Drawing.Color.White;
            this.sfTutupForm.Location = new System.Drawing.Point(341, 299);
            this.sfTutupForm.Name = "sfTutupForm";
            this.sfTutupForm.Size = new System.Drawing.Size(99, 33);
            this.sfTutupForm.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.sfTutupForm.Style.ForeColor = System.Drawing.Color.White;
            this.sfTutupForm.TabIndex = 13;
            this.sfTutupForm.Text = "Tutup Form";
            this.sfTutupForm.UseVisualStyleBackColor = false;
            this.sfTutupForm.Click += new System.EventHandler(this.sfTutupForm_Click);
            // 
            // sfButton1
            // 
            this.sfButton1.AccessibleName = "Button";
            this.sfButton1.BackColor = System.Drawing.Color.Teal;
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.ForeColor = System.Drawing.Color.White;
            this.sfButton1.Location = new System.Drawing.Point(236, 299);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(99, 33);
            this.sfButton1.Style.BackColor = System.Drawing.Color.Teal;
            this.sfButton1.Style.ForeColor = System.Drawing.Color.White;
            this.sfButton1.TabIndex = 7;
            this.sfButton1.Text = "&Simpan";
            this.sfButton1.UseVisualStyleBackColor = false;
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // ketTxt
            // 
            this.ketTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.ketTxt.Location = new System.Drawing.Point(135, 186);
            this.ketTxt.Name = "ketTxt";
            this.ketTxt.Size = new System.Drawing.Size(305, 23);
            this.ketTxt.TabIndex = 6;
            // 
            // autoLabel7
            // 
            this.autoLabel7.AutoSize = false;
            this.autoLabel7.DX = -104;
            this.autoLabel7.LabeledControl = this.ketTxt;
            this.autoLabel7.Location = new System.Drawing.Point(31, 186);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Size = new System.Drawing.Size(114, 24);
            this.autoLabel7.TabIndex = 12;
            this.autoLabel7.Text = "Keterangan";
            // 
            // norekTxt
            // 
            this.norekTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.norekTxt.Location = new System.Drawing.Point(135, 157);
            this.norekTxt.Name = "norekTxt";
            this.norekTxt.Size = new System.Drawing.Size(126, 23);
            this.norekTxt.TabIndex = 5;
            // 
            // autoLabel6
            // 
            this.autoLabel6.AutoSize = false;
            this.autoLabel6.DX = -104;
            this.autoLabel6.LabeledControl = this.norekTxt;
            this.autoLabel6.Location = new System.Drawing.Point(31, 157);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new System.Drawing.Size(114, 24);
            this.autoLabel6.TabIndex = 10;
            this.autoLabel6.Text = "No. Account";
            // 
            // bankTxt
            // 
            this.bankTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.bankTxt.Location = new System.Drawing.Point(135, 128);
            this.bankTxt.Name = "bankTxt";
            this.bankTxt.Size = new System.Drawing.Size(126, 23);
            this.bankTxt.TabIndex = 4;
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DX = -104;
            this.autoLabel5.LabeledControl = this.bankTxt;
            this.autoLabel5.Location = new System.Drawing.Point(31, 128);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(114, 24);
            this.autoLabel5.TabIndex = 8;
            this.autoLabel5.Text = "Bank";
            // 
            // telpTxt
            // 
            this.telpTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.telpTxt.Location = new System.Drawing.Point(135, 99);
            this.telpTxt.Name = "telpTxt";
            this.telpTxt.Size = new System.Drawing.Size(126, 23);
            this.telpTxt.TabIndex = 3;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.DX = -104;
            this.autoLabel4.LabeledControl = this.telpTxt;
            this.autoLabel4.Location = new System.Drawing.Point(31, 99);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(114, 24);
            this.autoLabel4.TabIndex = 6;
            this.autoLabel4.Text = "Telp";
            // 
            // alamatTxt
            // 
            this.alamatTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.alamatTxt.Location = new System.Drawing.Point(135, 70);
            this.alamatTxt.Name = "alamatTxt";
            this.alamatTxt.Size = new System.Drawing.Size(305, 23);
            this.alamatTxt.TabIndex = 2;
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -104;
            this.autoLabel3.LabeledControl = this.alamatTxt;
            this.autoLabel3.Location = new System.Drawing.Point(31, 70);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(114, 24);
            this.autoLabel3.TabIndex = 4;
            this.autoLabel3.Text = "Alamat";
            // 
            // namaTxt
            // 
            this.namaTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.namaTxt.Location = new System.Drawing.Point(135, 41);
            this.namaTxt.Name = "namaTxt";
            this.namaTxt.Size = new System.Drawing.Size(305, 23);
            this.namaTxt.TabIndex = 1;
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.DX = -104;
            this.autoLabel2.LabeledControl = this.namaTxt;
            this.autoLabel2.Location = new System.Drawing.Point(31, 41);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(114, 24);
            this.autoLabel2.TabIndex = 2;
            this.autoLabel2.Text = "Nama Supplier";
            // 
            // KodeSuppTxt
            // 
            this.KodeSuppTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.KodeSuppTxt.Location = new System.Drawing.Point(135, 12);
            this.KodeSuppTxt.Name = "KodeSuppTxt";
            this.KodeSuppTxt.Size = new System.Drawing.Size(158, 23);
            this.KodeSuppTxt.TabIndex = 0;
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.DX = -104;
            this.autoLabel1.LabeledControl = this.KodeSuppTxt;
            this.autoLabel1.Location = new System.Drawing.Point(31, 12);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(114, 24);
            this.autoLabel1.TabIndex = 0;
            this.autoLabel1.Text = "Kode Supplier";
            // 
            // cariSupTxt
            // 
            this.cariSupTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.cariSupTxt.Location = new System.Drawing.Point(137, 12);
            this.cariSupTxt.Name = "cariSupTxt";
            this.cariSupTxt.Size = new System.Drawing.Size(520, 23);
            this.cariSupTxt.TabIndex = 3;
            this.cariSupTxt.TextChanged += new System.EventHandler(this.textBoxExt7_TextChanged);
            this.cariSupTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cariSupTxt_KeyDown);
            // 
            // autoLabel8
            // 
            this.autoLabel8.AutoSize = false;
            this.autoLabel8.DX = -104;
            this.autoLabel8.LabeledControl = this.cariSupTxt;
            this.autoLabel8.Location = new System.Drawing.Point(33, 12);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Size = new System.Drawing.Size(114, 24);
            this.autoLabel8.TabIndex = 2;
            this.autoLabel8.Text = "Cari Supplier";
            // 
            // dgSup
            // 
            this.dgSup.AllowUserToAddRows = false;
            this.dgSup.AllowUserToDeleteRows = false;
            this.dgSup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgSup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSup.ColumnHeadersHeight = 31;
            this.dgSup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_kode_sup,
            this.c_nama_supp});
            this.dgSup.Location = new System.Drawing.Point(19, 52);
            this.dgSup.Name = "dgSup";
            this.dgSup.ReadOnly = true;
            this.dgSup.RowHeadersWidth = 15;
            this.dgSup.Size = new System.Drawing.Size(638, 371);
            this.dgSup.TabIndex = 4;
            this.dgSup.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSup_CellContentClick);
            this.dgSup.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSup_CellDoubleClick);
            this.dgSup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgSup_KeyDown);
            // 
            // c_kode_sup
            // 
            this.c_kode_sup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_kode_sup.HeaderText = "Kode Supplier";
            this.c_kode_sup.Name = "c_kode_sup";
            this.c_kode_sup.ReadOnly = true;
            this.c_kode_sup.Width = 150;
            // 
            // c_nama_supp
            // 
            this.c_nama_supp.HeaderText = "Nama Supplier";
            this.c_nama_supp.Name = "c_nama_supp";
            this.c_nama_supp.ReadOnly = true;
            // 
            // autoLabel9
            // 
            this.autoLabel9.AutoSize = false;
            this.autoLabel9.Location = new System.Drawing.Point(31, 212);
            this.autoLabel9.Name = "autoLabel9";
            this.autoLabel9.Size = new System.Drawing.Size(114, 24);
            this.autoLabel9.TabIndex = 17;
            this.autoLabel9.Text = "Pajak";
            // 
            // pajak
            // 
            this.pajak.AutoSize = true;
            this.pajak.Location = new System.Drawing.Point(135, 213);
            this.pajak.Name = "pajak";
            this.pajak.Size = new System.Drawing.Size(83, 19);
            this.pajak.TabIndex = 18;
            this.pajak.Text = "checkBox1";
            this.pajak.UseVisualStyleBackColor = true;
            // 
            // SupplierForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1146, 450);
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.Name = "SupplierForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Data Supplier";
            this.Load += new System.EventHandler(this.SupplierForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SupplierForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SupplierForm_KeyPress);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.modeTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ketTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.norekTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telpTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alamatTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodeSuppTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariSupTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSup)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt KodeSuppTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt ketTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt norekTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt bankTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt telpTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt alamatTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.WinForms.Controls.SfButton sfButton1;
        private System.Windows.Forms.DataGridView dgSup;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariSupTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_kode_sup;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_nama_supp;
        private Syncfusion.WinForms.Controls.SfButton sfHapus;
        private Syncfusion.WinForms.Controls.SfButton sfTutupForm;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt modeTxt;
        private Syncfusion.WinForms.Controls.SfButton sfBaru;
        private System.Windows.Forms.CheckBox pajak;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel9;
    }
}
