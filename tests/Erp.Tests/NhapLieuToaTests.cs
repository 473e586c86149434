using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using SOLMEREN;
using Xunit;

namespace Erp.Tests
{
    /// <summary>NHẬP LIỆU (BÁN HÀNG 1, CẬP NHẬT GIÁ 1/2, BÁN HÀNG 2) and TOA LÁI / TRẢ TOA, opened from the menu
    /// after login, on rows of their own (names "NL …").</summary>
    public class NhapLieuToaTests
    {
        internal static string Ten, Lai, Lai2, Kh1, Kh2, Ca1, Ca2, Nhom1, NhomToa;
        static readonly List<string> hop = new List<string>();
        static readonly HashSet<Form> da = new HashSet<Form>();
        static bool coDuLieu;

        static DataTable Doc(string sql, int i = 0) => new SOLMEREN.KetNoi.Class_KetNoi().T_opendataset(sql).Tables[i];
        static void Ghi(string sql) => new SOLMEREN.KetNoi.Class_KetNoi().T_exc(sql);
        static object So(string sql) => Doc(sql).Rows[0][0];
        static int Ngay => SOLMEREN.File.Get_CauHinh.Ngay_DN;

        /// <summary>The catalog rows of these tests (once), then the program's lists reloaded as at login.</summary>
        static Main_Form Mo()
        {
            Main_Form m = Appli.Main;
            if (!coDuLieu)
            {
                coDuLieu = true;
                string g() => Guid.NewGuid().ToString().ToUpper();
                Lai = g(); Lai2 = g(); Kh1 = g(); Kh2 = g(); Ca1 = g(); Ca2 = g(); Nhom1 = g(); NhomToa = g();
                string bien = "985A1EB2-AA36-47B8-AB09-6FD46BA93903";
                // the screens find rows by name: names of their own in each run; the drafts' templates beside the runner
                Ten = Lai.Substring(0, 4);
                string bin = System.IO.Path.GetDirectoryName(typeof(Appli).Assembly.Location);
                foreach (string d in new[] { "BanLe", "Toa" })
                    foreach (string f in System.IO.Directory.GetFiles(System.IO.Path.Combine(bin, d), "*", System.IO.SearchOption.AllDirectories))
                    {
                        string dich = Application.StartupPath + f.Substring(bin.Length);
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(dich));
                        if (!System.IO.File.Exists(dich)) System.IO.File.Copy(f, dich);
                    }
                Ghi($"insert into Tbl_NhomToa (ID, Name) values ('{NhomToa}', N'NL Nhóm toa {Ten}')");
                Ghi($"insert into Tbl_NCC (ID, Name, _ID1, _ID2) values ('{Lai}', N'NL Lái Một {Ten}', '{bien}', '{NhomToa}'), ('{Lai2}', N'NL Lái Hai {Ten}', '{bien}', '{NhomToa}')");
                Ghi($"insert into Tbl_KhachHang (ID, Name, HanMuc) values ('{Kh1}', N'NL Khách Một {Ten}', 0), ('{Kh2}', N'NL Khách Hai {Ten}', 0)");
                Ghi($"insert into Tbl_NhomHang (ID, Name) values ('{Nhom1}', N'NL Nhóm cá {Ten}')");
                Ghi($"insert into Tbl_Hang (ID, Name, _ID1) values ('{Ca1}', N'NL Cá Thu {Ten}', '{Nhom1}'), ('{Ca2}', N'NL Cá Ngừ {Ten}', '{Nhom1}')");
                Ghi($"insert into BanLe (NCC_ID, Hang_ID, Note) values ('{Lai}', null, 1), ('{Lai}', '{Ca1}', 1), ('{Lai}', '{Ca2}', 2)");
                Appli.Do(() => { foreach (string f in new[] { "load_nhom_danhmuc", "load_danhmuc", "load_nhapSi" }) Appli.Appelle(m, f); });
            }
            return m;
        }

