-- Schema of one SoftwareApotek database; db/setup.sh loads it into toko_syvotor (Database 1) and
-- toko_syvotor2 (Database 2). Tables and columns follow the SQL written in src/ and its Dapper
-- models. Quantities are DOUBLE like the models, money is DECIMAL. A stock card's tanggal, a
-- prescription's tgl, a purchase's tgl_faktur and an expense's tanggal are DATE, because the code
-- reads them with whole-day ranges ('yyyy-MM-dd' to 'yyyy-MM-dd') or day equality; the time of
-- such a record is in its waktu column. Re-running this file changes nothing that exists.

CREATE TABLE IF NOT EXISTS barang (
  kode_barang VARCHAR(20) NOT NULL PRIMARY KEY,
  barcode VARCHAR(50) NULL,
  nama_barang VARCHAR(150) NOT NULL DEFAULT '',
  satuan VARCHAR(20) NULL,
  kategori VARCHAR(20) NULL,
  kd_supplier VARCHAR(20) NULL,
  harga_1 DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_2 DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_3 DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_4 DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_5 DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_resep DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_bebas DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_pokok_rata2 DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_beli_terakhir DECIMAL(15,2) NOT NULL DEFAULT 0,
  tgl_beli_terakhir DATETIME NULL,
  tgl_expired DATE NULL,
  potongan DECIMAL(15,2) NOT NULL DEFAULT 0,
  min_stok INT NOT NULL DEFAULT 0,
  stok DOUBLE NOT NULL DEFAULT 0,
  stok_gudang DOUBLE NOT NULL DEFAULT 0,
  stok_proses DOUBLE NOT NULL DEFAULT 0,
  stok_produksi DOUBLE NOT NULL DEFAULT 0,
  stok_toko DOUBLE NOT NULL DEFAULT 0,
  stok_rumah DOUBLE NOT NULL DEFAULT 0,
  is_aktif CHAR(1) NOT NULL DEFAULT 'Y',
  lokasi VARCHAR(30) NULL,
  status VARCHAR(20) NULL,
  KEY ix_barang_barcode (barcode),
  KEY ix_barang_nama (nama_barang)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_konsumen (
  kode VARCHAR(10) NOT NULL PRIMARY KEY,
  nama VARCHAR(100) NOT NULL DEFAULT '',
  telp VARCHAR(30) NULL,
  diskon DOUBLE NOT NULL DEFAULT 0,
  alamat VARCHAR(200) NULL,
  keterangan VARCHAR(200) NULL,
  -- price level H1..H5 (BarangClass.GetHarga)
  harga VARCHAR(5) NULL DEFAULT 'H1',
  hapus CHAR(1) NOT NULL DEFAULT 'N'
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- kode_supplier and nama first: the return history reads a supplier row by position
CREATE TABLE IF NOT EXISTS tb_supplier (
  kode_supplier VARCHAR(20) NOT NULL PRIMARY KEY,
  nama VARCHAR(100) NOT NULL DEFAULT '',
  alamat VARCHAR(200) NULL,
  telp VARCHAR(30) NULL,
  bank VARCHAR(50) NULL,
  no_account VARCHAR(50) NULL,
  keterangan VARCHAR(200) NULL,
  pajak VARCHAR(5) NULL,
  hapus CHAR(1) NOT NULL DEFAULT 'N'
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_operator (
  no_karyawan VARCHAR(20) NOT NULL PRIMARY KEY,
  divisi VARCHAR(20) NULL,
  nama VARCHAR(100) NOT NULL DEFAULT '',
  alamat VARCHAR(200) NULL,
  identitas VARCHAR(50) NULL,
  password VARCHAR(64) NULL,
  -- price-change request: N none, R requested, Y granted
  ubah_harga CHAR(1) NOT NULL DEFAULT 'N',
  hapus CHAR(1) NOT NULL DEFAULT 'N'
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_akun (
  no_akun VARCHAR(20) NOT NULL PRIMARY KEY,
  akun_perkiraan VARCHAR(100) NOT NULL DEFAULT '',
  laporan VARCHAR(30) NULL,
  -- 'header' marks a group heading that cannot be posted to
  saldo VARCHAR(10) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_jurnal (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tanggal DATETIME NULL,
  no_referensi VARCHAR(30) NULL,
  no_akun VARCHAR(20) NULL,
  debet DECIMAL(15,2) NOT NULL DEFAULT 0,
  kredit DECIMAL(15,2) NOT NULL DEFAULT 0,
  transaksi VARCHAR(30) NULL,
  KEY ix_jurnal_ref (no_referensi)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS config (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  item VARCHAR(30) NOT NULL,
  value DOUBLE NOT NULL DEFAULT 0,
  nilai VARCHAR(100) NULL,
  UNIQUE KEY ux_config_item (item)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS usaha (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nama VARCHAR(100) NOT NULL DEFAULT '',
  alamat VARCHAR(200) NULL,
  telp VARCHAR(30) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_jual (
  no_nota VARCHAR(20) NOT NULL PRIMARY KEY,
  tgl_nota DATETIME NOT NULL,
  kode_operator VARCHAR(20) NULL,
  kode_konsumen VARCHAR(10) NULL,
  total_subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  total_diskon DECIMAL(15,2) NOT NULL DEFAULT 0,
  grand_total DECIMAL(15,2) NOT NULL DEFAULT 0,
  pembulatan DECIMAL(15,2) NOT NULL DEFAULT 0,
  bayar DECIMAL(15,2) NOT NULL DEFAULT 0,
  bayar_nontunai DECIMAL(15,2) NOT NULL DEFAULT 0,
  status_nota INT NOT NULL DEFAULT 0,
  bank VARCHAR(50) NULL,
  -- 'N' until the money is received (PenjualanClass.Juals / UpdateTerimaUang)
  terima_uang CHAR(1) NULL DEFAULT 'N',
  keterangan VARCHAR(200) NULL,
  KEY ix_jual_tgl (tgl_nota)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_jual_detail (
  Id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_nota VARCHAR(20) NOT NULL,
  no_resep VARCHAR(20) NULL,
  kode_barang VARCHAR(20) NULL,
  jumlah DOUBLE NOT NULL DEFAULT 0,
  harga DECIMAL(15,2) NOT NULL DEFAULT 0,
  satuan VARCHAR(20) NULL,
  subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_pokok DECIMAL(15,2) NOT NULL DEFAULT 0,
  subtotal_pokok DECIMAL(15,2) NOT NULL DEFAULT 0,
  laba DECIMAL(15,2) NOT NULL DEFAULT 0,
  KEY ix_jual_detail_nota (no_nota),
  KEY ix_jual_detail_barang (kode_barang)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_beli (
  no_faktur VARCHAR(30) NOT NULL PRIMARY KEY,
  kode_supplier VARCHAR(20) NULL,
  ppn DOUBLE NOT NULL DEFAULT 0,
  tgl_faktur DATE NOT NULL,
  jatuh_tempo DATE NULL,
  kode_operator VARCHAR(20) NULL,
  total_subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  total_diskon DECIMAL(15,2) NOT NULL DEFAULT 0,
  total_ppn DECIMAL(15,2) NOT NULL DEFAULT 0,
  grand_total DECIMAL(15,2) NOT NULL DEFAULT 0,
  keterangan VARCHAR(200) NULL,
  konsinyasi CHAR(1) NOT NULL DEFAULT 'N',
  jumlah_hutang DECIMAL(15,2) NOT NULL DEFAULT 0,
  dibayar DECIMAL(15,2) NOT NULL DEFAULT 0,
  jumlah_dibayar DECIMAL(15,2) NOT NULL DEFAULT 0,
  jumlah_sisa DECIMAL(15,2) NOT NULL DEFAULT 0,
  status_lunas CHAR(1) NULL DEFAULT 'N',
  status_nota INT NOT NULL DEFAULT 0,
  waktu DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
  KEY ix_beli_supplier (kode_supplier)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_beli_detail (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_faktur VARCHAR(30) NOT NULL,
  kode_barang VARCHAR(20) NULL,
  jumlah DOUBLE NOT NULL DEFAULT 0,
  harga DECIMAL(15,2) NOT NULL DEFAULT 0,
  satuan VARCHAR(20) NULL,
  subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  diskon_p DOUBLE NOT NULL DEFAULT 0,
  diskon_rp DECIMAL(15,2) NOT NULL DEFAULT 0,
  ppn_rp DECIMAL(15,2) NOT NULL DEFAULT 0,
  expired DATE NULL,
  KEY ix_beli_detail_faktur (no_faktur),
  KEY ix_beli_detail_barang (kode_barang)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_beli_angsuran (
  id_faktur INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_faktur VARCHAR(30) NOT NULL,
  tanggal_bayar DATETIME NULL,
  jumlah_bayar DECIMAL(15,2) NOT NULL DEFAULT 0,
  keterangan VARCHAR(200) NULL,
  kode_operator VARCHAR(20) NULL,
  KEY ix_angsuran_faktur (no_faktur)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Stock cards: tb_kartu_stok is the shop (Toko), tb_kartu_stok_gd the warehouse (Gudang),
-- tb_kartu_stok1/2/3 the transfer cards of stok_toko/stok_rumah/stok_gudang, and
-- tb_kartu_stok_produksi the repack source stock (stok_produksi).
CREATE TABLE IF NOT EXISTS tb_kartu_stok (
  kode_stok BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tanggal DATE NOT NULL,
  waktu DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
  kode_barang VARCHAR(20) NOT NULL,
  no_nota VARCHAR(30) NULL,
  transaksi VARCHAR(30) NULL,
  harga_beli DECIMAL(15,2) NOT NULL DEFAULT 0,
  masuk DOUBLE NOT NULL DEFAULT 0,
  keluar DOUBLE NOT NULL DEFAULT 0,
  supplier VARCHAR(100) NULL,
  KEY ix_kartu_barang (kode_barang, tanggal),
  KEY ix_kartu_nota (no_nota)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS tb_kartu_stok_gd LIKE tb_kartu_stok;
CREATE TABLE IF NOT EXISTS tb_kartu_stok1 LIKE tb_kartu_stok;
CREATE TABLE IF NOT EXISTS tb_kartu_stok2 LIKE tb_kartu_stok;
CREATE TABLE IF NOT EXISTS tb_kartu_stok3 LIKE tb_kartu_stok;
CREATE TABLE IF NOT EXISTS tb_kartu_stok_produksi LIKE tb_kartu_stok;
-- StokClass.GetSaldoAwal/GetKartuStok name the warehouse card "tb_kartu_stok_" + "Gudang"
CREATE OR REPLACE SQL SECURITY INVOKER VIEW tb_kartu_stok_Gudang AS SELECT * FROM tb_kartu_stok_gd;

CREATE TABLE IF NOT EXISTS tb_resep (
  no_resep VARCHAR(20) NOT NULL PRIMARY KEY,
  tgl DATE NOT NULL,
  -- the sale that paid it; NULL until paid
  no_nota VARCHAR(20) NULL DEFAULT NULL,
  nama_konsumen VARCHAR(100) NULL,
  alamat VARCHAR(200) NULL,
  subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  tambahan DECIMAL(15,2) NOT NULL DEFAULT 0,
  uang_resep DECIMAL(15,2) NOT NULL DEFAULT 0,
  total DECIMAL(15,2) NOT NULL DEFAULT 0,
  catatan VARCHAR(500) NULL,
  waktu DATETIME NULL,
  nama_operator VARCHAR(100) NULL,
  hapus CHAR(1) NOT NULL DEFAULT 'N',
  KEY ix_resep_tgl (tgl)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_resep_detail (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_resep VARCHAR(20) NOT NULL,
  kode_barang VARCHAR(20) NULL,
  jumlah DOUBLE NOT NULL DEFAULT 0,
  harga_resep DECIMAL(15,2) NOT NULL DEFAULT 0,
  subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_pokok DECIMAL(15,2) NOT NULL DEFAULT 0,
  subtotal_pokok DECIMAL(15,2) NOT NULL DEFAULT 0,
  laba DECIMAL(15,2) NOT NULL DEFAULT 0,
  KEY ix_resep_detail_resep (no_resep)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_pakai (
  no_nota VARCHAR(20) NOT NULL PRIMARY KEY,
  tgl_nota DATETIME NOT NULL,
  kode_operator VARCHAR(20) NULL,
  kode_konsumen VARCHAR(10) NULL,
  total_subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  total_diskon DECIMAL(15,2) NOT NULL DEFAULT 0,
  grand_total DECIMAL(15,2) NOT NULL DEFAULT 0,
  pembulatan DECIMAL(15,2) NOT NULL DEFAULT 0,
  bayar DECIMAL(15,2) NOT NULL DEFAULT 0,
  status_nota INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_pakai_detail (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_nota VARCHAR(20) NOT NULL,
  no_resep VARCHAR(20) NULL,
  kode_barang VARCHAR(20) NULL,
  jumlah DOUBLE NOT NULL DEFAULT 0,
  harga DECIMAL(15,2) NOT NULL DEFAULT 0,
  satuan VARCHAR(20) NULL,
  subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  harga_pokok DECIMAL(15,2) NOT NULL DEFAULT 0,
  subtotal_pokok DECIMAL(15,2) NOT NULL DEFAULT 0,
  laba DECIMAL(15,2) NOT NULL DEFAULT 0,
  KEY ix_pakai_detail_nota (no_nota)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_retur_beli (
  no_nota VARCHAR(20) NOT NULL PRIMARY KEY,
  tgl_nota DATETIME NOT NULL,
  kode_supp VARCHAR(20) NULL,
  kode_operator VARCHAR(20) NULL,
  total_subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  total_diskon DECIMAL(15,2) NOT NULL DEFAULT 0,
  grand_total DECIMAL(15,2) NOT NULL DEFAULT 0,
  pembulatan DECIMAL(15,2) NOT NULL DEFAULT 0,
  bayar DECIMAL(15,2) NOT NULL DEFAULT 0,
  status_nota INT NOT NULL DEFAULT 0,
  KEY ix_retur_supp (kode_supp)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_retur_beli_detail (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_nota VARCHAR(20) NOT NULL,
  kode_barang VARCHAR(20) NULL,
  jumlah DOUBLE NOT NULL DEFAULT 0,
  harga DECIMAL(15,2) NOT NULL DEFAULT 0,
  satuan VARCHAR(20) NULL,
  subtotal DECIMAL(15,2) NOT NULL DEFAULT 0,
  KEY ix_retur_detail_nota (no_nota)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_mutasi (
  no_mutasi VARCHAR(20) NOT NULL PRIMARY KEY,
  tgl_mutasi DATETIME NOT NULL,
  kode_operator VARCHAR(20) NULL,
  asal_stok VARCHAR(20) NULL,
  tujuan_stok VARCHAR(20) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_mutasi_detail (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_mutasi VARCHAR(20) NOT NULL,
  kode_barang VARCHAR(20) NULL,
  qty DOUBLE NOT NULL DEFAULT 0,
  KEY ix_mutasi_detail_no (no_mutasi)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_produksi (
  id_produksi VARCHAR(20) NOT NULL PRIMARY KEY,
  tanggal DATETIME NOT NULL,
  kode_barang VARCHAR(20) NULL,
  qty DOUBLE NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_produksi_detail (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_produksi VARCHAR(20) NOT NULL,
  kode_barang VARCHAR(20) NULL,
  qty DOUBLE NOT NULL DEFAULT 0,
  KEY ix_produksi_detail_id (id_produksi)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- FIFO purchase batches; sisa is what is left of the batch
CREATE TABLE IF NOT EXISTS barang_fifo (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tgl DATETIME NULL,
  noref VARCHAR(30) NULL,
  kode_barang VARCHAR(20) NOT NULL,
  harga_beli DECIMAL(15,2) NOT NULL DEFAULT 0,
  qty_masuk DOUBLE NOT NULL DEFAULT 0,
  qty_keluar DOUBLE NOT NULL DEFAULT 0,
  sisa DOUBLE NULL,
  KEY ix_fifo_barang (kode_barang, sisa)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- the insert does not name sisa: a new batch starts with what came in
CREATE TRIGGER IF NOT EXISTS barang_fifo_sisa BEFORE INSERT ON barang_fifo FOR EACH ROW
  SET NEW.sisa = COALESCE(NEW.sisa, NEW.qty_masuk - NEW.qty_keluar);

CREATE TABLE IF NOT EXISTS tb_biaya (
  id_biaya INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tanggal DATE NOT NULL,
  kd_operator VARCHAR(20) NULL,
  total_biaya DECIMAL(15,2) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_biaya_detail (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_biaya INT NOT NULL,
  keterangan VARCHAR(200) NULL,
  jumlah DECIMAL(15,2) NOT NULL DEFAULT 0,
  KEY ix_biaya_detail_id (id_biaya)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tb_laba_rugi (
  periode INT NOT NULL PRIMARY KEY,
  penjualan_bersih DECIMAL(15,2) NOT NULL DEFAULT 0,
  persediaan_awal DECIMAL(15,2) NOT NULL DEFAULT 0,
  pembelian_bersih DECIMAL(15,2) NOT NULL DEFAULT 0,
  persediaan_akhir DECIMAL(15,2) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- sale lines for the owner's item reports
CREATE OR REPLACE SQL SECURITY INVOKER VIEW v_barang AS
  SELECT kode_barang, no_nota, jumlah, subtotal, laba FROM tb_jual_detail;


-- Seed rows the program needs to run.
-- share taken off Database 2's prices (inputBarangForm)
INSERT IGNORE INTO config (item, value) VALUES ('potong', 0.1);
-- receipt header (CetakClass)
INSERT INTO usaha (nama, alamat, telp) SELECT 'APOTEK', '-', '-' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM usaha);
-- walk-in customer
INSERT IGNORE INTO tb_konsumen (kode, nama) VALUES ('001', 'UMUM');
-- payment accounts (names starting KAS/BANK) and the accounts a purchase posts to
INSERT IGNORE INTO tb_akun (no_akun, akun_perkiraan, laporan, saldo) VALUES
  ('1.111', 'KAS DI TOKO', 'NERACA', 'debet'),
  ('1.112', 'BANK', 'NERACA', 'debet'),
  ('1.113', 'PERSEDIAAN BARANG DAGANG', 'NERACA', 'debet'),
  ('1.114', 'PPN MASUKAN DIBAYAR DI MUKA', 'NERACA', 'debet'),
  ('2-101', 'UTANG USAHA', 'NERACA', 'kredit');
-- first log-ins, password 12345
INSERT IGNORE INTO tb_operator (no_karyawan, divisi, nama, password) VALUES
  ('1', 'OWNER', 'OWNER', MD5('12345')),
  ('2', 'MASTER', 'MASTER', MD5('12345'));

-- Procedures last: db/setup.sh takes calc_kategori as the sign that the whole file went in.
DELIMITER $$
-- a supplier's purchase returns (HistoryReturBeli grid: no_nota, nama, tgl_nota, grand_total)
CREATE OR REPLACE PROCEDURE p_retur_beli(IN kode_sup VARCHAR(20))
  SQL SECURITY INVOKER
BEGIN
  SELECT r.no_nota, s.nama, r.tgl_nota, r.grand_total
    FROM tb_retur_beli r LEFT JOIN tb_supplier s ON s.kode_supplier = r.kode_supp
   WHERE r.kode_supp = kode_sup
   ORDER BY r.tgl_nota, r.no_nota;
END$$
-- the lines of one purchase return, for its printed report
CREATE OR REPLACE PROCEDURE rpt_retur(IN nota VARCHAR(20))
  SQL SECURITY INVOKER
BEGIN
  SELECT r.no_nota, r.tgl_nota, r.kode_supp, s.nama, d.kode_barang, b.nama_barang,
         d.jumlah, d.harga, d.satuan, d.subtotal, r.grand_total
    FROM tb_retur_beli r
    INNER JOIN tb_retur_beli_detail d ON d.no_nota = r.no_nota
    LEFT JOIN barang b ON b.kode_barang = d.kode_barang
    LEFT JOIN tb_supplier s ON s.kode_supplier = r.kode_supp
   WHERE r.no_nota = nota
   ORDER BY d.id;
END$$
-- sales per item category from day awal through the whole of day akhir (the cashier report passes
-- the same date for both); columns as the owner's category report: kategori, Jual, HargaBeli
CREATE OR REPLACE PROCEDURE calc_kategori(IN awal DATE, IN akhir DATE)
  SQL SECURITY INVOKER
BEGIN
  SELECT b.kategori, SUM(d.subtotal) AS Jual, SUM(d.laba) AS HargaBeli
    FROM tb_jual j
    INNER JOIN tb_jual_detail d ON d.no_nota = j.no_nota
    INNER JOIN barang b ON b.kode_barang = d.kode_barang
   WHERE j.tgl_nota >= awal AND j.tgl_nota < akhir + INTERVAL 1 DAY
   GROUP BY b.kategori;
END$$
DELIMITER ;
