/*
 * Keeps customer records through a dialog that lists customers in a grid, filters them by the
 * search box, loads a clicked row into the edit fields, and saves or deletes the record shown
 * there. All reads and writes go through one data object. On load and after each save or delete,
 * it asks for the last code and shows the next one in the read-only code box. When the caller sets
 * cari before showing the form, it also works as a picker: Down in the search box moves to the
 * grid, and Enter there copies that row's code and name into kode and nama, then disposes the
 * form.
 */
namespace SoftwareApotek.Forms
{
    using Syncfusion.WinForms.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using SoftwareApotek.Class;

    public class KonsumenForm : SfForm
    {
        private Panel panel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt NamaText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt telpText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt keteranganText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt alamatText;
        private Panel panel2;
        private Panel panel3;
        private SfButton hapusBtn;
        private SfButton sfButton2;
        private SfButton simpanBtn;
        private DataGridView dgKonsumen;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariKons;
        private ComboBox comboHarga;
        private DataGridViewTextBoxColumn c_kode;
        private DataGridViewTextBoxColumn c_nama;
        private DataGridViewTextBoxColumn c_telp;
        private DataGridViewTextBoxColumn c_alamat;
        private DataGridViewTextBoxColumn c_keterangan;
        /// <summary>
        /// Single data object for the form's lifetime; it serves the list query, insert, delete,
        /// price-type lookup and the last-code lookup.
        /// </summary>
        private supplierClass konsumen = new supplierClass();
        /// <summary>
        /// Must be set before the form loads, since Load reads it to put focus on the search box;
        /// it also gates the Down and Enter handling of picker mode.
        /// </summary>
        public bool cari { get; set; } = false;


        private IContainer components = null;

        public KonsumenForm()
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
            // The chained assignment gives the title bar and the form the same font, but panel1
            // sets its own Segoe UI font, so the controls inside it keep that.
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }
        /// <summary>
        /// Disposing closes the form without touching kode or nama, so a caller in picker mode sees
        /// them unset.
        /// </summary>
        private void sfButton2_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// kode and nama are written only by dgKonsumen_KeyDown in picker mode and stay null if the
        /// form closes another way.
        /// </summary>
        public string kode { get; set; }
        public string nama { get; set; }
        public double diskon { get; set; } 
        /// <summary>
        /// Clears the grid before refilling it from the current search text, so repeated calls
        /// never stack duplicate rows; an empty result leaves an empty grid.
        /// </summary>
        private void GetKonsumen()
        {
            List<tb_konsumen> konsumenlist = konsumen.GetDataKonsumen(cariKons.Text);
            dgKonsumen.Rows.Clear();
            foreach (tb_konsumen konsumenitem in konsumenlist)
            {
                dgKonsumen.Rows.Add();
                // AllowUserToAddRows is false, so the row just added is the last one; after three
                // rows lastrow is 2.
                int lastrow = dgKonsumen.Rows.Count - 1;
                dgKonsumen[c_kode.Index, lastrow].Value = konsumenitem.kode;
                dgKonsumen[c_nama.Index, lastrow].Value = konsumenitem.nama;
                dgKonsumen[c_telp.Index, lastrow].Value = konsumenitem.telp;
                dgKonsumen[c_keterangan.Index, lastrow].Value = konsumenitem.keterangan;
                dgKonsumen[c_alamat.Index, lastrow].Value = konsumenitem.alamat;

            }

        }

        private void KonsumenForm_Load(object sender, EventArgs e)
        {
            GetKode();
            GetKonsumen();

               if (cari)this.ActiveControl = cariKons;

        }

