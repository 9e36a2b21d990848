-- The plainest schema for the tables, views and saved queries that the program's plain SQL names,
-- in SQLite's dialect (an .mdb path names a SQLite file here; see README.md). Tables whose names
-- the program hides are not here. A saved query without parameters is a view; a saved parameter
-- query is a row of MSysQueries, whose placeholders (?) take the caller's parameters by position.

CREATE TABLE IdentUtil (Version TEXT);

CREATE TABLE Currency_M (KodeCurr TEXT, IsDefaultLocalCurrency INTEGER);
CREATE TABLE ACC_ActivaRekening (KodeAkun TEXT, NamaAkun TEXT, Pos TEXT, Posisi TEXT, Under INTEGER, Level INTEGER);
CREATE TABLE ACC_ActivaRincian (KodeAkun TEXT, JumlahUang DOUBLE);
CREATE TABLE TrSaldoAktivaD (KodeAkun TEXT, JumlahD DOUBLE, JumlahK DOUBLE, Tanggal DATETIME);
CREATE TABLE TempSaldo (KodeAkun TEXT, JumlahD2 DOUBLE, JumlahK2 DOUBLE, KodeCurr TEXT);

CREATE TABLE coa (kode TEXT, nama TEXT, parent TEXT, level INTEGER, link INTEGER, child INTEGER, type TEXT);
CREATE TABLE Unif (kode TEXT, nama TEXT, parent TEXT, level INTEGER, link INTEGER, child INTEGER, type TEXT);

CREATE TABLE Akun_Transaksi (Account TEXT, Column03 DATETIME, Column05 TEXT, Column07 TEXT, Column08 DOUBLE,
    Column09 TEXT, Column10 TEXT, Column12 DOUBLE, Column13 TEXT, Column15 TEXT);
CREATE TABLE ACCOUNTING_HEADER_TEMP (Column01 TEXT, Column05 TEXT);

-- PNR is "group-number", e.g. "11-0005"; a group's own record has the number 0000.
CREATE TABLE evintentanyaperkiraanps (PNR TEXT PRIMARY KEY, TJD TEXT, Debitur TEXT, TST TEXT, KET TEXT, SUKU TEXT,
    TGJ DATETIME, DEBIT DOUBLE, Saldo DOUBLE);

CREATE TABLE tbfol (id TEXT, nmfol TEXT);
CREATE TABLE konfpenda (id1 TEXT, id2 TEXT, tipeimg TEXT, gmbrimg BLOB);

CREATE TABLE law (tgl DATETIME);

CREATE TABLE AK_ACCOUNT_BANK (akun_no TEXT, akun_nm TEXT, akun_tipe TEXT, akun_jenis TEXT);
CREATE TABLE AK_ACCOUNT (akun_no TEXT, akun_nm TEXT, akun_tipe TEXT, akun_jenis TEXT, akun_induk TEXT);
CREATE TABLE AK_JURNAL_TEMP (akun_no TEXT, debet DOUBLE, kredit DOUBLE, pc TEXT);
CREATE TABLE AK_REP_JURNAL (acc_no TEXT, id INTEGER, akun_tipe TEXT, kategori1 TEXT, kategori2 TEXT, kategori3 TEXT,
    kategori4 TEXT, kategori5 TEXT, kategori6 TEXT, kategori7 TEXT, kategori8 TEXT, saldo DOUBLE, pc TEXT, jenis TEXT);

CREATE TABLE T_PODetail (IDPaket TEXT, TglMasukDariESB DATETIME, QtyDiterima DOUBLE, FlagAktif INTEGER);

CREATE TABLE NERACA (kode_perkiraan TEXT, debit DOUBLE, kredit DOUBLE, [user] TEXT);

-- The two-period report's rows (the fields ListingReport2 binds), per user (versi).
CREATE TABLE cb_aktivitas (nama TEXT, saldo DOUBLE, tipe TEXT, tampil TEXT, versi TEXT);

-- PPh 23 tax lines, the source of vwPph23, and the per-user ledger built from them.
CREATE TABLE Pph23 (FWPCode TEXT, FDebit DOUBLE, FCredit DOUBLE, FDate DATETIME, FPeriodDate DATETIME,
    FPeriodCode TEXT, FDescription TEXT);
CREATE TABLE spTaxPPhTrans (FTransCode TEXT, FWPCode TEXT, FRowIndex INTEGER, FDate TEXT, FPeriodDate DATETIME,
    FPeriodCode TEXT, FDescription TEXT, FBranchCode TEXT, FDebit DOUBLE, FCredit DOUBLE, FDebetSell DOUBLE,
    FCredSell DOUBLE, FSaldoSell DOUBLE);

-- Saved queries without parameters.
CREATE VIEW qrySelectGroups AS
    SELECT PNR, KET FROM evintentanyaperkiraanps WHERE PNR LIKE '%-0000' ORDER BY PNR;
CREATE VIEW SP_Pro_Laba_Rugi AS
    SELECT MAX(kode_perkiraan) AS kode_perkiraan FROM NERACA;
CREATE VIEW pk AS
    SELECT DISTINCT FWPCode AS FCategoryCode, FWPCode AS FCategory FROM Pph23 ORDER BY FWPCode;
CREATE VIEW vwPph23detail AS
    SELECT t.*, t.FWPCode AS FVendorCode FROM spTaxPPhTrans t;

-- Saved parameter queries.
CREATE TABLE MSysQueries (Name TEXT PRIMARY KEY, SQL TEXT);
INSERT INTO MSysQueries VALUES ('qrySelectAccounts',
    'SELECT PNR, KET FROM evintentanyaperkiraanps WHERE PNR LIKE ? || ''-%'' AND PNR NOT LIKE ''%-0000'' ORDER BY PNR');
INSERT INTO MSysQueries VALUES ('qrySelectByIdx',
    'SELECT * FROM evintentanyaperkiraanps WHERE PNR = ?');
INSERT INTO MSysQueries VALUES ('SP_SEL_KODE_LABA_RUGI_BALANCE',
    'SELECT kode_perkiraan, debit, kredit FROM NERACA WHERE [user] = ?');
INSERT INTO MSysQueries VALUES ('ConProf_app',
    'SELECT nama, saldo, tipe, tampil FROM cb_aktivitas WHERE versi = ?');
INSERT INTO MSysQueries VALUES ('vwPph23',
    'SELECT FWPCode, FDebit, FCredit, FDate, FPeriodDate, FPeriodCode, FDescription FROM Pph23 WHERE FDate BETWEEN ? AND ? ORDER BY FWPCode, FDate');
INSERT INTO MSysQueries VALUES ('vwTaxSaldoAwalDet',
    'SELECT FTransCode, FWPCode, FDebit, FCredit FROM spTaxPPhTrans WHERE FBranchCode = ?');
