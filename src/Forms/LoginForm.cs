/*
 * Logs an operator in: the button handler passes the typed number and password to Masuk, which
 * asks OperatorClass.login for a matching operator and, when one comes back, stores its name,
 * number and division in VarGlobal before the form reports OK.
 */
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using System;
using System.Windows.Forms;

namespace SoftwareApotek.Forms
{
    public partial class LoginForm : SfForm
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the operator number and password; on success the operator's name, number and
        /// division become the session's.
        /// </summary>
        public static bool Masuk(string noKaryawan, string password)
        {
            tb_operator op = new OperatorClass().login(noKaryawan, password);
            // A null result is the only failure, and VarGlobal is left untouched in that case.
            if (op == null)
                return false;
            VarGlobal.Operator = op.nama;
            VarGlobal.NomorOperator = op.no_karyawan;
            VarGlobal.Divisi = op.divisi;
            return true;
        }

        private void masukBtn_Click(object sender, EventArgs e)
        {
            if (Masuk(noKaryawanTxt.Text, passwordTxt.Text))
            {
                // Setting DialogResult closes a modally shown form and hands OK back to the
                // caller.
                DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show("No Karyawan atau Password salah", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            passwordTxt.Text = "";
            passwordTxt.Focus();
        }
    }
}
