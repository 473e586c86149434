-- Jobs of the menus (NHẬP LIỆU, CÔNG NỢ, BÁO CÁO, TOA) that the first commit's screens call by name, loaded after
-- 001/010/020: wholesale and retail lines with the money debt they book (Tbl_CONGNO 'SI' per line, 'LE' per retail
-- invoice), the payment look-ups, the bill summary and the read-only views of the report screens.
-- The screens send arguments by position as text (N'…', numbers in the client's culture, '' for none), so the
-- procedures take text and read numbers with fn_So. Days are counted from 1900-01-01.

DELIMITER //

-- A number sent as text: NULL for NULL or ''; a comma without a point is a decimal comma.
CREATE OR REPLACE FUNCTION fn_So(p VARCHAR(50)) RETURNS DECIMAL(20,4) DETERMINISTIC
BEGIN
  DECLARE s VARCHAR(50) DEFAULT TRIM(p);
  IF s IS NULL OR s = '' OR s = 'NULL' THEN RETURN NULL; END IF;
  RETURN CAST(IF(INSTR(s, '.') > 0, REPLACE(s, ',', ''), REPLACE(s, ',', '.')) AS DECIMAL(20,4));
END//

-- ---------------------------------------------------------------- views of the report screens
-- Wholesale ('Sĩ') and retail ('Lẽ') sale lines with their names (Sổ bán hàng thương lái / khách hàng).
CREATE OR REPLACE VIEW DuLieu_SI_LE_Extend_TL AS
  SELECT d.ID, d.NguonDL, d.Date_Num_Final_UpDate, CAST(DATE_ADD(DATE '1900-01-01', INTERVAL d.Date_Num_Final_UpDate DAY) AS DATETIME) AS Ngay,
    d.ID_NCC, d.ID_KhachHang, d.ID_Hang, n.Name AS Tbl_NCC_Name, k.Name AS Tbl_KhachHang_Name, h.Name AS Tbl_Hang_Name,
    d.SL, d.Gia_1 AS Gia, CAST(d.SL * d.Gia_1 AS DECIMAL(18,2)) AS ThanhTien, d.tk_Can, d.khoa
  FROM (SELECT ID, 'Sĩ' AS NguonDL, Date_Num_Final_UpDate, ID_NCC, ID_KhachHang, ID_Hang, SL, Gia_1, tk_Can, khoa FROM Tbl_GIAODICH
        UNION ALL SELECT ID, 'Lẽ', Date_Num_Final_UpDate, ID_NCC, ID_KhachHang, ID_Hang, SL, Gia_1, tk_Can, khoa FROM Tbl_GIAODICH_LE) d
    LEFT JOIN Tbl_NCC n ON n.ID = d.ID_NCC LEFT JOIN Tbl_KhachHang k ON k.ID = d.ID_KhachHang LEFT JOIN Tbl_Hang h ON h.ID = d.ID_Hang//
CREATE OR REPLACE VIEW DuLieu_SI_LE_Extend_KH AS SELECT * FROM DuLieu_SI_LE_Extend_TL WHERE ID_KhachHang IS NOT NULL//
-- Retail invoices: goods, weight, and the debt booked on the customer (Tien_No).
CREATE OR REPLACE VIEW ToaLe_HoaDon AS
  SELECT l._ID_HD_LE, l.Date_Num_Final_UpDate, MAX(l.ID_KhachHang) AS ID_KhachHang, MAX(l._SoHD_LE) AS _SoHD_LE, MAX(l._Node_LE) AS _Node_LE,
    SUM(l.SL) AS TongLuong, CAST(IFNULL(SUM(l.SL * l.Gia_1), 0) AS DECIMAL(18,2)) AS TongTien,
    IFNULL((SELECT SUM(c.Tien) FROM Tbl_CONGNO c WHERE c.ID_Nguon = l._ID_HD_LE AND c.NguonPhatSinh = 'LE'), 0) AS Tien_No, MAX(l.khoa) AS khoa
  FROM Tbl_GIAODICH_LE l WHERE l._ID_HD_LE IS NOT NULL GROUP BY l._ID_HD_LE, l.Date_Num_Final_UpDate//
-- Retail lines by trader, fish, price and customer (Sổ - Lẻ); ID is the line the screen edits.
CREATE OR REPLACE VIEW Nhaple_BaoCao_Theo_Lai_ca_gia_KH_extend AS
  SELECT l.ID, l.ID_NCC, l.ID_KhachHang, l.ID_Hang, n._ID1 AS NHOM_NCC_ID, n.Name AS Tbl_NCC_Name, IFNULL(k.Name, 'Vãng Lai') AS Tbl_KhachHang_Name,
    h.Name AS Tbl_Hang_Name, l.Gia_1, l.SL AS Sum_SL, CAST(l.SL * l.Gia_1 AS DECIMAL(18,2)) AS Sum_ThanhTien, l.Date_Num_Final_UpDate, l._SoHD_LE, l._ID_HD_LE, l.Toa_ID
  FROM Tbl_GIAODICH_LE l LEFT JOIN Tbl_NCC n ON n.ID = l.ID_NCC LEFT JOIN Tbl_KhachHang k ON k.ID = l.ID_KhachHang LEFT JOIN Tbl_Hang h ON h.ID = l.ID_Hang//
-- Retail takings per trader and day: goods, the part on debt (share of each invoice's debt), the part in cash.
CREATE OR REPLACE VIEW Nhaple_HOADON AS
  SELECT x.ID_NCC, x.Date_Num_Final_UpDate, SUM(x.SL) AS Sum_SL, CAST(SUM(x.Tien) AS DECIMAL(18,2)) AS Sum_TienHang, CAST(SUM(x.TNo) AS DECIMAL(18,2)) AS SUM_TNO,
    CAST(SUM(x.Tien) - SUM(x.TNo) AS DECIMAL(18,2)) AS SUM_TM
  FROM (SELECT l.ID_NCC, l.Date_Num_Final_UpDate, l.SL, l.SL * l.Gia_1 AS Tien, IF(h.TongTien <> 0, l.SL * l.Gia_1 * h.Tien_No / h.TongTien, 0) AS TNo
        FROM Tbl_GIAODICH_LE l LEFT JOIN ToaLe_HoaDon h ON h._ID_HD_LE = l._ID_HD_LE) x
  GROUP BY x.ID_NCC, x.Date_Num_Final_UpDate//
CREATE OR REPLACE VIEW Nhaple_TongHop AS
  SELECT Date_Num_Final_UpDate, SUM(Sum_SL) AS Sum_SL, CAST(SUM(Sum_TienHang) AS DECIMAL(18,2)) AS Sum_TienHang,
    CAST(SUM(SUM_TNO) AS DECIMAL(18,2)) AS SUM_TNO, CAST(SUM(SUM_TM) AS DECIMAL(18,2)) AS SUM_TM
  FROM Nhaple_HOADON GROUP BY Date_Num_Final_UpDate//
-- Payments of a customer per day: the debt paid and the cash taken on the day's retail invoices.
CREATE OR REPLACE VIEW tientra1kh AS
  SELECT ID_KhachHang, NgayPhatSinhNo, SUM(Tien) AS Tien FROM (
    SELECT ID_KhachHang, NgayPhatSinhNo, Tien FROM Tbl_ChiTietTraNo WHERE SuDung = 1
    UNION ALL SELECT ID_KhachHang, Date_Num_Final_UpDate, TongTien - Tien_No FROM ToaLe_HoaDon WHERE ID_KhachHang IS NOT NULL) x
  GROUP BY ID_KhachHang, NgayPhatSinhNo//
-- Per customer and day: new debt, opening/carried balance (Ton) and payments.
CREATE OR REPLACE VIEW No_Tra_Ton_1ngay AS
  SELECT ID_KhachHang, NgayPhatSinhNo, SUM(IF(Loai = 'No', Tien, 0)) AS Sum_TienNo, SUM(IF(Loai = 'Ton', Tien, 0)) AS Ton, SUM(IF(Loai = 'Tra', Tien, 0)) AS Sum_tienTra
  FROM (SELECT ID_KhachHang, NgayPhatSinhNo, IF(NguonPhatSinh IN ('Dau', 'KC'), 'Ton', 'No') AS Loai, Tien FROM Tbl_CONGNO WHERE ID_KhachHang IS NOT NULL
        UNION ALL SELECT ID_KhachHang, NgayPhatSinhNo, 'Tra', Tien FROM Tbl_ChiTietTraNo WHERE SuDung = 1) x
  GROUP BY ID_KhachHang, NgayPhatSinhNo//
CREATE OR REPLACE VIEW Toa_DaTao AS
  SELECT ID, TOA1, NCC_ID, NGAY, TTHANG, THANH_TOAN, DaTra, TINHTRANG FROM TOA//

-- ---------------------------------------------------------------- NHẬP LIỆU: wholesale lines (Tbl_GIAODICH)
-- Books the line's money debt again from the row: SL × Gia_1 on its customer, source 'SI', the line's day.
CREATE OR REPLACE PROCEDURE NhapSi_GhiNo(IN p_ID VARCHAR(50))
BEGIN
  DELETE FROM Tbl_CONGNO WHERE ID_Nguon = p_ID AND NguonPhatSinh = 'SI';
  INSERT INTO Tbl_CONGNO (ID_KhachHang, ID_Nguon, NguonPhatSinh, NgayPhatSinhNo, Tien, UserName)
  SELECT ID_KhachHang, ID, 'SI', Date_Num_Final_UpDate, ROUND(SL * Gia_1, 2), UserName FROM Tbl_GIAODICH
  WHERE ID = p_ID AND ID_KhachHang IS NOT NULL AND Date_Num_Final_UpDate IS NOT NULL AND IFNULL(SL * Gia_1, 0) <> 0;
END//
-- Saves a line by ID (new or edited); an argument sent as NULL keeps the stored value, '' clears it.
-- The sale price is Gia_1 (NhapSi_DaLuu's Gia): a new line sends '0' then the typed price, an edit sends the
-- line's Gia (as shown or typed) first, so a price in the Gia slot wins over the one after it.
CREATE OR REPLACE PROCEDURE NhapSi1(IN p_STT VARCHAR(20), IN p_ID VARCHAR(50), IN p_ID_Hang VARCHAR(50), IN p_ID_KhachHang VARCHAR(50),
  IN p_ID_NCC VARCHAR(50), IN p_Date_Num_Final_UpDate VARCHAR(20), IN p_UserName VARCHAR(50), IN p_IS_User VARCHAR(10), IN p_NguonGoc VARCHAR(10),
  IN p_SL VARCHAR(50), IN p_Gia VARCHAR(50), IN p_Gia_1 VARCHAR(50), IN p_Gia_2 VARCHAR(50), IN p_Sot VARCHAR(50), IN p_Ket VARCHAR(50),
  IN p_Toa_XKID VARCHAR(50), IN p_Toa_ID VARCHAR(50), IN p_Toa_SL VARCHAR(50), IN p_Toa_Gia VARCHAR(50), IN p_Toa_HHSL VARCHAR(50),
  IN p_Toa_HHPC VARCHAR(50), IN p_Toa_Xoa VARCHAR(50), IN p_Text1 VARCHAR(500), IN p_Text2 VARCHAR(500), IN p_Text3 VARCHAR(500),
  IN p_Text4 VARCHAR(500), IN p_Text5 VARCHAR(500), IN p_Num1 VARCHAR(50), IN p_Num2 VARCHAR(50), IN p_Num3 VARCHAR(50), IN p_ID1 VARCHAR(50),
  IN p_Lu VARCHAR(50), IN p_Cat VARCHAR(50), IN p_Bom VARCHAR(50), IN p_tk_Can VARCHAR(50), IN p_tk_Login VARCHAR(50))
BEGIN
  DECLARE v_id VARCHAR(50) DEFAULT UPPER(TRIM(p_ID));
  INSERT IGNORE INTO Tbl_GIAODICH (ID) VALUES (v_id);
  UPDATE Tbl_GIAODICH SET
    STT = IF(p_STT IS NULL, STT, fn_So(p_STT)), ID_Hang = IF(p_ID_Hang IS NULL, ID_Hang, NULLIF(UPPER(TRIM(p_ID_Hang)), '')),
    ID_KhachHang = IF(p_ID_KhachHang IS NULL, ID_KhachHang, NULLIF(UPPER(TRIM(p_ID_KhachHang)), '')),
    ID_NCC = IF(p_ID_NCC IS NULL, ID_NCC, NULLIF(UPPER(TRIM(p_ID_NCC)), '')),
    Date_Num_Final_UpDate = IF(p_Date_Num_Final_UpDate IS NULL, Date_Num_Final_UpDate, fn_So(p_Date_Num_Final_UpDate)),
    UserName = IF(p_UserName IS NULL, UserName, NULLIF(p_UserName, '')), IS_User = IF(p_IS_User IS NULL, IS_User, NULLIF(p_IS_User, '')),
    NguonGoc = IF(p_NguonGoc IS NULL, NguonGoc, NULLIF(p_NguonGoc, '')),
    SL = IF(p_SL IS NULL, SL, fn_So(p_SL)), Gia_0 = IF(p_Gia IS NULL, Gia_0, fn_So(p_Gia)),
    Gia_1 = IFNULL(NULLIF(fn_So(p_Gia), 0), IF(p_Gia_1 IS NULL, Gia_1, fn_So(p_Gia_1))),
    Gia_2 = IF(p_Gia_2 IS NULL, Gia_2, fn_So(p_Gia_2)), Sot = IF(p_Sot IS NULL, Sot, fn_So(p_Sot)), Ket = IF(p_Ket IS NULL, Ket, fn_So(p_Ket)),
    Lu = IF(p_Lu IS NULL, Lu, fn_So(p_Lu)), Cat = IF(p_Cat IS NULL, Cat, fn_So(p_Cat)), Bom = IF(p_Bom IS NULL, Bom, fn_So(p_Bom)),
    Toa_XKID = IF(p_Toa_XKID IS NULL, Toa_XKID, NULLIF(p_Toa_XKID, '')), Toa_ID = IF(p_Toa_ID IS NULL, Toa_ID, NULLIF(UPPER(TRIM(p_Toa_ID)), '')),
    Toa_SL = IF(p_Toa_SL IS NULL, Toa_SL, fn_So(p_Toa_SL)), Toa_Gia = IF(p_Toa_Gia IS NULL, Toa_Gia, fn_So(p_Toa_Gia)),
    Toa_HHSL = IF(p_Toa_HHSL IS NULL, Toa_HHSL, fn_So(p_Toa_HHSL)), Toa_HHPC = IF(p_Toa_HHPC IS NULL, Toa_HHPC, fn_So(p_Toa_HHPC)),
    Toa_Xoa = IF(p_Toa_Xoa IS NULL, Toa_Xoa, NULLIF(p_Toa_Xoa, '')),
    _Text1 = IF(p_Text1 IS NULL, _Text1, NULLIF(p_Text1, '')), _Text2 = IF(p_Text2 IS NULL, _Text2, NULLIF(p_Text2, '')),
    _Text3 = IF(p_Text3 IS NULL, _Text3, NULLIF(p_Text3, '')), _Text4 = IF(p_Text4 IS NULL, _Text4, NULLIF(p_Text4, '')),
    _Text5 = IF(p_Text5 IS NULL, _Text5, NULLIF(p_Text5, '')), _Num1 = IF(p_Num1 IS NULL, _Num1, fn_So(p_Num1)),
    _Num2 = IF(p_Num2 IS NULL, _Num2, fn_So(p_Num2)), _Num3 = IF(p_Num3 IS NULL, _Num3, fn_So(p_Num3)),
    _ID1 = IF(p_ID1 IS NULL, _ID1, NULLIF(UPPER(TRIM(p_ID1)), '')),
    tk_Can = IF(p_tk_Can IS NULL, tk_Can, NULLIF(p_tk_Can, '')), tk_Login = IF(p_tk_Login IS NULL, tk_Login, NULLIF(p_tk_Login, ''))
  WHERE ID = v_id;
  CALL NhapSi_GhiNo(v_id);
END//
-- The same without the weigher and login codes (31 arguments leave Lu, Cat, Bom as they are).
CREATE OR REPLACE PROCEDURE NhapSi(IN p_STT VARCHAR(20), IN p_ID VARCHAR(50), IN p_ID_Hang VARCHAR(50), IN p_ID_KhachHang VARCHAR(50),
  IN p_ID_NCC VARCHAR(50), IN p_Date_Num_Final_UpDate VARCHAR(20), IN p_UserName VARCHAR(50), IN p_IS_User VARCHAR(10), IN p_NguonGoc VARCHAR(10),
  IN p_SL VARCHAR(50), IN p_Gia VARCHAR(50), IN p_Gia_1 VARCHAR(50), IN p_Gia_2 VARCHAR(50), IN p_Sot VARCHAR(50), IN p_Ket VARCHAR(50),
  IN p_Toa_XKID VARCHAR(50), IN p_Toa_ID VARCHAR(50), IN p_Toa_SL VARCHAR(50), IN p_Toa_Gia VARCHAR(50), IN p_Toa_HHSL VARCHAR(50),
  IN p_Toa_HHPC VARCHAR(50), IN p_Toa_Xoa VARCHAR(50), IN p_Text1 VARCHAR(500), IN p_Text2 VARCHAR(500), IN p_Text3 VARCHAR(500),
  IN p_Text4 VARCHAR(500), IN p_Text5 VARCHAR(500), IN p_Num1 VARCHAR(50), IN p_Num2 VARCHAR(50), IN p_Num3 VARCHAR(50), IN p_ID1 VARCHAR(50),
  IN p_Lu VARCHAR(50), IN p_Cat VARCHAR(50), IN p_Bom VARCHAR(50))
BEGIN
  CALL NhapSi1(p_STT, p_ID, p_ID_Hang, p_ID_KhachHang, p_ID_NCC, p_Date_Num_Final_UpDate, p_UserName, p_IS_User, p_NguonGoc, p_SL, p_Gia, p_Gia_1,
    p_Gia_2, p_Sot, p_Ket, p_Toa_XKID, p_Toa_ID, p_Toa_SL, p_Toa_Gia, p_Toa_HHSL, p_Toa_HHPC, p_Toa_Xoa, p_Text1, p_Text2, p_Text3, p_Text4,
    p_Text5, p_Num1, p_Num2, p_Num3, p_ID1, p_Lu, p_Cat, p_Bom, NULL, NULL);
END//
-- Deletes a line and its debt (the screen works the bill out again itself).
CREATE OR REPLACE PROCEDURE NhapSi_Xoa(IN p_ID VARCHAR(50))
BEGIN
  DELETE FROM Tbl_CONGNO WHERE ID_Nguon = p_ID AND NguonPhatSinh = 'SI';
  DELETE FROM Tbl_GIAODICH WHERE ID = p_ID;
END//
-- Deletes a line but leaves its bill as it was: its bill part stays as an extra bill line (Tbl_GIAODICH_Them).
CREATE OR REPLACE PROCEDURE NhapSi_Xoa_khongdoitoa(IN p_ID VARCHAR(50))
BEGIN
  REPLACE INTO Tbl_GIAODICH_Them (ID, ID_Hang, ID_NCC, Date_Num_Final_UpDate, SL, Gia_1, Toa_ID, Toa_SL, Toa_Gia, _Num3, _ID1)
  SELECT ID, ID_Hang, ID_NCC, Date_Num_Final_UpDate, SL, Gia_1, Toa_ID, IFNULL(Toa_SL, SL), IFNULL(Toa_Gia, Gia_1), _Num3, _ID1
  FROM Tbl_GIAODICH WHERE ID = p_ID AND Toa_ID > '';
  CALL NhapSi_Xoa(p_ID);
END//
-- Takes back the debt of a line that is about to be edited in place (NhapSi_CongNo2019 books it again).
CREATE OR REPLACE PROCEDURE NhapSi_Xoa2019(IN p_ID VARCHAR(50))
BEGIN
  DELETE FROM Tbl_CONGNO WHERE ID_Nguon = p_ID AND NguonPhatSinh = 'SI';
END//
-- Books the money debt of a line edited in place (update Tbl_GIAODICH … Gia_0 = its Gia runs first): the price
-- sent as Gia, or else Gia_1, becomes the line's sale price, then its debt is booked from the row.
CREATE OR REPLACE PROCEDURE NhapSi_CongNo2019(IN p_ID VARCHAR(50), IN p_ID_KhachHang VARCHAR(50), IN p_Date_Num_Final_UpDate VARCHAR(20),
  IN p_SL VARCHAR(50), IN p_Gia VARCHAR(50), IN p_Gia_1 VARCHAR(50), IN p_Gia_2 VARCHAR(50), IN p_Sot VARCHAR(50), IN p_Ket VARCHAR(50),
  IN p_Lu VARCHAR(50), IN p_Cat VARCHAR(50), IN p_Bom VARCHAR(50))
BEGIN
  UPDATE Tbl_GIAODICH SET Gia_1 = IFNULL(NULLIF(fn_So(p_Gia), 0), fn_So(p_Gia_1)) WHERE ID = UPPER(TRIM(p_ID));
  CALL NhapSi_GhiNo(UPPER(TRIM(p_ID)));
END//
CREATE OR REPLACE PROCEDURE sp_GiaoDich_TheoID(IN p_ID VARCHAR(50))
BEGIN
  SELECT * FROM Tbl_GIAODICH WHERE ID = p_ID;
END//
CREATE OR REPLACE PROCEDURE sp_ToaDaTao_TheoID(IN p_ID VARCHAR(50))
BEGIN
  SELECT * FROM Toa_DaTao WHERE ID = p_ID;
END//

-- ---------------------------------------------------------------- NHẬP LIỆU: retail lines (Tbl_GIAODICH_LE) and invoices
-- Cash taken on a retail invoice: its goods less the debt booked for it.
CREATE OR REPLACE FUNCTION fn_TienMatLe(p_ID_HD VARCHAR(50)) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN IFNULL((SELECT SUM(SL * Gia_1) FROM Tbl_GIAODICH_LE WHERE _ID_HD_LE = p_ID_HD), 0)
       - IFNULL((SELECT SUM(Tien) FROM Tbl_CONGNO WHERE ID_Nguon = p_ID_HD AND NguonPhatSinh = 'LE'), 0);
END//
-- Books a retail invoice's debt again: its goods less the cash, on its customer (none for a walk-in).
CREATE OR REPLACE PROCEDURE NhapLe_TinhNo(IN p_ID_HD VARCHAR(50), IN p_TienMat DECIMAL(18,2))
BEGIN
  DELETE FROM Tbl_CONGNO WHERE ID_Nguon = p_ID_HD AND NguonPhatSinh = 'LE';
  INSERT INTO Tbl_CONGNO (ID_KhachHang, ID_Nguon, NguonPhatSinh, NgayPhatSinhNo, Tien, UserName)
  SELECT MAX(ID_KhachHang), p_ID_HD, 'LE', MAX(Date_Num_Final_UpDate), ROUND(SUM(SL * Gia_1) - IFNULL(p_TienMat, 0), 2), MAX(UserName)
  FROM Tbl_GIAODICH_LE WHERE _ID_HD_LE = p_ID_HD
  HAVING MAX(ID_KhachHang) IS NOT NULL AND SUM(SL * Gia_1) - IFNULL(p_TienMat, 0) <> 0;
END//
-- Saves a retail line by ID (38 arguments, laid out as NhapSi1's with the invoice in 32-34); NULL keeps the stored
-- value. An edited line moves its invoice's debt with it, the cash taken staying the same.
CREATE OR REPLACE PROCEDURE Tbl_GIAODICH_LE_insert(IN p_STT VARCHAR(20), IN p_ID VARCHAR(50), IN p_ID_Hang VARCHAR(50), IN p_ID_KhachHang VARCHAR(50),
  IN p_ID_NCC VARCHAR(50), IN p_Date_Num_Final_UpDate VARCHAR(20), IN p_UserName VARCHAR(50), IN p_IS_User VARCHAR(10), IN p_NguonGoc VARCHAR(10),
  IN p_SL VARCHAR(50), IN p_Gia VARCHAR(50), IN p_Gia_1 VARCHAR(50), IN p_Gia_2 VARCHAR(50), IN p_Sot VARCHAR(50), IN p_Ket VARCHAR(50),
  IN p_Toa_XKID VARCHAR(50), IN p_Toa_ID VARCHAR(50), IN p_Toa_SL VARCHAR(50), IN p_Toa_Gia VARCHAR(50), IN p_Toa_HHSL VARCHAR(50),
  IN p_Toa_HHPC VARCHAR(50), IN p_Toa_Xoa VARCHAR(50), IN p_Text1 VARCHAR(500), IN p_Text2 VARCHAR(500), IN p_Text3 VARCHAR(500),
  IN p_Text4 VARCHAR(500), IN p_Text5 VARCHAR(500), IN p_Num1 VARCHAR(50), IN p_Num2 VARCHAR(50), IN p_Num3 VARCHAR(50), IN p_ID1 VARCHAR(50),
  IN p_SoHD_LE VARCHAR(20), IN p_ID_HD_LE VARCHAR(50), IN p_Node_LE VARCHAR(10), IN p_tk_Can VARCHAR(50), IN p_tk_Login VARCHAR(50),
  IN p_Du1 VARCHAR(50), IN p_Du2 VARCHAR(50))
BEGIN
  DECLARE v_id VARCHAR(50) DEFAULT UPPER(TRIM(p_ID));
  DECLARE v_hd VARCHAR(50) DEFAULT (SELECT _ID_HD_LE FROM Tbl_GIAODICH_LE WHERE ID = v_id);
  DECLARE v_tm DECIMAL(18,2) DEFAULT IF(v_hd IS NULL, NULL, fn_TienMatLe(v_hd));
  INSERT IGNORE INTO Tbl_GIAODICH_LE (ID) VALUES (v_id);
  UPDATE Tbl_GIAODICH_LE SET
    STT = IF(p_STT IS NULL, STT, fn_So(p_STT)), ID_Hang = IF(p_ID_Hang IS NULL, ID_Hang, NULLIF(UPPER(TRIM(p_ID_Hang)), '')),
    ID_KhachHang = IF(p_ID_KhachHang IS NULL, ID_KhachHang, NULLIF(UPPER(TRIM(p_ID_KhachHang)), '')),
    ID_NCC = IF(p_ID_NCC IS NULL, ID_NCC, NULLIF(UPPER(TRIM(p_ID_NCC)), '')),
    Date_Num_Final_UpDate = IF(p_Date_Num_Final_UpDate IS NULL, Date_Num_Final_UpDate, fn_So(p_Date_Num_Final_UpDate)),
    UserName = IF(p_UserName IS NULL, UserName, NULLIF(p_UserName, '')), IS_User = IF(p_IS_User IS NULL, IS_User, NULLIF(p_IS_User, '')),
    NguonGoc = IF(p_NguonGoc IS NULL, NguonGoc, NULLIF(p_NguonGoc, '')),
    SL = IF(p_SL IS NULL, SL, fn_So(p_SL)), Gia_0 = IF(p_Gia IS NULL, Gia_0, fn_So(p_Gia)), Gia_1 = IF(p_Gia_1 IS NULL, Gia_1, fn_So(p_Gia_1)),
    Gia_2 = IF(p_Gia_2 IS NULL, Gia_2, fn_So(p_Gia_2)), Sot = IF(p_Sot IS NULL, Sot, fn_So(p_Sot)), Ket = IF(p_Ket IS NULL, Ket, fn_So(p_Ket)),
    Toa_XKID = IF(p_Toa_XKID IS NULL, Toa_XKID, NULLIF(p_Toa_XKID, '')), Toa_ID = IF(p_Toa_ID IS NULL, Toa_ID, NULLIF(UPPER(TRIM(p_Toa_ID)), '')),
    Toa_SL = IF(p_Toa_SL IS NULL, Toa_SL, fn_So(p_Toa_SL)), Toa_Gia = IF(p_Toa_Gia IS NULL, Toa_Gia, fn_So(p_Toa_Gia)),
    Toa_HHSL = IF(p_Toa_HHSL IS NULL, Toa_HHSL, fn_So(p_Toa_HHSL)), Toa_HHPC = IF(p_Toa_HHPC IS NULL, Toa_HHPC, fn_So(p_Toa_HHPC)),
    Toa_Xoa = IF(p_Toa_Xoa IS NULL, Toa_Xoa, NULLIF(p_Toa_Xoa, '')),
    _Text1 = IF(p_Text1 IS NULL, _Text1, NULLIF(p_Text1, '')), _Text2 = IF(p_Text2 IS NULL, _Text2, NULLIF(p_Text2, '')),
    _Text3 = IF(p_Text3 IS NULL, _Text3, NULLIF(p_Text3, '')), _Text4 = IF(p_Text4 IS NULL, _Text4, NULLIF(p_Text4, '')),
    _Text5 = IF(p_Text5 IS NULL, _Text5, NULLIF(p_Text5, '')), _Num1 = IF(p_Num1 IS NULL, _Num1, fn_So(p_Num1)),
    _Num2 = IF(p_Num2 IS NULL, _Num2, fn_So(p_Num2)), _Num3 = IF(p_Num3 IS NULL, _Num3, fn_So(p_Num3)),
    _ID1 = IF(p_ID1 IS NULL, _ID1, NULLIF(UPPER(TRIM(p_ID1)), '')),
    _SoHD_LE = IF(p_SoHD_LE IS NULL, _SoHD_LE, fn_So(p_SoHD_LE)), _ID_HD_LE = IF(p_ID_HD_LE IS NULL, _ID_HD_LE, NULLIF(UPPER(TRIM(p_ID_HD_LE)), '')),
    _Node_LE = IF(p_Node_LE IS NULL, _Node_LE, NULLIF(p_Node_LE, '')),
    tk_Can = IF(p_tk_Can IS NULL, tk_Can, NULLIF(p_tk_Can, '')), tk_Login = IF(p_tk_Login IS NULL, tk_Login, NULLIF(p_tk_Login, ''))
  WHERE ID = v_id;
  IF v_hd IS NOT NULL THEN
    CALL NhapLe_TinhNo(v_hd, v_tm);
  END IF;
END//
-- Books a debt (the retail save books each invoice's unpaid part once: a second call for the same source replaces it).
CREATE OR REPLACE PROCEDURE Tbl_CONGNO_insert(IN p_ID_KhachHang VARCHAR(50), IN p_ID_Nguon VARCHAR(50), IN p_NguonPhatSinh VARCHAR(10),
  IN p_NgayPhatSinhNo VARCHAR(20), IN p_Tien VARCHAR(50))
BEGIN
  IF NULLIF(TRIM(p_ID_Nguon), '') IS NOT NULL THEN
    DELETE FROM Tbl_CONGNO WHERE ID_Nguon = p_ID_Nguon AND NguonPhatSinh = p_NguonPhatSinh;
  END IF;
  INSERT INTO Tbl_CONGNO (ID_KhachHang, ID_Nguon, NguonPhatSinh, NgayPhatSinhNo, Tien)
  VALUES (NULLIF(UPPER(TRIM(p_ID_KhachHang)), ''), NULLIF(UPPER(TRIM(p_ID_Nguon)), ''), p_NguonPhatSinh, fn_So(p_NgayPhatSinhNo), IFNULL(fn_So(p_Tien), 0));
END//
-- Retail invoices of a day (optionally one customer, or customer names LIKE p_KyTu) and their lines.
CREATE OR REPLACE PROCEDURE Hoadon_le_Full(IN p_Ngay VARCHAR(20), IN p_ID_KhachHang VARCHAR(50), IN p_KyTu VARCHAR(255))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_hd_le;
  CREATE TEMPORARY TABLE tmp_hd_le AS
    SELECT h._ID_HD_LE, CONCAT(IFNULL(h._Node_LE, ''), IFNULL(h._SoHD_LE, '')) AS ToaLe, h.ID_KhachHang, h.ID_KhachHang AS ID_KhachHang_Truoc,
      IFNULL(k.Name, 'Vãng Lai') AS Tbl_KhachHang_Name, h.TongTien, h.TongTien - h.Tien_No AS TienMat, h.Tien_No, h.TongLuong,
      h.Date_Num_Final_UpDate, h.khoa, h._SoHD_LE
    FROM ToaLe_HoaDon h LEFT JOIN Tbl_KhachHang k ON k.ID = h.ID_KhachHang
    WHERE h.Date_Num_Final_UpDate = fn_So(p_Ngay) AND (NULLIF(p_ID_KhachHang, '') IS NULL OR h.ID_KhachHang = p_ID_KhachHang)
      AND (NULLIF(p_KyTu, '') IS NULL OR k.Name LIKE p_KyTu);
  SELECT * FROM tmp_hd_le ORDER BY _SoHD_LE, ToaLe;
  SELECT l._ID_HD_LE, l.ID, l.STT, n.Name AS Tbl_NCC_Name, h.Name AS Tbl_Hang_Name, l.SL, l.Gia_1, CAST(l.SL * l.Gia_1 AS DECIMAL(18,2)) AS ThanhTien, l.ID_KhachHang,
    l._Num1, l._Num2, l._SoHD_LE, l._Node_LE, l.Date_Num_Final_UpDate
  FROM Tbl_GIAODICH_LE l JOIN tmp_hd_le t ON t._ID_HD_LE = l._ID_HD_LE LEFT JOIN Tbl_NCC n ON n.ID = l.ID_NCC LEFT JOIN Tbl_Hang h ON h.ID = l.ID_Hang
  ORDER BY l._SoHD_LE, l.STT;
  DROP TEMPORARY TABLE tmp_hd_le;
END//
-- Deletes one retail line; its invoice's debt and its bill follow.
CREATE OR REPLACE PROCEDURE NhapLe_Xoa_ChiTiet(IN p_ID VARCHAR(50), IN p_ID_KhachHang VARCHAR(50), IN p_ID_HD_LE VARCHAR(50), IN p_Ngay VARCHAR(20))
BEGIN
  DECLARE v_hd VARCHAR(50) DEFAULT IFNULL((SELECT _ID_HD_LE FROM Tbl_GIAODICH_LE WHERE ID = p_ID), NULLIF(p_ID_HD_LE, ''));
  DECLARE v_toa VARCHAR(50) DEFAULT (SELECT Toa_ID FROM Tbl_GIAODICH_LE WHERE ID = p_ID);
  DECLARE v_tm DECIMAL(18,2) DEFAULT fn_TienMatLe(v_hd);
  DELETE FROM Tbl_GIAODICH_LE WHERE ID = p_ID;
  CALL NhapLe_TinhNo(v_hd, v_tm);
  IF v_toa > '' THEN CALL sp_Toa_TinhLai(v_toa); END IF;
END//
-- Gives a retail invoice its customer and cash paid; the debt moves from the previous customer to the new one.
CREATE OR REPLACE PROCEDURE NhapLe_Edit_Toa(IN p_ID_HD_LE VARCHAR(50), IN p_ID_KhachHang VARCHAR(50), IN p_TienMat VARCHAR(50), IN p_Ngay VARCHAR(20),
  IN p_ID_KhachHang_Truoc VARCHAR(50))
BEGIN
  UPDATE Tbl_GIAODICH_LE SET ID_KhachHang = NULLIF(UPPER(TRIM(p_ID_KhachHang)), ''), _Num2 = IFNULL(fn_So(p_TienMat), 0) WHERE _ID_HD_LE = p_ID_HD_LE;
  CALL NhapLe_TinhNo(p_ID_HD_LE, IFNULL(fn_So(p_TienMat), 0));
END//
-- Deletes a retail invoice with its lines and debt; the bills its lines were on are worked out again.
CREATE OR REPLACE PROCEDURE NhapLe_Xoa_Toa(IN p_ID_HD_LE VARCHAR(50), IN p_ID_KhachHang VARCHAR(50), IN p_Ngay VARCHAR(20))
BEGIN
  DECLARE v_toa VARCHAR(50);
  DROP TEMPORARY TABLE IF EXISTS tmp_toa_le;
  CREATE TEMPORARY TABLE tmp_toa_le AS SELECT DISTINCT Toa_ID FROM Tbl_GIAODICH_LE WHERE _ID_HD_LE = p_ID_HD_LE AND Toa_ID > '';
  DELETE FROM Tbl_GIAODICH_LE WHERE _ID_HD_LE = p_ID_HD_LE;
  DELETE FROM Tbl_CONGNO WHERE ID_Nguon = p_ID_HD_LE AND NguonPhatSinh = 'LE';
  WHILE EXISTS (SELECT 1 FROM tmp_toa_le) DO
    SELECT MIN(Toa_ID) INTO v_toa FROM tmp_toa_le;
    CALL sp_Toa_TinhLai(v_toa);
    DELETE FROM tmp_toa_le WHERE Toa_ID = v_toa;
  END WHILE;
  DROP TEMPORARY TABLE tmp_toa_le;
END//

-- ---------------------------------------------------------------- CÔNG NỢ: payments (Tbl_ChiTietTraNo)
-- Payment details up to the day (the screen picks the customer's rows of its day with SuDung = 1).
CREATE OR REPLACE PROCEDURE sp_TienTraTruoc_Ngay(IN p_Ngay VARCHAR(20))
BEGIN
  SELECT ID_Auto, ID_KhachHang, Luc, NgayPhatSinhNo, Tien, SuDung FROM Tbl_ChiTietTraNo
  WHERE NgayPhatSinhNo <= fn_So(p_Ngay) ORDER BY NgayPhatSinhNo, ID_Auto;
END//
-- Takes a payment detail out of use (the screen then enters the day's new amount).
CREATE OR REPLACE PROCEDURE Tbl_ChiTietTraNo_XoaChiTiet(IN p_ID_KhachHang VARCHAR(50), IN p_Luc VARCHAR(100), IN p_NgayPhatSinhNo VARCHAR(20))
BEGIN
  UPDATE Tbl_ChiTietTraNo SET SuDung = 0
  WHERE ID_KhachHang = p_ID_KhachHang AND Luc = p_Luc AND NgayPhatSinhNo = fn_So(p_NgayPhatSinhNo) AND SuDung = 1;
END//
-- What the customer paid on the day.
CREATE OR REPLACE PROCEDURE sp_TongTra(IN p_Ngay VARCHAR(20), IN p_ID_KhachHang VARCHAR(50))
BEGIN
  SELECT IFNULL(SUM(Tien), 0) AS tongtra FROM Tbl_ChiTietTraNo
  WHERE ID_KhachHang = p_ID_KhachHang AND NgayPhatSinhNo = fn_So(p_Ngay) AND SuDung = 1;
END//
CREATE OR REPLACE PROCEDURE sp_ChiTietTraNo_TrongNgay(IN p_Ngay VARCHAR(20), IN p_ID_KhachHang VARCHAR(50))
BEGIN
  CALL sp_TongTra(p_Ngay, p_ID_KhachHang);
END//
-- The customer's last payment day before the day (no row when none).
CREATE OR REPLACE PROCEDURE sp_TongTra_moi_ngay(IN p_Ngay VARCHAR(20), IN p_ID_KhachHang VARCHAR(50))
BEGIN
  SELECT MAX(NgayPhatSinhNo) AS NGAYTRASAUCUNG FROM Tbl_ChiTietTraNo
  WHERE ID_KhachHang = p_ID_KhachHang AND NgayPhatSinhNo < fn_So(p_Ngay) AND SuDung = 1
  HAVING MAX(NgayPhatSinhNo) IS NOT NULL;
END//
-- The customer's carried-forward balance (sp_KetChuyen's 'KC' row).
CREATE OR REPLACE PROCEDURE sp_CongNo_TheoIDKhachHang(IN p_ID_KhachHang VARCHAR(50))
BEGIN
  SELECT ID_KhachHang, SUM(Tien) AS ChotTien, CAST(DATE_ADD(DATE '1900-01-01', INTERVAL MAX(NgayPhatSinhNo) DAY) AS DATETIME) AS NgayChot
  FROM Tbl_CONGNO WHERE ID_KhachHang = p_ID_KhachHang AND NguonPhatSinh = 'KC' GROUP BY ID_KhachHang;
END//

-- ---------------------------------------------------------------- TOA, DANH MỤC
-- Bills of a day range, one row each: sales, commission, costs, amount payable (SPT), other receipts (what the
-- bill's lines were sold for beyond the bill's goods total, Toa_Class's DSLech).
CREATE OR REPLACE PROCEDURE THONGKETOA_TONGHOP(IN p_ng VARCHAR(20), IN p_ng2 VARCHAR(20), IN p_NCC_ID VARCHAR(50), IN p_NhomNCC_ID VARCHAR(50),
  IN p_Ten VARCHAR(255))
BEGIN
  SELECT t.ID, t.TOA1, n.Name AS Tbl_NCC_Name, CAST(DATE_ADD(DATE '1900-01-01', INTERVAL t.NGAY DAY) AS DATETIME) AS NGAY,
    t.TTHANG AS SSTHANHTIENUD, t.TIENHH, t.TKHIEN AS STKHIEN, t.TNUOC AS STNUOC, t.TUNG AS STUNG, t.TXE AS STXE, t.TKY AS STKY,
    t.TTHEM1 AS SPHIKHAC, t.TTHEM2, t.TTHEM3, t.THANH_TOAN AS SPT,
    CAST(IFNULL((SELECT SUM(d.SL * d.Gia_1) FROM (SELECT Toa_ID, SL, Gia_1 FROM Tbl_GIAODICH UNION ALL SELECT Toa_ID, SL, Gia_1 FROM Tbl_GIAODICH_LE) d
      WHERE d.Toa_ID = t.ID), 0) - t.TTHANG AS DECIMAL(18,2)) AS KhoanThuKhac
  FROM TOA t LEFT JOIN Tbl_NCC n ON n.ID = t.NCC_ID
  WHERE t.NGAY BETWEEN fn_So(p_ng) AND fn_So(p_ng2) AND (NULLIF(p_NCC_ID, '') IS NULL OR t.NCC_ID = p_NCC_ID)
    AND (NULLIF(p_NhomNCC_ID, '') IS NULL OR n._ID1 = p_NhomNCC_ID) AND (NULLIF(p_Ten, '') IS NULL OR n.Name LIKE CONCAT(p_Ten, '%'))
  ORDER BY t.NGAY, n.Name, t.TOA1;
END//
-- A new fish group (NhomHang_Form); the client sends eight '' and six NULL after _Text1 for fields this table does not keep.
CREATE OR REPLACE PROCEDURE Tbl_NhomHang_insert(IN p_ID VARCHAR(50), IN p_Name VARCHAR(255), IN p_Note VARCHAR(500), IN p_Date_Num_Final_UpDate VARCHAR(20),
  IN p_UserName VARCHAR(50), IN p_IS_User VARCHAR(10), IN p_Text1 VARCHAR(500), IN p_Text2 VARCHAR(500), IN p_Text3 VARCHAR(500),
  IN p_Text4 VARCHAR(500), IN p_Text5 VARCHAR(500), IN p_Text6 VARCHAR(500), IN p_Text7 VARCHAR(500), IN p_Text8 VARCHAR(500),
  IN p_Text9 VARCHAR(500), IN p_Num1 VARCHAR(50), IN p_Num2 VARCHAR(50), IN p_Num3 VARCHAR(50), IN p_Num4 VARCHAR(50), IN p_Num5 VARCHAR(50),
  IN p_Num6 VARCHAR(50))
BEGIN
  INSERT INTO Tbl_NhomHang (ID, Name, Note, _Text1, IS_User, Date_Num_Final_UpDate, UserName)
  VALUES (UPPER(TRIM(p_ID)), UPPER(TRIM(p_Name)), NULLIF(p_Note, ''), NULLIF(p_Text1, ''), p_IS_User, fn_So(p_Date_Num_Final_UpDate), p_UserName);
END//

DELIMITER ;
