namespace SoftwareApotek.Forms
{
    partial class MenuUtama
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.masterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.transaksiMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.laporanMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.masterMenu,
            this.transaksiMenu,
            this.laporanMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            // 
            // masterMenu
            // 
            this.masterMenu.Name = "masterMenu";
            this.masterMenu.Text = "Master";
            // 
            // transaksiMenu
            // 
            this.transaksiMenu.Name = "transaksiMenu";
            this.transaksiMenu.Text = "Transaksi";
            // 
            // laporanMenu
            // 
            this.laporanMenu.Name = "laporanMenu";
            this.laporanMenu.Text = "Laporan";
            // 
            // MenuUtama
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MenuUtama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SoftwareApotek";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem masterMenu;
        private System.Windows.Forms.ToolStripMenuItem transaksiMenu;
        private System.Windows.Forms.ToolStripMenuItem laporanMenu;
    }
}
