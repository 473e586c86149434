/*
 * Runs business rules against the database and the program's shared static state: login, history
 * logging, per-day debt and adding a draft wholesale line. Each test does its work inside
 * Appli.Do. ThemDong seeds a named row with a fresh GUID key. No reads one customer's row from
 * XemNo_1Ngay, and the debt test uses it before and after a payment and again for the following
 * day.
 */
using System;
using System.Data;
using SOLMEREN;
using SOLMEREN.KetNoi;
using Xunit;

namespace Erp.Tests
{
    public class RuleTests
    {
        [Fact]
        public void DangNhap_SaiMatKhauBiTuChoi_DungMatKhauVao()
        {
            Appli.Do(() =>
            {
                var f = new Login_Form();
                DataTable truoc = SOLMEREN.File.Get_CauHinh.Dt_Login;
                int ngay = SOLMEREN.File.Get_CauHinh.Ngay_DN; string text = SOLMEREN.File.Get_CauHinh.ngay_text;
                // Logging in changes shared configuration, so finally restores Dt_Login, Ngay_DN
                // and ngay_text for the tests that follow.
                try
                {
                Assert.False(f.dangnhap(Appli.TaiKhoan, "sai", DateTime.Today));
                Assert.False(f.dangnhap(Appli.TaiKhoan, Appli.MatKhau.ToUpper() + "x", DateTime.Today));
                // A failed login must leave Dt_Login as the very same table object rather than a
                // reloaded one.
                Assert.Same(truoc, SOLMEREN.File.Get_CauHinh.Dt_Login);
                // The account is passed with spaces and mixed case. The test expects it to be
                // stored as QUANLY and expects the login day number to become 46000 for this date.
                Assert.True(f.dangnhap(" QuanLy ", Appli.MatKhau, new DateTime(2025, 12, 11)));
                Assert.Equal(46000, SOLMEREN.File.Get_CauHinh.Ngay_DN);
                Assert.Equal("admin", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["_Text8"]);
                Assert.Equal("QUANLY", Main_Form._tk);
                }
                finally { SOLMEREN.File.Get_CauHinh.Dt_Login = truoc; SOLMEREN.File.Get_CauHinh.Ngay_DN = ngay; SOLMEREN.File.Get_CauHinh.ngay_text = text; }
            });
        }

        [Fact]
        public void LuuLuocSu_GhiMotDong()
        {
            Appli.Do(() =>
            {
                // A GUID in NoiDungMoi means the query can only find the row written by this call,
                // so exactly one row is expected.
                string moi = "kiemtra " + Guid.NewGuid();
                DuLieu.LuuLuocSu("QUANLY", "NhomHang_Form", "cu", moi, "Thêm");
                DataSet ds = new clsConnect().LoadTable("select TaiKhoan, Form, NoiDungCu, HanhDong, Ngay from Tbl_LuocSu where NoiDungMoi = @moi",
                    new[] { "@moi" }, new object[] { moi }, 1);
                Assert.Equal(1, ds.Tables[0].Rows.Count);
                DataRow r = ds.Tables[0].Rows[0];
                Assert.Equal("QUANLY", r["TaiKhoan"]); Assert.Equal("NhomHang_Form", r["Form"]); Assert.Equal("cu", r["NoiDungCu"]);
                Assert.Equal("Thêm", r["HanhDong"]); Assert.Equal(SOLMEREN.File.Get_CauHinh.Ngay_DN, Convert.ToInt32(r["Ngay"]));
            });
        }
    
        /// <summary>
        /// Inserts a row with a fresh upper-case GUID as ID and, as name, the given text plus the
        /// ID's first eight characters, so repeated runs give distinct names. Returns the ID.
        /// </summary>
        static string ThemDong(string bang, string ten)
        {
            string id = Guid.NewGuid().ToString().ToUpper();
            new clsConnect().UpdateTable("insert into " + bang + "(ID, Name) values(@id, @ten)", new[] { "@id", "@ten" }, new object[] { id, ten + " " + id.Substring(0, 8) }, 2);
            return id;
        }
        static DataRow No(string kh, int ngay)
        {
            DataSet ds = new clsConnect().LoadTable("XemNo_1Ngay @ngay, NULL, NULL, NULL", new[] { "@ngay" }, new object[] { ngay }, 1);
            // The data adapter gives the first result set the default name "Table". Removing it
            // leaves the next set at index 0, and that set is searched by customer.
            ds.Tables.Remove("Table");
            // Returns the first row for the customer. If the customer is absent, indexing the
            // empty result throws.
            return ds.Tables[0].Select("ID_KhachHang = '" + kh + "'")[0];
        }

