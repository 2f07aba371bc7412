namespace SoftwareApotek.Forms.Operator
{
    partial class OperatorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.no_karyawan = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.reserBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.cariBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.hapusBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.tutupBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.identitasTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.divisiCombo = new System.Windows.Forms.ComboBox();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.alamatTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.namaTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.no_karyawan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identitasTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alamatTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaTxt)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.no_karyawan);
            this.panel1.Controls.Add(this.reserBtn);
            this.panel1.Controls.Add(this.cariBtn);
            this.panel1.Controls.Add(this.autoLabel6);
            this.panel1.Controls.Add(this.hapusBtn);
            this.panel1.Controls.Add(this.simpanBtn);
            this.panel1.Controls.Add(this.tutupBtn);
            this.panel1.Controls.Add(this.autoLabel5);
            this.panel1.Controls.Add(this.identitasTxt);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.divisiCombo);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.alamatTxt);
            this.panel1.Controls.Add(this.autoLabel2);
            this.panel1.Controls.Add(this.namaTxt);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(474, 265);
            this.panel1.TabIndex = 0;
            // 
            // no_karyawan
            // 
            this.no_karyawan.BeforeTouchSize = new System.Drawing.Size(339, 23);
            this.no_karyawan.Location = new System.Drawing.Point(100, 28);
            this.no_karyawan.Name = "no_karyawan";
            this.no_karyawan.Size = new System.Drawing.Size(148, 23);
            this.no_karyawan.TabIndex = 17;
            // 
            // reserBtn
            // 
            this.reserBtn.AccessibleName = "Button";
            this.reserBtn.BackColor = System.Drawing.Color.DarkRed;
            this.reserBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.reserBtn.Location = new System.Drawing.Point(110, 200);
            this.reserBtn.Name = "reserBtn";
            this.reserBtn.Size = new System.Drawing.Size(99, 35);
            this.reserBtn.Style.BackColor = System.Drawing.Color.DarkRed;
            this.reserBtn.Style.ForeColor = System.Drawing.Color.White;
            this.reserBtn.TabIndex = 16;
            this.reserBtn.Text = "Reset Password";
            this.reserBtn.UseVisualStyleBackColor = false;
            this.reserBtn.Click += new System.EventHandler(this.reserBtn_Click);
            // 
            // cariBtn
            // 
            this.cariBtn.AccessibleName = "Button";
            this.cariBtn.BackColor = System.Drawing.Color.Olive;
            this.cariBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.cariBtn.Location = new System.Drawing.Point(254, 28);
            this.cariBtn.Name = "cariBtn";
            this.cariBtn.Size = new System.Drawing.Size(67, 23);
            this.cariBtn.Style.BackColor = System.Drawing.Color.Olive;
            this.cariBtn.Style.ForeColor = System.Drawing.Color.White;
            this.cariBtn.TabIndex = 15;
            this.cariBtn.Text = "Cari";
            this.cariBtn.UseVisualStyleBackColor = false;
            this.cariBtn.Click += new System.EventHandler(this.cariBtn_Click);
            // 
            // autoLabel6
            // 
            this.autoLabel6.AutoSize = false;
            this.autoLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel6.Location = new System.Drawing.Point(3, 3);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new System.Drawing.Size(161, 13);
            this.autoLabel6.TabIndex = 14;
            this.autoLabel6.Text = "Password Awal : 12345";
            // 
            // hapusBtn
            // 
            this.hapusBtn.AccessibleName = "Button";
            this.hapusBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.hapusBtn.Location = new System.Drawing.Point(36, 200);
            this.hapusBtn.Name = "hapusBtn";
            this.hapusBtn.Size = new System.Drawing.Size(68, 35);
            this.hapusBtn.Style.BackColor = System.Drawing.Color.Brown;
            this.hapusBtn.Style.ForeColor = System.Drawing.Color.White;
            this.hapusBtn.TabIndex = 13;
            this.hapusBtn.Text = "Hapus";
            this.hapusBtn.Click += new System.EventHandler(this.hapusBtn_Click);
            // 
            // simpanBtn
            // 
            this.simpanBtn.AccessibleName = "Button";
            this.simpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.simpanBtn.Location = new System.Drawing.Point(241, 200);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new System.Drawing.Size(96, 35);
            this.simpanBtn.Style.BackColor = System.Drawing.Color.Teal;
            this.simpanBtn.Style.ForeColor = System.Drawing.Color.White;
            this.simpanBtn.TabIndex = 5;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new System.EventHandler(this.simpanBtn_Click);
            // 
            // tutupBtn
            // 
            this.tutupBtn.AccessibleName = "Button";
            this.tutupBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tutupBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tutupBtn.ForeColor = System.Drawing.Color.White;
            this.tutupBtn.Location = new System.Drawing.Point(343, 200);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new System.Drawing.Size(96, 35);
            this.tutupBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tutupBtn.Style.ForeColor = System.Drawing.Color.White;
            this.tutupBtn.TabIndex = 11;
            this.tutupBtn.Text = "Tutup Form";
            this.tutupBtn.UseVisualStyleBackColor = false;
            this.tutupBtn.Click += new System.EventHandler(this.tutupBtn_Click);
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DX = -64;
            this.autoLabel5.DY = 3;
            this.autoLabel5.LabeledControl = this.identitasTxt;
            this.autoLabel5.Location = new System.Drawing.Point(36, 147);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(60, 13);
            this.autoLabel5.TabIndex = 10;
            this.autoLabel5.Text = "Identitas";
            // 
            // identitasTxt
            // 
            this.identitasTxt.BeforeTouchSize = new System.Drawing.Size(339, 23);
            this.identitasTxt.Location = new System.Drawing.Point(100, 144);
            this.identitasTxt.Name = "identitasTxt";
            this.identitasTxt.Size = new System.Drawing.Size(339, 23);
            this.identitasTxt.TabIndex = 4;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.DX = -64;
            this.autoLabel4.DY = 4;
            this.autoLabel4.LabeledControl = this.divisiCombo;
            this.autoLabel4.Location = new System.Drawing.Point(36, 90);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(60, 13);
            this.autoLabel4.TabIndex = 8;
            this.autoLabel4.Text = "Divisi";
            // 
            // divisiCombo
            // 
            this.divisiCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.divisiCombo.FormattingEnabled = true;
            this.divisiCombo.Items.AddRange(new object[] {
            "PEMBELIAN",
            "PENJUALAN",
            "MASTER"});
            this.divisiCombo.Location = new System.Drawing.Point(100, 86);
            this.divisiCombo.Name = "divisiCombo";
            this.divisiCombo.Size = new System.Drawing.Size(121, 23);
            this.divisiCombo.TabIndex = 2;
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -64;
            this.autoLabel3.DY = 3;
            this.autoLabel3.LabeledControl = this.alamatTxt;
            this.autoLabel3.Location = new System.Drawing.Point(36, 118);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(60, 13);
            this.autoLabel3.TabIndex = 6;
            this.autoLabel3.Text = "Alamat";
            // 
            // alamatTxt
            // 
            this.alamatTxt.BeforeTouchSize = new System.Drawing.Size(339, 23);
            this.alamatTxt.Location = new System.Drawing.Point(100, 115);
            this.alamatTxt.Name = "alamatTxt";
            this.alamatTxt.Size = new System.Drawing.Size(339, 23);
            this.alamatTxt.TabIndex = 3;
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.DX = -64;
            this.autoLabel2.DY = 3;
            this.autoLabel2.LabeledControl = this.namaTxt;
            this.autoLabel2.Location = new System.Drawing.Point(36, 60);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(60, 13);
            this.autoLabel2.TabIndex = 4;
            this.autoLabel2.Text = "Nama";
            // 
            // namaTxt
            // 
            this.namaTxt.BeforeTouchSize = new System.Drawing.Size(339, 23);
            this.namaTxt.Location = new System.Drawing.Point(100, 57);
            this.namaTxt.Name = "namaTxt";
            this.namaTxt.Size = new System.Drawing.Size(339, 23);
            this.namaTxt.TabIndex = 1;
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.Location = new System.Drawing.Point(34, 28);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(60, 13);
            this.autoLabel1.TabIndex = 1;
            this.autoLabel1.Text = "ID Karyawan";
            // 
            // OperatorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(484, 275);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperatorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Input Operator";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OperatorForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OperatorForm_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.no_karyawan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identitasTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alamatTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaTxt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private System.Windows.Forms.ComboBox divisiCombo;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt alamatTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt identitasTxt;
        private Syncfusion.WinForms.Controls.SfButton hapusBtn;
        private Syncfusion.WinForms.Controls.SfButton simpanBtn;
        private Syncfusion.WinForms.Controls.SfButton tutupBtn;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.WinForms.Controls.SfButton cariBtn;
        private Syncfusion.WinForms.Controls.SfButton reserBtn;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt no_karyawan;
    }
}
