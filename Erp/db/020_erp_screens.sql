-- Tables and procedures of the ERP's menu screens (src: uc_DanhSach and the screens built on it, LamToa,
-- the Toa lists, the five container-debt screens and the TraNo forms they host, Phân Quyền, Đổi mật khẩu, Telegram,
-- Kết chuyển), loaded after 001_*.sql and 010_erp_core.sql, on the tables of 010.
-- The screens call them through Class_KetNoi.T_opendataset_store with named parameters (@X matched to p_X); the
-- TraNo forms and the debt book call XemNo_1Ngay_*, sp_CongNoSP_*, Tbl_Tra*_insert and Xoa_toa as bare text.
-- Day numbers are days since 1900-01-01, IDs upper-case GUID text. A delete that is refused answers ThongBao.

DELIMITER //

-- ---------------------------------------------------------------- own tables
CREATE TABLE IF NOT EXISTS Tbl_ChucNang (
  Form VARCHAR(100) NOT NULL PRIMARY KEY,
  TenChucNang VARCHAR(200) NOT NULL,
  STT INT NOT NULL DEFAULT 0
)//
CREATE TABLE IF NOT EXISTS TelegramConfig (
  ID VARCHAR(50) NOT NULL PRIMARY KEY,
  MaChucNang VARCHAR(100) NOT NULL,
  BotToken VARCHAR(300) NULL,
  ChatId VARCHAR(100) NULL,
  IsActive BIT NOT NULL DEFAULT 1
)//
CREATE TABLE IF NOT EXISTS Tbl_TraToa (
  ID_Auto INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Toa_ID VARCHAR(50) NOT NULL,
  SoTien DECIMAL(18,2) NOT NULL,
  NgayTra INT NOT NULL,
  UserName VARCHAR(50) NULL,
  KEY (Toa_ID)
)//

-- ---------------------------------------------------------------- DANH MỤC
CREATE OR REPLACE PROCEDURE sp_KhachHang_Luu(IN p_ID VARCHAR(50), IN p_Name VARCHAR(255), IN p_ID1 VARCHAR(50), IN p_DienThoai VARCHAR(50),
  IN p_DiaChi VARCHAR(255), IN p_HanMuc DECIMAL(18,2), IN p_Note VARCHAR(500), IN p_UserName VARCHAR(50), IN p_Ngay INT)
BEGIN
  INSERT INTO Tbl_KhachHang (ID, Name, _ID1, DienThoai, DiaChi, HanMuc, Note, Date_Num_Final_UpDate, UserName)
  VALUES (p_ID, p_Name, p_ID1, p_DienThoai, p_DiaChi, IFNULL(p_HanMuc, 0), p_Note, p_Ngay, p_UserName)
  ON DUPLICATE KEY UPDATE Name = p_Name, _ID1 = p_ID1, DienThoai = p_DienThoai, DiaChi = p_DiaChi, HanMuc = IFNULL(p_HanMuc, 0), Note = p_Note;
END//
CREATE OR REPLACE PROCEDURE sp_KhachHang_Xoa(IN p_ID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM Tbl_GIAODICH WHERE ID_KhachHang = p_ID) OR EXISTS (SELECT 1 FROM Tbl_GIAODICH_LE WHERE ID_KhachHang = p_ID)
     OR EXISTS (SELECT 1 FROM Tbl_CONGNO WHERE ID_KhachHang = p_ID) THEN
    SELECT 'Khách hàng đã có giao dịch, không thể xóa.' AS ThongBao;
  ELSE
    DELETE FROM Tbl_KhachHang WHERE ID = p_ID;
  END IF;
END//

CREATE OR REPLACE PROCEDURE sp_NhomKhachHang_Luu(IN p_ID VARCHAR(50), IN p_Name VARCHAR(255), IN p_Note VARCHAR(500), IN p_UserName VARCHAR(50), IN p_Ngay INT)
BEGIN
  INSERT INTO Tbl_NhomKhachHang (ID, Name, Note, Date_Num_Final_UpDate, UserName) VALUES (p_ID, p_Name, p_Note, p_Ngay, p_UserName)
  ON DUPLICATE KEY UPDATE Name = p_Name, Note = p_Note;
END//
CREATE OR REPLACE PROCEDURE sp_NhomKhachHang_Xoa(IN p_ID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM Tbl_KhachHang WHERE _ID1 = p_ID) THEN
    SELECT 'Nhóm còn khách hàng, không thể xóa.' AS ThongBao;
  ELSE
    DELETE FROM Tbl_NhomKhachHang WHERE ID = p_ID;
  END IF;
END//

CREATE OR REPLACE PROCEDURE sp_NCC_Luu(IN p_ID VARCHAR(50), IN p_Name VARCHAR(255), IN p_ID1 VARCHAR(50), IN p_ID2 VARCHAR(50), IN p_DienThoai VARCHAR(50),
  IN p_DiaChi VARCHAR(255), IN p_Note VARCHAR(500), IN p_UserName VARCHAR(50), IN p_Ngay INT)
BEGIN
  INSERT INTO Tbl_NCC (ID, Name, _ID1, _ID2, DienThoai, DiaChi, Note, Date_Num_Final_UpDate, UserName)
  VALUES (p_ID, p_Name, p_ID1, p_ID2, p_DienThoai, p_DiaChi, p_Note, p_Ngay, p_UserName)
  ON DUPLICATE KEY UPDATE Name = p_Name, _ID1 = p_ID1, _ID2 = p_ID2, DienThoai = p_DienThoai, DiaChi = p_DiaChi, Note = p_Note;
END//
CREATE OR REPLACE PROCEDURE sp_NCC_Xoa(IN p_ID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM Tbl_GIAODICH WHERE ID_NCC = p_ID) OR EXISTS (SELECT 1 FROM Tbl_GIAODICH_LE WHERE ID_NCC = p_ID)
     OR EXISTS (SELECT 1 FROM TOA WHERE NCC_ID = p_ID) THEN
    SELECT 'Thương lái đã có giao dịch, không thể xóa.' AS ThongBao;
  ELSE
    DELETE FROM BanLe WHERE NCC_ID = p_ID;
    DELETE FROM Tbl_NCC WHERE ID = p_ID;
  END IF;
END//

CREATE OR REPLACE PROCEDURE sp_NhomNCC_Luu(IN p_ID VARCHAR(50), IN p_Name VARCHAR(255), IN p_Note VARCHAR(500), IN p_UserName VARCHAR(50), IN p_Ngay INT)
BEGIN
  INSERT INTO Tbl_NhomNCC (ID, Name, Note, Date_Num_Final_UpDate, UserName) VALUES (p_ID, p_Name, p_Note, p_Ngay, p_UserName)
  ON DUPLICATE KEY UPDATE Name = p_Name, Note = p_Note;
END//
CREATE OR REPLACE PROCEDURE sp_NhomNCC_Xoa(IN p_ID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM Tbl_NCC WHERE _ID1 = p_ID) THEN
    SELECT 'Nhóm còn thương lái, không thể xóa.' AS ThongBao;
  ELSE
    DELETE FROM Tbl_NhomNCC WHERE ID = p_ID;
  END IF;
END//

CREATE OR REPLACE PROCEDURE sp_NhomToa_Luu(IN p_ID VARCHAR(50), IN p_Name VARCHAR(255), IN p_Note VARCHAR(500), IN p_UserName VARCHAR(50), IN p_Ngay INT)
BEGIN
  INSERT INTO Tbl_NhomToa (ID, Name, Note, Date_Num_Final_UpDate, UserName) VALUES (p_ID, p_Name, p_Note, p_Ngay, p_UserName)
  ON DUPLICATE KEY UPDATE Name = p_Name, Note = p_Note;
END//
CREATE OR REPLACE PROCEDURE sp_NhomToa_Xoa(IN p_ID VARCHAR(50))
BEGIN
  UPDATE Tbl_NCC SET _ID2 = NULL WHERE _ID2 = p_ID;
  DELETE FROM Tbl_NhomToa WHERE ID = p_ID;
END//

CREATE OR REPLACE PROCEDURE sp_Hang_Luu(IN p_ID VARCHAR(50), IN p_Name VARCHAR(255), IN p_ID1 VARCHAR(50), IN p_Note VARCHAR(500), IN p_UserName VARCHAR(50), IN p_Ngay INT)
BEGIN
  INSERT INTO Tbl_Hang (ID, Name, _ID1, Note, Date_Num_Final_UpDate, UserName) VALUES (p_ID, p_Name, p_ID1, p_Note, p_Ngay, p_UserName)
  ON DUPLICATE KEY UPDATE Name = p_Name, _ID1 = p_ID1, Note = p_Note;
