namespace SoftwareApotek.Migration2025.Models
{
    /// <summary>
    /// One row of the barang table: an item with its five price tiers and its stock at Toko and Gudang.
    /// </summary>
    public class BarangModel
    {
        public string kode_barang { get; set; }
        public string barcode { get; set; }
        public string nama_barang { get; set; }
        public string satuan { get; set; }
        public decimal harga_1 { get; set; }
        public decimal harga_2 { get; set; }
        public decimal harga_3 { get; set; }
        public decimal harga_4 { get; set; }
        public decimal harga_5 { get; set; }
        public decimal harga_pokok_rata2 { get; set; }
        public decimal potongan { get; set; }
        public int min_stok { get; set; }
        public string is_aktif { get; set; }
        public string lokasi { get; set; }
        public double stok { get; set; }
        public double stok_gudang { get; set; }
        public string status { get; set; }
    }
}
