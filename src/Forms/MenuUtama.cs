/*
 * Builds the main menu window, whose title shows the operator and division held in VarGlobal, so
 * it must be created after a successful login has filled them. Each menu entry is added through
 * Tambah with a factory, so no child form exists until its item is clicked.
 */
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Barang;
using SoftwareApotek.Forms.Operator;
using SoftwareApotek.Forms.Pembelian;
using SoftwareApotek.Forms.Stok;
using SoftwareApotek.Forms.Supplier;
using Syncfusion.WinForms.Controls;
using System;
using System.Windows.Forms;

namespace SoftwareApotek.Forms
{
    public partial class MenuUtama : SfForm
    {
        public MenuUtama()
        {
            InitializeComponent();
            // The title is read only once, so a later change to VarGlobal does not update it.
            Text = "SoftwareApotek - " + VarGlobal.Operator + " (" + VarGlobal.Divisi + ")";
            Tambah(masterMenu, "Barang", () => new inputBarangForm());
            Tambah(masterMenu, "Supplier", () => new SupplierForm());
            Tambah(masterMenu, "Konsumen", () => new KonsumenForm());
            Tambah(masterMenu, "Operator", () => new OperatorForm());
            Tambah(transaksiMenu, "Pembelian", () => new PembelianForm());
            Tambah(transaksiMenu, "Bayar Hutang", () => new BayarHutangForm());
            Tambah(transaksiMenu, "History Retur Beli", () => new HistoryReturBeli());
            Tambah(transaksiMenu, "Mutasi Gudang ke Toko", () => new MutasiForm());
            Tambah(transaksiMenu, "Pemakaian Pribadi", () => new PemakaianForm());
            Tambah(transaksiMenu, "Analisa Stok", () => new AnalisaStokForm());
            Tambah(laporanMenu, "Laporan Pembelian", () => new PembelianLaporanForm());
            Tambah(laporanMenu, "Laporan Penjualan Kasir", () => new PenjualanLaporanForm());
            Tambah(laporanMenu, "Laporan Penjualan Owner", () => new PenjualanLaporanOwner());
            Tambah(laporanMenu, "Laba Rugi", () => new LabaRugiForm());
        }

        private void Tambah(ToolStripMenuItem menu, string judul, Func<Form> buatForm)
        {
            // The factory runs on every click, so clicking Pembelian twice opens two separate
            // PembelianForm windows. Show(this) makes each one modeless and owned by the menu,
            // which keeps it in front of the menu and closes it along with the menu.
            menu.DropDownItems.Add(judul, null, (s, e) => buatForm().Show(this));
        }
    }
}