        [Fact]
        public void CongNo_NoDauVaTienTra_TinhTonTheoNgay()
        {
            Appli.Do(() =>
            {
                string kh = ThemDong("Tbl_KhachHang", "Khách thử");
                // The limit of 100000 is set so that the debt left after the payment exceeds it.
                new clsConnect().UpdateTable("update Tbl_KhachHang set HanMuc = 100000 where ID = @id", new[] { "@id" }, new object[] { kh }, 1);
                new SOLMEREN.DanhMuc.KhachHang.KhachHang_Class().get_store("sp_KhachHang_Load");
                int ngay = SOLMEREN.File.Get_CauHinh.Ngay_DN;

                var kb = new SOLMEREN.CongNo.T_KhaiBaoCongNo();
                // The day number is turned into a date with day 1 as 1 January 1900, so the form's
                // date maps back to the same day number.
                kb.look_kh.EditValue = kh; kb.txt_ngay.Value = new DateTime(1900, 1, 1).AddDays(ngay - 1); kb.txt_tien.Text = "500000";
                Assert.True(kb.luu());
                DataRow r = No(kh, ngay);
                // The opening debt of 500000 shows as old debt, with nothing new that day, for a
                // total of 500000.
                Assert.Equal(500000m, r["NoCu"]); Assert.Equal(0m, r["NoMoi"]); Assert.Equal(500000m, r["TongNo"]);

                // The payment form reads the day's debts from DuLieu.CongNo_1Ngay and NgayTinhNo,
                // so both are filled before it is created.
                DataSet ds = new clsConnect().LoadTable("XemNo_1Ngay @ngay, NULL, NULL, NULL", new[] { "@ngay" }, new object[] { ngay }, 1);
                ds.Tables.Remove("Table");
                DuLieu.CongNo_1Ngay = ds;
                SOLMEREN.File.Get_CauHinh.NgayTinhNo = ngay;
                var tt = new SOLMEREN.CongNo.TienTra();
                tt.look_kh.EditValue = kh;
                Assert.EndsWith(tt.select_khachhang_name, tt.Text);
                tt.txt_tien.Text = "600";          // 600 nghìn: more than the debt
                Assert.False(tt.luu());
                // Amounts are entered in thousands: 200 means 200000, which is within the 500000
                // owed, so saving succeeds.
                tt.txt_tien.Text = "200";
                Assert.True(tt.luu());

                r = No(kh, ngay);
                // The remainder is 500000 − 200000 = 300000, which is above the 100000 limit, so
                // the over-limit column shows x.
                Assert.Equal(200000m, r["MoiTra"]); Assert.Equal(300000m, r["Ton"]); Assert.Equal("x", r["VuotHanMuc"]);
                // On the next day the 300000 is carried forward as old debt, with no new payment.
                r = No(kh, ngay + 1);
                Assert.Equal(300000m, r["NoCu"]); Assert.Equal(0m, r["MoiTra"]);
            });
        }

        [Fact]
        public void NhapSi_New_DongMoiVaoBanNhap()
        {
            Appli.Do(() =>
            {
                // Seeds one trader, customer and fish so each list has at least one row before the
                // reloads.
                ThemDong("Tbl_NCC", "Lái thử"); ThemDong("Tbl_KhachHang", "Khách thử"); ThemDong("Tbl_Hang", "Cá thử");
                new SOLMEREN.DanhMuc.NCC.NCC_Class().get_store("sp_NhaCC_Load");
                new SOLMEREN.DanhMuc.KhachHang.KhachHang_Class().get_store("sp_KhachHang_Load");
                new SOLMEREN.DanhMuc.Hang.Hang_Class().get_store("sp_Hang_Load");
                // The draft list is loaded first so that truoc holds the row count before the new
                // line is added.
                new SOLMEREN.GiaoDich.NhapSi_Class().load_null_data_chualuu();
                int truoc = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows.Count;

                var f = new SOLMEREN.GiaoDich.NhapSi_New();
                f.txt_sl.Text = "12.5"; f.txt_gia.Text = "40000";
                Assert.False(f.them());           // no trader, customer, fish chosen
                // The first row of each list is picked, and it need not be one of the rows seeded
                // above.
                f.look_ncc.EditValue = DuLieu.List_NCC.Tables[0].Rows[0]["ID"];
                f.look_kh.EditValue = DuLieu.List_KhachHang.Tables[0].Rows[0]["ID"];
                f.look_hang.EditValue = DuLieu.List_Hang.Tables[0].Rows[0]["ID"];
                f.txt_sot.Text = "3";
                string text = f.Text;
                Assert.True(f.them());
                // A successful add is expected to change the form's title.
                Assert.NotEqual(text, f.Text);
                DataRow moi = DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows[truoc];
                // ThanhTien is 12.5 × 40000 = 500000, and STT_Them numbers the new line one past
                // the previous count.
                Assert.Equal(500000m, moi["ThanhTien"]); Assert.Equal(truoc + 1, moi["STT_Them"]);

                // Reloading the drafts from the database checks that the line was stored, not only
                // added to the in-memory table.
                new SOLMEREN.GiaoDich.NhapSi_Class().load_null_data_chualuu();
                DataTable lai = DuLieu.List_NhapSi_ChuaLuu.Tables[0];
                Assert.Equal(truoc + 1, lai.Rows.Count);
                DataRow r = lai.Select("ID = '" + moi["ID"] + "'")[0];
                Assert.Equal(12.5m, r["SL"]); Assert.Equal(40000m, r["Gia_1"]); Assert.Equal(3, r["Sot"]);
                Assert.Equal(DuLieu.List_NCC.Tables[0].Rows[0]["Name"], r["Tbl_NCC_Name"]);
            });
        }
    }
}
