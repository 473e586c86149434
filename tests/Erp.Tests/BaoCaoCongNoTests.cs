using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using SOLMEREN;
using SOLMEREN.File;
using SOLMEREN.KetNoi;
using SOLMEREN.DanhMuc.Hang;
using SOLMEREN.DanhMuc.KhachHang;
using SOLMEREN.DanhMuc.NCC;
using Xunit;
using static Xunit.Assert;
using static Erp.Tests.SoLieu;
using DL = SOLMEREN.DuLieu;
using CN = SOLMEREN.CongNo;

namespace Erp.Tests
{
    /// <summary>Sales on days D1, D2 far from other tests', debts booked by the procedures; tests run logged in on D2.
    /// D1: A 10 kg × 20 000 (2 sọt, 1 két), B 5 × 30 000 (1 sọt, 1 lu). D2: A 4 × 25 000 (1 sọt, 2 cắt), B 2 × 10 000 (1 bơm),
    /// A's retail invoice 3 × 10 000 with 10 000 cash. Carried over: B 4 sọt, C 7 000. C's lines come and go.</summary>
    static class SoLieu
    {
        public static int D1, D2;
        public static string A, B, C, TenA, TenB, LaiBien, LaiTra, LaiX, Ca, CaX, HoaDon, Tag;
        static bool co;
        static int so = 7;   // invoice numbers of the day
        public static void Nap()
        {
            Main_Form m = Appli.Main;
            if (co) return;
            co = true;
            D1 = uc_DanhSach.songay(new DateTime(2040, 1, 1)) + new Random().Next(0, 9000) * 3; D2 = D1 + 1;
            Tag = Guid.NewGuid().ToString().Substring(0, 6).ToUpper();
            TenA = "BCCN A " + Tag; TenB = "BCCN B " + Tag;
            A = Them("Tbl_KhachHang", TenA, "HanMuc", 100000m); B = Them("Tbl_KhachHang", TenB, "HanMuc", 0m); C = Them("Tbl_KhachHang", "BCCN C " + Tag, "HanMuc", 0m);
            LaiBien = Them("Tbl_NCC", "Lái biển " + Tag, "_ID1", "985A1EB2-AA36-47B8-AB09-6FD46BA93903");
            LaiTra = Them("Tbl_NCC", "Lái tra " + Tag, "_ID1", "080BB6A0-D01B-4F35-97CB-D32F680DE728");
            LaiX = Them("Tbl_NCC", "Lái xoá " + Tag, "Note", ""); Ca = Them("Tbl_Hang", "Cá " + Tag, "Note", ""); CaX = Them("Tbl_Hang", "Cá xoá " + Tag, "Note", "");
            Si(A, LaiBien, D1, 10, 20000, 2, 1, 0, 0, 0); Si(B, LaiTra, D1, 5, 30000, 1, 0, 1, 0, 0);
            Si(A, LaiBien, D2, 4, 25000, 1, 0, 0, 2, 0); Si(B, LaiTra, D2, 2, 10000, 0, 0, 0, 0, 1);
            HoaDon = Le(A, LaiBien, 10000, 3);
            Sql("insert into Tbl_CongNoSP(ID_KhachHang, Loai, Ngay, SoLuong, NguonPhatSinh) values(@p0, 'Sot', @p1, 4, 'KC')", B, D1 - 30);
            Sql("insert into Tbl_CONGNO(ID_KhachHang, NguonPhatSinh, NgayPhatSinhNo, Tien) values(@p0, 'KC', @p1, 7000)", C, D1 - 30);
            new KhachHang_Class().get_store("sp_KhachHang_Load"); new NCC_Class().get_store("sp_NhaCC_Load"); new Hang_Class().get_store("sp_Hang_Load");
        }
        static string Id() => Guid.NewGuid().ToString().ToUpper();
        public static string Them(string bang, string ten, string cot, object v) { string id = Id(); Sql("insert into " + bang + "(ID, Name, " + cot + ") values(@p0, @p1, @p2)", id, ten, v); return id; }
        // a retail invoice on D2 (sls kg × 10 000, tienmat cash), a wholesale line
        public static string Le(string kh, string lai, decimal tienmat, params decimal[] sls)
        {
            string hd = Id();
            foreach (decimal sl in sls)
                Sql("insert into Tbl_GIAODICH_LE(ID, STT, ID_Hang, ID_KhachHang, ID_NCC, Date_Num_Final_UpDate, SL, Gia_1, _Num2, _SoHD_LE, _ID_HD_LE, _Node_LE)"
                    + " values(@p0, 1, @p1, @p2, @p3, @p4, @p5, 10000, @p6, @p8, @p7, 'A')", Id(), kh == C ? CaX : Ca, kh, lai, D2, sl, tienmat, hd, so);
            so++;
            Sql("NhapLe_TinhNo @p0, @p1", hd, tienmat);
            return hd;
        }
        public static string Si(string kh, string lai, int ngay, decimal sl, decimal gia, int sot, int ket, int lu, int cat, int bom)
        {
            string id = Id();
            Sql("insert into Tbl_GIAODICH(ID, STT, ID_Hang, ID_KhachHang, ID_NCC, Date_Num_Final_UpDate, SL, Gia_0, Gia_1, Sot, Ket, Lu, Cat, Bom, tk_Can)"
                + " values(@p0, 1, @p1, @p2, @p3, @p4, @p5, 0, @p6, @p7, @p8, @p9, @p10, @p11, 'CAN1')", id, kh == C ? CaX : Ca, kh, lai, ngay, sl, gia, sot, ket, lu, cat, bom);
            Sql("NhapSi_GhiNo @p0", id);
            return id;
        }
        public static void Sql(string sql, params object[] v) => new clsConnect().UpdateTable(sql, v.Select((x, i) => "@p" + i).ToArray(), v, v.Length);
        public static DataSet Bang(string sql, params object[] v) => new clsConnect().LoadTable(sql, v.Select((x, i) => "@p" + i).ToArray(), v, v.Length);
        public static decimal Q(string sql, params object[] v) => M(Bang(sql, v).Tables[0].Rows[0][0]);
        public static string K(string kh) => "ID_KhachHang = '" + kh + "'";
        public static decimal M(object o) => Convert.ToDecimal(o);
        public static DateTime Ngay(int n) => new DateTime(1900, 1, 1).AddDays(n);