        /// <summary>
        /// KeyPreview is true, so the form sees Enter before the focused control and turns it into
        /// Tab, moving through the fields in TabIndex order; the control's own KeyDown still runs
        /// afterwards.
        /// </summary>
        private void KonsumenForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }


        }

        /// <summary>
        /// Marking the Return character handled stops it from reaching the focused control as typed
        /// input.
        /// </summary>
        private void KonsumenForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// comboHarga is a DropDownList, so with nothing selected the price type saved is an empty
        /// string; diskon is always stored as 0 here.
        /// </summary>
        private void simpanBtn_Click(object sender, EventArgs e)
        {
            tb_konsumen model = new tb_konsumen();
            model.kode = kodeText.Text;
            model.nama = NamaText.Text;
            model.telp = telpText.Text;
            model.keterangan = keteranganText.Text;
            model.alamat = alamatText.Text;
            model.harga = comboHarga.Text; 
            model.diskon = 0;
            konsumen.Insert(model);
            MessageBox.Show("Data Konsumen Telah Tersimpan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          
            GetKonsumen();
            // On an empty grid RowCount - 1 is -1, which FirstDisplayedScrollingRowIndex rejects,
            // hence the guard.
            if (dgKonsumen.RowCount > 0)
                dgKonsumen.FirstDisplayedScrollingRowIndex = dgKonsumen.RowCount - 1; 
            Kosong();

        }
         
        /// <summary>
        /// Leaves the price-type selection as it was; the code box gets the next code from GetKode
        /// instead of being blanked.
        /// </summary>
        private void Kosong()
        {
            NamaText.Text = "";
            telpText.Text = "";
            alamatText.Text = ""; 
            keteranganText.Text = ""; 
            NamaText.Focus();
            GetKode();
        }

       
         
        /// <summary>
        /// Each keystroke reruns the query and rebuilds the grid.
        /// </summary>
        private void cariKons_TextChanged(object sender, EventArgs e)
        {
            GetKonsumen();
        }

        private void dgKonsumen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a column-header click and is skipped.
            if (e.RowIndex > -1)
            {
                kodeText.Text = dgKonsumen[c_kode.Index, e.RowIndex].Value.ToString();
                NamaText.Text = dgKonsumen[c_nama.Index, e.RowIndex].Value.ToString();
                // Convert.ToString gives an empty string for a null phone value.
                telpText.Text = Convert.ToString(dgKonsumen[c_telp.Index, e.RowIndex].Value);
                alamatText.Text = dgKonsumen[c_alamat.Index, e.RowIndex].Value.ToString();
                keteranganText.Text = dgKonsumen[c_keterangan.Index, e.RowIndex].Value.ToString();
                // The grid has no price-type column, so it is fetched by code; H1 to H4 map to
                // combo indices 0 to 3 in designer item order, and any other value leaves the
                // selection unchanged.
                string harga = konsumen.GetHarga(kodeText.Text);
                switch (harga)
                {
                    case "H1": comboHarga.SelectedIndex = 0; break;
                    case "H2": comboHarga.SelectedIndex = 1; break;
                    case "H3": comboHarga.SelectedIndex = 2; break;
                    case "H4": comboHarga.SelectedIndex = 3; break;
                    default: break;
                }


            }
        }
        void GetKode()
        {
            string kodeBaru = konsumen.KodeBaru();
            // A null or empty result starts numbering at "001".
            if (string.IsNullOrEmpty(kodeBaru))
            {
                kodeBaru = "001";
            }
            else
            {
                // KodeBaru must return digits or int.Parse throws. The code is padded to at least
                // three digits, e.g. "009" -> 10 -> "010", and "999" -> 1000 -> "1000". 999 is
                // skipped, as KodeBaru leaves that code out.
                int nomor = int.Parse(kodeBaru) + 1;
                if (nomor == 999) nomor++;
                kodeBaru = nomor.ToString("000");
            }

            // kodeText is disabled in the designer, so only code sets it: here and from a clicked
            // row.
            kodeText.Text = kodeBaru;
        }

        private void hapusBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Hapus Konsumen Nama" + NamaText.Text, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Delete must run before Kosong, because Kosong replaces kodeText with a fresh
                // code.
                konsumen.Delete(kodeText.Text);
                Kosong();
                GetKonsumen();
                GetKode();
            }

        }

        /// <summary>
        /// Closes without recording a selection, even in picker mode.
        /// </summary>
        private void dgKonsumen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Dispose();
        }

        private void cariKons_KeyDown(object sender, KeyEventArgs e)
        {
            // Outside picker mode, Down in the search box has no special handling.
            if (cari ==true) if (e.KeyCode == Keys.Down)
            {
                
                dgKonsumen.Focus();
            }
        }

        private void dgKonsumen_KeyDown(object sender, KeyEventArgs e)
        {
            if (cari == true)
                if (e.KeyCode == Keys.Return)
                { 
                        // CurrentCell is null when the grid has no rows, so nothing is picked.
                        if (dgKonsumen.CurrentCell == null) return;
                        kode = dgKonsumen[c_kode.Index, dgKonsumen.CurrentCell.RowIndex].Value.ToString();
                        nama = dgKonsumen[c_nama.Index, dgKonsumen.CurrentCell.RowIndex].Value.ToString();
                        // The caller reads kode and nama after the form is disposed.
                        this.Dispose();
                    
                }
        }

        private void dgKonsumen_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgKonsumen.Rows.Count > 0)
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboHarga = new System.Windows.Forms.ComboBox();
            this.hapusBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.sfButton2 = new Syncfusion.WinForms.Controls.SfButton();
            this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.cariKons = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.dgKonsumen = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.keteranganText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.alamatText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.telpText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.NamaText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kodeText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.c_kode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_nama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_telp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_alamat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_keterangan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cariKons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgKonsumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keteranganText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alamatText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telpText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NamaText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeText)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.comboHarga);
            this.panel1.Controls.Add(this.hapusBtn);
            this.panel1.Controls.Add(this.sfButton2);
            this.panel1.Controls.Add(this.simpanBtn);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.autoLabel6);
            this.panel1.Controls.Add(this.keteranganText);
            this.panel1.Controls.Add(this.autoLabel5);
            this.panel1.Controls.Add(this.alamatText);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.telpText);
            this.panel1.Controls.Add(this.autoLabel2);
            this.panel1.Controls.Add(this.NamaText);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Controls.Add(this.kodeText);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(988, 474);
            this.panel1.TabIndex = 0;
            // 
            // comboHarga
            // 
            this.comboHarga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHarga.FormattingEnabled = true;
            this.comboHarga.Items.AddRange(new object[] {
            "H1",
            "H2",
            "H3",
            "H4"});
            this.comboHarga.Location = new System.Drawing.Point(118, 98);
            this.comboHarga.Name = "comboHarga";
            this.comboHarga.Size = new System.Drawing.Size(121, 23);
            this.comboHarga.TabIndex = 17;
            // 
            // hapusBtn
            // 
            this.hapusBtn.AccessibleName = "Button";
            this.hapusBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.hapusBtn.Location = new System.Drawing.Point(16, 146);
            this.hapusBtn.Name = "hapusBtn";
            this.hapusBtn.Size = new System.Drawing.Size(96, 28);
            this.hapusBtn.TabIndex = 16;
            this.hapusBtn.Text = "&Hapus";
            this.hapusBtn.Click += new System.EventHandler(this.hapusBtn_Click);
            // 
            // sfButton2
            // 
            this.sfButton2.AccessibleName = "Button";
            this.sfButton2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton2.Location = new System.Drawing.Point(868, 146);
            this.sfButton2.Name = "sfButton2";
            this.sfButton2.Size = new System.Drawing.Size(96, 28);
            this.sfButton2.TabIndex = 15;
            this.sfButton2.Text = "&Keluar";
            this.sfButton2.Click += new System.EventHandler(this.sfButton2_Click);
            // 
            // simpanBtn
            // 
            this.simpanBtn.AccessibleName = "Button";
            this.simpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.simpanBtn.Location = new System.Drawing.Point(766, 146);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new System.Drawing.Size(96, 28);
            this.simpanBtn.TabIndex = 6;
            this.simpanBtn.Text = "&Simpan";
            this.simpanBtn.Click += new System.EventHandler(this.simpanBtn_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.autoLabel7);
            this.panel3.Controls.Add(this.cariKons);
            this.panel3.Controls.Add(this.dgKonsumen);
            this.panel3.Location = new System.Drawing.Point(14, 180);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(967, 282);
            this.panel3.TabIndex = 13;
            // 
            // autoLabel7
            // 
            this.autoLabel7.AutoSize = false;
            this.autoLabel7.DX = -102;
            this.autoLabel7.DY = 1;
            this.autoLabel7.LabeledControl = this.cariKons;
            this.autoLabel7.Location = new System.Drawing.Point(27, 9);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Size = new System.Drawing.Size(98, 18);
            this.autoLabel7.TabIndex = 3;
            this.autoLabel7.Text = "Cari Konsumen";
            // 
            // cariKons
            // 
            this.cariKons.BeforeTouchSize = new System.Drawing.Size(189, 23);
            this.cariKons.Location = new System.Drawing.Point(129, 8);
            this.cariKons.Name = "cariKons";
            this.cariKons.Size = new System.Drawing.Size(361, 23);
            this.cariKons.TabIndex = 0;
            this.cariKons.TextChanged += new System.EventHandler(this.cariKons_TextChanged);
            this.cariKons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cariKons_KeyDown);
            // 
            // dgKonsumen
            // 
            this.dgKonsumen.AllowUserToAddRows = false;
            this.dgKonsumen.AllowUserToDeleteRows = false;
            this.dgKonsumen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgKonsumen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgKonsumen.ColumnHeadersHeight = 31;
            this.dgKonsumen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_kode,
            this.c_nama,
            this.c_telp,
            this.c_alamat,
            this.c_keterangan});
            this.dgKonsumen.Location = new System.Drawing.Point(3, 37);
            this.dgKonsumen.Name = "dgKonsumen";
            this.dgKonsumen.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgKonsumen.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgKonsumen.RowHeadersWidth = 21;
            this.dgKonsumen.Size = new System.Drawing.Size(958, 240);
            this.dgKonsumen.TabIndex = 1;
            this.dgKonsumen.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgKonsumen_CellClick);
            this.dgKonsumen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgKonsumen_CellDoubleClick);
            this.dgKonsumen.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgKonsumen_CellEnter);
            this.dgKonsumen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgKonsumen_KeyDown);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(3, 130);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(978, 10);
            this.panel2.TabIndex = 12;
            // 
            // autoLabel6
            // 
            this.autoLabel6.AutoSize = false;
            this.autoLabel6.DX = -89;
            this.autoLabel6.DY = 1;
            this.autoLabel6.LabeledControl = this.keteranganText;
            this.autoLabel6.Location = new System.Drawing.Point(515, 38);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new System.Drawing.Size(85, 18);
            this.autoLabel6.TabIndex = 11;
            this.autoLabel6.Text = "Keterangan";
            // 
            // keteranganText
            // 
            this.keteranganText.BeforeTouchSize = new System.Drawing.Size(189, 23);
            this.keteranganText.Location = new System.Drawing.Point(604, 37);
            this.keteranganText.Name = "keteranganText";
            this.keteranganText.Size = new System.Drawing.Size(361, 23);
            this.keteranganText.TabIndex = 5;
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DX = -89;
            this.autoLabel5.DY = 1;
            this.autoLabel5.LabeledControl = this.alamatText;
            this.autoLabel5.Location = new System.Drawing.Point(515, 12);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(85, 18);
            this.autoLabel5.TabIndex = 9;
            this.autoLabel5.Text = "Alamat";
            // 
            // alamatText
            // 
            this.alamatText.BeforeTouchSize = new System.Drawing.Size(189, 23);
            this.alamatText.Location = new System.Drawing.Point(604, 11);
            this.alamatText.Name = "alamatText";
            this.alamatText.Size = new System.Drawing.Size(361, 23);
            this.alamatText.TabIndex = 4;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.Location = new System.Drawing.Point(16, 100);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(96, 18);
            this.autoLabel4.TabIndex = 7;
            this.autoLabel4.Text = "Jenis harga";
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -102;
            this.autoLabel3.DY = 1;
            this.autoLabel3.LabeledControl = this.telpText;
            this.autoLabel3.Location = new System.Drawing.Point(16, 70);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(98, 18);
            this.autoLabel3.TabIndex = 5;
            this.autoLabel3.Text = "Telp";
            // 
            // telpText
            // 
            this.telpText.BeforeTouchSize = new System.Drawing.Size(189, 23);
            this.telpText.Location = new System.Drawing.Point(118, 69);
            this.telpText.Name = "telpText";
            this.telpText.Size = new System.Drawing.Size(361, 23);
            this.telpText.TabIndex = 2;
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.DX = -102;
            this.autoLabel2.DY = 1;
            this.autoLabel2.LabeledControl = this.NamaText;
            this.autoLabel2.Location = new System.Drawing.Point(16, 41);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(98, 18);
            this.autoLabel2.TabIndex = 3;
            this.autoLabel2.Text = "Nama";
            // 
            // NamaText
            // 
            this.NamaText.BeforeTouchSize = new System.Drawing.Size(189, 23);
            this.NamaText.Location = new System.Drawing.Point(118, 40);
            this.NamaText.Name = "NamaText";
            this.NamaText.Size = new System.Drawing.Size(361, 23);
            this.NamaText.TabIndex = 1;
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.DX = -102;
            this.autoLabel1.DY = 1;
            this.autoLabel1.LabeledControl = this.kodeText;
            this.autoLabel1.Location = new System.Drawing.Point(16, 12);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(98, 18);
            this.autoLabel1.TabIndex = 1;
            this.autoLabel1.Text = "Kode Konsumen";
            // 
            // kodeText
            // 
            this.kodeText.BeforeTouchSize = new System.Drawing.Size(189, 23);
            this.kodeText.Enabled = false;
            this.kodeText.Location = new System.Drawing.Point(118, 11);
            this.kodeText.Name = "kodeText";
            this.kodeText.Size = new System.Drawing.Size(189, 23);
            this.kodeText.TabIndex = 0;
            // 
            // c_kode
            // 
            this.c_kode.HeaderText = "Kode";
            this.c_kode.Name = "c_kode";
            this.c_kode.ReadOnly = true;
            // 
            // c_nama
            // 
            this.c_nama.HeaderText = "Nama";
            this.c_nama.Name = "c_nama";
            this.c_nama.ReadOnly = true;
            // 
            // c_telp
            // 
            this.c_telp.HeaderText = "Telp";
            this.c_telp.Name = "c_telp";
            this.c_telp.ReadOnly = true;
            // 
            // c_alamat
            // 
            this.c_alamat.HeaderText = "Alamat";
            this.c_alamat.Name = "c_alamat";
            this.c_alamat.ReadOnly = true;
            // 
            // c_keterangan
            // 
            this.c_keterangan.HeaderText = "Keterangan";
            this.c_keterangan.Name = "c_keterangan";
            this.c_keterangan.ReadOnly = true;
            // 
            // KonsumenForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(998, 497);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KonsumenForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center; 
            this.Text = "Data Konsumen (Member Discount)";
            this.Load += new System.EventHandler(this.KonsumenForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KonsumenForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KonsumenForm_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cariKons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgKonsumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keteranganText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alamatText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telpText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NamaText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeText)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
         
    }
}
