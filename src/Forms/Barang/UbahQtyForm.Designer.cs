namespace SoftwareApotek.Forms.Barang
{
    partial class UbahQtyForm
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
            this.namaBarangLbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.jumlahTxt = new System.Windows.Forms.TextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.batalBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Barang";
            // 
            // namaBarangLbl
            // 
            this.namaBarangLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.namaBarangLbl.Location = new System.Drawing.Point(90, 15);
            this.namaBarangLbl.Name = "namaBarangLbl";
            this.namaBarangLbl.Size = new System.Drawing.Size(280, 20);
            this.namaBarangLbl.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Jumlah";
            // 
            // jumlahTxt
            // 
            this.jumlahTxt.Location = new System.Drawing.Point(90, 47);
            this.jumlahTxt.Name = "jumlahTxt";
            this.jumlahTxt.Size = new System.Drawing.Size(120, 24);
            this.jumlahTxt.TabIndex = 3;
            this.jumlahTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(164, 88);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(100, 30);
            this.okBtn.TabIndex = 4;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // batalBtn
            // 
            this.batalBtn.Location = new System.Drawing.Point(270, 88);
            this.batalBtn.Name = "batalBtn";
            this.batalBtn.Size = new System.Drawing.Size(100, 30);
            this.batalBtn.TabIndex = 5;
            this.batalBtn.Text = "Batal";
            this.batalBtn.UseVisualStyleBackColor = true;
            this.batalBtn.Click += new System.EventHandler(this.batalBtn_Click);
            // 
            // UbahQtyForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.batalBtn;
            this.ClientSize = new System.Drawing.Size(384, 130);
            this.Controls.Add(this.batalBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.jumlahTxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.namaBarangLbl);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UbahQtyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Ubah Jumlah";
            this.Load += new System.EventHandler(this.UbahQtyForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label namaBarangLbl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox jumlahTxt;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button batalBtn;
    }
}