END//
CREATE OR REPLACE PROCEDURE sp_Hang_Xoa(IN p_ID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM Tbl_GIAODICH WHERE ID_Hang = p_ID) OR EXISTS (SELECT 1 FROM Tbl_GIAODICH_LE WHERE ID_Hang = p_ID) THEN
    SELECT 'Cá đã có giao dịch, không thể xóa.' AS ThongBao;
  ELSE
    DELETE FROM BanLe WHERE Hang_ID = p_ID;
    DELETE FROM Tbl_Hang WHERE ID = p_ID;
  END IF;
END//

CREATE OR REPLACE PROCEDURE sp_NhomHang_Luu(IN p_ID VARCHAR(50), IN p_Name VARCHAR(255), IN p_Note VARCHAR(500), IN p_Text1 VARCHAR(500), IN p_UserName VARCHAR(50), IN p_Ngay INT)
BEGIN
  UPDATE Tbl_NhomHang SET Name = UPPER(p_Name), Note = p_Note, _Text1 = p_Text1 WHERE ID = p_ID;
END//
CREATE OR REPLACE PROCEDURE sp_NhomHang_Xoa(IN p_ID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM Tbl_Hang WHERE _ID1 = p_ID) THEN
    SELECT 'Nhóm còn cá, không thể xóa.' AS ThongBao;
  ELSE
    DELETE FROM Tbl_NhomHang WHERE ID = p_ID;
  END IF;
END//

CREATE OR REPLACE PROCEDURE sp_NhanVien_Luu(IN p_ID VARCHAR(50), IN p_Name VARCHAR(255), IN p_DienThoai VARCHAR(50), IN p_Note VARCHAR(500), IN p_UserName VARCHAR(50), IN p_Ngay INT)
BEGIN
  INSERT INTO Tbl_NhanVien (ID, Name, DienThoai, Note, MatKhau, Date_Num_Final_UpDate, UserName)
  VALUES (UPPER(p_ID), p_Name, p_DienThoai, p_Note, '', p_Ngay, p_UserName)
  ON DUPLICATE KEY UPDATE Name = p_Name, DienThoai = p_DienThoai, Note = p_Note;
END//
CREATE OR REPLACE PROCEDURE sp_NhanVien_Xoa(IN p_ID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM Tbl_NhanVien WHERE ID = p_ID AND _Text8 = 'admin') THEN
    SELECT 'Không thể xóa tài khoản quản trị.' AS ThongBao;
  ELSE
    DELETE FROM Tbl_PhanQuyen WHERE TaiKhoan = p_ID;
    DELETE FROM Tbl_NhanVien WHERE ID = p_ID;
  END IF;
END//

CREATE OR REPLACE PROCEDURE sp_NguoiCan_Load()
BEGIN
  SELECT ID, MaCan, HoTen FROM LichSu_NguoiCan ORDER BY MaCan;
END//
CREATE OR REPLACE PROCEDURE sp_NguoiCan_Luu(IN p_ID VARCHAR(50), IN p_MaCan VARCHAR(50), IN p_HoTen VARCHAR(255), IN p_UserName VARCHAR(50), IN p_Ngay INT)
BEGIN
  INSERT INTO LichSu_NguoiCan (ID, MaCan, HoTen) VALUES (p_ID, p_MaCan, p_HoTen)
  ON DUPLICATE KEY UPDATE MaCan = p_MaCan, HoTen = p_HoTen;
END//
CREATE OR REPLACE PROCEDURE sp_NguoiCan_Xoa(IN p_ID VARCHAR(50))
BEGIN
  DELETE FROM LichSu_NguoiCan WHERE ID = p_ID;
END//

-- ---------------------------------------------------------------- NHẬP LIỆU: cập nhật giá
CREATE OR REPLACE PROCEDURE sp_CapNhatGia_Load(IN p_Ngay INT, IN p_NHOM_NCC_ID VARCHAR(50))
BEGIN
  SELECT ID, STT, Tbl_NCC_Name, Tbl_KhachHang_Name, Tbl_Hang_Name, SL, Gia_0 AS Gia, Gia_1, ThanhTien
  FROM NhapSi_DaLuu
  WHERE Date_Num_Final_UpDate = p_Ngay AND khoa IS NULL AND (p_NHOM_NCC_ID IS NULL OR NHOM_NCC_ID = p_NHOM_NCC_ID)
  ORDER BY Tbl_NCC_Name, Tbl_Hang_Name, STT;
END//
CREATE OR REPLACE PROCEDURE sp_CapNhatGia_Luu(IN p_ID VARCHAR(50), IN p_Gia DECIMAL(18,2), IN p_Gia_1 DECIMAL(18,2))
BEGIN
  UPDATE Tbl_GIAODICH SET Gia_0 = p_Gia, Gia_1 = p_Gia_1 WHERE ID = p_ID;
  CALL NhapSi_GhiNo(p_ID);
END//

-- ---------------------------------------------------------------- LỊCH SỬ GD
CREATE OR REPLACE PROCEDURE sp_NhanVienCan_TheoNgay(IN p_ng INT, IN p_ng2 INT, IN p_MaCan VARCHAR(50))
BEGIN
  SELECT IFNULL(c.HoTen, d.tk_Can) AS HoTen, d.Ngay, d.tk_Login, d.Tbl_NCC_Name, d.Tbl_KhachHang_Name, d.Tbl_Hang_Name, d.SL, d.Gia_1, d.ThanhTien
  FROM NhapSi_DaLuu d LEFT JOIN LichSu_NguoiCan c ON c.MaCan = d.tk_Can
  WHERE d.Date_Num_Final_UpDate BETWEEN p_ng AND p_ng2 AND d.tk_Can IS NOT NULL AND d.tk_Can <> ''
    AND (p_MaCan IS NULL OR d.tk_Can = p_MaCan)
  ORDER BY HoTen, d.Date_Num_Final_UpDate, d.STT;
END//
CREATE OR REPLACE PROCEDURE sp_LuocSu_TheoNgay(IN p_ng INT, IN p_ng2 INT, IN p_TaiKhoan VARCHAR(50))
BEGIN
  SELECT ThoiGian, TaiKhoan, Form, HanhDong, NoiDungCu, NoiDungMoi
  FROM Tbl_LuocSu
  WHERE Ngay BETWEEN p_ng AND p_ng2 AND (p_TaiKhoan IS NULL OR TaiKhoan = p_TaiKhoan)
  ORDER BY ThoiGian DESC;
END//

-- ---------------------------------------------------------------- BÁO CÁO
-- Wholesale ('Sĩ') and retail ('Lẽ') lines of a period, as the sales books name their source.
CREATE OR REPLACE PROCEDURE sp_BaoCao_Si_Le(IN p_ng INT, IN p_ng2 INT, IN p_NHOM_NCC_ID VARCHAR(50))
BEGIN
  SELECT CAST(DATE_ADD(DATE '1900-01-01', INTERVAL d.Date_Num_Final_UpDate DAY) AS DATETIME) AS Ngay, n.Name AS Tbl_NCC_Name, d.NguonDL,
    h.Name AS Tbl_Hang_Name, d.SL, d.Gia_1 AS Gia, d.ThanhTien
  FROM (SELECT 'Sĩ' AS NguonDL, Date_Num_Final_UpDate, ID_NCC, ID_KhachHang, ID_Hang, SL, Gia_1, SL * Gia_1 AS ThanhTien FROM Tbl_GIAODICH
        WHERE Date_Num_Final_UpDate BETWEEN p_ng AND p_ng2
        UNION ALL SELECT 'Lẽ', Date_Num_Final_UpDate, ID_NCC, ID_KhachHang, ID_Hang, SL, Gia_1, SL * Gia_1 FROM Tbl_GIAODICH_LE
        WHERE Date_Num_Final_UpDate BETWEEN p_ng AND p_ng2) d
    LEFT JOIN Tbl_NCC n ON n.ID = d.ID_NCC LEFT JOIN Tbl_Hang h ON h.ID = d.ID_Hang
  WHERE p_NHOM_NCC_ID IS NULL OR n._ID1 = p_NHOM_NCC_ID
  ORDER BY n.Name, d.Date_Num_Final_UpDate, d.NguonDL, h.Name;
END//
CREATE OR REPLACE PROCEDURE sp_BaoCao_DoanhSo(IN p_ng INT, IN p_ng2 INT)
BEGIN
  SELECT CAST(DATE_ADD(DATE '1900-01-01', INTERVAL d.Date_Num_Final_UpDate DAY) AS DATETIME) AS Ngay,
    SUM(IF(d.NguonDL = 'Sĩ', d.SL, 0)) AS SL_Si, SUM(IF(d.NguonDL = 'Sĩ', d.ThanhTien, 0)) AS DoanhSo_Si,
    SUM(IF(d.NguonDL = 'Lẽ', d.SL, 0)) AS SL_Le, SUM(IF(d.NguonDL = 'Lẽ', d.ThanhTien, 0)) AS DoanhSo_Le, SUM(d.ThanhTien) AS DoanhSo
  FROM (SELECT 'Sĩ' AS NguonDL, Date_Num_Final_UpDate, ID_NCC, ID_KhachHang, ID_Hang, SL, Gia_1, SL * Gia_1 AS ThanhTien FROM Tbl_GIAODICH
        WHERE Date_Num_Final_UpDate BETWEEN p_ng AND p_ng2
        UNION ALL SELECT 'Lẽ', Date_Num_Final_UpDate, ID_NCC, ID_KhachHang, ID_Hang, SL, Gia_1, SL * Gia_1 FROM Tbl_GIAODICH_LE
        WHERE Date_Num_Final_UpDate BETWEEN p_ng AND p_ng2) d
  GROUP BY d.Date_Num_Final_UpDate ORDER BY d.Date_Num_Final_UpDate;
