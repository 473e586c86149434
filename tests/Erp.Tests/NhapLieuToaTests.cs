/*
 * End-to-end tests of the wholesale sales, retail slip, trader bill and bill payment screens. Each
 * screen is opened through its menu entry, driven by calling its private handlers and grid
 * editors, and then checked against the database. Mo seeds a set of rows once per process, with
 * names that start with 'NL' and end with a per-run suffix Ten; it also copies the draft templates
 * next to the program and reloads the program's lists. Dap installs Appli.TraLoi, which records
 * each dialog's text in hop, answers message boxes with Yes and lets a test's callback drive other
 * windows through Bam; Dispose removes the handler after each test. Menu opens screens in the main
 * tab, while Cua opens modal windows and waits for them to appear.
 */
using System;
using System.Collections.Generic;
using IO = System.IO;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using SOLMEREN;
using Xunit;
using static SOLMEREN.DuLieu;
using BL = SOLMEREN.BanLe;
using GD = SOLMEREN.GiaoDich;
using TO = SOLMEREN.Toa;

namespace Erp.Tests
{
    // NHẬP LIỆU, TOA LÁI, TRẢ TOA from the menu, on rows of their own ("NL …")
    public class NhapLieuToaTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after each test, so a dialog handler installed by one test never
        /// answers another test's windows.
        /// </summary>
        public void Dispose() => Appli.TraLoi = null;
        /// <summary>
        /// These are static, so the rows seeded by the first Mo call are shared by every test in
        /// the process. Ten is the four-character suffix on this run's names.
        /// </summary>
        internal static string Ten, Lai, Lai2, Kh1, Kh2, Ca1, Ca2, Nhom1, NhomToa;
        /// <summary>
        /// Texts of the dialogs seen since the last Dap call; tests assert on it after driving a
        /// screen.
        /// </summary>
        static readonly List<string> hop = new List<string>();
        /// <summary>
        /// Windows a test callback has already taken. When the handler is asked about one of them
        /// again, it returns true without recording or driving it a second time.
        /// </summary>
        static readonly HashSet<Form> da = new HashSet<Form>();
        static bool coDuLieu;

        static DataTable Doc(string sql, int i, params object[] v) => SoLieu.Bang(sql, v).Tables[i];
        static void Ghi(string sql, params object[] v) => SoLieu.Sql(sql, v);
        static int Ngay => SOLMEREN.File.Get_CauHinh.Ngay_DN;
        static DateTime Hom(int n) => DateTime.Today.AddDays(n);
        /// <summary>
        /// Upper case, so it compares equal to values read back through S, which also upper-cases.
        /// </summary>
        static string Id() => Guid.NewGuid().ToString().ToUpper();

        static Main_Form Mo()
        {
            Main_Form m = Appli.Main;
            // Seeding happens only once; later calls just return the main form.
            if (!coDuLieu)
            {
                coDuLieu = true;
                // Fresh IDs on each run keep these rows apart from rows left behind by earlier
                // runs.
                Lai = Id(); Lai2 = Id(); Kh1 = Id(); Kh2 = Id(); Ca1 = Id(); Ca2 = Id(); Nhom1 = Id(); NhomToa = Id();
                string bien = "985A1EB2-AA36-47B8-AB09-6FD46BA93903";
                // names of this run (found by name); draft templates by the runner
                Ten = Lai.Substring(0, 4);
                string bin = IO.Path.GetDirectoryName(typeof(Appli).Assembly.Location);
                foreach (string d in new[] { "BanLe", "Toa" })
                    foreach (string f in IO.Directory.GetFiles(IO.Path.Combine(bin, d), "*", IO.SearchOption.AllDirectories))
                    {
                        // Substring keeps the path below the test's bin folder, leading separator
                        // included, so bin/Toa/a.xml lands at StartupPath/Toa/a.xml. Existing
                        // files are overwritten.
                        string dich = Application.StartupPath + f.Substring(bin.Length);
                        IO.Directory.CreateDirectory(IO.Path.GetDirectoryName(dich));
                        IO.File.Copy(f, dich, true);
                    }
                Ghi("insert into Tbl_NhomToa (ID, Name) values (@p0, @p1)", NhomToa, "NL Nhóm toa " + Ten);
                // Both traders share the same _ID1, the group ID that JobTests also checks, and
                // belong to NhomToa through _ID2. @p4 and @p5 are reused in each row.
                Ghi("insert into Tbl_NCC (ID, Name, _ID1, _ID2) values (@p0, @p1, @p4, @p5), (@p2, @p3, @p4, @p5)", Lai, "NL Lái Một " + Ten, Lai2, "NL Lái Hai " + Ten, bien, NhomToa);
                Ghi("insert into Tbl_KhachHang (ID, Name, HanMuc) values (@p0, @p1, 0), (@p2, @p3, 0)", Kh1, "NL Khách Một " + Ten, Kh2, "NL Khách Hai " + Ten);
                Ghi("insert into Tbl_NhomHang (ID, Name) values (@p0, @p1)", Nhom1, "NL Nhóm cá " + Ten);
                Ghi("insert into Tbl_Hang (ID, Name, _ID1) values (@p0, @p1, @p4), (@p2, @p3, @p4)", Ca1, "NL Cá Thu " + Ten, Ca2, "NL Cá Ngừ " + Ten, Nhom1);
                Ghi("insert into BanLe (NCC_ID, Hang_ID, Note) values (@p0, null, 1), (@p0, @p1, 1), (@p0, @p2, 2)", Lai, Ca1, Ca2);
                // The program's cached lists are reloaded so the rows just inserted appear in its
                // screens.
                Do(() => { foreach (string f in new[] { "load_nhom_danhmuc", "load_danhmuc", "load_nhapSi" }) Appli.Appelle(m, f); });
            }
            return m;
        }

        static Control Menu(string ten, Func<Form, bool> tra = null)
        {
            Main_Form m = Mo();
            Dap(tra);
            // Dap runs before the menu opens, so dialogs raised while the screen loads are already
            // answered. The result is the first control on the selected tab page, which is the
            // screen itself.
            return Do(() => { SoLieu.Mo(ten); return Ch<XtraTabControl>(m, "xtraTabControl1").SelectedTabPage.Controls[0]; });
        }
        /// <summary>
        /// A dialog's text is its private msgbox_text field when that field exists and holds a
        /// string; otherwise it is the window title.
        /// </summary>
        static string Chu(Form f) => f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text;

