using SoftwareApotek.Class;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using SoftwareApotek.Report;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms
{
    public class PenjualanLaporanForm : SfForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DateTimePicker dtKasir;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaOperator;
        private Syncfusion.WinForms.Controls.SfButton sfButton3;
        private Syncfusion.WinForms.Controls.SfButton RekapBtn;
        private SfButton sfButton4;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt idkasir;
        private ComboBox comboBox1;

        private System.ComponentModel.IContainer components = null;

        public PenjualanLaporanForm()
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
            this.Style.TitleBar.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void autoLabel2_Click(object sender, EventArgs e)
        {

        }

        private void k(object sender, QueryAccessibilityHelpEventArgs e)
        {

        }

        private void kasirTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

            }
        }

        private void RekapBtn_Click(object sender, EventArgs e)
        {
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                DataTable table = new DataTable();
                conn.Open();
                MySqlCommand cmd = new MySqlCommand()
                {
                    Connection = conn,
                    CommandText = "Select no_nota,grand_total from tb_jual where kode_operator=@opera and tgl_nota LIKE @tgl"
                };
                MySqlParameter[] myParams = new MySqlParameter[2];
                myParams[0] = new MySqlParameter("opera", namaOperator.Text);
                myParams[1] = new MySqlParameter("tgl", dtKasir.Value.ToString("yyyy-MM-dd")+"%");

                cmd.Parameters.AddRange(myParams);

                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(table);
                conn.Close();
                KasirForm lp = new KasirForm();
                lp.data = table;
                lp.laporan = "KASIR";
                lp.kasir = namaOperator.Text;
                lp.tanggal = dtKasir.Value;
                lp.ShowDialog();
                lp.Dispose();
            }
        }

        private void kasirTxt_TextChanged(object sender, EventArgs e)
        {

        }

        private void idkasir_TextChanged(object sender, EventArgs e)
        {
            OperatorClass cls = new OperatorClass();
            tb_operator dt = cls.GetOperator(idkasir.Text);
            if (dt != null)
            {
                namaOperator.Text = dt.nama;
            }
            else
            {
                namaOperator.Text = "";
            }
        }

        private void sfButton4_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void sfButton2_Click(object sender, EventArgs e)
        {
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                DataTable table = new DataTable();
                conn.Open();
                MySqlCommand cmd = new MySqlCommand()
                {
                    Connection = conn,
                    CommandText = "CALL `calc_kategori`(@awal, @akhir)"
                };
                MySqlParameter[] myParams = new MySqlParameter[2];
                myParams[0] = new MySqlParameter("awal", dtKasir.Value.ToString("yyyy-MM-dd"));
                myParams[1] = new MySqlParameter("akhir", dtKasir.Value.ToString("yyyy-MM-dd"));

                cmd.Parameters.AddRange(myParams);

                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(table);

                //Total tambahan
                cmd.CommandText = "SELECT SUM(tambahan) FROM tb_resep WHERE tgl BETWEEN @awal AND @akhir";
                decimal tambah = !DBNull.Value.Equals(cmd.ExecuteScalar()) ? Convert.ToDecimal(cmd.ExecuteScalar()) : 0;

                //Total uang resep
                cmd.CommandText = "SELECT SUM(uang_resep) FROM tb_resep WHERE tgl BETWEEN @awal AND @akhir";
                decimal resep = !DBNull.Value.Equals(cmd.ExecuteScalar()) ? Convert.ToDecimal(cmd.ExecuteScalar()) : 0;

                conn.Close();
                KasirForm lp = new KasirForm();
                lp.data = table;
                lp.laporan = "KATEGORIKASIR";
                lp.kasir = namaOperator.Text;
                lp.tanggal = dtKasir.Value;
                lp.tambahan = tambah;
                lp.resep = resep;
                lp.ShowDialog();
                lp.Dispose();
            }
        }

        private void sfButton3_Click(object sender, EventArgs e)
        {
            int sel = comboBox1.SelectedIndex + 1;
            string constring;
            if (sel == 1)
            {
                constring = VarGlobal.Constring;
            }
            else
            {
                constring = VarGlobal.Constring2;
            }
            using (MySqlConnection conn = new MySqlConnection(constring))
            {
                DataTable table = new DataTable();
                conn.Open();
                MySqlCommand cmd = new MySqlCommand()
                {
                    Connection = conn,
                    CommandText = @"SELECT
	                tj.kode_operator operator,
                    tj.tgl_nota,
                    tj.no_nota,
                    tk.nama as konsumen,
                    tj.grand_total,
                    tj.bayar as cash,
                    tj.bayar_nontunai as nontunai,
                    tj.bank,
                    tj.terima_uang 
                from
                    tb_jual tj INNER JOIN 
                    tb_konsumen tk ON tj.kode_konsumen=tk.kode
                    where tj.tgl_nota REGEXP @tgl"
                };
                cmd.Parameters.Add(new MySqlParameter("tgl", dtKasir.Value.ToString("yyyy-MM-dd")));
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(table);
                conn.Close();
                KasirForm lp = new KasirForm();
                lp.data = table;
                lp.laporan = "LAPORANKASIR";
                lp.kasir = namaOperator.Text;
                lp.tanggal = dtKasir.Value;
                lp.ShowDialog();
                lp.Dispose();
            }
        }

        private void idkasir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                Forms.Operator.DataOperatorForm dof = new Operator.DataOperatorForm();
                dof.ShowDialog();
                idkasir.Text = dof.no_karyawan.ToString();
            }
        }

        private void idkasir_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OperatorClass cls = new OperatorClass();
                tb_operator dt = cls.GetOperator(idkasir.Text);
                namaOperator.Text = dt != null ? dt.nama : "";
            }
        }

        private void PenjualanLaporanForm_Load(object sender, EventArgs e)
        {
            if(VarGlobal.Divisi == "MASTER")
            {
                comboBox1.SelectedIndex = 0;
                comboBox1.Visible = true;
            }
            else
            {
                comboBox1.SelectedIndex = 1;
                comboBox1.Visible = false;
                RekapBtn.Visible = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.idkasir = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.sfButton4 = new Syncfusion.WinForms.Controls.SfButton();
            this.dtKasir = new System.Windows.Forms.DateTimePicker();
            this.sfButton3 = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.RekapBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.namaOperator = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.idkasir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaOperator)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer1.Location = new System.Drawing.Point(2, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.LightGray;
            this.splitContainer1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.idkasir);
            this.splitContainer1.Panel1.Controls.Add(this.sfButton4);
            this.splitContainer1.Panel1.Controls.Add(this.dtKasir);
            this.splitContainer1.Panel1.Controls.Add(this.sfButton3);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.autoLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.RekapBtn);
            this.splitContainer1.Panel1.Controls.Add(this.namaOperator);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Silver;
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Panel2MinSize = 1;
            this.splitContainer1.Size = new System.Drawing.Size(333, 364);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // idkasir
            // 
            this.idkasir.BeforeTouchSize = new System.Drawing.Size(269, 23);
            this.idkasir.Location = new System.Drawing.Point(68, 70);
            this.idkasir.Name = "idkasir";
            this.idkasir.Size = new System.Drawing.Size(221, 23);
            this.idkasir.TabIndex = 7;
            this.idkasir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.idkasir_KeyDown_1);
            // 
            // sfButton4
            // 
            this.sfButton4.AccessibleName = "Button";
            this.sfButton4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton4.Location = new System.Drawing.Point(30, 297);
            this.sfButton4.Name = "sfButton4";
            this.sfButton4.Size = new System.Drawing.Size(269, 28);
            this.sfButton4.TabIndex = 6;
            this.sfButton4.Text = "Tutup Form";
            this.sfButton4.Click += new System.EventHandler(this.sfButton4_Click);
            // 
            // dtKasir
            // 
            this.dtKasir.Location = new System.Drawing.Point(30, 41);
            this.dtKasir.Name = "dtKasir";
            this.dtKasir.Size = new System.Drawing.Size(174, 23);
            this.dtKasir.TabIndex = 0;
            // 
            // sfButton3
            // 
            this.sfButton3.AccessibleName = "Button";
            this.sfButton3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton3.Location = new System.Drawing.Point(30, 164);
            this.sfButton3.Name = "sfButton3";
            this.sfButton3.Size = new System.Drawing.Size(269, 28);
            this.sfButton3.TabIndex = 5;
            this.sfButton3.Text = "Detail Penjualam Kasir";
            this.sfButton3.Click += new System.EventHandler(this.sfButton3_Click);
            // 
            // autoLabel1
            // 
            this.autoLabel1.Location = new System.Drawing.Point(30, 23);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(74, 15);
            this.autoLabel1.TabIndex = 1;
            this.autoLabel1.Text = "Pilih Tanggal";
            // 
            // autoLabel2
            // 
            this.autoLabel2.Location = new System.Drawing.Point(30, 74);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(32, 15);
            this.autoLabel2.TabIndex = 3;
            this.autoLabel2.Text = "Kasir";
            this.autoLabel2.Click += new System.EventHandler(this.autoLabel2_Click);
            // 
            // RekapBtn
            // 
            this.RekapBtn.AccessibleName = "Button";
            this.RekapBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.RekapBtn.Location = new System.Drawing.Point(30, 140);
            this.RekapBtn.Name = "RekapBtn";
            this.RekapBtn.Size = new System.Drawing.Size(269, 28);
            this.RekapBtn.TabIndex = 3;
            this.RekapBtn.Text = "Rekap Fakur";
            this.RekapBtn.Visible = false;
            this.RekapBtn.Click += new System.EventHandler(this.RekapBtn_Click);
            // 
            // namaOperator
            // 
            this.namaOperator.BeforeTouchSize = new System.Drawing.Size(269, 23);
            this.namaOperator.Enabled = false;
            this.namaOperator.Location = new System.Drawing.Point(30, 99);
            this.namaOperator.Name = "namaOperator";
            this.namaOperator.Size = new System.Drawing.Size(269, 23);
            this.namaOperator.TabIndex = 2;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Database 1",
            "Database 2"});
            this.comboBox1.Location = new System.Drawing.Point(30, 135);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 23);
            this.comboBox1.TabIndex = 8;
            // 
            // PenjualanLaporanForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(337, 368);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PenjualanLaporanForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Laporan Penjualan Kasir";
            this.Load += new System.EventHandler(this.PenjualanLaporanForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.idkasir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaOperator)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