END//
CREATE OR REPLACE PROCEDURE sp_ThongKe_HangHoa(IN p_ng INT, IN p_ng2 INT)
BEGIN
  SELECT IFNULL(h.Name, '') AS Tbl_Hang_Name,
    SUM(IF(d.NguonDL = 'Sĩ', d.SL, 0)) AS SL_Si, SUM(IF(d.NguonDL = 'Sĩ', d.ThanhTien, 0)) AS ThanhTien_Si,
    SUM(IF(d.NguonDL = 'Lẽ', d.SL, 0)) AS SL_Le, SUM(IF(d.NguonDL = 'Lẽ', d.ThanhTien, 0)) AS ThanhTien_Le,
    SUM(d.SL) AS SL, SUM(d.ThanhTien) AS ThanhTien
  FROM (SELECT 'Sĩ' AS NguonDL, Date_Num_Final_UpDate, ID_NCC, ID_KhachHang, ID_Hang, SL, Gia_1, SL * Gia_1 AS ThanhTien FROM Tbl_GIAODICH
        WHERE Date_Num_Final_UpDate BETWEEN p_ng AND p_ng2
        UNION ALL SELECT 'Lẽ', Date_Num_Final_UpDate, ID_NCC, ID_KhachHang, ID_Hang, SL, Gia_1, SL * Gia_1 FROM Tbl_GIAODICH_LE
        WHERE Date_Num_Final_UpDate BETWEEN p_ng AND p_ng2) d LEFT JOIN Tbl_Hang h ON h.ID = d.ID_Hang
  GROUP BY d.ID_Hang, h.Name ORDER BY ThanhTien DESC;
END//
CREATE OR REPLACE PROCEDURE sp_ThongKe_KhachHang(IN p_ng INT, IN p_ng2 INT)
BEGIN
  SELECT IFNULL(k.Name, 'Vãng lai') AS Tbl_KhachHang_Name, MAX(g.Name) AS NhomKH, COUNT(DISTINCT d.Date_Num_Final_UpDate) AS SoLan,
    SUM(d.SL) AS SL, SUM(d.ThanhTien) AS ThanhTien
  FROM (SELECT 'Sĩ' AS NguonDL, Date_Num_Final_UpDate, ID_NCC, ID_KhachHang, ID_Hang, SL, Gia_1, SL * Gia_1 AS ThanhTien FROM Tbl_GIAODICH
        WHERE Date_Num_Final_UpDate BETWEEN p_ng AND p_ng2
        UNION ALL SELECT 'Lẽ', Date_Num_Final_UpDate, ID_NCC, ID_KhachHang, ID_Hang, SL, Gia_1, SL * Gia_1 FROM Tbl_GIAODICH_LE
        WHERE Date_Num_Final_UpDate BETWEEN p_ng AND p_ng2) d LEFT JOIN Tbl_KhachHang k ON k.ID = d.ID_KhachHang LEFT JOIN Tbl_NhomKhachHang g ON g.ID = k._ID1
  GROUP BY d.ID_KhachHang, k.Name ORDER BY ThanhTien DESC;
END//

-- ---------------------------------------------------------------- TOA: lists, payments, data, statistics
CREATE OR REPLACE PROCEDURE sp_Toa_DanhSach(IN p_ng INT, IN p_ng2 INT, IN p_NCC_ID VARCHAR(50), IN p_NhomToa VARCHAR(50), IN p_TinhTrang INT)
BEGIN
  SELECT * FROM (
    SELECT t.ID, t.TOA1, CAST(DATE_ADD(DATE '1900-01-01', INTERVAL t.NGAY DAY) AS DATETIME) AS Ngay, t.NGAY AS NgayNum, n.Name AS Tbl_NCC_Name, g.Name AS NhomToa,
      t.TTHANG, IFNULL(t.TIENHH, 0) AS TIENHH,
      IFNULL(t.TKHIEN,0)+IFNULL(t.TNUOC,0)+IFNULL(t.TUNG,0)+IFNULL(t.TXE,0)+IFNULL(t.TKY,0)+IFNULL(t.TTHEM1,0)+IFNULL(t.TTHEM2,0)+IFNULL(t.TTHEM3,0) AS ChiPhi,
      t.THANH_TOAN, IFNULL(t.DaTra, 0) AS DaTra, t.THANH_TOAN - IFNULL(t.DaTra, 0) AS ConLai, t.TINHTRANG
    FROM TOA t LEFT JOIN Tbl_NCC n ON n.ID = t.NCC_ID LEFT JOIN Tbl_NhomToa g ON g.ID = n._ID2
    WHERE t.NGAY BETWEEN p_ng AND p_ng2 AND (p_NCC_ID IS NULL OR t.NCC_ID = p_NCC_ID) AND (p_NhomToa IS NULL OR n._ID2 = p_NhomToa)
  ) x
  WHERE p_TinhTrang = 0 OR (p_TinhTrang = 1 AND x.ConLai > 0) OR (p_TinhTrang = 2 AND x.ConLai <= 0)
  ORDER BY x.NgayNum, x.Tbl_NCC_Name, x.TOA1;
END//
CREATE OR REPLACE PROCEDURE sp_Toa_TraTien(IN p_ID VARCHAR(50), IN p_SoTien DECIMAL(18,2), IN p_Ngay INT, IN p_UserName VARCHAR(50))
BEGIN
  INSERT INTO Tbl_TraToa (Toa_ID, SoTien, NgayTra, UserName) VALUES (p_ID, p_SoTien, p_Ngay, p_UserName);
  UPDATE TOA SET DaTra = IFNULL(DaTra, 0) + p_SoTien WHERE ID = p_ID;
END//
CREATE OR REPLACE PROCEDURE sp_Toa_DuLieu(IN p_ng INT, IN p_ng2 INT, IN p_NCC_ID VARCHAR(50), IN p_ChuaToa INT)
BEGIN
  SELECT d.ID, d.NguonGoc, CAST(DATE_ADD(DATE '1900-01-01', INTERVAL d.Date_Num_Final_UpDate DAY) AS DATETIME) AS Ngay, n.Name AS Tbl_NCC_Name, k.Name AS Tbl_KhachHang_Name,
    h.Name AS Tbl_Hang_Name, d.SL, d.Gia_1, d.SL * d.Gia_1 AS ThanhTien, t.TOA1, d.Toa_SL, d.Toa_Gia
  FROM (SELECT ID, 'SI' AS NguonGoc, Date_Num_Final_UpDate, ID_NCC, ID_KhachHang, ID_Hang, SL, Gia_1, Toa_ID, Toa_SL, Toa_Gia FROM Tbl_GIAODICH
        UNION ALL
        SELECT ID, 'LE', Date_Num_Final_UpDate, ID_NCC, ID_KhachHang, ID_Hang, SL, Gia_1, Toa_ID, Toa_SL, Toa_Gia FROM Tbl_GIAODICH_LE) d
    LEFT JOIN Tbl_NCC n ON n.ID = d.ID_NCC LEFT JOIN Tbl_KhachHang k ON k.ID = d.ID_KhachHang
    LEFT JOIN Tbl_Hang h ON h.ID = d.ID_Hang LEFT JOIN TOA t ON t.ID = d.Toa_ID
  WHERE d.Date_Num_Final_UpDate BETWEEN p_ng AND p_ng2 AND (p_NCC_ID IS NULL OR d.ID_NCC = p_NCC_ID)
    AND (p_ChuaToa = 0 OR t.ID IS NULL)
  ORDER BY d.Date_Num_Final_UpDate, n.Name, h.Name;
END//
CREATE OR REPLACE PROCEDURE sp_Toa_SuaDong(IN p_ID VARCHAR(50), IN p_NguonGoc VARCHAR(10), IN p_Toa_SL DECIMAL(18,3), IN p_Toa_Gia DECIMAL(18,2))
BEGIN
  DECLARE v_toa VARCHAR(50);
  IF p_NguonGoc = 'LE' THEN
    UPDATE Tbl_GIAODICH_LE SET Toa_SL = p_Toa_SL, Toa_Gia = p_Toa_Gia WHERE ID = p_ID;
    SELECT Toa_ID INTO v_toa FROM Tbl_GIAODICH_LE WHERE ID = p_ID;
  ELSE
    UPDATE Tbl_GIAODICH SET Toa_SL = p_Toa_SL, Toa_Gia = p_Toa_Gia WHERE ID = p_ID;
    SELECT Toa_ID INTO v_toa FROM Tbl_GIAODICH WHERE ID = p_ID;
  END IF;
  CALL sp_Toa_TinhLai(v_toa);