        // f on the program's thread logged in on D2
        public static void NgayD2(Action f)
        {
            Nap();
            Appli.Do(() =>
            {
                int ngay = Get_CauHinh.Ngay_DN; string text = Get_CauHinh.ngay_text; DataRow dat = Get_CauHinh.Dt_DAT.Rows[0]; object pdf = dat["Fordel_pdf2"];
                Get_CauHinh.Ngay_DN = D2; Get_CauHinh.ngay_text = Ngay(D2).ToShortDateString();
                try { f(); }
                finally { Get_CauHinh.Ngay_DN = ngay; Get_CauHinh.ngay_text = text; dat["Fordel_pdf2"] = pdf; Appli.TraLoi = null; }
            });
        }
        // clicks the menu entry (its tab closed first by its close button), hands back the screen
        public static Control Mo(string ten)
        {
            Main_Form m = Appli.Main;
            var nav = Champ<NavBarControl>(m, "navBarControl");
            var tabs = Champ<XtraTabControl>(m, "xtraTabControl1");
            XtraTabPage cu = tabs.TabPages.Cast<XtraTabPage>().FirstOrDefault(p => p.Name == ten);
            if (cu != null) Appli.Appelle(m, "xtraTabControl1_CloseButtonClick", tabs, new ClosePageButtonEventArgs(cu));
            NavBarItem item = Champ<NavBarItem>(m, ten);
            Appli.Appelle(m, "navBarControl_LinkClicked", nav, new NavBarLinkEventArgs(nav.Groups.Cast<NavBarGroup>()
                .SelectMany(g => g.ItemLinks.Cast<NavBarItemLink>()).First(l => l.Item == item)));
            return tabs.SelectedTabPage.Controls.Count > 0 ? tabs.SelectedTabPage.Controls[0] : null;
        }
        public static string Bar(object s, int n) => In(() => Champ<BarButtonItem>(s, "barButtonItem" + n).PerformClick());
        public static void Bam(object man, string nut) => Appli.Appelle(man, nut, null, EventArgs.Empty);
        public static void Nut(uc_DanhSach s, string text) => s.pn.Controls.OfType<Button>().First(c => c.Text == text).PerformClick();
        public static T Champ<T>(object o, string n) => Appli.Champ<T>(o, n);
        public static GridView G(object man) => Champ<GridView>(man, "gv_daluu");
        public static DataGridView Luoi(GridView gv) => gv.GridControl.Controls[0].Controls.OfType<DataGridView>().First();
        public static int H(GridView gv, string kh, string cot = "ID_KhachHang") => Enumerable.Range(0, gv.DataRowCount).First(i => (gv.GetDataRow(i)[cot] as string) == kh);
        public static DataRow Dong(GridView gv, string kh) => gv.GetDataRow(H(gv, kh));
        public static void Go(GridView gv, string kh, string field, object v, string cot = "ID_KhachHang") { gv.FocusedRowHandle = H(gv, kh, cot); gv.SetRowCellValue(gv.FocusedRowHandle, field, v); }
        public static string In(Action a)   // the report preview a opens
        {
            var truoc = Application.OpenForms.Cast<Form>().ToList();
            a();
            Form f = Application.OpenForms.Cast<Form>().Last(x => !truoc.Contains(x) && x.Controls.Count == 1 && x.Controls[0] is TextBox);
            string text = f.Controls[0].Text;
            f.Close();
            return text;
        }
        public static decimal Tra(string kh) => Q("select IFNULL(SUM(Tien), 0) from Tbl_ChiTietTraNo where ID_KhachHang = @p0 and NgayPhatSinhNo = @p1 and SuDung = 1", kh, D2);
        // a report line, numbers as printed
        public static string J(params object[] o) => string.Join(" | ", o.Select(x => x is string t ? t : M(x).ToString("#,#")));
        public static bool Co(Form f) { if (f.Text != "Thông báo") return false; f.DialogResult = DialogResult.Yes; return true; }   // Yes to questions
        public static decimal Sum(DataTable t, string loc, string cot) => t.Select(loc).Sum(r => M(r[cot]));
        public static string Pdf(string ten) => (string)(Get_CauHinh.Dt_DAT.Rows[0]["Fordel_pdf2"] = Directory.CreateDirectory(Path.GetTempPath() + ten + Tag).FullName);
        public static int Pdfs(string thu) => Directory.GetFiles(thu, "*.pdf", SearchOption.AllDirectories).Length;
        // the lines of a PDF the stand-in wrote: its streams inflated, the glyphs read back through its ToUnicode map
        public static string PdfText(string tep)
        {
            Encoding latin = Encoding.GetEncoding(28591);
            string pdf = latin.GetString(System.IO.File.ReadAllBytes(tep));
            string dong = string.Concat(Regex.Matches(pdf, @"/Length (\d+) /Filter /FlateDecode  >>\nstream\n").Cast<Match>().Select(m => new StreamReader(new DeflateStream(
                new MemoryStream(latin.GetBytes(pdf.Substring(m.Index + m.Length + 2, int.Parse(m.Groups[1].Value) - 2))), CompressionMode.Decompress), latin).ReadToEnd()));
            var chu = new Dictionary<string, char>();
            foreach (Match m in Regex.Matches(dong, @"<([0-9A-F]{4})> <([0-9A-F]{4})>\n")) chu[m.Groups[1].Value] = (char)Convert.ToInt32(m.Groups[2].Value, 16);
            return string.Join("\n", Regex.Matches(dong, @"<([0-9A-F]*)> Tj").Cast<Match>().Select(m => string.Concat(Regex.Matches(m.Groups[1].Value, "....").Cast<Match>().Select(g => chu[g.Value]))));
        }
    }

