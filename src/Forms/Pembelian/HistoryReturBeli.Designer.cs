namespace SoftwareApotek.Forms.Pembelian
{
    partial class HistoryReturBeli
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.nonotaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tglnotaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grandtotalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbreturbeliBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetGrid = new SoftwareApotek.DataSetGrid();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.cariSup = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.tutupBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.nama_sup = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.a_supp = new Syncfusion.Windows.Forms.Tools.AutoComplete(this.components);

            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tbreturbeliBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSetGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariSup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nama_sup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_supp)).BeginInit();
            (this).SuspendLayout();

            // dataGridView1
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nonotaDataGridViewTextBoxColumn,
            this.namaDataGridViewTextBoxColumn,
            this.tglnotaDataGridViewTextBoxColumn,
            this.grandtotalDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.tbreturbeliBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(5, 58);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(495, 345);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);            

            // nonotaDataGridViewTextBoxColumn
            this.nonotaDataGridViewTextBoxColumn.DataPropertyName = "no_nota";
            this.nonotaDataGridViewTextBoxColumn.HeaderText = "no retur";
            this.nonotaDataGridViewTextBoxColumn.Name = "nonotaDataGridViewTextBoxColumn";
            this.nonotaDataGridViewTextBoxColumn.ReadOnly = true;

            // namaDataGridViewTextBoxColumn
            this.namaDataGridViewTextBoxColumn.DataPropertyName = "nama";
            this.namaDataGridViewTextBoxColumn.HeaderText = "Supplier";
            this.namaDataGridViewTextBoxColumn.Name = "namaDataGridViewTextBoxColumn";
            this.namaDataGridViewTextBoxColumn.ReadOnly = true;

            // tglnotaDataGridViewTextBoxColumn
            this.tglnotaDataGridViewTextBoxColumn.DataPropertyName = "tgl_nota";
            this.tglnotaDataGridViewTextBoxColumn.HeaderText = "Tanggal";
            this.tglnotaDataGridViewTextBoxColumn.Name = "tglnotaDataGridViewTextBoxColumn";
            this.tglnotaDataGridViewTextBoxColumn.ReadOnly = true;

            // grandtotalDataGridViewTextBoxColumn
            this.grandtotalDataGridViewTextBoxColumn.DataPropertyName = "grand_total";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            this.grandtotalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.grandtotalDataGridViewTextBoxColumn.HeaderText = "Total";
            this.grandtotalDataGridViewTextBoxColumn.Name = "grandtotalDataGridViewTextBoxColumn";
            this.grandtotalDataGridViewTextBoxColumn.ReadOnly = true;

            // tbreturbeliBindingSource
            this.tbreturbeliBindingSource.DataMember = "tb_retur_beli";
            this.tbreturbeliBindingSource.DataSource = this.dataSetGrid;

            // dataSetGrid
            this.dataSetGrid.DataSetName = "DataSetGrid";
            this.dataSetGrid.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            // reportViewer1
            this.reportViewer1.Location = new System.Drawing.Point(539, 21);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(472, 382);
            this.reportViewer1.TabIndex = 1;

            // cariSup
            this.cariSup.BeforeTouchSize = new System.Drawing.Size(332, 23);
            this.cariSup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cariSup.Location = new System.Drawing.Point(5, 21);
            this.cariSup.Name = "cariSup";
            this.cariSup.Size = new System.Drawing.Size(157, 23);
            this.cariSup.TabIndex = 2;            

            // tutupBtn
            this.tutupBtn.AccessibleName = "Button";
            this.tutupBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tutupBtn.Location = new System.Drawing.Point(915, 417);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new System.Drawing.Size(96, 28);
            this.tutupBtn.TabIndex = 3;
            this.tutupBtn.Text = "Tutup Form";
            this.tutupBtn.Click += new System.EventHandler(this.tutupBtn_Click);

            // nama_sup
            this.nama_sup.BeforeTouchSize = new System.Drawing.Size(332, 23);
            this.nama_sup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nama_sup.Location = new System.Drawing.Point(168, 21);
            this.nama_sup.Name = "nama_sup";
            this.nama_sup.Size = new System.Drawing.Size(332, 23);
            this.nama_sup.TabIndex = 4;           

            // a_supp
            this.a_supp.HeaderFont = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.a_supp.ItemFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.a_supp.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.a_supp.ParentForm = this;
            this.a_supp.Style = Syncfusion.Windows.Forms.Tools.AutoCompleteStyle.Default;
            this.a_supp.ThemeName = "Default";
            this.a_supp.AutoCompleteItemSelected += new Syncfusion.Windows.Forms.Tools.AutoCompleteItemEventHandler(this.a_supp_AutoCompleteItemSelected);

            // HistoryReturBeli
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1036, 450);
            this.Controls.Add(nama_sup);
            this.Controls.Add(tutupBtn);
            this.Controls.Add(cariSup);
            this.Controls.Add(reportViewer1);
            this.Controls.Add(dataGridView1);
            this.Name = "HistoryReturBeli";
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "HistoryReturBeli";
            this.Load += new System.EventHandler(this.HistoryReturBeli_Load);

            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tbreturbeliBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSetGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariSup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nama_sup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_supp)).EndInit();
            (this).ResumeLayout(false);
            (this).PerformLayout();
        }
        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource tbreturbeliBindingSource;
        private DataSetGrid dataSetGrid;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariSup;
        private Syncfusion.WinForms.Controls.SfButton tutupBtn;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt nama_sup;
        private Syncfusion.Windows.Forms.Tools.AutoComplete a_supp;
        private System.Windows.Forms.DataGridViewTextBoxColumn nonotaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn namaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tglnotaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn grandtotalDataGridViewTextBoxColumn;
    }
}