END//
-- Lines on a bill (wholesale and retail), with the bill's quantity and price.
CREATE OR REPLACE PROCEDURE sp_GiaoDich_TheoTOAID(IN p_Toa_ID VARCHAR(50))
BEGIN
  SELECT d.ID, d.NguonGoc, h.Name AS Tbl_Hang_Name, k.Name AS Tbl_KhachHang_Name, d.SL, d.Gia_1,
    IFNULL(d.Toa_SL, 0) AS Toa_SL, IFNULL(d.Toa_Gia, 0) AS Toa_Gia, IFNULL(d.Toa_SL, 0) * IFNULL(d.Toa_Gia, 0) AS ThanhTien, d.Date_Num_Final_UpDate
  FROM (SELECT ID, 'SI' AS NguonGoc, ID_Hang, ID_KhachHang, SL, Gia_1, Toa_SL, Toa_Gia, Date_Num_Final_UpDate FROM Tbl_GIAODICH WHERE Toa_ID = p_Toa_ID
        UNION ALL
        SELECT ID, 'LE', ID_Hang, ID_KhachHang, SL, Gia_1, Toa_SL, Toa_Gia, Date_Num_Final_UpDate FROM Tbl_GIAODICH_LE WHERE Toa_ID = p_Toa_ID) d
    LEFT JOIN Tbl_Hang h ON h.ID = d.ID_Hang LEFT JOIN Tbl_KhachHang k ON k.ID = d.ID_KhachHang
  ORDER BY h.Name;
END//
-- Deletes a bill: its lines are free for a new bill again, its payments go with it.
CREATE OR REPLACE PROCEDURE Xoa_toa(IN p_ID VARCHAR(50))
BEGIN
  UPDATE Tbl_GIAODICH SET Toa_ID = NULL WHERE Toa_ID = p_ID;
  UPDATE Tbl_GIAODICH_LE SET Toa_ID = NULL WHERE Toa_ID = p_ID;
  DELETE FROM Tbl_TraToa WHERE Toa_ID = p_ID;
  DELETE FROM TOA WHERE ID = p_ID;
END//
-- Goods total of a bill again from its lines (the amount payable follows it).
CREATE OR REPLACE PROCEDURE sp_Toa_TinhLai(IN p_Toa_ID VARCHAR(50))
BEGIN
  DECLARE v_tong DECIMAL(18,2);
  SELECT IFNULL(SUM(Toa_SL * Toa_Gia), 0) INTO v_tong FROM
    (SELECT Toa_SL, Toa_Gia FROM Tbl_GIAODICH WHERE Toa_ID = p_Toa_ID UNION ALL SELECT Toa_SL, Toa_Gia FROM Tbl_GIAODICH_LE WHERE Toa_ID = p_Toa_ID) x;
  UPDATE TOA SET TTHANG = v_tong WHERE ID = p_Toa_ID;
END//
CREATE OR REPLACE PROCEDURE sp_Toa_ThongKeChiTiet(IN p_ng INT, IN p_ng2 INT, IN p_NCC_ID VARCHAR(50))
BEGIN
  SELECT t.TOA1, CAST(DATE_ADD(DATE '1900-01-01', INTERVAL t.NGAY DAY) AS DATETIME) AS Ngay, n.Name AS Tbl_NCC_Name, IFNULL(g.Name, h.Name) AS Toa_NhomHang_Ten, h.Name AS Tbl_Hang_Name,
    d.Toa_SL, d.Toa_Gia, d.Toa_SL * d.Toa_Gia AS ThanhTien
  FROM (SELECT Toa_ID, ID_Hang, Toa_SL, Toa_Gia, _ID1 FROM Tbl_GIAODICH UNION ALL SELECT Toa_ID, ID_Hang, Toa_SL, Toa_Gia, _ID1 FROM Tbl_GIAODICH_LE) d
    JOIN TOA t ON t.ID = d.Toa_ID LEFT JOIN Tbl_NCC n ON n.ID = t.NCC_ID LEFT JOIN Tbl_Hang h ON h.ID = d.ID_Hang
    LEFT JOIN Tbl_NhomHang g ON g.ID = IFNULL(d._ID1, h._ID1)
  WHERE t.NGAY BETWEEN p_ng AND p_ng2 AND (p_NCC_ID IS NULL OR t.NCC_ID = p_NCC_ID)
  ORDER BY t.NGAY, t.TOA1, Toa_NhomHang_Ten, Tbl_Hang_Name;
END//
CREATE OR REPLACE PROCEDURE sp_ThongKe_NhomToa(IN p_ng INT, IN p_ng2 INT)
BEGIN
  SELECT IFNULL(g.Name, '(chưa có nhóm)') AS NhomToa, COUNT(*) AS SoToa, SUM(t.TTHANG) AS TTHANG,
    SUM(IFNULL(t.TKHIEN,0)+IFNULL(t.TNUOC,0)+IFNULL(t.TUNG,0)+IFNULL(t.TXE,0)+IFNULL(t.TKY,0)+IFNULL(t.TTHEM1,0)+IFNULL(t.TTHEM2,0)+IFNULL(t.TTHEM3,0)) AS ChiPhi,
    SUM(t.THANH_TOAN) AS THANH_TOAN, SUM(IFNULL(t.DaTra, 0)) AS DaTra, SUM(t.THANH_TOAN - IFNULL(t.DaTra, 0)) AS ConLai
  FROM TOA t LEFT JOIN Tbl_NCC n ON n.ID = t.NCC_ID LEFT JOIN Tbl_NhomToa g ON g.ID = n._ID2
  WHERE t.NGAY BETWEEN p_ng AND p_ng2
  GROUP BY g.ID, g.Name ORDER BY NhomToa;
END//

-- ---------------------------------------------------------------- LamToa: lines of a trader's day without a bill, saving the bill
CREATE OR REPLACE PROCEDURE sp_LamToa_DuLieu(IN p_Ngay INT, IN p_NCC_ID VARCHAR(50))
BEGIN
  SELECT d.ID, d.NguonGoc, CAST(DATE_ADD(DATE '1900-01-01', INTERVAL d.Date_Num_Final_UpDate DAY) AS DATETIME) AS Ngay, n.Name AS Tbl_NCC_Name, h.Name AS Tbl_Hang_Name,
    IFNULL(d._ID1, h._ID1) AS Toa_NhomHang_ID, IFNULL(g.Name, h.Name) AS Toa_NhomHang_Ten,
    d.SL AS SLG, d.Gia_1, IFNULL(d.Toa_SL, d.SL) AS Toa_SL, IFNULL(d.Toa_Gia, d.Gia_1) AS Toa_Gia, IFNULL(d.Toa_HHSL, 0) AS HHSL, d.Toa_HHPC
  FROM (SELECT ID, 'SI' AS NguonGoc, Date_Num_Final_UpDate, ID_NCC, ID_Hang, SL, Gia_1, Toa_ID, Toa_SL, Toa_Gia, Toa_HHSL, Toa_HHPC, _ID1 FROM Tbl_GIAODICH
        UNION ALL
        SELECT ID, 'LE', Date_Num_Final_UpDate, ID_NCC, ID_Hang, SL, Gia_1, Toa_ID, Toa_SL, Toa_Gia, Toa_HHSL, Toa_HHPC, _ID1 FROM Tbl_GIAODICH_LE) d
    LEFT JOIN Tbl_NCC n ON n.ID = d.ID_NCC LEFT JOIN Tbl_Hang h ON h.ID = d.ID_Hang
    LEFT JOIN Tbl_NhomHang g ON g.ID = IFNULL(d._ID1, h._ID1)
    LEFT JOIN TOA t ON t.ID = d.Toa_ID
  WHERE d.Date_Num_Final_UpDate = p_Ngay AND d.ID_NCC = p_NCC_ID AND t.ID IS NULL
  ORDER BY Toa_NhomHang_Ten, Toa_Gia;
END//
-- Writes a bill; its number is the prefix and one more than the prefix's highest number so far. Answers TOA1.
CREATE OR REPLACE PROCEDURE sp_Toa_Luu(IN p_ID VARCHAR(50), IN p_NCC_ID VARCHAR(50), IN p_Ngay INT, IN p_KyTu VARCHAR(10),
  IN p_TTHANG DECIMAL(18,2), IN p_TIENHH DECIMAL(18,2), IN p_TKHIEN DECIMAL(18,2), IN p_TNUOC DECIMAL(18,2), IN p_TUNG DECIMAL(18,2),
  IN p_TXE DECIMAL(18,2), IN p_TKY DECIMAL(18,2), IN p_TTHEM1 DECIMAL(18,2), IN p_TTHEM2 DECIMAL(18,2), IN p_TTHEM3 DECIMAL(18,2),
  IN p_THANH_TOAN DECIMAL(18,2), IN p_UserName VARCHAR(50))