    public class BaoCaoCongNoTests
    {
        // CÔNG NỢ
        [Fact]
        public void SoThuTien_NoTheoKhach_TraTien_InSoVaBill() => NgayD2(() =>
        {
            var s = Mo("Menu_CongNo_SoThuTien"); var gv = G(s);
            DataRow a = Dong(gv, A), b = Dong(gv, B);
            Equal(200000m, a["NoCu"]); Equal(120000m, a["NoMoi"]); Equal(320000m, a["TongNo"]); Equal("x", a["VuotHanMuc"]);
            Equal(150000m, b["NoCu"]); Equal(20000m, b["NoMoi"]); Equal("", b["VuotHanMuc"]);
            Go(gv, A, "MoiTra", 100m); Equal(100000m, Tra(A));
            a = Dong(gv, A); Equal(100000m, a["MoiTra"]); Equal(220000m, a["Ton"]);
            Contains(J(TenA, 320000), Bar(s, 1));
            Contains(J(TenA, 200000, 120000, 320000, 100000, 220000), Bar(s, 4));
            Contains(J(TenA, 200000, 120000, 100000, 220000, 3), Bar(s, 3));   // 3 sọt
            // filters: name prefix, one customer, a day
            Action<string, bool> chon = (n, c) => Champ<CheckEdit>(s, n).Checked = c;
            chon("check_ngay", true); chon("check_kytu", true);
            Champ<DateTimePicker>(s, "txtngay").Value = Ngay(D1);
            Champ<TextEdit>(s, "txtkhachhang").Text = "BCCN B " + Tag;
            Bam(s, "btn_load_Click");
            Equal(150000m, Dong(gv, B)["NoMoi"]); Equal(1, gv.DataRowCount);
            chon("check_kytu", false); chon("check_ten", true);
            Champ<LookUpEdit>(s, "Look_khachhang").EditValue = A;
            Bam(s, "btn_load_Click");
            Equal(200000m, Dong(gv, A)["NoMoi"]); Equal(1, gv.DataRowCount);
        });

        [Fact]
        public void SoThuTien_NvCan_NoVaTraTien_Bill() => NgayD2(() =>
        {
            var s = Mo("CongNo_SoThuTien_NVCan");
            DataRow b = Dong(G(s), B);
            Equal(170000m, b["TongNo"]); Equal("CAN1", b["tk_Can"]);
            Go(G(s), B, "MoiTra", 70m); Equal(70000m, Tra(B));
            Contains(TenB, Bar(s, 1)); Contains(TenB, Bar(s, 4));
            Contains(J("CAN1", TenB, 150000, 20000, 70000, 100000), Bar(s, 3));
        });