        /// <summary>Clicks a menu entry as the user does; answers each window with tra (or Yes to message boxes).</summary>
        static Control Menu(string ten, Func<Form, bool> tra = null)
        {
            Main_Form m = Mo();
            Dap(tra);
            return Appli.Do(() =>
            {
                var nav = Appli.Champ<NavBarControl>(m, "navBarControl");
                NavBarItem item = Appli.Champ<NavBarItem>(m, ten);
                NavBarItemLink link = nav.Groups.Cast<NavBarGroup>().SelectMany(g => g.ItemLinks.Cast<NavBarItemLink>()).First(l => l.Item == item);
                Appli.Appelle(m, "navBarControl_LinkClicked", nav, new NavBarLinkEventArgs(link));
                return Appli.Champ<XtraTabControl>(m, "xtraTabControl1").SelectedTabPage.Controls[0];
            });
        }

        static string Chu(Form f) => f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text;

        static void Dap(Func<Form, bool> tra)
        {
            hop.Clear();
            Appli.TraLoi = f =>
            {
                if (da.Contains(f)) return true;
                lock (hop) hop.Add(Chu(f));
                if (tra != null && tra(f)) { da.Add(f); return true; }
                if (f.GetType().Name != "MessageBoxForm") return false;
                f.DialogResult = DialogResult.Yes;
                return true;
            };
        }

        static T Goi<T>(object o, string ham, params object[] a) => (T)Appli.Appelle(o, ham, a);

