/*
 * Smoke test of the main window. After startup it uses Appli.Do to check that the seeded account
 * is logged in and that the program's cached lists and configuration tables are loaded. It then
 * clicks each nav-bar entry listed in Man by calling the main form's link handler. Each click's
 * result is compared with Man's expected value: either the type names of the controls on the
 * selected tab page, or a window name recorded in Appli.Cua. Failures are collected rather than
 * thrown, so one run reports every entry that does not open its screen.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using SOLMEREN;
using Xunit;

namespace Erp.Tests
{
    public class JobTests
    {
        // Menu item -> the screen it puts in its tab, or (after '*') the window it opens.
        static readonly Dictionary<string, string> Man = new Dictionary<string, string>
        {
            ["Menu_KhachHang"] = "KhachHang_Forms", ["Menu_NhomKhachHang"] = "NhomKhachHang_Forms", ["Menu_NCC"] = "NCC_Forms",
            ["Menu_NhomHang"] = "NhomHang_Forms", ["Menu_Hang"] = "Hang_Forms", ["menu_NhomToaLai"] = "NhomToaLai", ["Menu_NhomNCC"] = "NhomNCC_Forms",
            ["Menu_NhanVien"] = "NhanVien_Forms", ["Menu_nhapsi"] = "NhapSi_Forms", ["menu_capnhatgia"] = "CapNhatGiaChiTietBien",
            ["menu_capnhatgia_chitiet"] = "CapNhatGiaChiTiet", ["Menu_NhapLe"] = "*frmLeFormsContainer", ["ucNhanVienCan"] = "ucNhanVienCan",
            ["ucNhanVienLuocSu"] = "ucNhanVienLuocSu", ["Menu_BaoCao_ToaCa_Si"] = "BaoCao_ToaSi", ["Menu_BaoCao_ToaCa_Le"] = "BaoCao_ToaLe",
            ["Menu_BaoCao_SoBaoCao_Si_Bien"] = "BaoCao_SoBaoCao_Si_Bien", ["Menu_BaoCao_SoBaoCao_Si_Tra"] = "BaoCao_SoBaoCao_Si_Tra",
            ["Menu_BaoCao_SoBaoCao_Le"] = "BaoCao_SoBaoCao_Le", ["Menu_BaoCao_SoBaoCao_Si_Le"] = "BaoCao_SoBaoCao_Si_Le",
            ["Menu_BaoCao_SoBanHang_KhachHang"] = "BaoCao_SoBanHang_KH", ["Menu_BaoCao_SoBanHang_ThuongLai"] = "BaoCao_SoBanHang_TL",
            ["Menu_BaoCao_DoanhSo"] = "BaoCao_BaoCaoDoanhSo", ["menuThongKeHangHoa"] = "menuThongKeHangHoa", ["menuThongKeNhomToaLai"] = "menuThongKeNhomToaLai",
            ["menuThongKeKhachHang"] = "menuThongKeKhachHang", ["Menu_BaoCao_SoChiTiet_KhachHang2"] = "*frmBaoCao_SoBanHang_ChiTiet_KH",
            ["Menu_CongNo_SoThuTien"] = "CongNo_SoThuTien", ["Menu_CongNo_SoThuSot"] = "CongNo_SoThuSot", ["Menu_CongNo_SoThuKet"] = "CongNo_SoThuKet",
            ["Menu_CongNo_SoThuLu"] = "CongNo_SoThuLu", ["Menu_CongNo_SoThuCat"] = "CongNo_SoThuCat", ["Menu_CongNo_SoThuBom"] = "CongNo_SoThuBom",
            ["CongNo_SoThuTien_NVCan"] = "CongNo_SoThuTien_NVCan", ["menu_toa"] = "*frmLamToaContainer", ["Menu_Toa_QuanLy"] = "Toa_QuanLy",
            ["Menu_Toa_quanlydulieu"] = "Toa_QuanLyDuLieu", ["Menu_Toa_ThongKeChiTiet"] = "Toa_ThongKeChiTiet", ["Menu_Toa_ThongKeTongHop"] = "Toa_ThongTongHop",
            ["menu_ChuyenTienToa"] = "Toa_ChuyenTienToa", ["menu_ToaConThieu"] = "Toa_NhungToaChuaTra", ["menu_ToaDaTra"] = "Toa_NhungDaTra",
            ["menu_BaoCaoTrongNgay"] = "Toa_BaoCaoToaTrongNgay", ["Menu_PhanQuyen"] = "NhanVien_PhanQuyen_Forms", ["Menu_thongtinphieu"] = "T_Thongtinphieu",
            ["menu_doimatkhau"] = "Doipass_Form", ["menuKetChuyen"] = "menuKetChuyen", ["menuCauHinhFile"] = "ucCauHinhFile",
            ["ucTelegram"] = "ucTelegram", ["ucSetNhanVien"] = "ucSetNhanVien", ["SlackCauHinh"] = "*FrmSlackWebhookDevExpress",
        };

        [Fact]
        public void BatDau_DangNhap_NapDanhMuc_MoMoiMenu()
        {
            Main_Form m = Appli.Main;
            Appli.Do(() =>
            {
                // logged in as the seeded account, the day's lists loaded
                Assert.Equal("QUANLY", Main_Form._tk);
                Assert.Equal("QUANLY", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"]);
                Assert.NotNull(DuLieu.List_NCC); Assert.NotNull(DuLieu.List_KhachHang); Assert.NotNull(DuLieu.List_Hang);
                // Exactly two rows of the first table of List_Nhom_NCC must carry these two IDs,
                // so a duplicate or absent row fails the test.
                Assert.Equal(2, DuLieu.List_Nhom_NCC.Tables[0].Select("ID in ('985A1EB2-AA36-47B8-AB09-6FD46BA93903','080BB6A0-D01B-4F35-97CB-D32F680DE728')").Length);
                Assert.NotNull(DuLieu.NhapLe_List_NCC); Assert.NotNull(DuLieu.NhapLe_List_Ca);
                Assert.NotNull(DuLieu.CongNo_1Ngay); Assert.NotNull(DuLieu.CongNo_1Ngay_NVCan);
                Assert.NotNull(Main_Form._dtNhanVien); Assert.NotNull(Main_Form._dtNhomTOA); Assert.NotNull(Main_Form._dtCauHinh);
                DataTable re = SOLMEREN.File.Get_CauHinh.RE;
                // Select returns an array, so Single requires exactly one configuration row for
                // STT 13 and exactly one for STT 17.
                Assert.Single(re.Select("STT = 13")); Assert.Single(re.Select("STT = 17"));
            });

            var nav = Appli.Champ<NavBarControl>(m, "navBarControl");
            var tabs = Appli.Champ<XtraTabControl>(m, "xtraTabControl1");
            var hong = new List<string>();
            foreach (string ten in Man.Keys)
            {
                // Cleared before each entry so that a window recorded for the previous entry
                // cannot satisfy a '*' expectation.
                Appli.Cua.Clear();
                string thay;
                try
                {
                    thay = Appli.Do(() =>
                    {
                        NavBarItem item = Appli.Champ<NavBarItem>(m, ten);
                        // First throws when the item is in no group's links. The catch below then
                        // records that as this entry's failure instead of ending the loop.
                        NavBarItemLink link = nav.Groups.Cast<NavBarGroup>().SelectMany(g => g.ItemLinks.Cast<NavBarItemLink>()).First(l => l.Item == item);
                        Appli.Appelle(m, "navBarControl_LinkClicked", nav, new NavBarLinkEventArgs(link));
                        XtraTabPage p = tabs.SelectedTabPage;
                        // If the handler left another tab selected, the result names that tab.
                        // Otherwise it is the comma-joined type names of the page's direct
                        // controls, so an entry like Menu_KhachHang passes only when its page
                        // holds exactly one control of type KhachHang_Forms.
                        return p.Name != ten ? "tab " + p.Name : string.Join(",", p.Controls.Cast<Control>().Select(c => c.GetType().Name));
                    });
                }
                catch (System.Exception ex) { ex = ex.InnerException ?? ex; thay = ex.GetType().Name + " " + ex.Message + " " + ex.StackTrace?.Split('\n').FirstOrDefault(); }
                System.Threading.Thread.Sleep(300);   // windows opened without waiting are closed by the timer
                string muon = Man[ten];
                // For '*frmLeFormsContainer' the check looks for a recorded window starting with
                // 'frmLeFormsContainer:'. The colon stops a longer window name that merely begins
                // the same way from matching. All other entries need an exact string match.
                bool ok = muon.StartsWith("*") ? Appli.Cua.Any(c => c.StartsWith(muon.Substring(1) + ":")) : thay == muon;
                if (!ok) hong.Add(ten + " -> " + thay + " [" + string.Join("; ", Appli.Cua) + "]");
            }
            // A single assertion at the end lists every failing entry, with what was seen and the
            // windows recorded for it.
            Assert.True(hong.Count == 0, "menu entries that did not open their screen:\n" + string.Join("\n", hong));
        }
    }
}
