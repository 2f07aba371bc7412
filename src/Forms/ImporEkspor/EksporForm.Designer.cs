namespace SoftwareApotek.Forms.ImporEkspor
{
    partial class EksporForm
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
            this.databaseCombo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pathTxt = new System.Windows.Forms.TextBox();
            this.eksporBtn = new System.Windows.Forms.Button();
            this.keluarBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Database";
            // 
            // databaseCombo
            // 
            this.databaseCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.databaseCombo.FormattingEnabled = true;
            this.databaseCombo.Items.AddRange(new object[] {
            "Database 1",
            "Database 2"});
            this.databaseCombo.Location = new System.Drawing.Point(100, 12);
            this.databaseCombo.Name = "databaseCombo";
            this.databaseCombo.Size = new System.Drawing.Size(150, 26);
            this.databaseCombo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "File";
            // 
            // pathTxt
            // 
            this.pathTxt.Location = new System.Drawing.Point(100, 48);
            this.pathTxt.Name = "pathTxt";
            this.pathTxt.Size = new System.Drawing.Size(380, 24);
            this.pathTxt.TabIndex = 3;
            // 
            // eksporBtn
            // 
            this.eksporBtn.Location = new System.Drawing.Point(274, 88);
            this.eksporBtn.Name = "eksporBtn";
            this.eksporBtn.Size = new System.Drawing.Size(100, 30);
            this.eksporBtn.TabIndex = 4;
            this.eksporBtn.Text = "Ekspor";
            this.eksporBtn.UseVisualStyleBackColor = true;
            this.eksporBtn.Click += new System.EventHandler(this.eksporBtn_Click);
            // 
            // keluarBtn
            // 
            this.keluarBtn.Location = new System.Drawing.Point(380, 88);
            this.keluarBtn.Name = "keluarBtn";
            this.keluarBtn.Size = new System.Drawing.Size(100, 30);
            this.keluarBtn.TabIndex = 5;
            this.keluarBtn.Text = "Keluar";
            this.keluarBtn.UseVisualStyleBackColor = true;
            this.keluarBtn.Click += new System.EventHandler(this.keluarBtn_Click);
            // 
            // EksporForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(494, 130);
            this.Controls.Add(this.keluarBtn);
            this.Controls.Add(this.eksporBtn);
            this.Controls.Add(this.pathTxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.databaseCombo);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EksporForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Ekspor Barang";
            this.Load += new System.EventHandler(this.EksporForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox databaseCombo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox pathTxt;
        private System.Windows.Forms.Button eksporBtn;
        private System.Windows.Forms.Button keluarBtn;
    }
}