BEGIN
  DECLARE v_so INT;
  SELECT IFNULL(MAX(CAST(SUBSTRING(TOA1, CHAR_LENGTH(p_KyTu) + 1) AS UNSIGNED)), 0) + 1 INTO v_so FROM TOA
  WHERE TOA1 LIKE CONCAT(p_KyTu, '%') AND SUBSTRING(TOA1, CHAR_LENGTH(p_KyTu) + 1) REGEXP '^[0-9]+$';
  INSERT INTO TOA (ID, TOA1, NCC_ID, NGAY, TTHANG, TIENHH, TKHIEN, TNUOC, TUNG, TXE, TKY, TTHEM1, TTHEM2, TTHEM3, TIEN, DaTra, UserName)
  VALUES (p_ID, CONCAT(p_KyTu, v_so), p_NCC_ID, p_Ngay, p_TTHANG, p_TIENHH, p_TKHIEN, p_TNUOC, p_TUNG, p_TXE, p_TKY, p_TTHEM1, p_TTHEM2, p_TTHEM3, 0,
    0, p_UserName);
  SELECT TOA1 FROM TOA WHERE ID = p_ID;
END//
CREATE OR REPLACE PROCEDURE sp_Toa_GanDong(IN p_ID VARCHAR(50), IN p_NguonGoc VARCHAR(10), IN p_Toa_ID VARCHAR(50), IN p_Toa_SL DECIMAL(18,3),
  IN p_Toa_Gia DECIMAL(18,2), IN p_Toa_NhomHang_ID VARCHAR(50))
BEGIN
  IF p_NguonGoc = 'LE' THEN
    UPDATE Tbl_GIAODICH_LE SET Toa_ID = p_Toa_ID, Toa_SL = p_Toa_SL, Toa_Gia = p_Toa_Gia, _ID1 = p_Toa_NhomHang_ID WHERE ID = p_ID;
  ELSE
    UPDATE Tbl_GIAODICH SET Toa_ID = p_Toa_ID, Toa_SL = p_Toa_SL, Toa_Gia = p_Toa_Gia, _ID1 = p_Toa_NhomHang_ID WHERE ID = p_ID;
  END IF;
END//

-- ---------------------------------------------------------------- CÔNG NỢ sản phẩm (Quản lý Sọt / Két / Lu / Cắt / Bơm)
-- Containers (Sot, Ket, Lu) and services (Cat, Bom) a customer owes: the counts of the sale lines, plus the
-- Tbl_CongNoSP rows 'Dau' (opening) and 'Muon' (lent), less the returns 'Tra'. A carry-forward (sp_KetChuyen)
-- moves everything before its day into 'KC' rows, which sp_CongNoSP_Chot hands to the screens (they add it).
CREATE TABLE IF NOT EXISTS Tbl_KetChuyen (
  ID_Auto INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  NgayChot INT NOT NULL, SoNgay INT NOT NULL, ThoiGian DATETIME NOT NULL
)//
-- One row per customer for kind p_Loai on day p_Ngay: NoCu, NoMoi, TongNo, MoiTra (returned that day), Ton.
-- The set comes twice: the debt book (CongNo_SoThuTien) drops the first, the TraNo screens read the first.
CREATE OR REPLACE PROCEDURE XemNo_1Ngay_SP(IN p_Loai VARCHAR(10), IN p_Ngay INT, IN p_SoNgay VARCHAR(20), IN p_KyTu VARCHAR(255), IN p_ID_KhachHang VARCHAR(50))
BEGIN
  DECLARE v_tu INT;
  SELECT IFNULL(MAX(NgayChot), 0) INTO v_tu FROM Tbl_KetChuyen;
  DROP TEMPORARY TABLE IF EXISTS tmp_no_sp;
  CREATE TEMPORARY TABLE tmp_no_sp AS
  SELECT x.ID_KhachHang, x.Tbl_KhachHang_Name, x.NoCu, x.NoMoi, x.NoCu + x.NoMoi AS TongNo, x.MoiTra, x.NoCu + x.NoMoi - x.MoiTra AS Ton,
    CAST('' AS CHAR(100)) AS GhiChu, CAST('' AS CHAR(1)) AS VuotHanMuc
  FROM (
    SELECT k.ID AS ID_KhachHang, k.Name AS Tbl_KhachHang_Name,
      IFNULL((SELECT SUM(CASE p_Loai WHEN 'Sot' THEN g.Sot WHEN 'Ket' THEN g.Ket WHEN 'Lu' THEN g.Lu WHEN 'Cat' THEN g.Cat ELSE g.Bom END)
              FROM Tbl_GIAODICH g WHERE g.ID_KhachHang = k.ID AND g.Date_Num_Final_UpDate >= v_tu AND g.Date_Num_Final_UpDate < p_Ngay), 0)
      + IFNULL((SELECT SUM(CASE p_Loai WHEN 'Sot' THEN l.Sot WHEN 'Ket' THEN l.Ket ELSE 0 END)
              FROM Tbl_GIAODICH_LE l WHERE l.ID_KhachHang = k.ID AND l.Date_Num_Final_UpDate >= v_tu AND l.Date_Num_Final_UpDate < p_Ngay), 0)
      + IFNULL((SELECT SUM(CASE s.NguonPhatSinh WHEN 'Tra' THEN -s.SoLuong ELSE s.SoLuong END) FROM Tbl_CongNoSP s
              WHERE s.ID_KhachHang = k.ID AND s.Loai = p_Loai AND s.NguonPhatSinh <> 'KC' AND s.Ngay >= v_tu AND s.Ngay < p_Ngay), 0) AS NoCu,
      IFNULL((SELECT SUM(CASE p_Loai WHEN 'Sot' THEN g.Sot WHEN 'Ket' THEN g.Ket WHEN 'Lu' THEN g.Lu WHEN 'Cat' THEN g.Cat ELSE g.Bom END)
              FROM Tbl_GIAODICH g WHERE g.ID_KhachHang = k.ID AND g.Date_Num_Final_UpDate = p_Ngay AND p_Ngay >= v_tu), 0)
      + IFNULL((SELECT SUM(CASE p_Loai WHEN 'Sot' THEN l.Sot WHEN 'Ket' THEN l.Ket ELSE 0 END)
              FROM Tbl_GIAODICH_LE l WHERE l.ID_KhachHang = k.ID AND l.Date_Num_Final_UpDate = p_Ngay AND p_Ngay >= v_tu), 0)
      + IFNULL((SELECT SUM(s.SoLuong) FROM Tbl_CongNoSP s WHERE s.ID_KhachHang = k.ID AND s.Loai = p_Loai
              AND s.NguonPhatSinh IN ('Dau', 'Muon') AND s.Ngay = p_Ngay AND p_Ngay >= v_tu), 0) AS NoMoi,
      IFNULL((SELECT SUM(s.SoLuong) FROM Tbl_CongNoSP s WHERE s.ID_KhachHang = k.ID AND s.Loai = p_Loai
              AND s.NguonPhatSinh = 'Tra' AND s.Ngay = p_Ngay AND p_Ngay >= v_tu), 0) AS MoiTra,
      (SELECT MAX(s.Ngay) FROM Tbl_CongNoSP s WHERE s.ID_KhachHang = k.ID AND s.Loai = p_Loai AND s.NguonPhatSinh = 'Tra' AND s.Ngay <= p_Ngay) AS NgayTra
    FROM Tbl_KhachHang k
    WHERE (p_KyTu IS NULL OR k.Name LIKE CONCAT(p_KyTu, '%')) AND (p_ID_KhachHang IS NULL OR k.ID = p_ID_KhachHang)
      AND (EXISTS (SELECT 1 FROM Tbl_GIAODICH g WHERE g.ID_KhachHang = k.ID AND g.Date_Num_Final_UpDate <= p_Ngay
                     AND IFNULL(CASE p_Loai WHEN 'Sot' THEN g.Sot WHEN 'Ket' THEN g.Ket WHEN 'Lu' THEN g.Lu WHEN 'Cat' THEN g.Cat ELSE g.Bom END, 0) <> 0)
        OR EXISTS (SELECT 1 FROM Tbl_GIAODICH_LE l WHERE l.ID_KhachHang = k.ID AND l.Date_Num_Final_UpDate <= p_Ngay
                     AND IFNULL(CASE p_Loai WHEN 'Sot' THEN l.Sot WHEN 'Ket' THEN l.Ket ELSE 0 END, 0) <> 0)
        OR EXISTS (SELECT 1 FROM Tbl_CongNoSP s WHERE s.ID_KhachHang = k.ID AND s.Loai = p_Loai AND s.Ngay <= p_Ngay))
  ) x
  WHERE p_SoNgay IS NULL OR TRIM(p_SoNgay) = ''
     OR (x.NoCu + x.NoMoi - x.MoiTra > 0 AND IFNULL(x.NgayTra, 0) <= p_Ngay - CAST(p_SoNgay AS DECIMAL(10,2)))
  ORDER BY x.Tbl_KhachHang_Name;
  SELECT * FROM tmp_no_sp;
  SELECT * FROM tmp_no_sp;
  DROP TEMPORARY TABLE tmp_no_sp;
