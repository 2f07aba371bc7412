/*
 * Shows one of several stock and price reports in a ReportViewer, chosen by the title string a
 * caller puts in judul before the form loads. On Load the title becomes the window caption and is
 * matched against fixed strings. Each matched case copies the rows of the caller-supplied data
 * table into a fresh table of a local dataset, binds it to an .rdlc file under the program's
 * Report folder as data source DataSet1, and sets the report's judul parameter. The handler then
 * calls RefreshReport to render what was bound. judul and data must be set before Load; the report
 * methods only read them.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Report
{
    public partial class RptHargaBarang : SfForm
    {
        /// <summary>
        /// InitializeComponent must run first so the Style and Font set below apply to an
        /// already-built form and viewer.
        /// </summary>
        public RptHargaBarang()
        {
            InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.IconBackColor = System.Drawing.Color.FromArgb(15, 161, 212);
            this.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            // The chained assignment gives the form and its title bar the same Font instance.
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        /// <summary>
        /// Selects the report in RptHargaBarang_Load and becomes the window caption; it must match
        /// one of the case labels exactly, including case, for any report to be bound.
        /// </summary>
        public string judul { get; set; }
        /// <summary>
        /// Source rows for every report; each method reads the column names or positions it needs,
        /// so a missing column makes the DataRow indexer throw, and a null table throws at the
        /// foreach.
        /// </summary>
        public DataTable data { get; set; }
        private void RptHargaBarang_Load(object sender, EventArgs e)
        {
            this.Text = judul;
            // The caption, not judul directly, is switched on; the two hold the same value here
            // because of the assignment above.
            switch (this.Text)
            {
                case "Harga Bebas":
                    TampilHargaBebas();
                    break;
                case "Harga Resep":
                    TampilHargaResep();
                    break;
                case "Harga Beli":
                    TampilHargaBeli();
                    break;
                case "Daftar Barang":
                    TampilDaftarBarang();
                    break;
                case "Cetak Stok":
                    TampilStok();
                    break;
                case "Reorder":
                    Reorder();
                    break;
                case "Stok0":
                    Stok0();
                    break;
                case "Expired 6 Bulan Lagi":
                    Expired6();
                    break;
                case "Nilai Asset":
                    Asset();
                    break;
                // An unmatched title leaves the viewer without a report path or data source, yet
                // RefreshReport below still runs.
                default:

                    break;
            }

            // Rendering happens once here after the chosen method has set path, data and
            // parameter, so the methods themselves never call RefreshReport.
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Binds stock plus harga_pokok_rata2 per item to RptAset.rdlc; any totalling of value is
        /// left to the report layout.
        /// </summary>
        private void Asset()
        {
            DataSetGrid ds = new DataSetGrid();
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            // The path is built from the executable's folder, so the .rdlc must ship beside the
            // program in a Report subfolder.
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\RptAset.rdlc";
            // Rows are copied field by field into a new row of the dataset's AnalisaStok table, so
            // only the listed columns reach the report and the caller's table is not bound
            // directly.
            foreach (DataRow rw in data.Rows)
            {
                DataRow dr = ds.Tables["AnalisaStok"].NewRow();
                dr["kode_barang"] = rw["kode_barang"];
                dr["nama_barang"] = rw["nama_barang"];
                dr["satuan"] = rw["satuan"];
                dr["kd_supplier"] = rw["kd_supplier"];
                dr["stok"] = rw["stok"];
                dr["harga_pokok_rata2"] = rw["harga_pokok_rata2"];

                ds.Tables["AnalisaStok"].Rows.Add(dr);
            }
            // The name DataSet1 must match the dataset name declared inside the .rdlc, or the
            // report cannot find its data.
            ReportDataSource dataSource1 = new ReportDataSource
            {
                Name = "DataSet1",
                Value = ds.Tables["AnalisaStok"]
            };

            // Clearing first keeps exactly one source named DataSet1 on the viewer.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(dataSource1);
            // SetParameters runs after ReportPath is set because the parameter is checked against
            // the definition loaded from that file; the .rdlc must declare judul.
            ReportParameter parameter1 = new ReportParameter("judul", "Nilai Asset");
            reportViewer1.LocalReport.SetParameters(parameter1);
            // Print layout shows page boundaries as they would print; Percent zoom uses the
            // viewer's ZoomPercent rather than fitting width or page.
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
        }
        /// <summary>
        /// TampilHargaBebas, TampilHargaResep and TampilHargaBeli share RptHargaBeBas.rdlc and the
        /// HargaBarang table; they differ only in which price column fills the fourth field and in
        /// the title parameter.
        /// </summary>
        private void TampilHargaBebas()
        {
            DataSetRpt ds = new DataSetRpt();

            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\RptHargaBeBas.rdlc";

            // The first three fields are copied by position, so the caller's column order matters,
            // not its names.
            foreach (DataRow rw in data.Rows)
            {
                DataRow dr = ds.Tables["HargaBarang"].NewRow();
                dr[0] = rw[0];
                dr[1] = rw[1];
                // Target index 2 takes source index 3; source index 2 is not copied.
                dr[2] = rw[3];
                // The price is read by name; for this report it is harga_1.
                dr[3] = rw["harga_1"];
                ds.Tables["HargaBarang"].Rows.Add(dr);
            }
            // Unlike the stock reports, the source is built with the two-argument constructor; the
            // result is the same name/value pairing.
            ReportDataSource dataSource1 = new ReportDataSource("DataSet1", ds.Tables["HargaBarang"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(dataSource1);
            ReportParameter parameter1 = new ReportParameter("judul", "Harga Bebas");
            reportViewer1.LocalReport.SetParameters(parameter1);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
        }

        private void TampilHargaResep()
        {
            DataSetRpt ds = new DataSetRpt();

            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\RptHargaBeBas.rdlc";

            foreach (DataRow rw in data.Rows)
            {
                DataRow dr = ds.Tables["HargaBarang"].NewRow();
                dr[0] = rw[0];
                dr[1] = rw[1];
                dr[2] = rw[3];
                // Same positional mapping as TampilHargaBebas, with harga_resep as the price.
                dr[3] = rw["harga_resep"];
                ds.Tables["HargaBarang"].Rows.Add(dr);
            }
            ReportDataSource dataSource1 = new ReportDataSource("DataSet1", ds.Tables["HargaBarang"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(dataSource1);
            ReportParameter parameter1 = new ReportParameter("judul", "Harga Resep");
            reportViewer1.LocalReport.SetParameters(parameter1);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
        }

        private void TampilHargaBeli()
        {
            DataSetRpt ds = new DataSetRpt();

            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\RptHargaBeBas.rdlc";

            foreach (DataRow rw in data.Rows)
            {
                DataRow dr = ds.Tables["HargaBarang"].NewRow();
                dr[0] = rw[0];
                dr[1] = rw[1];
                dr[2] = rw[3];
                // Same positional mapping as TampilHargaBebas, with harga_beli as the price.
                dr[3] = rw["harga_beli"];
                ds.Tables["HargaBarang"].Rows.Add(dr);
            }
            ReportDataSource dataSource1 = new ReportDataSource("DataSet1", ds.Tables["HargaBarang"]);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(dataSource1);
            ReportParameter parameter1 = new ReportParameter("judul", "Harga Beli");
            reportViewer1.LocalReport.SetParameters(parameter1);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
        }

        /// <summary>
        /// The stock reports use DataSetGrid's AnalisaStok table and copy columns by name, so
        /// source order does not matter here.
        /// </summary>
        private void TampilDaftarBarang()
        {
            // A new dataset per call means each report starts from an empty table and earlier runs
            // leave no rows behind.
            DataSetGrid ds = new DataSetGrid();
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\RptDaftarBarang.rdlc";
            foreach (DataRow rw in data.Rows)
            {
                DataRow dr = ds.Tables["AnalisaStok"].NewRow();
                dr["kode_barang"] = rw["kode_barang"];
                dr["nama_barang"] = rw["nama_barang"];
                dr["satuan"] = rw["satuan"];
                dr["kd_supplier"] = rw["kd_supplier"];
                dr["stok"] = rw["stok"];

                ds.Tables["AnalisaStok"].Rows.Add(dr);
            }
            ReportDataSource dataSource1 = new ReportDataSource
            {
                Name = "DataSet1",
                Value = ds.Tables["AnalisaStok"]
            };

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(dataSource1);
            ReportParameter parameter1 = new ReportParameter("judul", "Daftar Barang");
            reportViewer1.LocalReport.SetParameters(parameter1);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
        }

        /// <summary>
        /// Adds min_stok to the common five columns so the layout can compare stock against its
        /// minimum; the rows themselves are not filtered here.
        /// </summary>
        private void Reorder()
        {
            DataSetGrid ds = new DataSetGrid();
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\RptReorderStokBarang.rdlc";
            foreach (DataRow rw in data.Rows)
            {
                DataRow dr = ds.Tables["AnalisaStok"].NewRow();
                dr["kode_barang"] = rw["kode_barang"];
                dr["nama_barang"] = rw["nama_barang"];
                dr["satuan"] = rw["satuan"];
                dr["kd_supplier"] = rw["kd_supplier"];
                dr["stok"] = rw["stok"];
                // Columns not assigned, such as tgl_expired or harga_pokok_rata2, stay at their
                // default in the new row.
                dr["min_stok"] = rw["min_stok"];

                ds.Tables["AnalisaStok"].Rows.Add(dr);
            }
            ReportDataSource dataSource1 = new ReportDataSource
            {
                Name = "DataSet1",
                Value = ds.Tables["AnalisaStok"]
            };

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(dataSource1);
            // The title parameter passed here is ReOrder, while the case label that selects this
            // method is Reorder.
            ReportParameter parameter1 = new ReportParameter("judul", "ReOrder");
            reportViewer1.LocalReport.SetParameters(parameter1);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
        }
        /// <summary>
        /// Copies the five common columns unchanged to RptStokBarang.rdlc.
        /// </summary>
        private void TampilStok()
        {
            DataSetGrid ds = new DataSetGrid();
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\RptStokBarang.rdlc";
            foreach (DataRow rw in data.Rows)
            {
                DataRow dr = ds.Tables["AnalisaStok"].NewRow();
                dr["kode_barang"] = rw["kode_barang"];
                dr["nama_barang"] = rw["nama_barang"];
                dr["satuan"] = rw["satuan"];
                dr["kd_supplier"] = rw["kd_supplier"];
                dr["stok"] = rw["stok"];

                ds.Tables["AnalisaStok"].Rows.Add(dr);
            }
            ReportDataSource dataSource1 = new ReportDataSource
            {
                Name = "DataSet1",
                Value = ds.Tables["AnalisaStok"]
            };

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(dataSource1);
            ReportParameter parameter1 = new ReportParameter("judul", "Stok Barang");
            reportViewer1.LocalReport.SetParameters(parameter1);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
        }

        /// <summary>
        /// Copies tgl_expired along with the common columns; which rows count as zero or negative
        /// stock is decided by whoever filled data, not here.
        /// </summary>
        private void Stok0()
        {
            DataSetGrid ds = new DataSetGrid();
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\RptStok0.rdlc";
            foreach (DataRow rw in data.Rows)
            {
                DataRow dr = ds.Tables["AnalisaStok"].NewRow();
                dr["kode_barang"] = rw["kode_barang"];
                dr["nama_barang"] = rw["nama_barang"];
                dr["satuan"] = rw["satuan"];
                dr["kd_supplier"] = rw["kd_supplier"];
                dr["stok"] = rw["stok"];
                dr["tgl_expired"] = rw["tgl_expired"];

                ds.Tables["AnalisaStok"].Rows.Add(dr);
            }
            ReportDataSource dataSource1 = new ReportDataSource
            {
                Name = "DataSet1",
                Value = ds.Tables["AnalisaStok"]
            };

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(dataSource1);
            // The parameter text differs from the Stok0 case label, so caption and printed title
            // are not the same.
            ReportParameter parameter1 = new ReportParameter("judul", "Stok 0 / Minus");
            reportViewer1.LocalReport.SetParameters(parameter1);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
        }

        /// <summary>
        /// Binds the same columns to the same RptStok0.rdlc as Stok0; only the judul parameter
        /// differs, so any six-month expiry selection must already be in data.
        /// </summary>
        private void Expired6()
        {
            DataSetGrid ds = new DataSetGrid();
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\RptStok0.rdlc";
            foreach (DataRow rw in data.Rows)
            {
                DataRow dr = ds.Tables["AnalisaStok"].NewRow();
                dr["kode_barang"] = rw["kode_barang"];
                dr["nama_barang"] = rw["nama_barang"];
                dr["satuan"] = rw["satuan"];
                dr["kd_supplier"] = rw["kd_supplier"];
                dr["stok"] = rw["stok"];
                dr["tgl_expired"] = rw["tgl_expired"];

                ds.Tables["AnalisaStok"].Rows.Add(dr);
            }
            ReportDataSource dataSource1 = new ReportDataSource
            {
                Name = "DataSet1",
                Value = ds.Tables["AnalisaStok"]
            };

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(dataSource1);
            ReportParameter parameter1 = new ReportParameter("judul", "Expired 6 Bulan Lagi");
            reportViewer1.LocalReport.SetParameters(parameter1);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
        }
    }
}
