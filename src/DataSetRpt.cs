using System;
using System.Data;

namespace SoftwareApotek
{
    /// <summary>
    /// The data set behind the .rdlc reports. Most tables start without columns because the
    /// screens fill them with Merge, which brings the columns of the query along. HargaBarang and
    /// NotaDO are filled row by row (by position and by column name), so they declare their
    /// columns here.
    /// </summary>
    public class DataSetRpt : DataSet
    {
        public DataSetRpt()
        {
            DataSetName = "DataSetRpt";

            Tables.Add("rpt_retur_beli");
            Tables.Add("tb_beli");
            Tables.Add("rekap_beli");
            Tables.Add("history_harga");
            Tables.Add("laba_rugi");
            Tables.Add("Biaya");
            Tables.Add("group_penjualan");
            Tables.Add("detail_jual");
            Tables.Add("detail_jual2");
            Tables.Add("tb_jual");
            Tables.Add("rekap_jual_barang");
            Tables.Add("detail_resep");
            Tables.Add("barang");
            Tables.Add("barang_berhenti");

            // RptHargaBarang copies into these four columns by position, so the order matters.
            DataTable hargaBarang = Tables.Add("HargaBarang");
            hargaBarang.Columns.Add("kode_barang", typeof(string));
            hargaBarang.Columns.Add("nama_barang", typeof(string));
            hargaBarang.Columns.Add("satuan", typeof(string));
            hargaBarang.Columns.Add("harga", typeof(decimal));

            // One line of a stock transfer note, as MutasiForm writes it from dataDO.
            DataTable notaDO = Tables.Add("NotaDO");
            notaDO.Columns.Add("no_mutasi", typeof(string));
            notaDO.Columns.Add("tgl_mutasi", typeof(DateTime));
            notaDO.Columns.Add("kode_operator", typeof(string));
            notaDO.Columns.Add("kode_barang", typeof(string));
            notaDO.Columns.Add("nama_barang", typeof(string));
            notaDO.Columns.Add("qty", typeof(double));
        }
    }
}
