/*
 * Provides a dialog for entering, looking up and deleting operator records and for resetting an
 * operator's password, with all storage done through OperatorClass. The constructor restyles the
 * title bar after InitializeComponent builds the controls. Lookups go through cari, which fills
 * the fields from the record whose ID is in the ID box. Saving builds a new tb_operator from the
 * fields with a fixed starting password. Save and delete show the text in operatorClass.Pesan
 * afterwards and then clear the inputs with Kosong.
 */
using System;
using System.Windows.Forms;
using SoftwareApotek.Class;

namespace SoftwareApotek.Forms.Operator
{
    public partial class OperatorForm : Syncfusion.WinForms.Controls.SfForm
    {
        public OperatorForm()
        {
            InitializeComponent();
            // These lines must follow InitializeComponent, because they override what it set; for
            // example, the designer's back colour is replaced with white.
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.IconBackColor = System.Drawing.Color.FromArgb(15, 161, 212);
            this.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            // The chained assignment gives the form and its title bar the same font.
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        /// <summary>
        /// tb_Operator holds the record from the latest lookup and is replaced on each call to
        /// GetOperator.
        /// </summary>
        tb_operator tb_Operator = new tb_operator();
        OperatorClass operatorClass = new OperatorClass();

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. Marking Enter as handled
        /// here drops its character, while KeyDown turns it into a Tab so focus moves to the next
        /// field.
        /// </summary>
        private void OperatorForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
            }
        }

        private void OperatorForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Simpan Data Operator", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A fresh record is built from the fields rather than reusing tb_Operator, so the
                // password is always the same value the label shows.
                tb_operator k = new tb_operator();
                k.no_karyawan = no_karyawan.Text;
                k.nama = namaTxt.Text;
                k.divisi = divisiCombo.Text;
                k.alamat = alamatTxt.Text;
                k.identitas = identitasTxt.Text;
                k.password = "12345";
                operatorClass.Insert(k);
                MessageBox.Show(operatorClass.Pesan, "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Kosong sets SelectedIndex to 0, which needs divisiCombo to have at least one
                // item; the designer gives it three.
                Kosong();
            }
        }

        private void Kosong()
        {
            no_karyawan.Text = "";
            namaTxt.Text = "";
            divisiCombo.SelectedIndex = 0;
            alamatTxt.Text = "";
            identitasTxt.Text = "";
            no_karyawan.Focus();
        }

        private void no_karyawanInt_Leave(object sender, EventArgs e)
        {
            cari();
        }

        private void cari()
        {
            // When no record matches, GetOperator's null result leaves the current field contents
            // unchanged.
            tb_Operator = operatorClass.GetOperator(no_karyawan.Text);
            if (tb_Operator != null)
            {
                no_karyawan.Text = tb_Operator.no_karyawan;
                namaTxt.Text = tb_Operator.nama;
                alamatTxt.Text = tb_Operator.alamat;
                divisiCombo.Text = tb_Operator.divisi;
                identitasTxt.Text = tb_Operator.identitas;
            }
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void hapusBtn_Click(object sender, EventArgs e)
        {
            // Deletes by the ID box text with no confirmation prompt, unlike saving.
            operatorClass.Hapus(no_karyawan.Text);
            MessageBox.Show(operatorClass.Pesan, "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Kosong();
        }

        private void cariBtn_Click(object sender, EventArgs e)
        {
            DataOperatorForm m = new DataOperatorForm();
            m.ShowInTaskbar = false;
            // ShowDialog blocks until the picker closes; its no_karyawan is read before Dispose,
            // then cari loads that record.
            m.ShowDialog();
            no_karyawan.Text = m.no_karyawan;
            m.Dispose();
            cari();
            namaTxt.Focus();
        }

        private void reserBtn_Click(object sender, EventArgs e)
        {
            // The record is looked up first so a reset only runs for an ID that exists.
            tb_Operator = operatorClass.GetOperator(no_karyawan.Text);
            if(tb_Operator != null)
            {
                operatorClass.ResetPassword(no_karyawan.Text);
                MessageBox.Show("Password Sudah Di RESET ke 12345", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("No Karyawan Tidak Di Temukan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