        static void Dap(Func<Form, bool> tra)
        {
            hop.Clear();
            // The handler returns true for windows it has dealt with, and false for windows that
            // neither tra nor the message-box rule below takes.
            Appli.TraLoi = f =>
            {
                if (da.Contains(f)) return true;
                lock (hop) hop.Add(Chu(f));
                f.FormClosed += (s, e) => Appli.Main.BeginInvoke((MethodInvoker)f.Dispose);   // not to Mono's finalizer
                if (tra != null && tra(f)) { da.Add(f); return true; }
                // Message boxes not taken by tra are answered Yes, so every confirmation in these
                // tests goes ahead.
                bool hop_thu = f.GetType().Name == "MessageBoxForm";
                if (hop_thu) f.DialogResult = DialogResult.Yes;
                return hop_thu;
            };
        }

        /// <summary>
        /// Returns the index of the first data row matching p, used directly as a row handle;
        /// throws if no row matches.
        /// </summary>
        static int Dong(GridView gv, Func<DataRow, bool> p) => Enumerable.Range(0, gv.DataRowCount).First(i => p(gv.GetDataRow(i)));
        static T Do<T>(Func<T> f) => Appli.Do(f);
        static void Do(Action a) => Appli.Do(a);
        static void Dong(Form f) => Do(() => { f.Close(); f.Dispose(); });
        // a answers f; what the program throws meanwhile closes f and goes to Appli as the program's error
        static bool Bam(Form f, Action a) { f.BeginInvoke((MethodInvoker)(() => { try { a(); } catch (Exception ex) { f.Close(); Application.OnThreadException(ex); } })); return true; }
        /// <summary>
        /// Clicks the window's AcceptButton; a window without one ends in an exception.
        /// </summary>
        static void Ok(Form f) => ((IButtonControl)f.AcceptButton).PerformClick();
        static GridView GV(object o, string f) => Ch<GridView>(o, f);
        static string S(DataRow r, string c) => r[c].ToString().ToUpper();
        static int ChuaLuu => Do(() => List_NhapSi_ChuaLuu.Tables[0].Rows.Count);
        static T Ch<T>(object o, string f) => Appli.Champ<T>(o, f);
        static object Goi(object o, string ham, params object[] a) => Appli.Appelle(o, ham, a);
        /// <summary>
        /// Sender and event arguments used when calling click handlers by reflection.
        /// </summary>
        static readonly object[] Bt = { null, EventArgs.Empty };
        static decimal Tien(string sql, params object[] v) => SoLieu.Q(sql, v);
        /// <summary>
        /// The first column of every row, converted to decimal, in the query's order.
        /// </summary>
        static decimal[] Cot(string sql, params object[] v) => Doc(sql, 0, v).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])).ToArray();
        /// <summary>
        /// Every descendant control, each listed before its own children.
        /// </summary>
        static IEnumerable<Control> Con(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Con(x)));

        // a left click on a cell of the grid
        static void Chuot(DataGridView d, int cot, int dong)
        {
            // Passing true clips the rectangle to the cell's visible part. The click lands 10
            // pixels inside the left edge, halfway down the cell.
            var o = d.GetCellDisplayRectangle(cot, dong, true);
            Appli.Chuot(d, o.Left + 10, o.Top + o.Height / 2);
        }

        static void Go(GridView gv, int h, string cot, string text)
        {
            // ShowEditor opens the cell editor. The text is then typed into the editing control of
            // whichever DataGridView under the grid is in edit mode, and EndEdit commits it the
            // way a user's entry would. Throws if no editor opened.
            gv.FocusedRowHandle = h; gv.FocusedColumn = gv.Columns.ColumnByFieldName(cot); gv.ShowEditor();
            var luoi = Con(gv.GridControl).OfType<DataGridView>().First(d => d.EditingControl != null); luoi.EditingControl.Text = text; luoi.EndEdit();
        }


        [Fact]
        public void BanHang1_Them_Luu_GhiNo_TaiLai_Chon()
        {
            // The entry window is driven in one pass: a 12.5 kg line at 40000, a refused line,
            // then a 7 kg line at 30000, so two lines reach the draft.
            var man = Menu("Menu_nhapsi", f =>
            {
                if (!(f is GD.NhapSi_New n)) return false;
                return Bam(n, () =>
                {
                    n.look_ncc.EditValue = Lai; n.look_kh.EditValue = Kh1; n.look_hang.EditValue = Ca1;
                    n.txt_sl.Text = "12.5"; n.txt_gia.Text = "40000"; n.txt_sot.Text = "2"; n.them();
                    n.look_hang.EditValue = Ca2; n.txt_sl.Text = "abc"; n.them();   // refused: not a number
                    n.txt_sl.Text = "7"; n.txt_gia.Text = "30000"; n.them();
                    n.Close();
                });
            });
            Do(() =>
            {   // an earlier run's draft goes: the screen saves the whole draft
                var nsc = typeof(Main_Form).Assembly.GetType("SOLMEREN.GiaoDich.NhapSi_Class");
                // The draft file's path is the static _xmlfile of NhapSi_Class, reached by
                // reflection. The true argument to CreateInstance allows a non-public constructor.
                IO.File.Delete((string)nsc.GetField("_xmlfile").GetValue(null));
                Goi(Activator.CreateInstance(nsc, true), "load_null_data_chualuu"); Goi(man, "load_dulieu_chualuu");
            });
            // Opens the entry window that the callback above fills in.
            Do(() => Goi(man, "them"));
            Assert.Contains(hop, h => h.Contains("Nhập đủ"));
            // Two lines, 12.5 kg and 7 kg; the 'abc' weight added none.
            Assert.Equal(2, ChuaLuu);
            Do(() =>
            {   // the 7 kg line's baskets, shown first (newest on top): the draft read back keeps both lines
                var gvd = GV(man, "gv_dangnhap");
                Go(gvd, Dong(gvd, r => Convert.ToDecimal(r["SL"]) == 7), "Sot", "3");
                Goi(Activator.CreateInstance(typeof(Main_Form).Assembly.GetType("SOLMEREN.GiaoDich.NhapSi_Class"), true), "load_null_data_chualuu"); Goi(man, "load_dulieu_chualuu");
            });
            Do(() => Ch<DateTimePicker>(man, "txtngay").Value = Hom(-5));   // the question names the day the lines get
            Do(() => Goi(man, "save"));
            // The save question must quote the day shown in txtngay2, read through Do when the
            // assertion runs.
            Assert.Contains(hop, h => h.Contains("Đang chọn ngày: [ " + Do(() => Ch<DateTimePicker>(man, "txtngay2").Text) + " ]"));
            Assert.Contains(hop, h => h.Contains("Đã lưu"));
            // Both lines are stored under Kh1 for Ngay and come back sorted by weight.
            Assert.Equal(new[] { 7m, 12.5m }, Cot("select SL from Tbl_GIAODICH where ID_KhachHang = @p0 and Date_Num_Final_UpDate = @p1 order by SL", Kh1, Ngay));
            // Debt is weight times price per line: 12.5 × 40000 = 500000, plus 7 × 30000 = 210000,
            // gives 710000 in all.
            Assert.Equal(12.5m * 40000 + 7 * 30000, Tien("select sum(Tien) from Tbl_CONGNO where ID_KhachHang = @p0 and NgayPhatSinhNo = @p1", Kh1, Ngay));
            // Saving empties the unsaved list.
            Assert.Equal(0, ChuaLuu);
            // Result set 1 of XemNo_1Ngay for the day must list Kh1.
            Assert.Contains(Doc("XemNo_1Ngay @p0, Null, Null, Null", 1, Ngay).Rows.Cast<DataRow>(), r => S(r, "ID_KhachHang") == Kh1);
            Do(() =>
            {   // Lọc from an earlier day, then Chọn / Bỏ chọn on the check tab
                Ch<BackstageViewTabItem>(man, "tab_kiemtra").Selected = true;
                Ch<DateTimePicker>(man, "txtngay").Value = Hom(-5);
                Goi(man, "btn_load_Click", Bt);
                DataTable dl = List_NhapSi_DaLuu.Tables[0];
                Assert.Equal(new[] { 30000m, 40000m }, dl.Select($"ID_KhachHang = '{Kh1}' and Date_Num_Final_UpDate = {Ngay}", "Gia").Select(r => Convert.ToDecimal(r["Gia"])));   // the price typed
                foreach (bool chon in new[] { true, false })
                {
                    // chon must set Select on every loaded row, and bochon must clear it on every
                    // row.
                    Goi(man, chon ? "chon" : "bochon");
                    Assert.All(dl.Rows.Cast<DataRow>(), r => Assert.Equal(chon, (bool)r["Select"]));
                }
            });
        }

        // a wholesale line saved as BÁN HÀNG 1 does
        static string LuuSi(string ncc, string kh, string ca, decimal sl, decimal gia, int ngay)
        {
            string id = Id();
            // Arguments go to the NhapSi1 procedure by position: the new ID, fish, customer,
            // trader, day, weight and price, among fixed values. The day, weight and price are
            // passed as text.
            Ghi("NhapSi1 N'1',@p0,@p1,@p2,@p3,@p4,N'QUANLY',N'1',N'SI',@p5,N'0',@p6,N'0',N'0',N'0',N'0',"
                + string.Concat(Enumerable.Repeat("Null,", 15)) + "N'0',N'0',N'0',N'',N'QUANLY'", id, ca, kh, ncc, ngay.ToString(), sl.ToString(), gia.ToString());
            return id;
        }

        static HttpListener Slack(string ma, List<string> nhan)
        {
            // A local port between 18000 and 19999, chosen at random.
            string url = $"http://127.0.0.1:{18000 + new Random().Next(2000)}/";
            var l = new HttpListener(); l.Prefixes.Add(url); l.Start();
            // Each request body is added to nhan and answered with an empty response. The loop
            // ends when disposing the listener makes GetContext throw.
            new Thread(() => { try { while (true) { var c = l.GetContext(); lock (nhan) nhan.Add(new IO.StreamReader(c.Request.InputStream).ReadToEnd()); c.Response.Close(); } } catch { } }) { IsBackground = true }.Start();
            // Any older row for this function code is removed first, so exactly one active webhook
            // points at this listener.
            Ghi("delete from SlackWebhookConfig where MaChucNang = @p0", ma);
            Ghi("insert into SlackWebhookConfig (MaChucNang, WebhookUrl, IsActive) values (@p0, @p1, 1)", ma, url);
            return l;
        }

        [Fact]
        public void BanHang1_SuaDaLuu_BaoSlack_XoaDong()
        {
            Mo();
            // kem is Kh1's 10 kg at 1000 five days back, and xoa is Kh2's 30 kg at 10000 today. A
            // third, unlinked line gives Kh2 20 kg at 10000.
            string toa = Id(), kem = LuuSi(Lai, Kh1, Ca1, 10, 1000, Ngay - 5), xoa = LuuSi(Lai, Kh2, Ca2, 30, 10000, Ngay);
            LuuSi(Lai, Kh2, Ca1, 20, 10000, Ngay);
            // TTHANG 310000 is the sum of the two linked lines: 10 × 1000 + 30 × 10000.
            Ghi("insert into TOA (ID, TOA1, NCC_ID, NGAY, TTHANG) values (@p0, @p1, @p2, @p3, 310000)", toa, "L" + Ten, Lai, Ngay);
            Ghi("update Tbl_GIAODICH set Toa_ID = @p0, Toa_SL = SL, Toa_Gia = Gia_1 where ID in (@p1, @p2)", toa, kem, xoa);
            var nhan = new List<string>();
            // Kh2's wholesale debt for today, read again after each edit.
            Func<decimal> No2 = () => Tien("select sum(Tien) from Tbl_CONGNO where ID_KhachHang = @p0 and NgayPhatSinhNo = @p1 and NguonPhatSinh = 'SI'", Kh2, Ngay);
            var man = Menu("Menu_nhapsi", f => f is GD.Logic lg && Bam(lg, () => lg.dong_lai(DialogResult.Yes)));   // a line on a bill
            var gv = GV(man, "gv_daluu");
            // The webhook is configured only inside this block. Its config row is deleted at the
            // end of the block, so the last edit runs without one.
            using (var l = Slack("suanhapsi", nhan))
            {
                Do(() =>
                {
                    Ch<BackstageViewTabItem>(man, "tab_daluu").Selected = true;
                    int h = Dong(gv, r => S(r, "ID_KhachHang") == Kh2 && Convert.ToDecimal(r["SL"]) == 20);
                    Appli.Cho("Invalid value", () => Go(gv, h, "SL", "x"));   // not a number: the grid refuses it, the weight kept
                    // The message and the unchanged 20 kg weight are checked together.
                    Assert.Equal((true, 20m), (hop.Contains("Invalid value"), Convert.ToDecimal(gv.GetRowCellValue(h, "SL"))));
                    Go(gv, h, "SL", "25");
                });
                // The edit was reported to the webhook with the new weight.
                Assert.Contains(nhan, n => n.Contains("25"));
                Assert.Equal(new[] { 25m, 30m }, Cot("select SL from Tbl_GIAODICH where ID_KhachHang = @p0 and Date_Num_Final_UpDate = @p1 order by SL", Kh2, Ngay));
                Do(() =>
                {   // a click on the line's customer, then Xóa
                    int h = Dong(gv, r => S(r, "ID_KhachHang") == Kh2 && Convert.ToDecimal(r["SL"]) == 30);
                    var d = SoLieu.Luoi(gv);
                    Func<string, int> cot = f => d.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == f).Index;
                    // The display row is found by matching the customer name and weight text
                    // against gv's row h. The click lands on its customer cell, so xoa acts on the
                    // 30 kg line.
                    Chuot(d, cot("Tbl_KhachHang_Name"), Enumerable.Range(0, d.RowCount).First(i => new[] { "Tbl_KhachHang_Name", "SL" }.All(f => Equals(d[cot(f), i].Value, gv.GetRowCellDisplayText(h, f)))));
                    Goi(man, "xoa");
                });
                Assert.Equal(25m, Tien("select sum(SL) from Tbl_GIAODICH where ID_KhachHang = @p0 and Date_Num_Final_UpDate = @p1", Kh2, Ngay));
                // After the 30 kg line is deleted, Kh2 owes 25 × 10000 = 250000, and the bill
                // drops from 310000 to the 10000 of kem's line.
                Assert.Equal((25m * 10000, 10000m, 10000m), (No2(), Tien("select TTHANG from TOA where ID = @p0", toa), Tien("select THANH_TOAN from TOA where ID = @p0", toa)));
                Ghi("delete from SlackWebhookConfig where MaChucNang = 'suanhapsi'");
            }
            // no webhook: the edit still goes through, after a warning
            Do(() => Go(gv, Dong(gv, r => S(r, "ID_KhachHang") == Kh2), "SL", "26"));
            // With no config row the edit shows a warning, then still raises the debt to 26 ×
            // 10000.
            Assert.Contains(hop, h => h.Contains("chưa cấu hình"));
            Assert.Equal(26m * 10000, No2());
        }


        [Fact]
        public void CapNhatGia_1va2_SuaGiaDongDaLuu()
        {
            Mo();
            // A 10 kg line of Ca2 for Kh1 yesterday, repriced by both screens in turn.
            LuuSi(Lai, Kh1, Ca2, 10, 5000, Ngay - 1);
            foreach (string menu in new[] { "menu_capnhatgia", "menu_capnhatgia_chitiet" })
            {
                var man = (uc_DanhSach)Menu(menu);
                // The menu name's length gives each screen its own price: 15 × 100 = 1500, then 23
                // × 100 = 2300. This way the second check proves the second screen wrote the
                // value.
                decimal moi = menu.Length * 100;
                Do(() =>
                {
                    man.txtngay.Value = Hom(-1); man.tailai();
                    int h = Dong(man.gv, r => r["Tbl_KhachHang_Name"].ToString() == "NL Khách Một " + Ten);
                    man.gv.SetRowCellValue(h, "Gia_1", moi);
                });
                Assert.Equal(moi, Tien("select Gia_1 from Tbl_GIAODICH where ID_KhachHang = @p0 and Date_Num_Final_UpDate = @p1", Kh1, Ngay - 1));
                // Debt follows the new price over the 10 kg, e.g. 15000 after the first screen.
                Assert.Equal(moi * 10, Tien("select sum(Tien) from Tbl_CONGNO where ID_KhachHang = @p0 and NgayPhatSinhNo = @p1", Kh1, Ngay - 1));
            }
        }


        // a menu entry's modal window, open until the test closes it
        static Form Cua(string ten, string loai, Func<Form, bool> tra)
        {
            Main_Form m = Mo();
            // The awaited window's own type counts as handled, alongside whatever tra takes.
            Dap(f => f.GetType().Name == loai || (tra != null && tra(f)));
            // Queued on the main form so the modal window's loop does not block this thread, which
            // polls for the window.
            m.BeginInvoke((MethodInvoker)(() => SoLieu.Mo(ten)));
            // Polls up to 200 times at 100 ms, about 20 seconds, for a window of that type that
            // has built its controls, then waits 500 ms more. On timeout the exception lists the
            // dialogs seen.
            for (int i = 0; i < 200; i++)
            {
                Thread.Sleep(100);
                Form f = Do(() => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == loai && x.Controls.Count > 0));
                if (f != null) { Thread.Sleep(500); return f; }
            }
            throw new TimeoutException(loai + ": " + string.Join("; ", hop));
        }

        [Fact]
        public void BanHang2_LamToa_ThanhToan_SoBanLe_LuuServer()
        {
            Mo();
            foreach (string d in new[] { "HD", "ChiTietHD" })   // earlier runs' slips
                IO.File.Delete($"{Application.StartupPath}/BanLe/{d}/{Ngay}.xml");
            var nhan = new List<string>();
            string kh3 = Id();   // a second slip, same trader, fish and price: its repricing leaves Kh2's line
            Ghi("insert into Tbl_KhachHang (ID, Name, HanMuc) values (@p0, @p1, 0)", kh3, "NL Khách Ba " + Ten);
            Do(() => Goi(Appli.Main, "load_danhmuc"));
            // 0 while the first slip is paid and its book edited, 1 for the second slip; the
            // callback chooses the customer and the book edits according to it.
            int lan = 0;
            using (var l = Slack("nhaple", nhan))
            {
                var cua = Cua("Menu_NhapLe", "frmLeFormsContainer", f =>
                {
                    if (f is BL.ChonNhom_Form_Le c) return Bam(c, () => Ok(c));
                    if (f is BL.ThanhToan_Le t) return Bam(t, () => { t.look_kh.EditValue = lan == 0 ? Kh1 : kh3; t.txt_tienmat.Text = "100000"; Ok(t); });
                    if (f is BL.SoBanLe sb2 && lan == 1) return Bam(sb2, () => { var g = GV(sb2, "gv_chualuu"); Go(g, Dong(g, r => S(r, "ID_KhachHang") == kh3), "Gia", "60000"); sb2.Close(); });
                    // On the first opening of the book, Kh1's Ca1 line gets weight 4 and then
                    // customer Kh2. The row is looked up again before each link.
                    if (f is BL.SoBanLe sb) return Bam(sb, () =>
                    {   // a line's weight (Sua_tongLuong), then the slip's customer (Sua_KH)
                        var g = GV(sb, "gv_chualuu");
                        foreach (string link in new[] { "link_tongluong_Click", "link_kh_Click" })
                        {
                            g.FocusedRowHandle = Dong(g, r => S(r, "ID_KhachHang") == Kh1 && S(r, "ID_Hang") == Ca1);
                            Goi(sb, link, Bt);
                        }
                        sb.Close();
                    });
                    if (f is BL.Sua_tongLuong tl) return Bam(tl, () => { Go(GV(tl, "gv"), 0, "SL", "4"); tl.Close(); });
                    if (f is BL.Sua_KH k) return Bam(k, () => { k.look_kh.EditValue = Kh2; Ok(k); });
                    return false;
                });
                var le = (BL.Le_Forms)cua.Controls[0];
                GridView gvl = GV(le, "gv_thuonglai"), gvc = GV(le, "gv_loaica");
                Do(() =>
                {
                    // Paying with nothing entered raises the Toa rỗng message checked below.
                    Goi(le, "simpleButton2_Click_1", Bt);   // paying an empty slip
                    gvl.FocusedRowHandle = Dong(gvl, r => S(r, "NCC_ID") == Lai);
                    Goi(le, "Link_chonLai_Click", Bt);
                    // Ca1 3 at 50 and Ca2 2 at 120; each line raises a Đã Thêm message.
                    foreach (var (ca, sl, gia) in new[] { (Ca1, "3", "50"), (Ca2, "2", "120") })
                    {
                        int h = Dong(gvc, r => S(r, "Hang_ID") == ca);
                        Go(gvc, h, "SL", sl); Go(gvc, h, "Gia", gia);
                    }
                });
                Assert.Contains(hop, h => h.Contains("Toa rỗng"));
                Assert.Equal(2, hop.Count(h => h.Contains("Đã Thêm")));
                // Payment opens ThanhToan_Le, which picks Kh1 with 100000 in cash; the webhook
                // then receives Kh1's name.
                Do(() => Goi(le, "simpleButton2_Click_1", Bt));
                Assert.Contains(nhan, n => n.Contains("NL Khách Một " + Ten));
                Do(() => Goi(le, "btn_sobanle_Click_1", Bt));   // SỔ BÁN LẺ
                lan = 1;
                Do(() =>
                {
                    Goi(le, "Link_chonLai_Click", Bt);
                    int h = Dong(gvc, r => S(r, "Hang_ID") == Ca1);
                    Go(gvc, h, "SL", "3"); Go(gvc, h, "Gia", "50");
                    Goi(le, "simpleButton2_Click_1", Bt);
                    // A second slip of Ca1 3 at 50, paid by kh3. Opening the book with lan at 1
                    // reprices kh3's line to 60000, and then everything is saved.
                    Goi(le, "btn_sobanle_Click_1", Bt); Goi(le, "btn_saveall_Click_1", Bt);   // LƯU SERVER
                });
                Ghi("delete from SlackWebhookConfig where MaChucNang = 'nhaple'");
                Assert.Contains(hop, h => h.Contains("ĐÃ LƯU"));
                Dong(cua);
            }
            // Kh2 holds both lines of the first slip: Ca2's 2, and Ca1's weight changed to 4.
            Assert.Equal(new[] { 2m, 4m }, Cot("select SL from Tbl_GIAODICH_LE where ID_KhachHang = @p0 order by SL", Kh2));
            // The typed prices appear here as thousands: 4 × 50000 + 2 × 120000 = 440000, less the
            // 100000 paid, leaves 340000.
            Assert.Equal(4 * 50000m + 2 * 120000m - 100000m, Tien("select sum(Tien) from Tbl_CONGNO where ID_KhachHang = @p0 and NguonPhatSinh = 'LE'", Kh2));
            Assert.Equal(60000m, Tien("select Gia_1 from Tbl_GIAODICH_LE where ID_KhachHang = @p0", kh3));
        }

        [Fact]
        public void BanHang2_BamChuotVaoLaiKhac_ChonLaiDo()
        {
            // two traders of Lai's group, first in the list, for this test alone
            Main_Form m = Mo();
            string x = Id(), y = Id();
            // Both rows copy _ID1 from Lai's own row.
            Ghi("insert into Tbl_NCC (ID, Name, _ID1) select @p0, @p1, _ID1 from Tbl_NCC where ID = @p4 union all select @p2, @p3, _ID1 from Tbl_NCC where ID = @p4", x, "0 NL Lái X " + Ten, y, "0 NL Lái Y " + Ten, Lai);
            Ghi("insert into BanLe (NCC_ID, Hang_ID, Note) values (@p0, null, 1), (@p0, @p1, 1), (@p2, null, 1), (@p2, @p3, 1)", x, Ca1, y, Ca2);
            Do(() => Goi(m, "load_nhapSi"));
            var cua = Cua("Menu_NhapLe", "frmLeFormsContainer", f => f is BL.ChonNhom_Form_Le c && Bam(c, () => Ok(c)));
            var le = (BL.Le_Forms)cua.Controls[0];
            var d = SoLieu.Luoi(GV(le, "gv_thuonglai"));
            // a click on X's name, then one on Y's: the program's focus is elsewhere by then
            foreach (string lai in new[] { x, y })
                Do(() =>
                {
                    // The display row whose first cell shows this trader's name, found afresh for
                    // each click.
                    int r = Enumerable.Range(0, d.RowCount).First(i => Equals(d[0, i].Value, (lai == x ? "0 NL Lái X " : "0 NL Lái Y ") + Ten));
                    Chuot(d, 0, r);
                });
            // The screen's selected trader must follow the last click.
            Assert.Equal(y, Do(() => Ch<string>(le, "select_thuonglai_id")));
            Dong(cua);
            // The rows are removed and the lists reloaded, so later tests see Lai's list as
            // seeded.
            Ghi("delete from BanLe where NCC_ID in (@p0, @p1)", x, y);
            Do(() => Goi(m, "load_nhapSi"));
        }

        [Fact]
        public void BanHang2_ThemLai_ThemCa_GhiChu_XoaToa()
        {
            Mo();
            string ghichu = "NL ghi chú " + Ten;
            var cua = Cua("Menu_NhapLe", "frmLeFormsContainer", f =>
            {
                if (f is BL.ChonNhom_Form_Le c) return Bam(c, () => Ok(c));
                // Setup adds Lai2 to the trader list, and CaSetup adds Ca2 to it.
                if (f is BL.Setup st) return Bam(st, () => { st.look_ncc.EditValue = Lai2; st.them(); st.Close(); });
                if (f is BL.CaSetup cs) return Bam(cs, () => { cs.look_hang.EditValue = Ca2; cs.them(); cs.Close(); });
                if (f is BL.GhiChu_Le g) return Bam(g, () => { g.txt.Text = ghichu; Ok(g); });
                return false;
            });
            var le = (BL.Le_Forms)cua.Controls[0];
            GridView gvl = GV(le, "gv_thuonglai"), gvc = GV(le, "gv_loaica");
            Do(() =>
            {
                Goi(le, "btn_setup_Click_1", Bt);   // THÊM LÁI
                gvl.FocusedRowHandle = Dong(gvl, r => S(r, "NCC_ID") == Lai2);
                Goi(le, "Link_chonLai_Click", Bt);
                Goi(le, "btn_setupca_Click_1", Bt);   // THÊM CÁ
                int h = Dong(gvc, r => S(r, "Hang_ID") == Ca2);
                // check_so returns 0 for text that is not a number.
                Appli.Cho("Nhập sai định dạng số", () => Assert.Equal(0m, (decimal)Goi(le, "check_so", "x1")));   // a weight not a number
                Go(gvc, h, "Gia", "30");   // a price before any weight adds nothing
                Go(gvc, h, "SL", "4");
                var luoi = Con(gvc.GridControl).OfType<DataGridView>().First();   // the weight taken, the price's editor opens
                // Once the weight is taken, the focus moves to Gia.
                Assert.Equal("Gia", gvc.FocusedColumn.FieldName);
                luoi.EditingControl.Text = "25"; luoi.EndEdit();
                Appli.Cho("Nhập sai định dạng số", () => Go(GV(le, "gv_toaxem"), 0, "SL", ""));   // the line's weight cleared: refused
                Goi(le, "btn_ghichu_Click", Bt);   // GHI CHÚ
            });
            // Exactly one BanLe row for Lai2 and Ca2 has SD null, so adding the fish did not
            // duplicate it.
            Assert.Equal(1m, Tien("select count(*) from BanLe where NCC_ID = @p0 and Hang_ID = @p1 and SD is null", Lai2, Ca2));
            Assert.Contains(hop, m => m.Contains("Nhập sai định dạng số"));
            DataRow toa = Do(() => List_NhapLe_HoaDon.Tables[0].Select($"Tbl_KhachHang_Name = '{ghichu}'").Single());
            // 4 kg at 25 makes the 100000 total.
            Assert.Equal(100000m, Convert.ToDecimal(toa["TongTien"]));
            string id = toa["ID"].ToString();
            Do(() => { Goi(le, "xem_1Toa", id); Goi(le, "btn_xoa_Click_1", Bt); });   // XÓA TOA
            // A deleted slip stays in the list with its Toa set to XXX.
            Assert.Equal("XXX", Do(() => List_NhapLe_HoaDon.Tables[0].Select($"ID = '{id}'").Single()["Toa"].ToString()));
            Dong(cua);
        }


        [Fact]
        public void ToaLai_LamToa_ChiPhi_Luu()
        {
            Mo();
            // Lai2's lines two days back: 10 × 20000, 5 × 20000 and 10 × 30000.
            LuuSi(Lai2, Kh1, Ca1, 10, 20000, Ngay - 2); LuuSi(Lai2, Kh2, Ca1, 5, 20000, Ngay - 2); LuuSi(Lai2, Kh1, Ca2, 10, 30000, Ngay - 2);
            TO.LamToa lt = null;
            Func<Form> mo = () =>
            {
                var c = Cua("menu_toa", "frmLamToaContainer", null);
                lt = (TO.LamToa)c.Controls[0];
                Do(() => { lt.txtngay.Value = Hom(-2); Ch<LookUpEdit>(lt, "Look_tenlai").EditValue = Lai2; lt.tailai(); });
                return c;
            };
            // Reads a public static field of Toa_Class.
            Func<string, object> tc = f => typeof(TO.LamToa).Assembly.GetType("SOLMEREN.Toa.Toa_Class").GetField(f).GetValue(null);
            // The Ca2 line, found by its Toa_Gia_an of 30000.
            Func<DataRow> ca2 = () => ((DataSet)tc("Table_Data")).Tables[0].Select("Toa_Gia_an = 30000")[0];
            Dong(mo());
            Do(() => { ca2()["Toa_Gia"] = 32000d; lt.tinh(); });   // a line changed: kept in the day's draft
            var cua = mo();   // LamToa opened again: the draft's price is back
            string nhap = (string)tc("_xmlfile");
            // a bill numbered above all the prefix's (earlier ones deleted): the next takes the number after it
            string kytu = (string)Goi(Activator.CreateInstance(typeof(TO.LamToa).Assembly.GetType("SOLMEREN.Toa.Toa_Class"), true), "load_xml_kytu");
            // 100000 plus the bill count gives the inserted number. For example, with 42 bills the
            // inserted number ends in 100042, and the saved bill must end in 100043.
            decimal cao = 100000 + Tien("select count(*) from TOA");
            Ghi("insert into TOA (ID, TOA1, NGAY) values (@p0, @p1, @p2)", Id(), kytu + cao, Ngay - 2);
            Do(() =>
            {
                Assert.Equal(32000d, ca2()["Toa_Gia"]);
                var phi = Ch<Dictionary<string, TextEdit>>(lt, "phi");
                phi["HHPC"].Text = "2"; phi["TKHIEN"].Text = "10000"; phi["TXE"].Text = "5000";
                // Cleared so that only windows opened by the check and the save are recorded.
                Appli.Cua.Clear();
                Goi(lt, "kiemtra_dulieu");
                Goi(lt, "luu");
                cua.Close(); cua.Dispose();
            });
            Thread.Sleep(400);   // check dialog, printout: closed by the timer
            Assert.True(Appli.Cua.Any(c => c.StartsWith("kiemtra")) && Appli.Cua.Any(c => c.Contains("T_TL1")));
            DataRow t = Doc("select * from TOA where NCC_ID = @p0", 0, Lai2).Rows[0];
            // 620000 is the three lines with Ca2 at the draft's 32000: 200000 + 100000 + 320000.
            Assert.Equal((620000m, kytu + (cao + 1)), (Convert.ToDecimal(t["TTHANG"]), t["TOA1"]));
            // HHPC 2 gives 12400, which is 2% of 620000; the TKHIEN and TXE fees follow.
            Assert.Equal(620000m - 12400 - 10000 - 5000, Convert.ToDecimal(t["THANH_TOAN"]));
            Assert.False(IO.File.Exists(nhap));   // saved: draft cleared
            // All three lines now point to the saved bill.
            Assert.Equal(3m, Tien("select count(*) from Tbl_GIAODICH where Toa_ID = @p0", t["ID"]));
        }

        // the trader's lines of a day of their own in Làm toa
        static TO.LamToa LamToa(int lui, Func<Form, bool> tra, out Form cua)
        {
            cua = Cua("menu_toa", "frmLamToaContainer", tra);
            var lt = (TO.LamToa)cua.Controls[0];
            Do(() => { lt.txtngay.Value = Hom(-lui); Ch<LookUpEdit>(lt, "Look_tenlai").EditValue = Lai2; lt.tailai(); });
            return lt;
        }

        /// <summary>
        /// The static Table_Data of Toa_Class, the data the bill screen computes on.
        /// </summary>
        static DataSet BangToa() => (DataSet)typeof(TO.LamToa).Assembly.GetType("SOLMEREN.Toa.Toa_Class").GetField("Table_Data").GetValue(null);

        [Fact]
        public void ToaLai_KiemTra_SuaGia()
        {
            Mo();
            // A random day 300 to 3299 days back keeps these lines alone on their day.
            int lui = 300 + new Random().Next(3000);
            LuuSi(Lai2, Kh1, Ca1, 10, 20000, Ngay - lui); LuuSi(Lai2, Kh1, Ca2, 5, 30000, Ngay - lui);
            var lt = LamToa(lui, f => f is TO.kiemtra k && Bam(k, () =>
            {   // Ca2's price set to Ca1's: the line joins the 20,000 row
                var g = GV(k, "gv");
                Go(g, Dong(g, r => (double)r["Toa_Gia"] == 30000), "Toa_Gia", "20000");
                k.Close();
            }), out Form cua);
            Do(() => Goi(lt, "kiemtra_dulieu"));
            var t1 = Do(() => BangToa().Tables[1]);
            // A single row of 10 + 5 = 15 kg at 20000, giving 300000, which matches _DST.
            Assert.Equal((15d, 300000d, 300000d), Do(() => ((double)t1.Rows[0]["Sum_SL"], (double)t1.Rows[0]["Sum_ThanhTien"], _DST)));
            Assert.Equal(1, t1.Rows.Count);
            Dong(cua);
            // another day: Ca2's line moved to a second fish group; each group's amount is the sum of its lines
            string nhom2 = Id();
            Ghi("insert into Tbl_NhomHang (ID, Name) values (@p0, @p1)", nhom2, "NL Nhóm hai " + Ten);
            Do(() => Goi(Appli.Main, "load_nhom_danhmuc"));
            // One day earlier, so the first part's lines stay out.
            lui++;
            LuuSi(Lai2, Kh1, Ca1, 10, 20000, Ngay - lui); LuuSi(Lai2, Kh1, Ca2, 5, 30000, Ngay - lui);
            lt = LamToa(lui, f => f is TO.kiemtra k && Bam(k, () =>
            {
                var g = GV(k, "gv");
                Go(g, Dong(g, r => (double)r["Toa_Gia"] == 30000), "Toa_NhomHang_Ten", "NL Nhóm hai " + Ten);
                k.Close();
            }), out cua);
            Do(() => Goi(lt, "kiemtra_dulieu"));
            var t2 = Do(() => BangToa().Tables[2].Rows.Cast<DataRow>().ToDictionary(r => S(r, "Toa_NhomHang_ID"), r => ((double)r["Sum_ThanhTien"], (double)r["Lech"])));
            // Each group keeps its own lines, 10 × 20000 and 5 × 30000, with Lech 0.
            Assert.Equal((200000d, 0d), t2[Nhom1]);
            Assert.Equal((150000d, 0d), t2[nhom2]);
            Dong(cua);
        }

        [Fact]
        public void ToaLai_LamToa_HoaHongTheoSoLuong()
        {
            Mo();
            int lui = 300 + new Random().Next(3000);
            string id = LuuSi(Lai2, Kh2, Ca1, 36.5m, 20000, Ngay - lui);
            Ghi("update Tbl_GIAODICH set Toa_HHSL = 500 where ID = @p0", id);   // the sale line's commission per unit
            var lt = LamToa(lui, null, out Form cua);
            var t0 = Do(() => BangToa().Tables[0]);
            // 36.5 × 500 = 18250 in commission, which T_HH also holds.
            Assert.Equal((500d, 18250d, 18250d), Do(() => ((double)t0.Rows[0]["HHSL"], (double)t0.Rows[0]["TienHoaHong"], T_HH)));
            Assert.Equal("36.5", Do(() => lt.gv.Columns.ColumnByFieldName("Sum_SL").SummaryText));   // the weight total to a tenth of a kg
            Dong(cua);
        }

        [Fact]
        public void TraToa_TraMotPhan_TraDu_DanhSach_Xoa()
        {
            Mo();
            string id = Id();
            // A bill of 500000 with TKHIEN 20000 deducted, leaving 480000 to pay.
            Ghi("insert into TOA (ID, TOA1, NCC_ID, NGAY, TTHANG, TKHIEN) values (@p0, 'NL1', @p1, @p2, 500000, 20000)", id, Lai, Ngay);
            // Opens a list screen, reloads it and returns this bill's row, or null when the list
            // does not include it.
            Func<string, DataRow> dong = menu =>
            {
                var man = (uc_DanhSach)Menu(menu);
                return Do(() => { man.tailai(); return man.dt.Select($"ID = '{id}'").FirstOrDefault(); });
            };
            // A part payment, then the rest: 480000 − 200000 leaves 280000, and the second payment
            // leaves 0.
            foreach (decimal tra in new[] { 200000m, 280000m })
            {
                var ct = (TO.Toa_ChuyenTienToa)Menu("menu_ChuyenTienToa");
                Do(() =>
                {
                    Ch<LookUpEdit>(ct, "look_nhomtoa").EditValue = NhomToa;
                    ct.tailai();
                    DataRow r = ct.dt.Select($"ID = '{id}'")[0];
                    r["Select"] = true; r["TraLan"] = tra;
                    Goi(ct, "chuyentien");
                });
                bool mp = tra == 200000m;
                Assert.Equal(mp ? 280000m : 0m, Convert.ToDecimal(dong("menu_BaoCaoTrongNgay")["ConLai"]));
                // While part is still owed, the bill appears only in the owing list; once paid,
                // only in the paid list.
                Assert.Equal((mp, !mp), (dong("menu_ToaConThieu") != null, dong("menu_ToaDaTra") != null));
            }
            var ql = (uc_DanhSach)Menu("Menu_Toa_QuanLy");
            // The focused handle is the row's position in dt, so xoa deletes this bill.
            Do(() => { ql.tailai(); ql.gv.FocusedRowHandle = Array.IndexOf(ql.dt.Rows.Cast<DataRow>().ToArray(), ql.dt.Select($"ID = '{id}'")[0]); Goi(ql, "xoa"); });
            Assert.Equal(0m, Tien("select count(*) from TOA where ID = @p0", id));
        }

        [Fact]
        public void QuanLyDuLieu_SuaDongToa_ThongKeTheoKhoangNgay()
        {
            Mo();
            // A 5 kg line at 20000 on a 100000 bill with TKHIEN 10000, four days back.
            string id = Id(), dong = LuuSi(Lai, Kh1, Ca1, 5, 20000, Ngay - 4);
            Ghi("insert into TOA (ID, TOA1, NCC_ID, NGAY, TTHANG, TKHIEN) values (@p0, @p1, @p2, @p3, 100000, 10000)", id, "N" + Ten, Lai, Ngay - 4);
            Ghi("update Tbl_GIAODICH set Toa_ID = @p0, Toa_SL = 5, Toa_Gia = 20000 where ID = @p1", id, dong);
            var ql = (uc_DanhSach)Menu("Menu_Toa_quanlydulieu");
            Do(() => { ql.txtngay.Value = Hom(-6); ql.tailai(); ql.gv.SetRowCellValue(Dong(ql.gv, r => r["ID"].ToString() == dong), "Toa_Gia", 30000m); });
            // Repricing to 30000 sets the bill to 5 × 30000 = 150000, and its payment to 150000 −
            // 10000 = 140000.
            Assert.Equal((150000m, 140000m), (Tien("select TTHANG from TOA where ID = @p0", id), Tien("select THANH_TOAN from TOA where ID = @p0", id)));
            var th = Menu("Menu_Toa_ThongKeTongHop");
            Do(() =>
            {
                Ch<CheckEdit>(th, "check_ngay").Checked = true;
                Ch<DateTimePicker>(th, "txtngay").Value = Hom(-6);
                Ch<DateTimePicker>(th, "txtngay2").Value = DateTime.Today;
                Goi(th, "tailai");
                DataRow r = ThongKeToa_tonghop.Tables[0].Select($"ID = '{id}'").Single();
                Assert.Equal((150000m, 100000m - 150000), (Convert.ToDecimal(r["SSTHANHTIENUD"]), Convert.ToDecimal(r["KhoanThuKhac"])));   // sold for less than the bill
                // the row's In and PDF: its printout, the PDF in the account's folder
                var gv = GV(th, "gv_daluu");
                gv.FocusedRowHandle = Dong(gv, x => x["ID"].ToString() == id);
                // The printout text must carry the bill number.
                Assert.Contains("N" + Ten, SoLieu.In(() => Goi(th, "link_in_Click", Bt)));
                // The config table is swapped for the export and restored afterwards; a row is
                // added first when the table is empty.
                DataTable cauHinh = Main_Form._dtCauHinh.Copy();   // the account's folders (Cấu hình File), put back after
                string thu = IO.Directory.CreateDirectory(IO.Path.GetTempPath() + "NL" + Ten).FullName;
                if (Main_Form._dtCauHinh.Rows.Count == 0) Main_Form._dtCauHinh.Rows.Add();
                Main_Form._dtCauHinh.Rows[0]["ThuMucPDF2"] = thu;
                Goi(th, "xuatpdf");
                Main_Form._dtCauHinh = cauHinh;
                // Exactly one PDF named after the bill, searched for in subfolders too.
                Assert.Single(IO.Directory.GetFiles(thu, "TOA N" + Ten + ".pdf", IO.SearchOption.AllDirectories));
            });
            var ct = (uc_DanhSach)Menu("Menu_Toa_ThongKeChiTiet");
            Do(() => { ct.txtngay.Value = Hom(-6); ct.tailai(); Assert.Equal(150000m, Convert.ToDecimal(ct.dt.Select($"TOA1 = 'N{Ten}'").Single()["ThanhTien"])); });
        }


        [Fact]
        public void ChiPhiToa_fu_tinhchiphi()
        {
            var tc = Activator.CreateInstance(typeof(TO.LamToa).Assembly.GetType("SOLMEREN.Toa.Toa_Class"), true);
            // These are shared static fields of DuLieu, set directly, so any other code reading
            // them sees these values.
            TKHIEN = 60; TNUOC = 40; TUNG = 5; TXE = 3; TKY = 2; TTHEM1 = TTHEM2 = TTHEM3 = 0;
            _DST = 1000; T_HH = 50; _SLT = 10; _DSG = 1100; _SLG = 11; _GiaG = 100; _GiaT = 100;
            Goi(tc, "fu_tinhchiphi");
            // The expected figures agree with 60 + 40 = 100, 5 + 3 + 2 = 10, 1000 − 50 − 100 − 10
            // = 840, and the differences 1100 − 1000, 11 − 10 and 100 − 100.
            Assert.Equal((100d, 10d, 840d, 85d, 100d, 1d, 0d), (TongchiPhi, ChiPhikhac, PhaiTra, _GiaT_cophi, _DSLech, _SLLech, _GiaLech));
            _SLT = 0;   // no quantity: no price
            Goi(tc, "fu_tinhchiphi");
            Assert.Equal(0d, _GiaT_cophi);
        }
    }
}