END//
CREATE OR REPLACE PROCEDURE XemNo_1Ngay_Sot(IN p_Ngay INT, IN p_SoNgay VARCHAR(20), IN p_KyTu VARCHAR(255), IN p_ID_KhachHang VARCHAR(50))
BEGIN CALL XemNo_1Ngay_SP('Sot', p_Ngay, p_SoNgay, p_KyTu, p_ID_KhachHang); END//
CREATE OR REPLACE PROCEDURE XemNo_1Ngay_Ket(IN p_Ngay INT, IN p_SoNgay VARCHAR(20), IN p_KyTu VARCHAR(255), IN p_ID_KhachHang VARCHAR(50))
BEGIN CALL XemNo_1Ngay_SP('Ket', p_Ngay, p_SoNgay, p_KyTu, p_ID_KhachHang); END//
CREATE OR REPLACE PROCEDURE XemNo_1Ngay_Lu(IN p_Ngay INT, IN p_SoNgay VARCHAR(20), IN p_KyTu VARCHAR(255), IN p_ID_KhachHang VARCHAR(50))
BEGIN CALL XemNo_1Ngay_SP('Lu', p_Ngay, p_SoNgay, p_KyTu, p_ID_KhachHang); END//
CREATE OR REPLACE PROCEDURE XemNo_1Ngay_Cat(IN p_Ngay INT, IN p_SoNgay VARCHAR(20), IN p_KyTu VARCHAR(255), IN p_ID_KhachHang VARCHAR(50))
BEGIN CALL XemNo_1Ngay_SP('Cat', p_Ngay, p_SoNgay, p_KyTu, p_ID_KhachHang); END//
CREATE OR REPLACE PROCEDURE XemNo_1Ngay_Bom(IN p_Ngay INT, IN p_SoNgay VARCHAR(20), IN p_KyTu VARCHAR(255), IN p_ID_KhachHang VARCHAR(50))
BEGIN CALL XemNo_1Ngay_SP('Bom', p_Ngay, p_SoNgay, p_KyTu, p_ID_KhachHang); END//
-- The carried-forward balances of every kind per customer on the close day (the day of its 'KC' rows): NoCu the
-- balance carried, NoMoi and MoiTra what was lent and returned on that day after the close (the day sheets start
-- the day after, so Ton is what they carry forward).
CREATE OR REPLACE VIEW v_CongNoSP_Chot AS
  SELECT x.ID_KhachHang, x.Tbl_KhachHang_Name,
    x.NoMoi_sot, x.NoCu_sot, x.NoCu_sot + x.NoMoi_sot AS TongNo_sot, x.MoiTra_sot, x.NoCu_sot + x.NoMoi_sot - x.MoiTra_sot AS Ton_sot,
    x.NoMoi_ket, x.NoCu_ket, x.NoCu_ket + x.NoMoi_ket AS TongNo_ket, x.MoiTra_ket, x.NoCu_ket + x.NoMoi_ket - x.MoiTra_ket AS Ton_ket,
    x.NoMoi_lu, x.NoCu_lu, x.NoCu_lu + x.NoMoi_lu AS TongNo_lu, x.MoiTra_lu, x.NoCu_lu + x.NoMoi_lu - x.MoiTra_lu AS Ton_lu,
    x.NoMoi_cat, x.NoCu_cat, x.NoCu_cat + x.NoMoi_cat AS TongNo_cat, x.MoiTra_cat, x.NoCu_cat + x.NoMoi_cat - x.MoiTra_cat AS Ton_cat,
    x.NoMoi_bom, x.NoCu_bom, x.NoCu_bom + x.NoMoi_bom AS TongNo_bom, x.MoiTra_bom, x.NoCu_bom + x.NoMoi_bom - x.MoiTra_bom AS Ton_bom,
    CAST(DATE_ADD(DATE '1900-01-01', INTERVAL x.Ngay DAY) AS DATETIME) AS NgayChot
  FROM (SELECT s.ID_KhachHang, MAX(k.Name) AS Tbl_KhachHang_Name, MAX(s.Ngay) AS Ngay,
      SUM(IF(s.Loai = 'Sot' AND s.NguonPhatSinh = 'KC', s.SoLuong, 0)) AS NoCu_sot, SUM(IF(s.Loai = 'Sot' AND s.NguonPhatSinh IN ('Dau', 'Muon'), s.SoLuong, 0)) AS NoMoi_sot,
      SUM(IF(s.Loai = 'Sot' AND s.NguonPhatSinh = 'Tra', s.SoLuong, 0)) AS MoiTra_sot,
      SUM(IF(s.Loai = 'Ket' AND s.NguonPhatSinh = 'KC', s.SoLuong, 0)) AS NoCu_ket, SUM(IF(s.Loai = 'Ket' AND s.NguonPhatSinh IN ('Dau', 'Muon'), s.SoLuong, 0)) AS NoMoi_ket,
      SUM(IF(s.Loai = 'Ket' AND s.NguonPhatSinh = 'Tra', s.SoLuong, 0)) AS MoiTra_ket,
      SUM(IF(s.Loai = 'Lu' AND s.NguonPhatSinh = 'KC', s.SoLuong, 0)) AS NoCu_lu, SUM(IF(s.Loai = 'Lu' AND s.NguonPhatSinh IN ('Dau', 'Muon'), s.SoLuong, 0)) AS NoMoi_lu,
      SUM(IF(s.Loai = 'Lu' AND s.NguonPhatSinh = 'Tra', s.SoLuong, 0)) AS MoiTra_lu,
      SUM(IF(s.Loai = 'Cat' AND s.NguonPhatSinh = 'KC', s.SoLuong, 0)) AS NoCu_cat, SUM(IF(s.Loai = 'Cat' AND s.NguonPhatSinh IN ('Dau', 'Muon'), s.SoLuong, 0)) AS NoMoi_cat,
      SUM(IF(s.Loai = 'Cat' AND s.NguonPhatSinh = 'Tra', s.SoLuong, 0)) AS MoiTra_cat,
      SUM(IF(s.Loai = 'Bom' AND s.NguonPhatSinh = 'KC', s.SoLuong, 0)) AS NoCu_bom, SUM(IF(s.Loai = 'Bom' AND s.NguonPhatSinh IN ('Dau', 'Muon'), s.SoLuong, 0)) AS NoMoi_bom,
      SUM(IF(s.Loai = 'Bom' AND s.NguonPhatSinh = 'Tra', s.SoLuong, 0)) AS MoiTra_bom
    FROM Tbl_CongNoSP s JOIN (SELECT ID_KhachHang, MAX(Ngay) AS Ngay FROM Tbl_CongNoSP WHERE NguonPhatSinh = 'KC' GROUP BY ID_KhachHang) c
      ON c.ID_KhachHang = s.ID_KhachHang AND c.Ngay = s.Ngay
      LEFT JOIN Tbl_KhachHang k ON k.ID = s.ID_KhachHang
    GROUP BY s.ID_KhachHang) x//
CREATE OR REPLACE PROCEDURE sp_CongNoSP_Chot() BEGIN SELECT * FROM v_CongNoSP_Chot ORDER BY Tbl_KhachHang_Name; END//
-- Carried-forward balance of one kind (the screens start from it on a day without rows).
CREATE OR REPLACE PROCEDURE sp_CongNoSP_Sot() BEGIN SELECT ID_KhachHang, Tbl_KhachHang_Name, Ton_sot FROM v_CongNoSP_Chot WHERE Ton_sot <> 0; END//
CREATE OR REPLACE PROCEDURE sp_CongNoSP_Ket() BEGIN SELECT ID_KhachHang, Tbl_KhachHang_Name, Ton_ket FROM v_CongNoSP_Chot WHERE Ton_ket <> 0; END//
CREATE OR REPLACE PROCEDURE sp_CongNoSP_Lu() BEGIN SELECT ID_KhachHang, Tbl_KhachHang_Name, Ton_lu FROM v_CongNoSP_Chot WHERE Ton_lu <> 0; END//
CREATE OR REPLACE PROCEDURE sp_CongNoSP_Cat() BEGIN SELECT ID_KhachHang, Tbl_KhachHang_Name, Ton_cat FROM v_CongNoSP_Chot WHERE Ton_cat <> 0; END//
CREATE OR REPLACE PROCEDURE sp_CongNoSP_Bom() BEGIN SELECT ID_KhachHang, Tbl_KhachHang_Name, Ton_bom FROM v_CongNoSP_Chot WHERE Ton_bom <> 0; END//
-- The day's return of one kind (the value typed in the MoiTra cell replaces the day's earlier one).
CREATE OR REPLACE PROCEDURE Tbl_Tra_SP(IN p_Loai VARCHAR(10), IN p_ID_KhachHang VARCHAR(50), IN p_Ngay VARCHAR(20), IN p_SoLuong VARCHAR(30))
BEGIN
  DECLARE v_ngay INT DEFAULT CAST(p_Ngay AS DECIMAL(12,0));
  DECLARE v_sl DECIMAL(18,2) DEFAULT CAST(IFNULL(NULLIF(REPLACE(p_SoLuong, ',', ''), ''), '0') AS DECIMAL(18,2));
  DELETE FROM Tbl_CongNoSP WHERE ID_KhachHang = UPPER(p_ID_KhachHang) AND Loai = p_Loai AND Ngay = v_ngay AND NguonPhatSinh = 'Tra';
  IF v_sl <> 0 THEN
    INSERT INTO Tbl_CongNoSP (ID_KhachHang, Loai, Ngay, SoLuong, NguonPhatSinh) VALUES (UPPER(p_ID_KhachHang), p_Loai, v_ngay, v_sl, 'Tra');
  END IF;
