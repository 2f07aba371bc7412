using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SoftwareApotek.Class;

namespace SoftwareApotek.Forms.Operator
{
    /// <summary>
    /// Operator lookup. The caller reads no_karyawan after ShowDialog; it stays empty when the form
    /// is closed without picking a row.
    /// </summary>
    public partial class DataOperatorForm : Syncfusion.WinForms.Controls.SfForm
    {
        public string no_karyawan { get; set; } = "";

        OperatorClass operatorClass = new OperatorClass();

        public DataOperatorForm()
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

        private void DataOperatorForm_Load(object sender, EventArgs e)
        {
            TampilOperator("");
            cariTxt.Focus();
        }

        /// <summary>
        /// GetOperators matches the text anywhere in the name; an empty text lists every operator.
        /// </summary>
        private void TampilOperator(string cari)
        {
            List<tb_operator> operators = operatorClass.GetOperators(cari);
            dgOperator.Rows.Clear();
            foreach (var item in operators)
            {
                dgOperator.Rows.Add(item.no_karyawan, item.nama, item.divisi);
            }
        }

        private void cariTxt_TextChanged(object sender, EventArgs e)
        {
            TampilOperator(cariTxt.Text);
        }

        private void cariTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Down or Enter moves into the grid, where Enter then picks the current row.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                dgOperator.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void dgOperator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && dgOperator.CurrentCell != null)
            {
                // Handled keeps the grid from moving to the next row before the pick is read.
                e.Handled = true;
                Pilih(dgOperator.CurrentCell.RowIndex);
            }
        }

        private void dgOperator_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and pick nothing.
            if (e.RowIndex < 0) return;
            Pilih(e.RowIndex);
        }

        private void Pilih(int baris)
        {
            no_karyawan = Convert.ToString(dgOperator[c_no_karyawan.Index, baris].Value);
            this.Close();
        }

        private void keluarBtn_Click(object sender, EventArgs e)
        {
            no_karyawan = "";
            this.Close();
        }
    }
}