        static IEnumerable<Control> Con(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Con(x)));

        /// <summary>Types text into a cell as the user does: the editor opened, the text typed, the editor closed.</summary>
        static void Go(DevExpress.XtraGrid.Views.Grid.GridView gv, int h, string cot, string text)
        {
            gv.FocusedRowHandle = h; gv.FocusedColumn = gv.Columns.ColumnByFieldName(cot); gv.ShowEditor();
            Con(gv.GridControl).OfType<DataGridView>().First(d => d.EditingControl != null).EditingControl.Text = text; gv.CloseEditor();
        }

        // ------------------------------------------------------------------ BÁN HÀNG 1

        [Fact]
        public void BanHang1_ThemLuu_ChonXoa()
        {
            var man = Menu("Menu_nhapsi", f =>
            {
                if (!(f is SOLMEREN.GiaoDich.NhapSi_New n)) return false;
                n.BeginInvoke((MethodInvoker)(() =>
                {
                    n.look_ncc.EditValue = Lai; n.look_kh.EditValue = Kh1; n.look_hang.EditValue = Ca1;
                    n.txt_sl.Text = "12.5"; n.txt_gia.Text = "40000"; n.txt_sot.Text = "2"; n.them();
                    n.look_hang.EditValue = Ca2; n.txt_sl.Text = "abc"; n.them();          // refused: not a number
                    n.txt_sl.Text = "7"; n.txt_gia.Text = "30000"; n.them();
                    n.Close();
                }));
                return true;
            });
            Assert.Equal("NhapSi_Forms", man.GetType().Name);
            Appli.Do(() =>
            {   // a draft left by an earlier run goes first: the screen saves the whole draft
                var nsc = typeof(Main_Form).Assembly.GetType("SOLMEREN.GiaoDich.NhapSi_Class");
                System.IO.File.Delete((string)nsc.GetField("_xmlfile").GetValue(null));
                Goi<object>(Activator.CreateInstance(nsc, true), "load_null_data_chualuu"); Goi<object>(man, "load_dulieu_chualuu");
            });
            Appli.Do(() => Goi<object>(man, "them"));
            Assert.Contains(hop, h => h.Contains("Nhập đủ"));
            Assert.Equal(2, Appli.Do(() => DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows.Count));
            Appli.Do(() => Goi<object>(man, "save"));
            Assert.Contains(hop, h => h.Contains("Đã lưu"));
            DataTable luu = Doc($"select SL, Gia_1, Sot from Tbl_GIAODICH where ID_KhachHang = '{Kh1}' order by SL");
            Assert.Equal(new[] { 7m, 12.5m }, luu.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["SL"])));
            Assert.Equal(12.5m * 40000 + 7 * 30000, Convert.ToDecimal(So($"select sum(Tien) from Tbl_CONGNO where ID_KhachHang = '{Kh1}'")));
            Assert.Equal(0, Appli.Do(() => DuLieu.List_NhapSi_ChuaLuu.Tables[0].Rows.Count));
            // the debt shows in the day's debts the retail screen reads
            Assert.Contains(Doc($"XemNo_1Ngay {Ngay},Null,Null,Null", 1).Rows.Cast<DataRow>(), r => r["ID_KhachHang"].ToString().ToUpper() == Kh1);
        }

        /// <summary>A wholesale line saved as BÁN HÀNG 1 saves it (procedure NhapSi1).</summary>
        static void LuuSi(string ncc, string kh, string ca, decimal sl, decimal gia, int ngay) =>
            Ghi($"NhapSi1 N'1',N'{Guid.NewGuid().ToString().ToUpper()}',N'{ca}',N'{kh}',N'{ncc}',N'{ngay}',N'QUANLY',N'1',N'SI',N'{sl}',N'0',N'{gia}',N'0',N'0',N'0',N'0',"
                + string.Concat(Enumerable.Repeat("Null,", 15)) + "N'0',N'0',N'0',N'',N'QUANLY'");

        /// <summary>A listener on this machine standing for Slack: the webhook of maChucNang points at it.</summary>
        static HttpListener Slack(string maChucNang, List<string> nhan)
        {
            int cong = 18000 + new Random().Next(2000);
            var l = new HttpListener(); l.Prefixes.Add($"http://127.0.0.1:{cong}/"); l.Start();
            new Thread(() => { try { while (true) { var c = l.GetContext(); lock (nhan) nhan.Add(new System.IO.StreamReader(c.Request.InputStream).ReadToEnd()); c.Response.Close(); } } catch { } }) { IsBackground = true }.Start();
            Ghi($"delete from SlackWebhookConfig where MaChucNang = '{maChucNang}'");
            Ghi($"insert into SlackWebhookConfig (MaChucNang, WebhookUrl, IsActive) values ('{maChucNang}', 'http://127.0.0.1:{cong}/', 1)");
            return l;
        }

        [Fact]
        public void BanHang1_SuaDaLuu_BaoSlack_XoaDong()
        {
            Mo();
            LuuSi(Lai, Kh2, Ca1, 20, 10000, Ngay); LuuSi(Lai, Kh2, Ca2, 30, 10000, Ngay);
            var nhan = new List<string>();
            using (var l = Slack("suanhapsi", nhan))
            {
                var man = Menu("Menu_nhapsi");
                var gv = Appli.Champ<DevExpress.XtraGrid.Views.Grid.GridView>(man, "gv_daluu");
                Appli.Do(() =>
                {
                    Appli.Champ<DevExpress.XtraBars.Ribbon.BackstageViewTabItem>(man, "tab_daluu").Selected = true;
                    int h = Enumerable.Range(0, gv.DataRowCount).First(i => gv.GetDataRow(i)["ID_KhachHang"].ToString().ToUpper() == Kh2 && Convert.ToDecimal(gv.GetDataRow(i)["SL"]) == 20);
                    Go(gv, h, "SL", "25");
                });
                Assert.Contains(nhan, n => n.Contains("25"));
                Assert.Equal(new[] { 25m, 30m }, Doc($"select SL from Tbl_GIAODICH where ID_KhachHang = '{Kh2}' order by SL").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
                Appli.Do(() =>
                {
                    int h = Enumerable.Range(0, gv.DataRowCount).First(i => gv.GetDataRow(i)["ID_KhachHang"].ToString().ToUpper() == Kh2 && Convert.ToDecimal(gv.GetDataRow(i)["SL"]) == 30);
                    gv.FocusedRowHandle = h; gv.FocusedColumn = gv.Columns.ColumnByFieldName("SL"); gv.ShowEditor(); gv.HideEditor();
                    Goi<object>(man, "xoa");
                });
                Assert.Equal(25m, Convert.ToDecimal(So($"select sum(SL) from Tbl_GIAODICH where ID_KhachHang = '{Kh2}'")));
                Assert.Equal(25m * 10000, Convert.ToDecimal(So($"select sum(Tien) from Tbl_CONGNO where ID_KhachHang = '{Kh2}'")));
            }
            // no webhook configured: the edit still goes through, with a warning
            Ghi("delete from SlackWebhookConfig where MaChucNang = 'suanhapsi'");
        }

        [Fact]
        public void BanHang1_ChonBoChon_TongCong_TaiLaiTheoNgay()
        {
            Mo();
            LuuSi(Lai2, Kh1, Ca1, 4, 1000, Ngay - 3);
            var man = Menu("Menu_nhapsi");
            Appli.Do(() =>
            {
                Appli.Champ<DevExpress.XtraBars.Ribbon.BackstageViewTabItem>(man, "tab_kiemtra").Selected = true;
                Appli.Champ<DateTimePicker>(man, "txtngay").Value = DateTime.Today.AddDays(-5);
                Appli.Appelle(man, "btn_load_Click", null, EventArgs.Empty);
                Assert.Contains(DuLieu.List_NhapSi_DaLuu.Tables[0].Rows.Cast<DataRow>(), r => r["ID_NCC"].ToString().ToUpper() == Lai2);
                Goi<object>(man, "chon");
                Assert.All(DuLieu.List_NhapSi_DaLuu.Tables[0].Rows.Cast<DataRow>(), r => Assert.True((bool)r["Select"]));
                Goi<object>(man, "bochon");
                Assert.All(DuLieu.List_NhapSi_DaLuu.Tables[0].Rows.Cast<DataRow>(), r => Assert.False((bool)r["Select"]));
            });
        }

        // ------------------------------------------------------------------ CẬP NHẬT GIÁ 1 / 2

        [Fact]
        public void CapNhatGia_1va2_SuaGiaDongDaLuu()
        {
            Mo();
            LuuSi(Lai, Kh1, Ca2, 10, 5000, Ngay - 1);
            foreach (string menu in new[] { "menu_capnhatgia", "menu_capnhatgia_chitiet" })
            {
                var man = (uc_DanhSach)Menu(menu);
                decimal moi = menu.Length * 100;
                Appli.Do(() =>
                {
                    man.txtngay.Value = DateTime.Today.AddDays(-1); man.tailai();
                    int h = Enumerable.Range(0, man.gv.DataRowCount).First(i => man.gv.GetDataRow(i)["Tbl_KhachHang_Name"].ToString() == "NL Khách Một " + Ten);
                    man.gv.SetRowCellValue(h, "Gia_1", moi);
                });
                Assert.Equal(moi, Convert.ToDecimal(So($"select Gia_1 from Tbl_GIAODICH where ID_KhachHang = '{Kh1}' and Date_Num_Final_UpDate = {Ngay - 1}")));
                Assert.Equal(moi * 10, Convert.ToDecimal(So($"select sum(Tien) from Tbl_CONGNO where ID_KhachHang = '{Kh1}' and NgayPhatSinhNo = {Ngay - 1}")));
            }
        }

        // ------------------------------------------------------------------ BÁN HÀNG 2

        /// <summary>Opens a menu entry whose window is modal; the window stays open (answered by the test) until closed.</summary>
        static Form Cua(string ten, string loai, Func<Form, bool> tra)
        {
            Main_Form m = Mo();
            Dap(f => f.GetType().Name == loai || (tra != null && tra(f)));
            m.BeginInvoke((MethodInvoker)(() =>
            {
                var nav = Appli.Champ<NavBarControl>(m, "navBarControl");
                NavBarItem item = Appli.Champ<NavBarItem>(m, ten);
                Appli.Appelle(m, "navBarControl_LinkClicked", nav, new NavBarLinkEventArgs(nav.Groups.Cast<NavBarGroup>().SelectMany(g => g.ItemLinks.Cast<NavBarItemLink>()).First(l => l.Item == item)));
            }));
            for (int i = 0; i < 200; i++)
            {
                Thread.Sleep(100);
                Form f = Appli.Do(() => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == loai && x.Controls.Count > 0));
                if (f != null) { Thread.Sleep(500); return f; }
            }
            throw new TimeoutException(loai + " [" + string.Join("; ", Appli.Cua) + "] " + string.Join("; ", hop));
        }

        [Fact]
        public void BanHang2_LamToa_ThanhToan_LuuServer()
        {
            Mo();
            foreach (string d in new[] { "HD", "ChiTietHD" })   // the day's slips of earlier runs
                System.IO.File.Delete($"{Application.StartupPath}/BanLe/{d}/{Ngay}.xml");
            var nhan = new List<string>();
            using (var l = Slack("nhaple", nhan))
            {
                var cua = Cua("Menu_NhapLe", "frmLeFormsContainer", f =>
                {
                    if (f is SOLMEREN.BanLe.ChonNhom_Form_Le c) { c.BeginInvoke((MethodInvoker)(() => { c.cbo.SelectedItem = "All"; ((IButtonControl)c.AcceptButton).PerformClick(); })); return true; }
                    if (f is SOLMEREN.BanLe.ThanhToan_Le t) { t.BeginInvoke((MethodInvoker)(() => { t.look_kh.EditValue = Kh2; t.txt_tienmat.Text = "100000"; ((IButtonControl)t.AcceptButton).PerformClick(); })); return true; }
                    return false;
                });
                var le = (SOLMEREN.BanLe.Le_Forms)cua.Controls[0];
                var gvl = Appli.Champ<DevExpress.XtraGrid.Views.Grid.GridView>(le, "gv_thuonglai");
                var gvc = Appli.Champ<DevExpress.XtraGrid.Views.Grid.GridView>(le, "gv_loaica");
                Appli.Do(() =>
                {
                    Goi<object>(le, "simpleButton2_Click_1", null, EventArgs.Empty);      // paying an empty slip
                    gvl.FocusedRowHandle = Enumerable.Range(0, gvl.DataRowCount).First(i => gvl.GetDataRow(i)["NCC_ID"].ToString().ToUpper() == Lai);
                    Goi<object>(le, "Link_chonLai_Click", null, EventArgs.Empty);
                    foreach (var (ca, sl, gia) in new[] { (Ca1, "3", "50"), (Ca2, "2", "120") })
                    {
                        int h = Enumerable.Range(0, gvc.DataRowCount).First(i => gvc.GetDataRow(i)["Hang_ID"].ToString().ToUpper() == ca);
                        Go(gvc, h, "SL", sl); Go(gvc, h, "Gia", gia);
                    }
                });
                Assert.Contains(hop, h => h.Contains("Toa rỗng"));
                Assert.Equal(2, hop.Count(h => h.Contains("Đã Thêm")));
                Appli.Do(() => Goi<object>(le, "simpleButton2_Click_1", null, EventArgs.Empty));
                Assert.Contains(nhan, n => n.Contains("NL Khách Hai " + Ten));
                Appli.Do(() => Goi<object>(le, "btn_saveall_Click_1", null, EventArgs.Empty));
                Assert.Contains(hop, h => h.Contains("ĐÃ LƯU"));
                Appli.Do(() => { cua.Close(); cua.Dispose(); });
            }
            Assert.Equal(new[] { 2m, 3m }, Doc($"select SL from Tbl_GIAODICH_LE where ID_KhachHang = '{Kh2}' order by SL").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
            Assert.Equal(3 * 50000m + 2 * 120000m - 100000m, Convert.ToDecimal(So($"select sum(Tien) from Tbl_CONGNO where ID_KhachHang = '{Kh2}' and NguonPhatSinh = 'LE'")));
        }

        [Fact]
        public void BanHang2_ThemLai_ThemCa_GhiChu_XoaToa()
        {
            Mo();
            string ghichu = "NL ghi chú " + Ten;
            var cua = Cua("Menu_NhapLe", "frmLeFormsContainer", f =>
            {
                if (f is SOLMEREN.BanLe.ChonNhom_Form_Le c) { c.BeginInvoke((MethodInvoker)(() => ((IButtonControl)c.AcceptButton).PerformClick())); return true; }
                if (f is SOLMEREN.BanLe.Setup st) { st.BeginInvoke((MethodInvoker)(() => { st.look_ncc.EditValue = Lai2; st.them(); st.Close(); })); return true; }
                if (f is SOLMEREN.BanLe.CaSetup cs) { cs.BeginInvoke((MethodInvoker)(() => { cs.look_hang.EditValue = Ca2; cs.them(); cs.Close(); })); return true; }
                if (f is SOLMEREN.BanLe.GhiChu_Le g) { g.BeginInvoke((MethodInvoker)(() => { g.txt.Text = ghichu; ((IButtonControl)g.AcceptButton).PerformClick(); })); return true; }
                return false;
            });
            var le = (SOLMEREN.BanLe.Le_Forms)cua.Controls[0];
            var gvl = Appli.Champ<DevExpress.XtraGrid.Views.Grid.GridView>(le, "gv_thuonglai");
            var gvc = Appli.Champ<DevExpress.XtraGrid.Views.Grid.GridView>(le, "gv_loaica");
            Appli.Do(() =>
            {
                Goi<object>(le, "btn_setup_Click_1", null, EventArgs.Empty);              // THÊM LÁI
                gvl.FocusedRowHandle = Enumerable.Range(0, gvl.DataRowCount).First(i => gvl.GetDataRow(i)["NCC_ID"].ToString().ToUpper() == Lai2);
                Goi<object>(le, "Link_chonLai_Click", null, EventArgs.Empty);
                Goi<object>(le, "btn_setupca_Click_1", null, EventArgs.Empty);            // THÊM CÁ
                int h = Enumerable.Range(0, gvc.DataRowCount).First(i => gvc.GetDataRow(i)["Hang_ID"].ToString().ToUpper() == Ca2);
                Go(gvc, h, "SL", "x1");                                                     // not a number
                Go(gvc, h, "SL", "4"); Go(gvc, h, "Gia", "25");
                Goi<object>(le, "btn_ghichu_Click", null, EventArgs.Empty);               // GHI CHÚ: kept on the slip, saved
            });
            Assert.Equal(1, Convert.ToInt32(So($"select count(*) from BanLe where NCC_ID = '{Lai2}' and Hang_ID = '{Ca2}' and SD is null")));
            Assert.Contains(hop, m => m.Contains("Nhập sai định dạng số"));
            DataRow toa = Appli.Do(() => DuLieu.List_NhapLe_HoaDon.Tables[0].Select($"Tbl_KhachHang_Name = '{ghichu}'").Single());
            Assert.Equal(100000m, Convert.ToDecimal(toa["TongTien"]));
            Appli.Do(() => { Goi<object>(le, "xem_1Toa", toa["ID"].ToString()); Goi<object>(le, "btn_xoa_Click_1", null, EventArgs.Empty); });   // XÓA TOA
            Assert.Equal("XXX", Appli.Do(() => DuLieu.List_NhapLe_HoaDon.Tables[0].Select($"ID = '{toa["ID"]}'").Single()["Toa"].ToString()));
            Appli.Do(() => { cua.Close(); cua.Dispose(); });
        }

        // ------------------------------------------------------------------ TOA LÁI / TRẢ TOA

        [Fact]
        public void ToaLai_LamToa_ChiPhi_Luu()
        {
            Mo();
            LuuSi(Lai2, Kh1, Ca1, 10, 20000, Ngay - 2); LuuSi(Lai2, Kh2, Ca1, 5, 20000, Ngay - 2); LuuSi(Lai2, Kh1, Ca2, 10, 30000, Ngay - 2);
            var cua = Cua("menu_toa", "frmLamToaContainer", null);
            var lt = (SOLMEREN.Toa.LamToa)cua.Controls[0];
            Appli.Do(() =>
            {
                lt.txtngay.Value = DateTime.Today.AddDays(-2);
                Appli.Champ<DevExpress.XtraEditors.LookUpEdit>(lt, "Look_tenlai").EditValue = Lai2;
                lt.tailai();
                var phi = Appli.Champ<Dictionary<string, DevExpress.XtraEditors.TextEdit>>(lt, "phi");
                phi["HHPC"].Text = "2"; phi["TKHIEN"].Text = "10000"; phi["TXE"].Text = "5000";
                Goi<object>(lt, "luu");
                cua.Close(); cua.Dispose();
            });
            DataRow t = Doc($"select * from TOA where NCC_ID = '{Lai2}'").Rows[0];
            Assert.Equal(600000m, Convert.ToDecimal(t["TTHANG"]));
            Assert.Equal(600000m - 12000 - 10000 - 5000, Convert.ToDecimal(t["THANH_TOAN"]));
            Assert.Equal(3, Convert.ToInt32(So($"select count(*) from Tbl_GIAODICH where Toa_ID = '{t["ID"]}'")));
        }

        [Fact]
        public void TraToa_TraMotPhan_TraDu_DanhSach_Xoa()
        {
            Mo();
            string id = Guid.NewGuid().ToString().ToUpper();
            Ghi($"insert into TOA (ID, TOA1, NCC_ID, NGAY, TTHANG, THANH_TOAN, DaTra, TINHTRANG) values ('{id}', 'NL1', '{Lai}', {Ngay}, 500000, 480000, 0, N'Chưa trả')");
            Func<string, DataRow> dong = menu =>
            {
                var man = (uc_DanhSach)Menu(menu);
                return Appli.Do(() => { man.tailai(); return man.dt.Select($"ID = '{id}'").FirstOrDefault(); });
            };
            foreach (decimal tra in new[] { 200000m, 280000m })
            {
                var ct = (SOLMEREN.Toa.Toa_ChuyenTienToa)Menu("menu_ChuyenTienToa");
                Appli.Do(() =>
                {
                    Appli.Champ<DevExpress.XtraEditors.LookUpEdit>(ct, "look_nhomtoa").EditValue = NhomToa;
                    ct.tailai();
                    DataRow r = ct.dt.Select($"ID = '{id}'")[0];
                    r["Select"] = true; r["TraLan"] = tra;
                    Goi<object>(ct, "chuyentien");
                });
                Assert.Equal(tra == 200000m ? 280000m : 0m, Convert.ToDecimal(dong("menu_BaoCaoTrongNgay")["ConLai"]));
                Assert.Equal(tra == 200000m, dong("menu_ToaConThieu") != null);
                Assert.Equal(tra != 200000m, dong("menu_ToaDaTra") != null);
            }
            var ql = (uc_DanhSach)Menu("Menu_Toa_QuanLy");
            Appli.Do(() => { ql.tailai(); ql.gv.FocusedRowHandle = Array.IndexOf(ql.dt.Rows.Cast<DataRow>().ToArray(), ql.dt.Select($"ID = '{id}'")[0]); Goi<object>(ql, "xoa"); });
            Assert.Equal(0, Convert.ToInt32(So($"select count(*) from TOA where ID = '{id}'")));
        }

        [Fact]
        public void ThongKe_TongHop_ChiTiet_TheoKhoangNgay()
        {
            Mo();
            string id = Guid.NewGuid().ToString().ToUpper();
            Ghi($"insert into TOA (ID, TOA1, NCC_ID, NGAY, TTHANG, THANH_TOAN, DaTra, TINHTRANG) values ('{id}', 'NL2', '{Lai}', {Ngay - 4}, 100000, 90000, 0, N'Chưa trả')");
            var th = Menu("Menu_Toa_ThongKeTongHop");
            Appli.Do(() =>
            {
                Appli.Champ<DevExpress.XtraEditors.CheckEdit>(th, "check_ngay").Checked = true;
                Appli.Champ<DateTimePicker>(th, "txtngay").Value = DateTime.Today.AddDays(-6);
                Appli.Champ<DateTimePicker>(th, "txtngay2").Value = DateTime.Today;
                Goi<object>(th, "tailai");
                Assert.Single(DuLieu.ThongKeToa_tonghop.Tables[0].Select($"ID = '{id}'"));
            });
            var ct = (uc_DanhSach)Menu("Menu_Toa_ThongKeChiTiet");
            Appli.Do(() => { ct.txtngay.Value = DateTime.Today.AddDays(-6); ct.tailai(); Assert.NotNull(ct.dt); });
        }

        // ------------------------------------------------------------------ rules

        [Fact]
        public void ChiPhiToa_fu_tinhchiphi()
        {
            var tc = Activator.CreateInstance(typeof(SOLMEREN.Toa.LamToa).Assembly.GetType("SOLMEREN.Toa.Toa_Class"), true);
            DuLieu.TKHIEN = 60; DuLieu.TNUOC = 40; DuLieu.TUNG = 5; DuLieu.TXE = 3; DuLieu.TKY = 2; DuLieu.TTHEM1 = DuLieu.TTHEM2 = DuLieu.TTHEM3 = 0;
            DuLieu._DST = 1000; DuLieu.T_HH = 50; DuLieu._SLT = 10; DuLieu._DSG = 1100; DuLieu._SLG = 11; DuLieu._GiaG = 100; DuLieu._GiaT = 100;
            Goi<object>(tc, "fu_tinhchiphi");
            Assert.Equal((100d, 10d, 840d, 85d, 100d, 1d, 0d), (DuLieu.TongchiPhi, DuLieu.ChiPhikhac, DuLieu.PhaiTra, DuLieu._GiaT_cophi, DuLieu._DSLech, DuLieu._SLLech, DuLieu._GiaLech));
            DuLieu._SLT = 0;                           // no quantity: no price, no division
            Goi<object>(tc, "fu_tinhchiphi");
            Assert.Equal(0d, DuLieu._GiaT_cophi);
        }
    }
}