END//
CREATE OR REPLACE PROCEDURE Tbl_TraSot_insert(IN p_ID_KhachHang VARCHAR(50), IN p_Ngay VARCHAR(20), IN p_SoLuong VARCHAR(30))
BEGIN CALL Tbl_Tra_SP('Sot', p_ID_KhachHang, p_Ngay, p_SoLuong); END//
CREATE OR REPLACE PROCEDURE Tbl_TraKet_insert(IN p_ID_KhachHang VARCHAR(50), IN p_Ngay VARCHAR(20), IN p_SoLuong VARCHAR(30))
BEGIN CALL Tbl_Tra_SP('Ket', p_ID_KhachHang, p_Ngay, p_SoLuong); END//
CREATE OR REPLACE PROCEDURE Tbl_TraLu_insert(IN p_ID_KhachHang VARCHAR(50), IN p_Ngay VARCHAR(20), IN p_SoLuong VARCHAR(30))
BEGIN CALL Tbl_Tra_SP('Lu', p_ID_KhachHang, p_Ngay, p_SoLuong); END//
CREATE OR REPLACE PROCEDURE Tbl_TraCat_insert(IN p_ID_KhachHang VARCHAR(50), IN p_Ngay VARCHAR(20), IN p_SoLuong VARCHAR(30))
BEGIN CALL Tbl_Tra_SP('Cat', p_ID_KhachHang, p_Ngay, p_SoLuong); END//
CREATE OR REPLACE PROCEDURE Tbl_TraBom_insert(IN p_ID_KhachHang VARCHAR(50), IN p_Ngay VARCHAR(20), IN p_SoLuong VARCHAR(30))
BEGIN CALL Tbl_Tra_SP('Bom', p_ID_KhachHang, p_Ngay, p_SoLuong); END//

-- ---------------------------------------------------------------- Kết chuyển (Class_KetNoi.XoaDLKetChuyen)
-- Keeps the last p_Ngay days: the money debt before them becomes one 'KC' row per customer in Tbl_CONGNO (the
-- older ledger and payment rows go), the container debts become 'KC' rows of Tbl_CongNoSP; sale lines stay.
CREATE OR REPLACE PROCEDURE sp_KetChuyen(IN p_Ngay INT)
BEGIN
  DECLARE v_cat INT DEFAULT DATEDIFF(CURDATE(), DATE '1900-01-01') - p_Ngay;
  DECLARE v_tu INT;
  SELECT IFNULL(MAX(NgayChot), 0) INTO v_tu FROM Tbl_KetChuyen;
  IF v_cat > v_tu THEN
    DROP TEMPORARY TABLE IF EXISTS tmp_kc;
    CREATE TEMPORARY TABLE tmp_kc AS
      SELECT ID_KhachHang, SUM(Tien) AS Tien FROM (
        SELECT ID_KhachHang, Tien FROM Tbl_CONGNO WHERE NgayPhatSinhNo < v_cat AND ID_KhachHang IS NOT NULL
        UNION ALL SELECT ID_KhachHang, -Tien FROM Tbl_ChiTietTraNo WHERE NgayPhatSinhNo < v_cat AND SuDung = 1) x
      GROUP BY ID_KhachHang HAVING SUM(Tien) <> 0;
    DELETE FROM Tbl_CONGNO WHERE NgayPhatSinhNo < v_cat;
    DELETE FROM Tbl_ChiTietTraNo WHERE NgayPhatSinhNo < v_cat;
    INSERT INTO Tbl_CONGNO (ID_KhachHang, NguonPhatSinh, NgayPhatSinhNo, Tien, UserName) SELECT ID_KhachHang, 'KC', v_cat - 1, Tien, 'KC' FROM tmp_kc;
    DROP TEMPORARY TABLE IF EXISTS tmp_kcsp;
    CREATE TEMPORARY TABLE tmp_kcsp AS
      SELECT ID_KhachHang, Loai, SUM(SoLuong) AS SoLuong FROM (
        SELECT ID_KhachHang, Loai, CASE NguonPhatSinh WHEN 'Tra' THEN -SoLuong ELSE SoLuong END AS SoLuong FROM Tbl_CongNoSP
          WHERE Ngay < v_cat AND (NguonPhatSinh = 'KC' OR Ngay >= v_tu - 1)
        UNION ALL SELECT g.ID_KhachHang, t.Loai, CASE t.Loai WHEN 'Sot' THEN g.Sot WHEN 'Ket' THEN g.Ket WHEN 'Lu' THEN g.Lu WHEN 'Cat' THEN g.Cat ELSE g.Bom END
          FROM Tbl_GIAODICH g JOIN (SELECT 'Sot' AS Loai UNION ALL SELECT 'Ket' UNION ALL SELECT 'Lu' UNION ALL SELECT 'Cat' UNION ALL SELECT 'Bom') t
          WHERE g.Date_Num_Final_UpDate >= v_tu AND g.Date_Num_Final_UpDate < v_cat AND g.ID_KhachHang IS NOT NULL
        UNION ALL SELECT l.ID_KhachHang, t.Loai, CASE t.Loai WHEN 'Sot' THEN l.Sot ELSE l.Ket END
          FROM Tbl_GIAODICH_LE l JOIN (SELECT 'Sot' AS Loai UNION ALL SELECT 'Ket') t
          WHERE l.Date_Num_Final_UpDate >= v_tu AND l.Date_Num_Final_UpDate < v_cat AND l.ID_KhachHang IS NOT NULL) x
      WHERE SoLuong IS NOT NULL
      GROUP BY ID_KhachHang, Loai HAVING SUM(SoLuong) <> 0;
    DELETE FROM Tbl_CongNoSP WHERE Ngay < v_cat;
    INSERT INTO Tbl_CongNoSP (ID_KhachHang, Loai, Ngay, SoLuong, NguonPhatSinh, UserName) SELECT ID_KhachHang, Loai, v_cat - 1, SoLuong, 'KC', 'KC' FROM tmp_kcsp;
    INSERT INTO Tbl_KetChuyen (NgayChot, SoNgay, ThoiGian) VALUES (v_cat, p_Ngay, NOW());
  END IF;
END//
-- The carried-forward money per customer on the close day (Xem công nợ tiền kết chuyển): NoCu the balance carried,
-- NoMoi and MoiTra the debts and payments booked on that day after the close.
CREATE OR REPLACE PROCEDURE sp_CongNo_ChotDuong()
BEGIN
  SELECT x.ID_KhachHang, x.Tbl_KhachHang_Name, x.MoiTra, x.NoCu AS ChotTien, x.NoCu, x.NoMoi, x.NgayChot, x.NoCu + x.NoMoi AS TongNo, x.HanMuc,
    CASE WHEN x.HanMuc > 0 AND x.NoCu + x.NoMoi - x.MoiTra > x.HanMuc THEN 'x' ELSE '' END AS VuotHanMuc, x.NoCu + x.NoMoi - x.MoiTra AS Ton
  FROM (SELECT c.ID_KhachHang, k.Name AS Tbl_KhachHang_Name, k.HanMuc, c.Tien AS NoCu,
      CAST(DATE_ADD(DATE '1900-01-01', INTERVAL c.NgayPhatSinhNo DAY) AS DATETIME) AS NgayChot,
      IFNULL((SELECT SUM(n.Tien) FROM Tbl_CONGNO n WHERE n.ID_KhachHang = c.ID_KhachHang AND n.NgayPhatSinhNo = c.NgayPhatSinhNo AND n.NguonPhatSinh <> 'KC'), 0) AS NoMoi,
      IFNULL((SELECT SUM(t.Tien) FROM Tbl_ChiTietTraNo t WHERE t.ID_KhachHang = c.ID_KhachHang AND t.NgayPhatSinhNo = c.NgayPhatSinhNo AND t.SuDung = 1), 0) AS MoiTra
    FROM Tbl_CONGNO c LEFT JOIN Tbl_KhachHang k ON k.ID = c.ID_KhachHang
    WHERE c.NguonPhatSinh = 'KC') x
  ORDER BY x.Tbl_KhachHang_Name;