        [Fact]
        public void SoThuTien_XemNoMoiVaNoCu() => NgayD2(() =>
        {
            var s = Mo("Menu_CongNo_SoThuTien"); var gv = G(s);
            foreach (string cot in new[] { "NoMoi", "NoCu" })
            {
                gv.FocusedRowHandle = H(gv, A);
                Appli.Appelle(s, "gv_daluu_RowCellClick", gv, new RowCellClickEventArgs(gv.Columns[cot], MouseButtons.Left, 1, 0, 0));
                DataTable t = DL.BaoCao_ChiTiet_Theo_KH_mau;
                DataRow cuoi = t.Select("ConLai is not null").Last();
                if (cot == "NoMoi")   // D2: 130 000 of goods on 200 000, less the payment and the retail invoice's 10 000 cash
                { Equal(2, t.Rows.Count); Equal(130000d, cuoi["TienHang"]); Equal(320000d - (double)Tra(A), cuoi["ConLai"]); }
                else   // no payment before: 1900 to D1
                { Equal(200000d, cuoi["TienHang"]); Equal(200000d, cuoi["ConLai"]); }
            }
        });

        [Fact]
        public void VuotHanMuc_TraTienGhiVaoNgay() => NgayD2(() =>
        {
            var s = Mo("Menu_CongNo_SoThuTien");
            List<string> thay = null;
            Appli.TraLoi = f =>
            {
                if (!(f is CN.frmVuot_DM_CongNo_SoThuTien)) return false;
                thay = Enumerable.Range(0, G(f).DataRowCount).Select(i => G(f).GetDataRow(i)["ID_KhachHang"] as string).ToList();
                Go(G(f), A, "MoiTra", 40m);
                return false;
            };
            Bam(s, "simpleButton1_Click");
            Contains(A, thay); DoesNotContain(B, thay);
            Equal(40000m, Tra(A));
        });

        [Fact]
        public void QuanLySotKetLuCatBom_NoTheoKhach_TraVaChoMuon_LuocSu() => NgayD2(() =>
        {
            // menu, customer, NoCu (with carried-over), NoMoi
            var ds = new (string menu, string kh, decimal nocu, decimal nomoi)[]
            {
                ("Menu_CongNo_SoThuSot", B, 5, 0), ("Menu_CongNo_SoThuKet", A, 1, 0), ("Menu_CongNo_SoThuLu", B, 1, 0),
                ("Menu_CongNo_SoThuCat", A, 0, 2), ("Menu_CongNo_SoThuBom", B, 0, 1),
            };
            Get_CauHinh.NgayTinhNo_ket = 0;   // as at the start: no Bill Nợ yet, whose day the Két window is not to book on
            foreach (var d in ds)
            {
                var s = (CN.CongNo_SoThuSP)Mo(d.menu);
                Go(G(s.tra), d.kh, "MoiTra", 0);
                Go(G(s.tra), d.kh, "MoiTra", DBNull.Value);   // a cleared cell: nothing returned
                DataRow r = Dong(G(s.tra), d.kh);
                Equal((d.menu, d.nocu, d.nomoi), (d.menu, M(r["NoCu"]), M(r["NoMoi"])));
                Go(G(s.tra), d.kh, "MoiTra", 1);
                Equal(d.nocu + d.nomoi - 1, M(Dong(G(s.tra), d.kh)["Ton"]));
            }
            Equal(1m, Q("select count(*) from Tbl_CongNoSP where ID_KhachHang = @p0 and Loai = 'Ket' and NguonPhatSinh = 'Tra' and Ngay = @p1", A, D2));   // the Két return on the screen's day
            // Cho mượn: 3 sọt to B
            var sot = (CN.CongNo_SoThuSP)Mo("Menu_CongNo_SoThuSot");
            decimal truoc = M(Dong(G(sot.tra), B)["NoMoi"]);
            Appli.TraLoi = f =>
            {
                if (!(f is CN.MuonSot m)) return false;
                m.look_kh.EditValue = B; m.txt_sl.Text = "3";
                True(m.luu()); m.DialogResult = DialogResult.OK;
                return true;
            };
            Nut(sot, "Cho mượn");
            Equal(truoc + 3, M(Dong(G(sot.tra), B)["NoMoi"]));
            // Sổ thu tiền's Bill Nợ, sọt not paid for the 1 day typed into the box: B returned one today, A never
            var st = Mo("Menu_CongNo_SoThuTien");
            Champ<CheckEdit>(st, "checksongay").Checked = true; Champ<SpinEdit>(st, "txtsongay").Text = "1";
            Bar(st, 3);
            Equal((true, false), (DL.CongNo_1Ngay_Sot.Tables[0].Select(K(A)).Any(), DL.CongNo_1Ngay_Sot.Tables[0].Select(K(B)).Any()));
            NotEmpty(((uc_DanhSach)Mo("ucNhanVienLuocSu")).dt.Select("NoiDungMoi = 'Muon Sot " + B + "=3'"));   // Lược sử phần mềm
        });

