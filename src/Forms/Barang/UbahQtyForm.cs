using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Barang
{
    /// <summary>
    /// Changes the quantity of one line. The caller sets namaBarang and jumlah, shows the form and
    /// reads jumlah back: it holds the new value after OK, and the old one otherwise.
    /// </summary>
    public partial class UbahQtyForm : SfForm
    {
        public string namaBarang { get; set; }
        public double jumlah { get; set; }

        public UbahQtyForm()
        {
            InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = Color.White;
            this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            this.Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void UbahQtyForm_Load(object sender, EventArgs e)
        {
            namaBarangLbl.Text = namaBarang;
            jumlahTxt.Text = jumlah.ToString();
            jumlahTxt.SelectAll();
            jumlahTxt.Focus();
        }

        /// <summary>
        /// OK is the form's AcceptButton, so Enter in the box also lands here. The text is read in
        /// the current culture, the same way the caller parses the grid cell.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            if (!double.TryParse(jumlahTxt.Text, out double baru))
            {
                MessageBox.Show("Jumlah harus angka", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                jumlahTxt.Focus();
                return;
            }
            jumlah = baru;
            this.Close();
        }

        private void batalBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