END//

-- ---------------------------------------------------------------- HỆ THỐNG
CREATE OR REPLACE PROCEDURE sp_PhanQuyen_Load(IN p_TaiKhoan VARCHAR(50))
BEGIN
  SELECT c.TenChucNang, c.Form, IFNULL(q.Xem, 0) AS Xem, IFNULL(q.Them, 0) AS Them, IFNULL(q.Sua, 0) AS Sua, IFNULL(q.Xoa, 0) AS Xoa, IFNULL(q.Inan, 0) AS Inan
  FROM Tbl_ChucNang c LEFT JOIN Tbl_PhanQuyen q ON q.Form = c.Form AND q.TaiKhoan = p_TaiKhoan
  ORDER BY c.STT, c.TenChucNang;
END//
CREATE OR REPLACE PROCEDURE sp_PhanQuyen_Luu(IN p_TaiKhoan VARCHAR(50), IN p_Form VARCHAR(100), IN p_Xem INT, IN p_Them INT, IN p_Sua INT, IN p_Xoa INT, IN p_Inan INT)
BEGIN
  DELETE FROM Tbl_PhanQuyen WHERE TaiKhoan = p_TaiKhoan AND Form = p_Form;
  INSERT INTO Tbl_PhanQuyen (TaiKhoan, Form, Xem, Them, Sua, Xoa, Inan) VALUES (p_TaiKhoan, p_Form, p_Xem, p_Them, p_Sua, p_Xoa, p_Inan);
END//
CREATE OR REPLACE PROCEDURE sp_DoiMatKhau(IN p_TaiKhoan VARCHAR(50), IN p_MatKhauCu VARCHAR(100), IN p_MatKhauMoi VARCHAR(100))
BEGIN
  DECLARE v_dung INT;
  SELECT COUNT(*) INTO v_dung FROM Tbl_NhanVien WHERE ID = UPPER(p_TaiKhoan) AND BINARY MatKhau = BINARY IFNULL(p_MatKhauCu, '');
  IF v_dung > 0 THEN UPDATE Tbl_NhanVien SET MatKhau = p_MatKhauMoi WHERE ID = UPPER(p_TaiKhoan); END IF;
  SELECT v_dung AS KetQua;
END//
CREATE OR REPLACE PROCEDURE sp_Telegram_Load()
BEGIN
  SELECT ID, MaChucNang, BotToken, ChatId, IsActive FROM TelegramConfig ORDER BY MaChucNang;
END//
CREATE OR REPLACE PROCEDURE sp_Telegram_Luu(IN p_ID VARCHAR(50), IN p_MaChucNang VARCHAR(100), IN p_BotToken VARCHAR(300), IN p_ChatId VARCHAR(100),
  IN p_IsActive BIT, IN p_UserName VARCHAR(50), IN p_Ngay INT)
BEGIN
  INSERT INTO TelegramConfig (ID, MaChucNang, BotToken, ChatId, IsActive) VALUES (p_ID, p_MaChucNang, p_BotToken, p_ChatId, IFNULL(p_IsActive, 1))
  ON DUPLICATE KEY UPDATE MaChucNang = p_MaChucNang, BotToken = p_BotToken, ChatId = p_ChatId, IsActive = IFNULL(p_IsActive, 1);
END//
CREATE OR REPLACE PROCEDURE sp_Telegram_Xoa(IN p_ID VARCHAR(50))
BEGIN
  DELETE FROM TelegramConfig WHERE ID = p_ID;
END//
CREATE OR REPLACE PROCEDURE sp_Re_Luu(IN p_ID VARCHAR(50), IN p_STT INT, IN p_TIEUDE VARCHAR(255), IN p_DT VARCHAR(100), IN p_DC VARCHAR(255),
  IN p_UserName VARCHAR(50), IN p_Ngay INT)
BEGIN
  INSERT INTO Tbl_Re (ID, STT, TIEUDE, DT, DC) VALUES (p_ID, p_STT, p_TIEUDE, p_DT, p_DC)
  ON DUPLICATE KEY UPDATE STT = p_STT, TIEUDE = p_TIEUDE, DT = p_DT, DC = p_DC;
END//
CREATE OR REPLACE PROCEDURE sp_Re_Xoa(IN p_ID VARCHAR(50))
BEGIN
  DELETE FROM Tbl_Re WHERE ID = p_ID;
END//

DELIMITER ;

-- Screen keys of Phân Quyền: the menu Tags and the other keys the screens check.
INSERT IGNORE INTO Tbl_ChucNang (Form, TenChucNang, STT) VALUES
 ('KhachHang_Forms','Khách Hàng',1),('NhomKhachHang_Forms','Nhóm Khách Hàng',2),('NCC_Forms','Thương Lái',3),('NhomHang_Forms','Nhóm Cá (Toa)',4),
 ('Hang_Forms','Cá (sỉ & Lẻ)',5),('NhomToaLai','Nhóm Toa lái',6),('NhomNCC_Forms','Nhóm Thương Lái',7),('NhanVien_Forms','Nhân Viên',8),
 ('NhapSi_Forms','BÁN HÀNG 1',10),('CapNhatGiaChiTietBien','CẬP NHẬT GIÁ 1',11),('CapNhatGiaChiTiet','CẬP NHẬT GIÁ 2',12),('Le_Forms','BÁN HÀNG 2',13),
 ('ucNhanVienCan','Nhân viên cân',20),('ucNhanVienLuocSu','Lược sử phần mềm',21),
 ('BaoCao_ToaSi','Toa Cá (Bán Sỉ)',30),('BaoCao_ToaLe','Toa Cá (Bán Lẻ)',31),('BaoCao_SoBaoCao_Si_Bien','Sổ - Sỉ (Cá Biển)',32),
 ('BaoCao_SoBaoCao_Si_Tra','Sổ- Sỉ (Cá Tra)',33),('BaoCao_SoBaoCao_Le','Sổ - Lẻ',34),('BaoCao_SoBaoCao_Si_Le','Sổ - Sĩ & Lẻ',35),
 ('BaoCao_SoBanHang_KH','Sổ - Khách Hàng',36),('BaoCao_SoBanHang_TL','Sổ - Thương Lái',37),('BaoCao_BaoCaoDoanhSo','Báo Cáo Doanh số',38),
 ('menuThongKeHangHoa','TK_Hàng hóa',39),('menuThongKeNhomToaLai','TK_Nhóm Toa',40),('menuThongKeKhachHang','Tk_khách hàng',41),
 ('BaoCao_SoChiTiet_KhachHang2','lịch sử mua hàng (KH)',42),('BaoCao_SoBanHang_ChiTiet_KH','Chi tiết bán hàng (KH)',43),
 ('CongNo_SoThuTien','Sổ Thu Tiền',50),('CongNo_SoThuSot','Quản lý Sọt',51),('CongNo_SoThuKet','Quản lý Két',52),('CongNo_SoThuLu','Quản lý Lu',53),
 ('CongNo_SoThuCat','Quản lý Cắt',54),('CongNo_SoThuBom','Quản lý Bơm',55),('CongNo_SoThuTien_NVCan','Thu tiền-nv cân',56),('CongNo_QLSanPham','Công nợ sản phẩm',57),
 ('LamToa','Toa Lái',60),('Toa_QuanLy','Quản Lý Toa',61),('Toa_QuanLyDuLieu','Quản Lý Dữ Liệu',62),('Toa_ThongKeChiTiet','Thống Kê Chi tiết',63),
 ('Toa_ThongTongHop','Thống Kê Tổng Hợp',64),('Toa_ThongKeTongHop','In thống kê tổng hợp',65),
 ('Toa_ChuyenTienToa','Chuyển tiền toa',70),('Toa_NhungToaChuaTra','Toa Còn Thiếu',71),('Toa_NhungDaTra','Toa đã Trả',72),('Toa_BaoCaoToaTrongNgay','Toa Trong Ngày',73),
 ('NhanVien_PhanQuyen_Forms','Phân Quyền',80),('T_Thongtinphieu','Thông tin report',81),('Doipass_Form','Đổi mật khẩu',82),('menuKhoa','Khóa',83),
 ('menuKetChuyen','Kết chuyển',84),('CauHinh_File','Cấu hình File',85),('ucTelegram','Telegram',86),('ucSetNhanVien','Set Nhân viên',87),
 ('FrmSlackWebhookConfig','Cấu Hình Slack',88),('ThayDoi','Đổi dữ liệu',89);
