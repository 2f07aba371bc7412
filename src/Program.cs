/*
 * Copies both connection strings from databaseClass into VarGlobal before any form exists, then
 * shows LoginForm modally and runs MenuUtama as the main form only when the login dialog returns
 * OK; any other result ends the process.
 */
using SoftwareApotek.Class;
using SoftwareApotek.Forms;
using System;
using System.Windows.Forms;

namespace SoftwareApotek
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var database = new databaseClass();
            VarGlobal.Constring = database.Constring1;
            VarGlobal.Constring2 = database.Constring2;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (var login = new LoginForm())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new MenuUtama());
        }
    }
}
