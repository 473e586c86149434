-- Core of the ERP's database (MariaDB, loaded after 001_*.sql): the tables every part shares, the login,
-- the rights (Pow), the history (DuLieu.LuuLuocSu), the lists loaded at start-up (sp_*_Load, sp_Re,
-- sp_CauHinh_TheoID, XemNo_1Ngay, XemNo_1Ngay_nvCan), the saved wholesale lines of a day and the
-- procedures of the start-up classes and dialogs, with the seed rows the program needs to start.
-- Procedures take their arguments by position (p_ + the client's parameter name, in the client's order).
-- Day numbers are days since 1900-01-01; IDs are upper-case GUID text.

DELIMITER //

-- ---------------------------------------------------------------- tables
CREATE TABLE IF NOT EXISTS Tbl_NhanVien (
  ID VARCHAR(50) NOT NULL PRIMARY KEY,            -- the account name, upper case
  Name VARCHAR(255) NULL, DienThoai VARCHAR(50) NULL, Note VARCHAR(500) NULL,
  MatKhau VARCHAR(100) NOT NULL DEFAULT '',
  _Text8 VARCHAR(50) NULL,                        -- 'admin' opens Phân Quyền
  Date_Num_Final_UpDate INT NULL, UserName VARCHAR(50) NULL
)//
CREATE TABLE IF NOT EXISTS Tbl_PhanQuyen (
  TaiKhoan VARCHAR(50) NOT NULL, Form VARCHAR(100) NOT NULL,
  Xem INT NOT NULL DEFAULT 0, Them INT NOT NULL DEFAULT 0, Sua INT NOT NULL DEFAULT 0, Xoa INT NOT NULL DEFAULT 0, Inan INT NOT NULL DEFAULT 0,
  PRIMARY KEY (TaiKhoan, Form)
)//
CREATE TABLE IF NOT EXISTS Tbl_LuocSu (
  ID_Auto INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ThoiGian DATETIME NOT NULL, Ngay INT NULL,
  TaiKhoan VARCHAR(50) NULL, Form VARCHAR(100) NULL, HanhDong VARCHAR(100) NULL,
  NoiDungCu TEXT NULL, NoiDungMoi TEXT NULL,
  KEY (ThoiGian)
)//
CREATE TABLE IF NOT EXISTS Tbl_Re (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, STT INT NOT NULL,
  TIEUDE VARCHAR(255) NULL, DT VARCHAR(100) NULL, DC VARCHAR(255) NULL
)//
CREATE TABLE IF NOT EXISTS CauHinh (
  TaiKhoan VARCHAR(50) NOT NULL PRIMARY KEY,
  ThuMucFileTemp VARCHAR(500) NULL, ThuMucPDF1 VARCHAR(500) NULL, ThuMucPDF2 VARCHAR(500) NULL,
  ThuMucSaoLuu VARCHAR(500) NULL, ThuMucPhucHoi VARCHAR(500) NULL
)//
CREATE TABLE IF NOT EXISTS Tbl_NhomNCC (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, Note VARCHAR(500) NULL,
  Date_Num_Final_UpDate INT NULL, UserName VARCHAR(50) NULL
)//
CREATE TABLE IF NOT EXISTS Tbl_NhomKhachHang (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, Note VARCHAR(500) NULL,
  Date_Num_Final_UpDate INT NULL, UserName VARCHAR(50) NULL
)//
CREATE TABLE IF NOT EXISTS Tbl_NhomHang (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, Note VARCHAR(500) NULL, _Text1 VARCHAR(500) NULL,
  IS_User VARCHAR(10) NULL, Date_Num_Final_UpDate INT NULL, UserName VARCHAR(50) NULL
)//
CREATE TABLE IF NOT EXISTS Tbl_NhomToa (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, Note VARCHAR(500) NULL,
  Date_Num_Final_UpDate INT NULL, UserName VARCHAR(50) NULL
)//
CREATE TABLE IF NOT EXISTS Tbl_NCC (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL,
  _ID1 VARCHAR(50) NULL,                          -- trader group (Tbl_NhomNCC)
  _ID2 VARCHAR(50) NULL,                          -- bill group (Tbl_NhomToa)
  DienThoai VARCHAR(50) NULL, DiaChi VARCHAR(255) NULL, Note VARCHAR(500) NULL,
  Date_Num_Final_UpDate INT NULL, UserName VARCHAR(50) NULL
)//
CREATE TABLE IF NOT EXISTS Tbl_KhachHang (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL,
  _ID1 VARCHAR(50) NULL,                          -- customer group (Tbl_NhomKhachHang)
  DienThoai VARCHAR(50) NULL, DiaChi VARCHAR(255) NULL, HanMuc DECIMAL(18,2) NOT NULL DEFAULT 0, Chon INT NULL,
  Note VARCHAR(500) NULL, Date_Num_Final_UpDate INT NULL, UserName VARCHAR(50) NULL
)//
CREATE TABLE IF NOT EXISTS Tbl_Hang (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL,
  _ID1 VARCHAR(50) NULL,                          -- fish group (Tbl_NhomHang)
  Note VARCHAR(500) NULL, Date_Num_Final_UpDate INT NULL, UserName VARCHAR(50) NULL
)//
-- Retail list: a trader row (Hang_ID NULL) and one row per fish the trader sells retail; SD = 1 taken off.
CREATE TABLE IF NOT EXISTS BanLe (
  ID_Auto INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  NCC_ID VARCHAR(50) NOT NULL, Hang_ID VARCHAR(50) NULL, SD INT NULL, Note INT NULL,
  KEY (NCC_ID)
)//
CREATE TABLE IF NOT EXISTS LichSu_NguoiCan (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, MaCan VARCHAR(50) NOT NULL, HoTen VARCHAR(255) NULL
)//
-- Wholesale lines (sỉ) and retail lines (lẻ), same layout as the NhapSi1 / Tbl_GIAODICH_LE_insert arguments.
CREATE TABLE IF NOT EXISTS Tbl_GIAODICH (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, STT INT NULL,
  ID_Hang VARCHAR(50) NULL, ID_KhachHang VARCHAR(50) NULL, ID_NCC VARCHAR(50) NULL,
  Date_Num_Final_UpDate INT NULL, UserName VARCHAR(50) NULL, IS_User VARCHAR(10) NULL, NguonGoc VARCHAR(10) NULL,
  SL DECIMAL(18,3) NULL, Gia_0 DECIMAL(18,2) NULL, Gia_1 DECIMAL(18,2) NULL, Gia_2 DECIMAL(18,2) NULL,
  Sot INT NULL, Ket INT NULL, Lu INT NULL, Cat INT NULL, Bom INT NULL,
  Toa_XKID VARCHAR(50) NULL, Toa_ID VARCHAR(50) NULL, Toa_SL DECIMAL(18,3) NULL, Toa_Gia DECIMAL(18,2) NULL,
  Toa_HHSL DECIMAL(18,3) NULL, Toa_HHPC DECIMAL(18,3) NULL, Toa_Xoa VARCHAR(50) NULL,
  _Text1 VARCHAR(500) NULL, _Text2 VARCHAR(500) NULL, _Text3 VARCHAR(500) NULL, _Text4 VARCHAR(500) NULL, _Text5 VARCHAR(500) NULL,
  _Num1 DECIMAL(18,2) NULL, _Num2 DECIMAL(18,2) NULL, _Num3 INT NULL, _ID1 VARCHAR(50) NULL,
  tk_Can VARCHAR(50) NULL, tk_Login VARCHAR(50) NULL, khoa INT NULL,
  KEY (Date_Num_Final_UpDate), KEY (Toa_ID)
)//
CREATE TABLE IF NOT EXISTS Tbl_GIAODICH_LE (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, STT INT NULL,
  ID_Hang VARCHAR(50) NULL, ID_KhachHang VARCHAR(50) NULL, ID_NCC VARCHAR(50) NULL,
  Date_Num_Final_UpDate INT NULL, UserName VARCHAR(50) NULL, IS_User VARCHAR(10) NULL, NguonGoc VARCHAR(10) NULL,
  SL DECIMAL(18,3) NULL, Gia_0 DECIMAL(18,2) NULL, Gia_1 DECIMAL(18,2) NULL, Gia_2 DECIMAL(18,2) NULL, Sot INT NULL, Ket INT NULL,
  Toa_XKID VARCHAR(50) NULL, Toa_ID VARCHAR(50) NULL, Toa_SL DECIMAL(18,3) NULL, Toa_Gia DECIMAL(18,2) NULL,
  Toa_HHSL DECIMAL(18,3) NULL, Toa_HHPC DECIMAL(18,3) NULL, Toa_Xoa VARCHAR(50) NULL,
  _Text1 VARCHAR(500) NULL, _Text2 VARCHAR(500) NULL, _Text3 VARCHAR(500) NULL, _Text4 VARCHAR(500) NULL, _Text5 VARCHAR(500) NULL,
  _Num1 DECIMAL(18,2) NULL, _Num2 DECIMAL(18,2) NULL, _Num3 INT NULL, _ID1 VARCHAR(50) NULL,
  _SoHD_LE INT NULL, _ID_HD_LE VARCHAR(50) NULL, _Node_LE VARCHAR(10) NULL,
  tk_Can VARCHAR(50) NULL, tk_Login VARCHAR(50) NULL, khoa INT NULL,
  KEY (Date_Num_Final_UpDate), KEY (_ID_HD_LE), KEY (Toa_ID)
)//
CREATE TABLE IF NOT EXISTS Tbl_GIAODICH_Them (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, ID_Hang VARCHAR(50) NULL, ID_NCC VARCHAR(50) NULL, Date_Num_Final_UpDate INT NULL,
  SL DECIMAL(18,3) NULL, Gia_1 DECIMAL(18,2) NULL, Toa_ID VARCHAR(50) NULL, Toa_SL DECIMAL(18,3) NULL, Toa_Gia DECIMAL(18,2) NULL,
  _Num3 INT NULL, _ID1 VARCHAR(50) NULL
)//
-- Bills of a trader.
CREATE TABLE IF NOT EXISTS TOA (
  ID VARCHAR(50) NOT NULL PRIMARY KEY, TOA1 VARCHAR(50) NULL, NCC_ID VARCHAR(50) NULL, NGAY INT NULL,
  TTHANG DECIMAL(18,2) NOT NULL DEFAULT 0, TIENHH DECIMAL(18,2) NOT NULL DEFAULT 0,
  TKHIEN DECIMAL(18,2) NOT NULL DEFAULT 0, TIEN DECIMAL(18,2) NOT NULL DEFAULT 0, TNUOC DECIMAL(18,2) NOT NULL DEFAULT 0,
  TUNG DECIMAL(18,2) NOT NULL DEFAULT 0, TXE DECIMAL(18,2) NOT NULL DEFAULT 0, TKY DECIMAL(18,2) NOT NULL DEFAULT 0,
  TTHEM1 DECIMAL(18,2) NOT NULL DEFAULT 0, TTHEM2 DECIMAL(18,2) NOT NULL DEFAULT 0, TTHEM3 DECIMAL(18,2) NOT NULL DEFAULT 0,
  DaTra DECIMAL(18,2) NOT NULL DEFAULT 0, UserName VARCHAR(50) NULL,
  -- the amount owed follows the goods total whatever sets TTHANG: goods less commission and costs (LamToa's PhaiTra)
  THANH_TOAN DECIMAL(18,2) AS (TTHANG - TIENHH - TKHIEN - TNUOC - TUNG - TXE - TKY - TTHEM1 - TTHEM2 - TTHEM3) PERSISTENT,
  TINHTRANG VARCHAR(50) AS (CASE WHEN DaTra <= 0 THEN 'Chưa trả'
    WHEN DaTra >= TTHANG - TIENHH - TKHIEN - TNUOC - TUNG - TXE - TKY - TTHEM1 - TTHEM2 - TTHEM3 THEN 'Đã trả' ELSE 'Còn thiếu' END) PERSISTENT,
  KEY (NGAY)
)//
-- Money debt ledger: every sale on credit adds a row (NguonPhatSinh 'SI' wholesale, 'LE' retail, 'Dau' opening).
CREATE TABLE IF NOT EXISTS Tbl_CONGNO (
  ID_Auto INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ID_KhachHang VARCHAR(50) NULL, ID_Nguon VARCHAR(50) NULL, NguonPhatSinh VARCHAR(10) NULL,
  NgayPhatSinhNo INT NOT NULL, Tien DECIMAL(18,2) NOT NULL DEFAULT 0, UserName VARCHAR(50) NULL,
  KEY (ID_KhachHang), KEY (NgayPhatSinhNo)
)//
-- Payments on the money debt.
CREATE TABLE IF NOT EXISTS Tbl_ChiTietTraNo (
  ID_Auto INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ID_KhachHang VARCHAR(50) NOT NULL, Luc VARCHAR(100) NULL, NgayPhatSinhNo INT NOT NULL,
  Tien DECIMAL(18,2) NOT NULL DEFAULT 0, SuDung INT NOT NULL DEFAULT 1,
  KEY (ID_KhachHang), KEY (NgayPhatSinhNo)
)//
-- Containers (Sot, Ket, Lu) and services (Cat, Bom) owed outside the sale lines: opening counts ('Dau') and loans ('Muon').
CREATE TABLE IF NOT EXISTS Tbl_CongNoSP (
  ID_Auto INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ID_KhachHang VARCHAR(50) NOT NULL, Loai VARCHAR(10) NOT NULL, Ngay INT NOT NULL, SoLuong DECIMAL(18,2) NOT NULL DEFAULT 0,
  NguonPhatSinh VARCHAR(10) NOT NULL, GhiChu VARCHAR(500) NULL, UserName VARCHAR(50) NULL,
  KEY (ID_KhachHang), KEY (Ngay)
)//

-- Saved wholesale lines with the names and groups of trader, customer and fish; Gia is the sale price (Gia_1).
CREATE OR REPLACE VIEW NhapSi_DaLuu AS
  SELECT g.ID, g.STT, CAST(DATE_ADD(DATE '1900-01-01', INTERVAL g.Date_Num_Final_UpDate DAY) AS DATETIME) AS Ngay,
    n.Name AS Tbl_NCC_Name, k.Name AS Tbl_KhachHang_Name, h.Name AS Tbl_Hang_Name,
    g.ID_NCC, g.ID_KhachHang, g.ID_Hang, n._ID1 AS NHOM_NCC_ID, k._ID1 AS NHOM_KHACHHANG_ID, h._ID1 AS NHOM_HANG_ID,
    g.SL, g.Gia_1 AS Gia, g.Gia_0, g.Gia_1, g.Gia_2, g.SL * g.Gia_1 AS ThanhTien,
    g.Sot, g.Ket, g.Lu, g.Cat, g.Bom, g.Toa_ID, g.Date_Num_Final_UpDate, g.tk_Can, g.tk_Login, g.khoa
  FROM Tbl_GIAODICH g LEFT JOIN Tbl_NCC n ON n.ID = g.ID_NCC LEFT JOIN Tbl_KhachHang k ON k.ID = g.ID_KhachHang
    LEFT JOIN Tbl_Hang h ON h.ID = g.ID_Hang//

-- ---------------------------------------------------------------- login, rights, history
CREATE OR REPLACE PROCEDURE sp_DangNhap(IN p_TaiKhoan VARCHAR(50), IN p_MatKhau VARCHAR(100))
BEGIN
  SELECT ID, Name, _Text8 FROM Tbl_NhanVien
  WHERE ID = UPPER(TRIM(p_TaiKhoan)) AND BINARY MatKhau = BINARY IFNULL(p_MatKhau, '');
END//
CREATE OR REPLACE PROCEDURE sp_Pow_KiemTra(IN p_TaiKhoan VARCHAR(50), IN p_Form VARCHAR(100))
BEGIN
  SELECT Xem, Them, Sua, Xoa, Inan FROM Tbl_PhanQuyen WHERE TaiKhoan = p_TaiKhoan AND Form = p_Form;
END//
CREATE OR REPLACE PROCEDURE sp_LuocSu_insert(IN p_TaiKhoan VARCHAR(50), IN p_Form VARCHAR(100), IN p_NoiDungCu TEXT, IN p_NoiDungMoi TEXT,
  IN p_HanhDong VARCHAR(100), IN p_Ngay INT)
BEGIN
  INSERT INTO Tbl_LuocSu (ThoiGian, Ngay, TaiKhoan, Form, HanhDong, NoiDungCu, NoiDungMoi)
  VALUES (NOW(), p_Ngay, p_TaiKhoan, p_Form, p_HanhDong, p_NoiDungCu, p_NoiDungMoi);
END//
CREATE OR REPLACE PROCEDURE sp_CauHinh_TheoID(IN p_ID VARCHAR(50))
BEGIN
  SELECT TaiKhoan, ThuMucFileTemp, ThuMucPDF1, ThuMucPDF2, ThuMucSaoLuu, ThuMucPhucHoi FROM CauHinh WHERE TaiKhoan = p_ID;
END//
CREATE OR REPLACE PROCEDURE sp_Re()
BEGIN
  SELECT ID, STT, TIEUDE, DT, DC FROM Tbl_Re ORDER BY STT;
END//

-- ---------------------------------------------------------------- lists loaded at start-up
CREATE OR REPLACE PROCEDURE sp_NhomNCC_Load() BEGIN SELECT ID, Name, Note FROM Tbl_NhomNCC ORDER BY Name; END//
CREATE OR REPLACE PROCEDURE sp_NhomKhachHang_Load() BEGIN SELECT ID, Name, Note FROM Tbl_NhomKhachHang ORDER BY Name; END//
CREATE OR REPLACE PROCEDURE sp_NhomHang_Load() BEGIN SELECT ID, Name, Note, _Text1 FROM Tbl_NhomHang ORDER BY Name; END//
CREATE OR REPLACE PROCEDURE sp_NhomToa_load() BEGIN SELECT ID, Name, Note FROM Tbl_NhomToa ORDER BY Name; END//
CREATE OR REPLACE PROCEDURE sp_NhaCC_Load() BEGIN SELECT ID, Name, _ID1, _ID2, DienThoai, DiaChi, Note FROM Tbl_NCC ORDER BY Name; END//
CREATE OR REPLACE PROCEDURE sp_KhachHang_Load() BEGIN SELECT ID, Name, _ID1, DienThoai, DiaChi, HanMuc, Note FROM Tbl_KhachHang ORDER BY Name; END//
CREATE OR REPLACE PROCEDURE sp_Hang_Load() BEGIN SELECT ID, Name, _ID1, Note FROM Tbl_Hang ORDER BY Name; END//
CREATE OR REPLACE PROCEDURE sp_NhanVien_Load() BEGIN SELECT ID, Name, DienThoai, Note, _Text8 FROM Tbl_NhanVien ORDER BY ID; END//
-- Traders of the retail list with their group name (upper case, as the retail screen filters it).
CREATE OR REPLACE PROCEDURE sp_NhapSe_NCC_Load()
BEGIN
  SELECT b.NCC_ID, n.Name, UPPER(g.Name) AS Nhom
  FROM BanLe b JOIN Tbl_NCC n ON n.ID = b.NCC_ID LEFT JOIN Tbl_NhomNCC g ON g.ID = n._ID1
  WHERE b.Hang_ID IS NULL AND b.SD IS NULL ORDER BY n.Name;
END//
-- Fish each trader sells retail, in its display order (Note).
CREATE OR REPLACE PROCEDURE sp_NhapLe_Ca_Load()
BEGIN
  SELECT b.NCC_ID, b.Hang_ID, h.Name, b.Note
  FROM BanLe b JOIN Tbl_Hang h ON h.ID = b.Hang_ID
  WHERE b.Hang_ID IS NOT NULL AND b.SD IS NULL ORDER BY b.NCC_ID, b.Note, h.Name;
END//
CREATE OR REPLACE PROCEDURE NhapLe_insert_Ca(IN p_NCC_ID VARCHAR(50), IN p_Hang_ID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM BanLe WHERE NCC_ID = p_NCC_ID AND Hang_ID = p_Hang_ID) THEN
    UPDATE BanLe SET SD = NULL WHERE NCC_ID = p_NCC_ID AND Hang_ID = p_Hang_ID;
  ELSE
    INSERT INTO BanLe (NCC_ID, Hang_ID, Note) SELECT p_NCC_ID, p_Hang_ID, IFNULL(MAX(Note), 0) + 1 FROM BanLe WHERE NCC_ID = p_NCC_ID;
  END IF;
END//
CREATE OR REPLACE PROCEDURE sp_BanLe_BoNCC(IN p_NCC_ID VARCHAR(50)) BEGIN UPDATE BanLe SET SD = 1 WHERE NCC_ID = p_NCC_ID AND Hang_ID IS NULL; END//
CREATE OR REPLACE PROCEDURE sp_BanLe_BoCa(IN p_NCC_ID VARCHAR(50), IN p_Hang_ID VARCHAR(50)) BEGIN UPDATE BanLe SET SD = 1 WHERE NCC_ID = p_NCC_ID AND Hang_ID = p_Hang_ID; END//

-- Money debt of each customer on day p_Ngay. First result set: the day asked (callers drop it); second, one row
-- per customer: NoCu (balance before the day), NoMoi (debt of the day), TongNo, MoiTra (paid on the day), Ton,
-- HanMuc, VuotHanMuc 'x' over the limit, GhiChu, NhomKH (customer group) and tk_Can (weigher of the day's lines).
-- Filters: p_SoNgay = only debts not paid for that many days, p_KyTu = name prefix, p_ID_KhachHang = one customer.
CREATE OR REPLACE PROCEDURE XemNo_1Ngay_Chung(IN p_Ngay INT, IN p_SoNgay VARCHAR(20), IN p_KyTu VARCHAR(255), IN p_ID_KhachHang VARCHAR(50))
BEGIN
  SELECT p_Ngay AS Ngay;
  SELECT x.ID_KhachHang, x.Tbl_KhachHang_Name, x.NoCu, x.NoMoi, x.NoCu + x.NoMoi AS TongNo, x.MoiTra,
    x.NoCu + x.NoMoi - x.MoiTra AS Ton, x.HanMuc, '' AS GhiChu,
    CASE WHEN x.HanMuc > 0 AND x.NoCu + x.NoMoi - x.MoiTra > x.HanMuc THEN 'x' ELSE '' END AS VuotHanMuc,
    x.NhomKH, x.tk_Can
  FROM (
    SELECT k.ID AS ID_KhachHang, k.Name AS Tbl_KhachHang_Name, k.HanMuc, g.Name AS NhomKH,
      IFNULL((SELECT SUM(c.Tien) FROM Tbl_CONGNO c WHERE c.ID_KhachHang = k.ID AND c.NgayPhatSinhNo < p_Ngay), 0)
        - IFNULL((SELECT SUM(t.Tien) FROM Tbl_ChiTietTraNo t WHERE t.ID_KhachHang = k.ID AND t.SuDung = 1 AND t.NgayPhatSinhNo < p_Ngay), 0) AS NoCu,
      IFNULL((SELECT SUM(c.Tien) FROM Tbl_CONGNO c WHERE c.ID_KhachHang = k.ID AND c.NgayPhatSinhNo = p_Ngay), 0) AS NoMoi,
      IFNULL((SELECT SUM(t.Tien) FROM Tbl_ChiTietTraNo t WHERE t.ID_KhachHang = k.ID AND t.SuDung = 1 AND t.NgayPhatSinhNo = p_Ngay), 0) AS MoiTra,
      (SELECT MAX(t.NgayPhatSinhNo) FROM Tbl_ChiTietTraNo t WHERE t.ID_KhachHang = k.ID AND t.SuDung = 1 AND t.NgayPhatSinhNo <= p_Ngay) AS NgayTra,
      (SELECT MAX(d.tk_Can) FROM Tbl_GIAODICH d WHERE d.ID_KhachHang = k.ID AND d.Date_Num_Final_UpDate = p_Ngay) AS tk_Can
    FROM Tbl_KhachHang k LEFT JOIN Tbl_NhomKhachHang g ON g.ID = k._ID1
    WHERE (p_KyTu IS NULL OR k.Name LIKE CONCAT(p_KyTu, '%')) AND (p_ID_KhachHang IS NULL OR k.ID = p_ID_KhachHang)
      AND (EXISTS (SELECT 1 FROM Tbl_CONGNO c WHERE c.ID_KhachHang = k.ID AND c.NgayPhatSinhNo <= p_Ngay)
        OR EXISTS (SELECT 1 FROM Tbl_ChiTietTraNo t WHERE t.ID_KhachHang = k.ID AND t.NgayPhatSinhNo <= p_Ngay))
  ) x
  WHERE p_SoNgay IS NULL OR TRIM(p_SoNgay) = ''
     OR (x.NoCu + x.NoMoi - x.MoiTra > 0 AND IFNULL(x.NgayTra, 0) <= p_Ngay - CAST(p_SoNgay AS DECIMAL(10,2)))
  ORDER BY x.Tbl_KhachHang_Name;
END//
CREATE OR REPLACE PROCEDURE XemNo_1Ngay(IN p_Ngay INT, IN p_SoNgay VARCHAR(20), IN p_KyTu VARCHAR(255), IN p_ID_KhachHang VARCHAR(50))
BEGIN
  CALL XemNo_1Ngay_Chung(p_Ngay, p_SoNgay, p_KyTu, p_ID_KhachHang);
END//
CREATE OR REPLACE PROCEDURE XemNo_1Ngay_nvCan(IN p_Ngay INT, IN p_SoNgay VARCHAR(20), IN p_KyTu VARCHAR(255), IN p_ID_KhachHang VARCHAR(50))
BEGIN
  CALL XemNo_1Ngay_Chung(p_Ngay, p_SoNgay, p_KyTu, p_ID_KhachHang);
END//

-- Saved wholesale lines of a day, of a day not locked, of a period (NhapSi_Class.get_store).
CREATE OR REPLACE PROCEDURE sp_NhapSiDaLuu_TheoNgay(IN p_Ngay INT)
BEGIN
  SELECT * FROM NhapSi_DaLuu WHERE Date_Num_Final_UpDate = p_Ngay ORDER BY STT;
END//
CREATE OR REPLACE PROCEDURE sp_NhapSiDaLuu_KhongKhoa_TheoNgay(IN p_Ngay INT)
BEGIN
  SELECT * FROM NhapSi_DaLuu WHERE Date_Num_Final_UpDate = p_Ngay AND khoa IS NULL ORDER BY STT;
END//
CREATE OR REPLACE PROCEDURE sp_NhapSi_TheoNgay(IN p_ng INT, IN p_ng2 INT)
BEGIN
  SELECT * FROM NhapSi_DaLuu WHERE Date_Num_Final_UpDate BETWEEN p_ng AND p_ng2 ORDER BY Date_Num_Final_UpDate, STT;
END//

-- ---------------------------------------------------------------- debt dialogs (CongNo)
CREATE OR REPLACE PROCEDURE Tbl_ChiTietTraNo_insert(IN p_ID_KhachHang VARCHAR(50), IN p_Luc VARCHAR(100), IN p_NgayPhatSinhNo VARCHAR(20), IN p_Tien VARCHAR(30))
BEGIN
  INSERT INTO Tbl_ChiTietTraNo (ID_KhachHang, Luc, NgayPhatSinhNo, Tien, SuDung)
  VALUES (UPPER(p_ID_KhachHang), p_Luc, CAST(p_NgayPhatSinhNo AS DECIMAL(12,0)), CAST(REPLACE(p_Tien, ',', '') AS DECIMAL(18,2)), 1);
END//
CREATE OR REPLACE PROCEDURE sp_CongNo_KhaiBao(IN p_ID_KhachHang VARCHAR(50), IN p_Ngay INT, IN p_Tien DECIMAL(18,2), IN p_UserName VARCHAR(50))
BEGIN
  INSERT INTO Tbl_CONGNO (ID_KhachHang, ID_Nguon, NguonPhatSinh, NgayPhatSinhNo, Tien, UserName) VALUES (p_ID_KhachHang, NULL, 'Dau', p_Ngay, p_Tien, p_UserName);
END//
CREATE OR REPLACE PROCEDURE sp_CongNoSP_KhaiBao(IN p_ID_KhachHang VARCHAR(50), IN p_Loai VARCHAR(10), IN p_Ngay INT, IN p_SoLuong DECIMAL(18,2),
  IN p_NguonPhatSinh VARCHAR(10), IN p_GhiChu VARCHAR(500), IN p_UserName VARCHAR(50))
BEGIN
  INSERT INTO Tbl_CongNoSP (ID_KhachHang, Loai, Ngay, SoLuong, NguonPhatSinh, GhiChu, UserName)
  VALUES (p_ID_KhachHang, p_Loai, p_Ngay, p_SoLuong, p_NguonPhatSinh, p_GhiChu, p_UserName);
END//
-- Rows of one kind of source (p_NguonPhatSinh) on a day, or on every day when p_Ngay is NULL.
CREATE OR REPLACE PROCEDURE sp_CongNoSP_TheoNgay(IN p_Ngay INT, IN p_NguonPhatSinh VARCHAR(10))
BEGIN
  SELECT s.ID_Auto, CAST(DATE_ADD(DATE '1900-01-01', INTERVAL s.Ngay DAY) AS DATETIME) AS Ngay, k.Name AS Tbl_KhachHang_Name, s.Loai, s.SoLuong, s.GhiChu,
    s.UserName, s.ID_KhachHang
  FROM Tbl_CongNoSP s LEFT JOIN Tbl_KhachHang k ON k.ID = s.ID_KhachHang
  WHERE (p_Ngay IS NULL OR s.Ngay = p_Ngay) AND s.NguonPhatSinh = p_NguonPhatSinh
  ORDER BY s.Ngay, k.Name, s.Loai;
END//
CREATE OR REPLACE PROCEDURE sp_CongNoSP_Xoa(IN p_ID_Auto INT) BEGIN DELETE FROM Tbl_CongNoSP WHERE ID_Auto = p_ID_Auto; END//

DELIMITER ;

-- ---------------------------------------------------------------- seed rows
-- The account to start with: QUANLY / 123456, administrator (opens Phân Quyền).
INSERT IGNORE INTO Tbl_NhanVien (ID, Name, MatKhau, _Text8) VALUES ('QUANLY', 'Quản lý', '123456', 'admin');
-- Its rights on every screen key.
INSERT IGNORE INTO Tbl_PhanQuyen (TaiKhoan, Form, Xem, Them, Sua, Xoa, Inan)
SELECT 'QUANLY', f, 1, 1, 1, 1, 1 FROM (
  SELECT 'KhachHang_Forms' f UNION ALL SELECT 'NhomKhachHang_Forms' UNION ALL SELECT 'NCC_Forms' UNION ALL SELECT 'NhomHang_Forms'
  UNION ALL SELECT 'Hang_Forms' UNION ALL SELECT 'NhomToaLai' UNION ALL SELECT 'NhomNCC_Forms' UNION ALL SELECT 'NhanVien_Forms'
  UNION ALL SELECT 'NhapSi_Forms' UNION ALL SELECT 'CapNhatGiaChiTietBien' UNION ALL SELECT 'CapNhatGiaChiTiet' UNION ALL SELECT 'Le_Forms'
  UNION ALL SELECT 'ucNhanVienCan' UNION ALL SELECT 'ucNhanVienLuocSu'
  UNION ALL SELECT 'BaoCao_ToaSi' UNION ALL SELECT 'BaoCao_ToaLe' UNION ALL SELECT 'BaoCao_SoBaoCao_Si_Bien' UNION ALL SELECT 'BaoCao_SoBaoCao_Si_Tra'
  UNION ALL SELECT 'BaoCao_SoBaoCao_Le' UNION ALL SELECT 'BaoCao_SoBaoCao_Si_Le' UNION ALL SELECT 'BaoCao_SoBanHang_KH' UNION ALL SELECT 'BaoCao_SoBanHang_TL'
  UNION ALL SELECT 'BaoCao_BaoCaoDoanhSo' UNION ALL SELECT 'menuThongKeHangHoa' UNION ALL SELECT 'menuThongKeNhomToaLai' UNION ALL SELECT 'menuThongKeKhachHang'
  UNION ALL SELECT 'BaoCao_SoChiTiet_KhachHang2' UNION ALL SELECT 'BaoCao_SoBanHang_ChiTiet_KH'
  UNION ALL SELECT 'CongNo_SoThuTien' UNION ALL SELECT 'CongNo_SoThuSot' UNION ALL SELECT 'CongNo_SoThuKet' UNION ALL SELECT 'CongNo_SoThuLu'
  UNION ALL SELECT 'CongNo_SoThuCat' UNION ALL SELECT 'CongNo_SoThuBom' UNION ALL SELECT 'CongNo_SoThuTien_NVCan' UNION ALL SELECT 'CongNo_QLSanPham'
  UNION ALL SELECT 'LamToa' UNION ALL SELECT 'Toa_QuanLy' UNION ALL SELECT 'Toa_QuanLyDuLieu' UNION ALL SELECT 'Toa_ThongKeChiTiet'
  UNION ALL SELECT 'Toa_ThongTongHop' UNION ALL SELECT 'Toa_ThongKeTongHop'
  UNION ALL SELECT 'Toa_ChuyenTienToa' UNION ALL SELECT 'Toa_NhungToaChuaTra' UNION ALL SELECT 'Toa_NhungDaTra' UNION ALL SELECT 'Toa_BaoCaoToaTrongNgay'
  UNION ALL SELECT 'NhanVien_PhanQuyen_Forms' UNION ALL SELECT 'T_Thongtinphieu' UNION ALL SELECT 'Doipass_Form' UNION ALL SELECT 'menuKhoa'
  UNION ALL SELECT 'menuKetChuyen' UNION ALL SELECT 'CauHinh_File' UNION ALL SELECT 'ucTelegram' UNION ALL SELECT 'ucSetNhanVien'
  UNION ALL SELECT 'FrmSlackWebhookConfig' UNION ALL SELECT 'ThayDoi'
) k;
-- The two trader groups the wholesale books select on.
INSERT IGNORE INTO Tbl_NhomNCC (ID, Name, Note) VALUES
 ('985A1EB2-AA36-47B8-AB09-6FD46BA93903', 'BIỂN', 'Cá biển'),
 ('080BB6A0-D01B-4F35-97CB-D32F680DE728', 'TRA', 'Cá tra');
-- Report header rows (shop name, phone, address) by report number; edited in Thông tin report.
INSERT IGNORE INTO Tbl_Re (ID, STT, TIEUDE, DT, DC)
SELECT CONCAT('RE-', LPAD(n, 2, '0')), n, 'VỰA CÁ', '', '' FROM (
  SELECT 1 n UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7
  UNION ALL SELECT 8 UNION ALL SELECT 9 UNION ALL SELECT 10 UNION ALL SELECT 11 UNION ALL SELECT 12 UNION ALL SELECT 13 UNION ALL SELECT 14
  UNION ALL SELECT 15 UNION ALL SELECT 16 UNION ALL SELECT 17 UNION ALL SELECT 18 UNION ALL SELECT 19 UNION ALL SELECT 20) s;