        [Fact]
        public void QuanLySot_NgayKetChuyen_ConLaiSauTraTrongNgay() => NgayD2(() =>
        {
            // 4 sọt sold before the close, carried forward by Kết chuyển; 2 returned in Quản lý Sọt of the close day
            string kh = Them("Tbl_KhachHang", "BCCN KC " + Tag, "HanMuc", 0m);
            int cat = (int)Math.Max(35000, Q("select IFNULL(MAX(NgayChot), 0) from Tbl_KetChuyen") + 20);
            Si(kh, LaiX, cat - 10, 1, 1000, 4, 0, 0, 0, 0);
            var k = (uc_DanhSach)Mo("menuKetChuyen");
            Champ<SpinEdit>(k, "txtsongay").EditValue = uc_DanhSach.songay(DateTime.Today) - cat;
            Appli.TraLoi = Co; Nut(k, "Kết chuyển");
            var s = (CN.CongNo_SoThuSP)Mo("Menu_CongNo_SoThuSot");
            s.txtngay.Value = Ngay(cat - 1); Nut(s, "Xem");
            Go(G(s.tra), kh, "MoiTra", 2m);
            Equal(2m, M(Dong(G(s.tra), kh)["Ton"]));
        });

        [Fact]
        public void TraNo_VuotMucNoBiTuChoi_NhapLaiThayTienCu() => NgayD2(() =>
        {
            // typed in the cell above TongNo: the program's message once, the amount refused; a new amount replaces the day's
            var gv = G(Mo("Menu_CongNo_SoThuTien"));
            Go(gv, B, "MoiTra", 30m);
            var moiTra = gv.Columns.ColumnByFieldName("MoiTra");
            Appli.Cua.Clear();
            gv.FocusedRowHandle = H(gv, B); gv.FocusedColumn = moiTra; gv.ShowEditor();
            var luoi = Luoi(gv); luoi.EditingControl.Text = "171"; luoi.EndEdit();
            Single(Appli.Cua, c => c.EndsWith(": Thông báo"));
            Equal(30000m, Tra(B));
            Go(gv, B, "MoiTra", 50m); Equal(50000m, Tra(B));
            Equal(1m, Q("select count(*) from Tbl_ChiTietTraNo where ID_KhachHang = @p0 and SuDung = 1", B));
            // the unbound-typed column shows its field: the day's payments and their total
            Equal(50000m, M(gv.GetRowCellValue(H(gv, B), moiTra)));
            Equal(Q("select IFNULL(SUM(Tien), 0) from Tbl_ChiTietTraNo where NgayPhatSinhNo = @p0 and SuDung = 1", D2).ToString("#,##"), moiTra.SummaryText);
            // containers: a return above the debt is refused
            var g = G(((CN.CongNo_SoThuSP)Mo("Menu_CongNo_SoThuSot")).tra);
            Go(g, A, "MoiTra", 0);
            Appli.Cua.Clear();
            Go(g, A, "MoiTra", M(Dong(g, A)["TongNo"]) + 1);
            Contains(Appli.Cua, c => c.EndsWith(": Thông báo"));
            Equal(0m, Q("select count(*) from Tbl_CongNoSP where ID_KhachHang = @p0 and NguonPhatSinh = 'Tra' and Loai = 'Sot'", A));
        });

        [Fact]
        public void KetChuyen_CongNoTienVaSanPham_TuMenu() => NgayD2(() =>
        {
            // on the close day: C pays 2 000, B gives back 1 sọt in the window (then put back)
            int chot = D1 - 30;
            Sql("Tbl_ChiTietTraNo_insert @p0, N'kc', @p1, N'2000'", C, chot);
            var thay = new Dictionary<string, DataRow>(); var tra = (0m, 0m);
            Appli.TraLoi = f =>
            {
                bool sp = f is CN.fmCongNo_QLSanPham_KetChuyen;
                if (sp) { Go(G(f), B, "MoiTra_sot", 1m); tra = (M(Dong(G(f), B)["MoiTra_sot"]), M(Dong(G(f), B)["Ton_sot"])); Go(G(f), B, "MoiTra_sot", 0m); }
                if (sp || f is CN.frmCongNo_SoThuTien_KetChuyen) thay[f.GetType().Name] = Dong(G(f), sp ? B : C);
                return false;
            };
            var k = (uc_DanhSach)Mo("menuKetChuyen");
            Get_CauHinh.Ngay_DN = chot;   // the windows book on the day they open for (NgayTinhNo)
            try { Nut(k, "Công nợ tiền"); Nut(k, "Công nợ sản phẩm"); }
            finally { Get_CauHinh.Ngay_DN = D2; Sql("Tbl_ChiTietTraNo_XoaChiTiet @p0, N'kc', @p1", C, chot); }
            DataRow tien = thay["frmCongNo_SoThuTien_KetChuyen"];
            Equal((7000m, 2000m, 5000m), (M(tien["NoCu"]), M(tien["MoiTra"]), M(tien["Ton"])));
            Equal((1m, 3m), tra);
            Equal(4m, thay["fmCongNo_QLSanPham_KetChuyen"]["Ton_sot"]);
        });

