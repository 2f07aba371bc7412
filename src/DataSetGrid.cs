using System;
using System.Data;

namespace SoftwareApotek
{
    /// <summary>
    /// The data set the item grids bind to at design time: AnalisaStok (AnalisaStokForm and the
    /// stock reports of RptHargaBarang), DataBarangv2 (tampilbarang) and tb_retur_beli
    /// (HistoryReturBeli). The screens later replace the grid's DataSource with a query result, so
    /// these tables mainly give the bound columns their names.
    /// </summary>
    public class DataSetGrid : DataSet
    {
        public DataSetGrid()
        {
            DataSetName = "DataSetGrid";

            // RptHargaBarang fills this table by column name, and AnalisaStokForm's grid columns
            // bind to the same names.
            DataTable analisaStok = Tables.Add("AnalisaStok");
            analisaStok.Columns.Add("kode_barang", typeof(string));
            analisaStok.Columns.Add("nama_barang", typeof(string));
            analisaStok.Columns.Add("satuan", typeof(string));
            analisaStok.Columns.Add("kd_supplier", typeof(string));
            analisaStok.Columns.Add("lokasi", typeof(string));
            analisaStok.Columns.Add("stok", typeof(double));
            analisaStok.Columns.Add("stok_gudang", typeof(double));
            analisaStok.Columns.Add("harga_beli", typeof(decimal));
            analisaStok.Columns.Add("harga_pokok_rata2", typeof(decimal));
            analisaStok.Columns.Add("harga_1", typeof(decimal));
            analisaStok.Columns.Add("harga_2", typeof(decimal));
            analisaStok.Columns.Add("harga_3", typeof(decimal));
            analisaStok.Columns.Add("harga_4", typeof(decimal));
            analisaStok.Columns.Add("harga_5", typeof(decimal));
            analisaStok.Columns.Add("min_stok", typeof(int));
            analisaStok.Columns.Add("tgl_expired", typeof(DateTime));

            DataTable dataBarang = Tables.Add("DataBarangv2");
            dataBarang.Columns.Add("kode_barang", typeof(string));
            dataBarang.Columns.Add("barcode", typeof(string));
            dataBarang.Columns.Add("nama_barang", typeof(string));
            dataBarang.Columns.Add("satuan", typeof(string));
            dataBarang.Columns.Add("stok", typeof(double));
            dataBarang.Columns.Add("stok_gudang", typeof(double));
            dataBarang.Columns.Add("harga_1", typeof(decimal));
            dataBarang.Columns.Add("harga_2", typeof(decimal));
            dataBarang.Columns.Add("harga_3", typeof(decimal));
            dataBarang.Columns.Add("harga_4", typeof(decimal));
            dataBarang.Columns.Add("harga_5", typeof(decimal));

            DataTable returBeli = Tables.Add("tb_retur_beli");
            returBeli.Columns.Add("no_nota", typeof(string));
            returBeli.Columns.Add("nama", typeof(string));
            returBeli.Columns.Add("tgl_nota", typeof(DateTime));
            returBeli.Columns.Add("grand_total", typeof(decimal));
        }
    }
}
