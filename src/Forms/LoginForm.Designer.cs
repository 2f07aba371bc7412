namespace SoftwareApotek.Forms
{
    partial class LoginForm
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
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.noKaryawanTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.passwordTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.masukBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.SuspendLayout();
            // 
            // autoLabel1
            // 
            this.autoLabel1.Location = new System.Drawing.Point(20, 23);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Text = "No Karyawan";
            // 
            // noKaryawanTxt
            // 
            this.noKaryawanTxt.Location = new System.Drawing.Point(110, 20);
            this.noKaryawanTxt.Name = "noKaryawanTxt";
            this.noKaryawanTxt.Size = new System.Drawing.Size(150, 23);
            this.noKaryawanTxt.TabIndex = 0;
            // 
            // autoLabel2
            // 
            this.autoLabel2.Location = new System.Drawing.Point(20, 58);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Text = "Password";
            // 
            // passwordTxt
            // 
            this.passwordTxt.Location = new System.Drawing.Point(110, 55);
            this.passwordTxt.Name = "passwordTxt";
            this.passwordTxt.PasswordChar = '*';
            this.passwordTxt.Size = new System.Drawing.Size(150, 23);
            this.passwordTxt.TabIndex = 1;
            // 
            // masukBtn
            // 
            this.masukBtn.Location = new System.Drawing.Point(170, 92);
            this.masukBtn.Name = "masukBtn";
            this.masukBtn.Size = new System.Drawing.Size(90, 30);
            this.masukBtn.Style.BackColor = System.Drawing.Color.Teal;
            this.masukBtn.Style.ForeColor = System.Drawing.Color.White;
            this.masukBtn.TabIndex = 2;
            this.masukBtn.Text = "Masuk";
            this.masukBtn.Click += new System.EventHandler(this.masukBtn_Click);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.masukBtn;
            this.ClientSize = new System.Drawing.Size(284, 140);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.noKaryawanTxt);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.passwordTxt);
            this.Controls.Add(this.masukBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt noKaryawanTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt passwordTxt;
        private Syncfusion.WinForms.Controls.SfButton masukBtn;
    }
}
