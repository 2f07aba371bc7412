/*
 * Lets the user pick a supplier, lists that supplier's purchase returns in the grid, and previews
 * the selected return as a local RDLC report. On load, the supplier table is bound to the
 * autocomplete attached to cariSup. Choosing a supplier loads its returns into the grid. Entering
 * a grid cell reads that row's return number, and tampil fills the report data for it before the
 * viewer is refreshed. Each query opens its own MySQL connection from VarGlobal.Constring.
 */
using SoftwareApotek.Class;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using MySqlConnector;

namespace SoftwareApotek.Forms.Pembelian
{
    public partial class HistoryReturBeli : Syncfusion.WinForms.Controls.SfForm
    {
        public HistoryReturBeli()
        {
            InitializeComponent();
            // caption bar
            Style.TitleBar.Height = 26;
            Style.TitleBar.BackColor = Color.White;
            Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            BackColor = Color.White;
            Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
            Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            // The chained assignment gives the form and its title bar the same font object.
            Style.TitleBar.Font = Font = new Font("Microsoft Sans Serif", 11, FontStyle.Regular, GraphicsUnit.Point, 0);
            Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }
        private void HistoryReturBeli_Load(object sender, EventArgs e)
        {
            supplierClass ds = new supplierClass();
            a_supp.DataSource = ds.GetSupplier();
            a_supp.RefreshColumns();
            // Typed text is matched against the first supplier column; that same column is later
            // read as the supplier code passed to loadRetur.
            a_supp.Columns[0].MatchingColumn = true;
            a_supp.SetAutoComplete(cariSup, Syncfusion.Windows.Forms.Tools.AutoCompleteModes.SuggestAppend);
        }
        private DataTable loadRetur(string kode_sup)
        {
            // The grid does not auto-generate columns, so rows returned by this procedure must
            // carry no_nota, nama, tgl_nota and grand_total for the bound columns to show values.
            string cmd = "CALL p_retur_beli(@kode_sup)";
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                conn.Open();
                MySqlCommand cmd2 = new MySqlCommand();
                cmd2.CommandText = cmd;
                cmd2.Connection = conn;
                cmd2.Parameters.AddWithValue("@kode_sup", kode_sup);
                MySqlDataAdapter da = new MySqlDataAdapter(cmd2);
                DataTable dt = new DataTable();
                da.Fill(dt);
                conn.Close();
                MessageBox.Show(dt.Rows.Count.ToString());
                return dt;
            }
        }
        private void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void a_supp_AutoCompleteItemSelected(object sender, Syncfusion.Windows.Forms.Tools.AutoCompleteItemEventArgs args)
        {
            // The returned table replaces the grid's designer BindingSource as its data source;
            // the columns still bind by property name. Item column 1 is shown as the supplier
            // name.
            dataGridView1.DataSource = loadRetur(args.ItemArray[0].ToString());
            nama_sup.Text = args.ItemArray[1].ToString();
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The row-count check skips the lookup when the grid has no rows. Otherwise the
            // entered row's no_nota cell is the key passed to tampil.
            if (dataGridView1.Rows.Count > 0)
            {
                String nota = dataGridView1[nonotaDataGridViewTextBoxColumn.Index,
                    e.RowIndex].Value.ToString();
                tampil(nota);
                // tampil only sets the report path and data sources; the report is rendered when
                // this refresh runs.
                reportViewer1.RefreshReport();
            }
        }
        private void tampil(string nota)
        {
            DataSetRpt dss = new DataSetRpt();
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // The report file is resolved relative to the executable's folder.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\rpt_retubeli.rdlc";

            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand();
                cmd.CommandText = "CALL  rpt_retur(@nota)";
                cmd.Connection = conn;
                cmd.Parameters.AddWithValue("@nota", nota);
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(dt);
            }
            // Merging copies the query rows into the typed rpt_retur_beli table. The name
            // "DataSet1" must match the dataset name declared in the rdlc file.
            dss.Tables["rpt_retur_beli"].Merge(dt);
            ReportDataSource rds = new ReportDataSource("DataSet1", dss.Tables["rpt_retur_beli"]);
            // Clearing first leaves exactly one data source, so sources do not pile up as the user
            // moves between rows.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(rds);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.FullPage;
        }
    }
}