        // BÁO CÁO, LỊCH SỬ GD
        [Fact]
        public void ToaSi_DongTrongNgay_InPhieuVaBill() => NgayD2(() =>
        {
            var s = Mo("Menu_BaoCao_ToaCa_Si"); Bam(s, "btn_load_Click");
            DataTable t = DL.BaoCao_ToaSi.Tables[0];
            Equal(100000m, t.Select(K(A)).Single()["ThanhTien"]);
            Equal(20000m, t.Select(K(B)).Single()["ThanhTien"]);
            Empty(t.Select("Date_Num_Final_UpDate <> " + D2));
            Contains(TenA, In(() => Bam(s, "btn_in_Click")));
            Contains(TenB, In(() => Bam(s, "btn_bill_Click")));
        });

        [Fact]
        public void ToaSi_SuaGiaVaXoaDong() => NgayD2(() =>
        {
            string id = Si(C, LaiX, D2, 2, 5000, 0, 0, 0, 0, 0);
            string moi = Si(Them("Tbl_KhachHang", "BCCN D " + Tag, "HanMuc", 0m), LaiX, D2, 2, 5000, 0, 0, 0, 0, 0);   // a customer the lookups don't hold yet
            var s = Mo("Menu_BaoCao_ToaCa_Si"); Bam(s, "btn_load_Click");
            Go(G(s), id, "SL", 3m, "ID");
            Equal(15000m, Q("select Tien from Tbl_CONGNO where ID_Nguon = @p0", id));
            Go(G(s), moi, "SL", 3m, "ID");
            Equal(15000m, Q("select Tien from Tbl_CONGNO where ID_Nguon = @p0", moi));
            Go(G(s), id, "Select", true, "ID"); Appli.TraLoi = Co; Bam(s, "btn_del_Click");
            Equal(0m, Q("select count(*) from Tbl_GIAODICH where ID = @p0", id) + Q("select count(*) from Tbl_CONGNO where ID_Nguon = @p0", id));
            Empty(DL.BaoCao_ToaSi.Tables[0].Select("ID = '" + id + "'"));
        });

        [Fact]
        public void ToaLe_HoaDonVaDong_Sua_Xoa() => NgayD2(() =>
        {
            var s = Mo("Menu_BaoCao_ToaCa_Le");
            DataRow r = DL.ToaLe_Full.Tables[0].Select("_ID_HD_LE = '" + HoaDon + "'").Single();
            Equal(30000m, r["TongTien"]); Equal(10000m, r["TienMat"]); Equal(20000m, r["Tien_No"]);
            Single(r.GetChildRows("Orders"));
            Contains(TenA, In(() => Bam(s, "btn_in_Click")));   // In: the day's lines
            string bill = Path.Combine(Path.GetTempPath(), "T_billle.pdf");   // the stand-in's printer
            System.IO.File.Delete(bill);
            Go(G(s), HoaDon, "Select", true, "_ID_HD_LE"); Bam(s, "btn_bill_Click");   // In Bill: the ticked invoice's bill, printed
            Go(G(s), HoaDon, "Select", false, "_ID_HD_LE");
            string text = PdfText(bill);
            Contains("Khách hàng : " + TenA, text); Contains(J("Cá " + Tag, 3, 10000, 30000), text);
            foreach (decimal tm in new[] { 15000m, 10000m })   // cash edited, debt follows; put back
            {
                Go(G(s), HoaDon, "TienMat", tm, "_ID_HD_LE");
                Equal(30000m - tm, Q("select SUM(Tien) from Tbl_CONGNO where ID_Nguon = @p0", HoaDon));
            }
            // a line edited, one deleted, then the invoice
            string hd = Le(C, LaiX, 0, 1, 2);   // 10 000 + 20 000 on debt
            s = Mo("Menu_BaoCao_ToaCa_Le");
            var ct = Champ<GridView>(s, "gv_chitiet");
            Func<decimal> no = () => Q("select IFNULL(SUM(Tien), 0) from Tbl_CONGNO where ID_Nguon = @p0", hd);
            Equal(30000m, no());
            Action<decimal> chon = sl =>   // the invoice's line of sl kg, in its detail view
            {
                G(s).ExpandMasterRow(H(G(s), hd, "_ID_HD_LE"));
                Champ<DevExpress.XtraGrid.GridControl>(s, "gc_daluu").FocusedView = ct;
                ct.FocusedRowHandle = Enumerable.Range(0, ct.DataRowCount).First(i => M(ct.GetDataRow(i)["SL"]) == sl);
            };
            chon(1); ct.SetRowCellValue(ct.FocusedRowHandle, "SL", 3m);
            Equal(50000m, no());
            chon(2); Appli.TraLoi = Co; Bam(s, "link_xoachitiet_Click");
            Equal(30000m, no());
            string khoa = Le(C, LaiX, 0, 1);   // a locked invoice, not in the grid: Chọn tất cả leaves it
            Sql("update Tbl_GIAODICH_LE set khoa = 1 where _ID_HD_LE = @p0", khoa);
            s = Mo("Menu_BaoCao_ToaCa_Le"); Bam(s, "btn_all_Click");
            NotEqual<object>(true, DL.ToaLe_Full.Tables[0].Select("_ID_HD_LE = '" + khoa + "'").Single()["Select"]);
            Bam(s, "btn_none_Click");
            Sql("delete from Tbl_CONGNO where ID_Nguon = @p0", khoa); Sql("delete from Tbl_GIAODICH_LE where _ID_HD_LE = @p0", khoa);
            Go(G(s), hd, "Select", true, "_ID_HD_LE"); Bam(s, "btn_del_Click");
            Equal(0m, no() + Q("select count(*) from Tbl_GIAODICH_LE where _ID_HD_LE = @p0", hd));
        });

        [Fact]
        public void SoSiBienVaTra_DongTheoNhomLai_SuaInVaPdf() => NgayD2(() =>
        {
            string thu = Pdf("bccn-bien-");
            var s = Mo("Menu_BaoCao_SoBaoCao_Si_Bien"); Bam(s, "btn_load_Click");
            DataTable t = DL.BaoCao_SoBaoCao_Si_Bien.Tables[0];
            Equal(4m, t.Select("ID_NCC = '" + LaiBien + "'").Single()["SL"]);
            Empty(t.Select("ID_NCC = '" + LaiTra + "'"));
            Contains(TenA, In(() => Bam(s, "btn_in_Click")));
            Contains(J("Lái biển " + Tag, "Cá " + Tag, 4), In(() => Bam(s, "btn_inso1_Click")));
            Bam(s, "btn_pdf_Click");
            Equal(1, Pdfs(thu));
            // Sửa: the edit window changes the sale price (NhapSi), the debt follows; put back
            foreach (decimal gia in new[] { 18000m, 25000m })
            {
                Appli.TraLoi = f =>
                {
                    if (f is SOLMEREN.BaoCao.BaoCao_SoBaoCao_Si_Bien_Edit) Go(G(f), LaiBien, "Gia", gia, "ID_NCC");
                    return false;
                };
                Bam(s, "btn_sua_Click");
                Equal(gia * 4, Q("select SL * Gia_1 from Tbl_GIAODICH where ID_NCC = @p0 and Date_Num_Final_UpDate = @p1", LaiBien, D2));
                Equal(gia * 4, Q("select SUM(Tien) from Tbl_CONGNO where ID_KhachHang = @p0 and NgayPhatSinhNo = @p1 and NguonPhatSinh = 'SI'", A, D2));
            }

            s = Mo("Menu_BaoCao_SoBaoCao_Si_Tra"); Bam(s, "btn_load_Click");
            Equal(20000m, DL.BaoCao_SoBaoCao_Si_Tra.Tables[0].Select("ID_NCC = '" + LaiTra + "'").Single()["ThanhTien"]);
            Contains(TenB, In(() => Bam(s, "btn_in_Click")));
            Contains(J("Lái tra " + Tag, "Cá " + Tag, 2), In(() => Bam(s, "btn_inso1_Click")));
        });

        [Fact]
        public void SoLe_DongLe_BaBaoCao_SuaGia() => NgayD2(() =>
        {
            var s = Mo("Menu_BaoCao_SoBaoCao_Le");
            DataRow r = DL.BaoCaoLe.Tables[0].Select(K(A)).Single();
            Equal(30000m, r["Sum_ThanhTien"]); Equal(3m, r["Sum_SL"]);
            foreach (string nut in new[] { "btn_in_Click", "btn_sua_Click", "btn_inso1_Click" })
                Contains("Cá " + Tag, In(() => Bam(s, nut)));
            foreach (decimal gia in new[] { 12000m, 10000m })   // price edited, debt follows; put back
            {
                Go(G(s), A, "Gia_1", gia);
                Equal(gia * 3 - 10000, Q("select SUM(Tien) from Tbl_CONGNO where ID_Nguon = @p0", HoaDon));
                Equal(gia, Q("select Gia_1 from Tbl_GIAODICH_LE where _ID_HD_LE = @p0", HoaDon));
            }
        });

        [Fact]
        public void SoBanHang_KhachHangVaThuongLai_InVaPdf() => NgayD2(() =>
        {
            string thu = Pdf("bccn-kh-");
            var s = Mo("Menu_BaoCao_SoBanHang_KhachHang"); Bam(s, "btn_load_Click");
            Equal(130000m, Sum(DL.BaoCao_TheoKhachHang.Tables[0], K(A), "ThanhTien"));
            Contains(TenA, In(() => Bam(s, "btn_in_Click")));
            Bam(s, "btn_pdf_Click");
            s = Mo("Menu_BaoCao_SoBanHang_ThuongLai"); Bam(s, "btn_load_Click");
            DataRow[] l = DL.BaoCao_TheoThuongLai.Tables[0].Select("ID_NCC = '" + LaiBien + "'");
            Equal(new[] { "Lẽ", "Sĩ" }, l.Select(r => (string)r["NguonDL"]).OrderBy(x => x).ToArray());
            Contains("Lái biển " + Tag, In(() => Bam(s, "btn_in_Click")));
            Bam(s, "btn_pdf_Click");
            Equal(2, Pdfs(thu));
        });

        [Fact]
        public void LichSuMuaHang_TuMenu_HaiBaoCao() => NgayD2(() =>
        {
            var thay = new List<string>();
            Appli.TraLoi = f =>
            {
                if (!(f is SOLMEREN.BaoCao.frmBaoCao_SoBanHang_ChiTiet_KH k)) return false;
                Champ<LookUpEdit>(k, "Look_tenkh").EditValue = A;
                Champ<CheckEdit>(k, "check_ngay").Checked = true;
                Champ<DateTimePicker>(k, "txtngay").Value = Ngay(D1);
                Champ<DateTimePicker>(k, "txtngay2").Value = Ngay(D2);
                Bam(k, "btn_load_Click");
                thay.Add(In(() => Bam(k, "btn_in_Click")));
                thay.Add(In(() => Bam(k, "btn_pdf_Click")));
                return false;
            };
            Mo("Menu_BaoCao_SoChiTiet_KhachHang2");
            for (int i = 0; i < 50 && thay.Count < 2; i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
            decimal tra = Tra(A);
            Equal(new[] { 200000d, 320000d - (double)tra }, DL.BaoCao_ChiTiet_Theo_KH_mau.Select("ConLai is not null").Select(r => (double)r["ConLai"]).ToArray());
            All(thay, x => Contains(TenA, x));
            Contains(J(320000m - tra), thay[0]);   // the retail invoice's 10 000 cash paid
        });

        [Fact]
        public void SoSiLe_DoanhSo_ThongKe_NvCan_TheoKhoangNgay() => NgayD2(() =>
        {
            // screen, rows of ours, column, its sum over D1..D2
            var ds = new (string menu, string loc, string cot, decimal muon)[]
            {
                ("Menu_BaoCao_SoBaoCao_Si_Le", "Tbl_NCC_Name = 'Lái tra " + Tag + "'", "ThanhTien", 170000),
                ("menuThongKeHangHoa", "Tbl_Hang_Name = 'Cá " + Tag + "'", "ThanhTien", 500000),
                ("menuThongKeKhachHang", "Tbl_KhachHang_Name = '" + TenA + "'", "ThanhTien", 330000),
                ("Menu_BaoCao_DoanhSo", "", "DoanhSo", 500000),
                ("ucNhanVienCan", "Tbl_KhachHang_Name = '" + TenB + "'", "ThanhTien", 170000),
            };
            foreach (var d in ds)
            {
                var s = (uc_DanhSach)Mo(d.menu);
                s.txtngay.Value = Ngay(D1); s.txtngay2.Value = Ngay(D2);
                s.tailai();
                Equal((d.menu, d.muon), (d.menu, Sum(s.dt, d.loc, d.cot)));
            }
        });

        [Fact]
        public void KhoangNgayKhongBan_ManHinhTrong() => NgayD2(() =>
        {
            Get_CauHinh.Ngay_DN = D2 + 1; Get_CauHinh.ngay_text = Ngay(D2 + 1).ToShortDateString();
            Bam(Mo("Menu_BaoCao_ToaCa_Si"), "btn_load_Click");
            Empty(DL.BaoCao_ToaSi.Tables[0].Rows);
            Mo("Menu_BaoCao_ToaCa_Le");
            Empty(DL.ToaLe_Full.Tables[0].Rows);
            Mo("Menu_BaoCao_SoBaoCao_Le");
            Empty(DL.BaoCaoLe.Tables[0].Rows);
            Empty(((uc_DanhSach)Mo("Menu_BaoCao_DoanhSo")).dt.Rows);
        });
    }
}
