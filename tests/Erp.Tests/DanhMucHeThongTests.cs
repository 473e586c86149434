// DANH MỤC, HỆ THỐNG as a user runs them: menu clicked, buttons pressed, dialogs and questions answered by this file's
// timer on the program's thread (Appli's waits), what the job wrote read back. Rows are the test's own (…Duoi).
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using SOLMEREN;
using SOLMEREN.KetNoi;
using Xunit;
using File = System.IO.File;

namespace Erp.Tests;

/// <summary>
/// Drives the catalogue and system screens of the running program the way a user would. Mo clicks a
/// menu entry. Chay runs an action on the program's thread while a 40 ms timer (Tra) answers each
/// new message box with the button labelled TraLoi and hands any other window to the callback Cua.
/// The tests then read back the database or the program's lists. The shared static state (Hop, Da,
/// Cua, TraLoi, dang) is reset at the start of each Chay, so an assertion on Hop sees only what the
/// latest Chay produced. Account tests switch the user through Khóa and the login form and return
/// to the manager account (VeQuanLy) in finally blocks.
/// </summary>
public class DanhMucHeThongTests
{
    /// <summary>
    /// Covers instance and static, public and non-public members, so reflection reaches private
    /// fields such as occupe, msgbox_text and the screens' controls.
    /// </summary>
    const BindingFlags Moi = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
    /// <summary>
    /// Used as _ID1 of a new trader and as the ID of a group whose deletion must be refused as
    /// predefined.
    /// </summary>
    const string Bien = "985A1EB2-AA36-47B8-AB09-6FD46BA93903";
    /// <summary>
    /// Six upper-case hex characters of a new GUID, fixed for the whole run, so rows from the same
    /// run share one suffix (e.g. "KH 3F9A0C").
    /// </summary>
    static readonly string Duoi = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
    /// <summary>
    /// Also holds "mở" from Dien when a dialog stays open after Lưu, and whatever entries a test's
    /// own window callbacks add.
    /// </summary>
    static readonly List<string> Hop = new List<string>();    // messages answered, windows closed unasked
    /// <summary>
    /// Windows already handled in the current Chay; a window still open at the next tick is not
    /// answered twice.
    /// </summary>
    static readonly HashSet<Form> Da = new HashSet<Form>();
    /// <summary>
    /// Cua and TraLoi are the per-Chay settings Tra reads; dang gates Tra so windows outside a Chay
    /// are left alone; hen is the single timer, created once.
    /// </summary>
    static Func<Form, Action> Cua; static string TraLoi; static bool dang; static Timer hen;

    // runs a on the program's thread; cua: what to do in a window it opens; traloi answers questions
    static void Chay(Action a, Func<Form, Action> cua = null, string traloi = "Yes")
    {
        // The program's occupe flag is set to true for the whole action and back to false after
        // it, through reflection.
        FieldInfo occ = typeof(Appli).GetField("occupe", Moi);
        Appli.Do(() =>
        {
            // Created inside Appli.Do, so the WinForms timer ticks on the program's thread, and
            // only while that thread pumps messages, e.g. inside a modal dialog the action opened.
            if (hen == null) { hen = new Timer { Interval = 40 }; hen.Tick += Tra; hen.Start(); }
            // Clearing Hop and Da here makes every Chay start with an empty record.
            occ.SetValue(null, true); dang = true; Hop.Clear(); Da.Clear(); Cua = cua; TraLoi = traloi;
        });
        // The finally resets dang and occupe even when the action throws, so a later window is not
        // answered with stale settings.
        try { Appli.Do(a); } finally { Appli.Do(() => { dang = false; occ.SetValue(null, false); }); }
    }
    /// <summary>
    /// On each tick, handles every visible window not yet seen in this Chay.
    /// </summary>
    static void Tra(object s, EventArgs e)
    {
        // Between Chay calls the timer keeps ticking but does nothing.
        if (!dang) return;
        // Snapshot with ToArray, because closing a form changes OpenForms during the loop.
        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
        {
            // Da.Add returns false for a form already recorded, so the test and the recording
            // happen in one step.
            if (f is Main_Form || !f.Visible || f is DevExpress.XtraWaitForm.WaitForm || !Da.Add(f)) continue;
            Appli.XemLoi(f);
            // A window is treated as a message box when its type has a msgbox_text field; its text
            // goes into Hop.
            FieldInfo t = f.GetType().GetField("msgbox_text", Moi);
            Button[] b = f.Controls.OfType<Button>().ToArray();
            if (t != null) Hop.Add((string)t.GetValue(f));
            // Button text is compared without the & mnemonic ("&No" matches "No"); with no match
            // the first button is pressed. Other windows get the action Cua returns; null means
            // close and log the type name.
            Action a = t != null ? () => Bam(b.FirstOrDefault(x => x.Text.Replace("&", "") == TraLoi) ?? b[0]) : Cua?.Invoke(f);
            // Queued on the window's message loop instead of run inside this tick.
            if (a != null) f.BeginInvoke(a);
            else { Hop.Add(f.GetType().Name); f.Close(); }
        }
    }
    /// <summary>
    /// Clicks by invoking the control's OnClick by name through Appli.Appelle.
    /// </summary>
    static void Bam(Control b) => Appli.Appelle(b, "OnClick", EventArgs.Empty);
    /// <summary>
    /// Picks the button in the screen's pn panel whose text matches exactly; First throws when the
    /// screen has no such button.
    /// </summary>
    static void Bam(uc_DanhSach uc, string nut) => Bam(uc.pn.Controls.OfType<SimpleButton>().First(b => b.Text == nut));
    /// <summary>
    /// Walks up the base types, because GetField does not return private fields declared on a base
    /// class.
    /// </summary>
    static T O<T>(object o, string ten) { for (Type t = o.GetType(); ; t = t.BaseType) if (t.GetField(ten, Moi) is FieldInfo f) return (T)f.GetValue(o); }

    // clicks a menu entry (its old tab closed first by its close button); returns the new screen in the tab
    static Control Mo(string muc, Func<Form, Action> cua = null, string traloi = "Yes")
    {
        // kq is set inside the action and returned after Chay finishes.
        Control kq = null; Main_Form m = Appli.Main; Chay(() =>
        {
            var nav = O<NavBarControl>(m, "navBarControl"); var tabs = O<XtraTabControl>(m, "xtraTabControl1");
            tabs.SelectedTabPage = O<XtraTabPage>(m, "tabHome");
            // Each open tab named muc is closed through the handler the tab's × button raises;
            // ToArray is needed because closing edits TabPages.
            foreach (var p in tabs.TabPages.Cast<XtraTabPage>().Where(p => p.Name == muc).ToArray()) Appli.Appelle(m, "xtraTabControl1_CloseButtonClick", tabs, new ClosePageButtonEventArgs(p));
            // Finds the navigation link whose item is the main form's field named muc; First
            // throws if no group holds it.
            var l = nav.Groups.Cast<NavBarGroup>().SelectMany(g => g.ItemLinks.Cast<NavBarItemLink>()).First(x => x.Item == O<NavBarItem>(m, muc));
            // The Db entry has a handler of its own.
            Appli.Appelle(m, muc == "Db" ? "Db_LinkClicked" : "navBarControl_LinkClicked", nav, new NavBarLinkEventArgs(l));
            // Returns null unless the selected tab is the one named muc; tests use this null to
            // detect a refused screen.
            var s = tabs.SelectedTabPage; kq = s.Name == muc && s.Controls.Count > 0 ? s.Controls[0] : null;
        }, cua, traloi);
        return kq;
    }
    // fills the field dialog of a catalogue (field, value, ...) and presses Lưu; a refused dialog is closed
    static Func<Form, Action> Dien(params object[] gt) => f => f is frm_NhapLieu n ? () =>
    {
        // Maps field names of the dialog to their editors.
        var o = O<Dictionary<string, Control>>(n, "o");
        // Reads gt as name/value pairs: Dien("Name", "KH x", "HanMuc", "1,500") sets the Name text
        // to "KH x" and the HanMuc text to "1,500".
        for (int i = 0; i < gt.Length; i += 2)
            if (o[(string)gt[i]] is LookUpEdit k) k.EditValue = gt[i + 1];
            else if (o[(string)gt[i]] is CheckEdit c) c.Checked = (bool)gt[i + 1];
            else o[(string)gt[i]].Text = gt[i + 1].ToString();
        Bam(n.Controls.OfType<SimpleButton>().First(b => b.Text == "Lưu"));
        // A dialog still visible after Lưu means the save was refused; it is logged as "mở" and
        // closed so Chay can return.
        if (n.Visible) { Hop.Add("mở"); n.Close(); }
    } : (Action)null;
    /// <summary>
    /// Focuses the row whose column text equals gt; with several matches the last wins, and with
    /// none the focus stays.
    /// </summary>
    static void Chon(GridView gv, string cot, string gt) { for (int i = 0; i < gv.DataRowCount; i++) if (gv.GetDataRow(i)[cot].ToString() == gt) gv.FocusedRowHandle = i; }
    static string[] Ten(object[] gt) => gt.Select((x, i) => "@" + (char)('a' + i)).ToArray();
    static DataRow[] Doc(string sql, params object[] gt) => new clsConnect().LoadTable(sql, Ten(gt), gt, gt.Length).Tables[0].Select();
    /// <summary>
    /// Appli.Main is read before the connection is created.
    /// </summary>
    static void Ghi(string sql, params object[] gt) { _ = Appli.Main; new clsConnect().UpdateTable(sql, Ten(gt), gt, gt.Length); }
    static DataTable Ds(string proc) => new Class_KetNoi().T_opendataset_store(proc).Tables[0];
    /// <summary>
    /// Lets a field/value list be written as one argument.
    /// </summary>
    static object[] A(params object[] a) => a;

    // adds, edits, deletes a row in the catalogue of menu entry muc, read back in the list screens look up (ds), logged
    static void DanhMuc(string muc, Func<DataTable> ds, object[] them, object[] sua, Func<Form, Action> cuaThem = null)
    {
        // ten, the value of the first field, is used to find the new row and its log entries.
        var uc = (uc_DanhMuc)Mo(muc); string ten = them[1].ToString();
        // Questions raised while adding are answered No.
        Chay(() => Bam(uc, "Thêm"), cuaThem ?? Dien(them), "No");
        // Single fails when the add saved nothing or saved the name twice.
        string id = uc.dt.Select(them[0] + " = '" + ten + "'").Single()["ID"].ToString(), loc = "ID = '" + id + "'";
        Assert.Single(ds().Select(loc));
        // Edits the same row with the sua pair; confirmations answered Yes.
        Chay(() => { Chon(uc.gv, "ID", id); Bam(uc, "Sửa"); }, Dien(sua));
        Assert.Equal(sua[1].ToString(), ds().Select(loc).Single()[(string)sua[0]].ToString());
        // Deletes it, confirming with the default Yes.
        Chay(() => { Chon(uc.gv, "ID", id); Bam(uc, "Xóa"); });
        Assert.Empty(ds().Select(loc));
        // Expects exactly three Tbl_LuocSu rows mentioning ten in old or new content, matching
        // add, edit and delete.
        Assert.Equal(3, Doc("select ID_Auto from Tbl_LuocSu where NoiDungCu like @a or NoiDungMoi like @a", "%" + ten + "%").Length);
    }
    /// <summary>
    /// Ensures a fish group "NC-"+Duoi exists, runs sp_NhomHang_Load through NhomHang_Class on the
    /// program's thread, and returns the ID.
    /// </summary>
    static string NhomCa()
    {
        // insert ignore, because Duoi is fixed for the run and several tests call this.
        Ghi("insert ignore into Tbl_NhomHang (ID, Name) values (@a, @a)", "NC-" + Duoi);
        Appli.Do(() => new SOLMEREN.DanhMuc.NhomHang.NhomHang_Class().get_store("sp_NhomHang_Load"));
        return "NC-" + Duoi;
    }
    /// <summary>
    /// Runs a on the group form and returns null, so Tra closes, for any other window.
    /// </summary>
    static Func<Form, Action> NhomHang(Action<SOLMEREN.NhomHang.NhomHang_Form> a) => f => f is SOLMEREN.NhomHang.NhomHang_Form n ? () => a(n) : (Action)null;

    // ---- DANH MỤC
    [Fact] public void KhachHang() => DanhMuc("Menu_KhachHang", () => DuLieu.List_KhachHang.Tables[0],
        A("Name", "KH " + Duoi, "HanMuc", "1,500"), A("DiaChi", "Cần Thơ " + Duoi));
    /// <summary>
    /// The edit renames the group to the same name with "2" appended.
    /// </summary>
    [Fact] public void NhomKhachHang() => DanhMuc("Menu_NhomKhachHang", () => Main_Form._dtNhomKH, A("Name", "NKH " + Duoi), A("Name", "NKH " + Duoi + "2"));
    [Fact] public void ThuongLai() => DanhMuc("Menu_NCC", () => DuLieu.List_NCC.Tables[0], A("Name", "TL " + Duoi, "_ID1", Bien), A("DienThoai", "09" + Duoi));
    /// <summary>
    /// Thêm on this screen opens NhomHang_Form rather than the field dialog, so the add is filled
    /// through cuaThem.
    /// </summary>
    [Fact] public void NhomCaToa() => DanhMuc("Menu_NhomHang", () => DuLieu.List_Nhom_Hang.Tables[0], A("Name", "NC " + Duoi), A("Name", "NC " + Duoi + "2"),
        NhomHang(n => { O<TextEdit>(n, "txtName").Text = "nc " + Duoi; Bam(O<SimpleButton>(n, "simpleButton_ok")); }));
    /// <summary>
    /// NhomCa() runs while the arguments are built, before the screen opens.
    /// </summary>
    [Fact] public void Ca() => DanhMuc("Menu_Hang", () => Main_Form._dtHang, A("Name", "CA " + Duoi, "_ID1", NhomCa()), A("Note", "sỉ " + Duoi));
    [Fact] public void NhomToaLai() => DanhMuc("menu_NhomToaLai", () => Main_Form._dtNhomTOA, A("Name", "NT " + Duoi), A("Note", "ghi " + Duoi));
    [Fact] public void NhomThuongLai() => DanhMuc("Menu_NhomNCC", () => DuLieu.List_Nhom_NCC.Tables[0], A("Name", "NTL " + Duoi), A("Note", "ghi " + Duoi));
    /// <summary>
    /// Employees take a typed ID besides the name.
    /// </summary>
    [Fact] public void NhanVien() => DanhMuc("Menu_NhanVien", () => Main_Form._dtNhanVien, A("ID", "NV" + Duoi, "Name", "NV" + Duoi + " tên"), A("Name", "Tên " + Duoi));

    /// <summary>
    /// A fish without a group, a customer with a blank name and a fish group with an empty name are
    /// each refused, and nothing is written.
    /// </summary>
    [Fact]
    public void DanhMuc_ThieuTenHoacNhomCa_KhongLuu()
    {
        // Only Name is filled, leaving the group empty.
        var ca = (uc_DanhMuc)Mo("Menu_Hang"); Chay(() => Bam(ca, "Thêm"), Dien("Name", "CA0 " + Duoi));
        Assert.Equal(new[] { "Vui lòng chọn nhóm cá trước khi lưu.", "mở" }, Hop);
        var kh = (uc_DanhMuc)Mo("Menu_KhachHang"); Chay(() => Bam(kh, "Thêm"), Dien("Name", " "));
        Assert.Equal(new[] { "Bạn chưa nhập Tên khách hàng.", "mở" }, Hop);
        // The group made by NhomCa gives the label's list one matching row, logged as "xem 1";
        // preview windows are handled before the group form.
        NhomCa(); var nc = (uc_DanhSach)Mo("Menu_NhomHang");
        Chay(() => Bam(nc, "Thêm"), f => f is SOLMEREN.DanhMuc.frmPreview p ? () => { Hop.Add("xem " + ((DataTable)p.luoi.DataSource).Rows.Count); p.Close(); } : NhomHang(n =>
        {
            O<TextEdit>(n, "txtName").Text = "NC-" + Duoi;    // like a name there: the label offers the list
            Bam(O<LabelControl>(n, "labelControl1"));
            O<TextEdit>(n, "txtName").Text = "";
            Bam(O<SimpleButton>(n, "simpleButton_ok")); n.Close();
        })(f));
        // Hop records windows in the order met: the preview, then the empty-name message.
        Assert.Equal(new[] { "xem 1", "Bạn Chưa nhập tên." }, Hop);
        Assert.Empty(Doc("select ID from Tbl_Hang where Name = @a", "CA0 " + Duoi));
    }

    [Fact]
    public void DanhMuc_SoSaiDinhDang_KhongLuu()
    {
        var kh = (uc_DanhMuc)Mo("Menu_KhachHang");
        // Appli.Cho wraps the Chay with the expected message text; "abc" in the numeric HanMuc
        // field is refused.
        Appli.Cho("Nhập sai định dạng số", () => Chay(() => Bam(kh, "Thêm"), Dien("Name", "KHS " + Duoi, "HanMuc", "abc")));
        Assert.Equal(new[] { "Nhập sai định dạng số", "mở" }, Hop);
        Assert.Empty(Doc("select ID from Tbl_KhachHang where Name = @a", "KHS " + Duoi));
    }

    [Fact]
    public void DanhMuc_XoaNhomDinhSanHoacDangDung_BiTuChoi()
    {
        // The group with ID Bien is selected and deletion is tried.
        var ntl = (uc_DanhMuc)Mo("Menu_NhomNCC"); Chay(() => { Chon(ntl.gv, "ID", Bien); Bam(ntl, "Xóa"); });
        Assert.Equal(new[] { "Nhóm này được định nghĩa sẵn, không thể xóa." }, Hop);
        // A new customer group with one customer in it, so its delete hits the in-use check.
        string nhom = "NKD-" + Duoi; Ghi("insert into Tbl_NhomKhachHang (ID, Name) values (@a, @a)", nhom);
        Ghi("insert into Tbl_KhachHang (ID, Name, _ID1) values (@a, @a, @b)", "KHD-" + Duoi, nhom);
        var nkh = (uc_DanhMuc)Mo("Menu_NhomKhachHang"); Chay(() => { Chon(nkh.gv, "ID", nhom); Bam(nkh, "Xóa"); });
        Assert.Equal("Nhóm còn khách hàng, không thể xóa.", Hop.Last());
        // The union all returns one row per surviving group, so 2 means neither group was deleted.
        Assert.Equal(2, Doc("select ID from Tbl_NhomNCC where ID = @a union all select ID from Tbl_NhomKhachHang where ID = @b", Bien, nhom).Length);
    }

    // ---- HỆ THỐNG
    // a new account (password "1") with the right Xem on the screen keys xem
    static string TaiKhoan(string dau, params string[] xem)
    {
        // ID and name are both dau+Duoi.
        Ghi("insert into Tbl_NhanVien (ID, Name, MatKhau) values (@a, @a, '1')", dau + Duoi);
        // One Tbl_PhanQuyen row per screen key, granting only Xem.
        foreach (string f in xem) Ghi("insert into Tbl_PhanQuyen (TaiKhoan, Form, Xem) values (@a, @b, 1)", dau + Duoi, f);
        return dau + Duoi;
    }
    /// <summary>
    /// Fills the login form and presses its accept button; any other window is closed.
    /// </summary>
    static Func<Form, Action> Vao(string tk, string mk) => f => f is Login_Form lf ? () =>
    { lf.txt_taikhoan.Text = tk; lf.txt_matkhau.Text = mk; Bam((Control)lf.AcceptButton); } : (Action)null;
    /// <summary>
    /// Khóa shows the login, which Vao answers.
    /// </summary>
    static void DangNhap(string tk, string mk = "1") => Chay(() => Appli.Main.khoa(), Vao(tk, mk));     // Khóa, then this login
    /// <summary>
    /// Logs back in with the manager credentials held by Appli.
    /// </summary>
    static void VeQuanLy() => DangNhap(Appli.TaiKhoan, Appli.MatKhau);

    [Fact]
    public void PhanQuyen_CapRoiThuQuyen_AdminMoi()
    {
        // Grants Xem on the customer screen and on Phân quyền only.
        string tk = TaiKhoan("PQ", "KhachHang_Forms", "NhanVien_PhanQuyen_Forms");
        VeQuanLy();     // Khóa reloads the accounts
        // a screen left by a switch of tab is disposed: each grant opens Phân quyền again
        Action<bool> dat = co =>
        {
            // Reopened for every grant, since the screen may have been disposed.
            var pq = (uc_DanhSach)Mo("Menu_PhanQuyen");
            Chay(() =>
            {
                // Choosing the account and pressing Xem loads its rights into pq.dt.
                O<LookUpEdit>(pq, "look_nv").EditValue = tk; Bam(pq, "Xem");
                // Only the NCC_Forms row changes: both Xem and Them take co.
                DataRow r = pq.dt.Select("Form = 'NCC_Forms'").Single(); r["Xem"] = co; r["Them"] = co;
                Bam(pq, "Lưu");
            });
        };
        dat(true);
        // Checks the saved right through Pow.kiemtra before logging in as the account.
        Assert.True(Pow.kiemtra("NCC_Forms", "Them", tk));
        try
        {
            DangNhap(tk); Assert.IsType<SOLMEREN.DanhMuc.NCC.NCC_Forms>(Mo("Menu_NCC"));
            // The account has Xem but not Them on customers, so Thêm is refused.
            var kh = (uc_DanhSach)Mo("Menu_KhachHang"); Chay(() => Bam(kh, "Thêm"), Dien("Name", "PQ" + Duoi));
            Assert.Equal(new[] { "Bạn không có quyền sử dụng chức năng này." }, Hop);
            // Xem on Phân quyền is not enough: the screen stays closed.
            Assert.Null(Mo("Menu_PhanQuyen")); Assert.Equal(new[] { "Xin lỗi ! chức năng này chỉ dùng cho Admin." }, Hop);
            // Revokes the NCC rights as manager, then logs in as the account again.
            VeQuanLy(); dat(false); DangNhap(tk);
            // closing the old NCC tab shows the last tab again, Phân quyền: for Admin only
            Appli.Cho("Bạn chưa được phân quyền", () => Assert.Null(Mo("Menu_NCC"))); Assert.Equal(new[] { "Xin lỗi ! chức năng này chỉ dùng cho Admin.", "Bạn chưa được phân quyền để truy cập tính năng này" }, Hop);
        }
        finally { VeQuanLy(); }
    }

    [Fact]
    public void TaiKhoanAdmin_MoManHinhKhongCanQuyen()
    {
        // insert ignore keeps an existing ADMIN row; the login below uses lower-case "admin".
        Ghi("insert ignore into Tbl_NhanVien (ID, Name, MatKhau) values (@a, @a, '1')", "ADMIN");     // as TaiKhoan, without its suffix
        VeQuanLy();     // Khóa reloads the accounts
        // Hop must stay empty: no refusal was shown.
        try { DangNhap("admin"); Assert.IsType<SOLMEREN.DanhMuc.NCC.NCC_Forms>(Mo("Menu_NCC")); Assert.Empty(Hop); }
        finally { VeQuanLy(); Ghi("delete from Tbl_NhanVien where ID = @a", "ADMIN"); }
    }

    [Fact]
    public void ThongTinReport_TieuDeInLenReport()
    {
        // Takes the report-info row with STT 17 and keeps its old title for the restore.
        var uc = (uc_DanhMuc)Mo("Menu_thongtinphieu"); DataRow r = uc.dt.Select("STT = 17")[0];
        string id = r["ID"].ToString(), cu = r["TIEUDE"].ToString();
        try
        {
            Chay(() => { Chon(uc.gv, "ID", id); Bam(uc, "Sửa"); }, Dien("TIEUDE", "VỰA " + Duoi));
            // A new T_Tien_Lu_Moi report, built on the program's thread, must carry the new title
            // in its txtten label.
            Appli.Do(() => Assert.Equal("VỰA " + Duoi, O<DevExpress.XtraReports.UI.XRLabel>(new SOLMEREN.Report.T_Tien_Lu_Moi(), "txtten").Text));
        }
        finally { Ghi("update Tbl_Re set TIEUDE = @a where ID = @b", cu, id); Appli.Do(() => Appli.Main.khoitao()); }
    }

    [Fact]
    public void DoiMatKhau_KiemMatKhauCu()
    {
        // The account may open only the password screen.
        string tk = TaiKhoan("MK", "Doipass_Form");
        try
        {
            DangNhap(tk); Control f = Mo("menu_doimatkhau");
            // Types cu as old password and "2" as new password twice, then presses the screen's
            // only SimpleButton (Single throws if there are more).
            Action<string> doi = cu => Chay(() =>
            {
                O<TextBox>(f, "txtcu").Text = cu; O<TextBox>(f, "txtmoi").Text = O<TextBox>(f, "txtmoi2").Text = "2";
                Bam(f.Controls.OfType<SimpleButton>().Single());
            });
            doi("sai"); Assert.Equal(new[] { "Mật khẩu cũ không đúng." }, Hop);
            doi("1"); Assert.Equal(new[] { "Đã đổi mật khẩu." }, Hop);
            // The new password works for the next login and Main_Form._tk becomes the account.
            VeQuanLy(); DangNhap(tk, "2"); Assert.Equal(tk, Main_Form._tk);
        }
        finally { VeQuanLy(); }
    }

    [Fact]
    public void Khoa_DangNhapLai_NapLaiDanhSach()
    {
        // The customer is written straight to the database, unknown to the program's lists until a
        // reload.
        Ghi("insert into Tbl_KhachHang (ID, Name) values (@a, @a)", "KHK-" + Duoi);
        // Khóa from the menu, answered by the manager's login.
        Mo("menuKhoa", Vao(Appli.TaiKhoan, Appli.MatKhau));
        Assert.Single(DuLieu.List_KhachHang.Tables[0].Select("ID = 'KHK-" + Duoi + "'"));
        // The reloaded customer table is the same object Main_Form._dtKH points to.
        Assert.Same(DuLieu.List_KhachHang.Tables[0], Main_Form._dtKH);
    }

    // a click on the × of a tab (it comes to the front on the press, closes on the release): the tab after it shows its screen
    [Fact]
    public void Tab_DongBangNutX_HienTabKeBen()
    {
        // Opens the customer tab, then NCC after it.
        Mo("Menu_KhachHang"); Mo("Menu_NCC");
        Chay(() =>
        {
            var tabs = O<XtraTabControl>(Appli.Main, "xtraTabControl1");
            // Header rectangle of the customer tab; the click goes 10 px left of its right edge at
            // half height, e.g. right 200, top 0, height 24 gives (190, 12).
            var o = tabs.GetTabRect(tabs.TabPages.Cast<XtraTabPage>().ToList().FindIndex(p => p.Name == "Menu_KhachHang"));
            Appli.Chuot(tabs, o.Right - 10, o.Top + o.Height / 2);
            // The customer tab is gone and the NCC tab is selected, visible and shows NCC_Forms.
            Assert.DoesNotContain(tabs.TabPages, p => p.Name == "Menu_KhachHang");
            Assert.Equal("Menu_NCC", tabs.SelectedTabPage.Name);
            Assert.True(tabs.SelectedTabPage.Visible);
            Assert.IsType<SOLMEREN.DanhMuc.NCC.NCC_Forms>(tabs.SelectedTabPage.Controls[0]);
        });
    }

    // Thoát on the login ends the program, at its start and after Khóa: a second ERP in a process of its own, clicked and typed into by xdotool
    [Fact]
    public void DangNhap_Thoat_KetThucChuongTrinh()
    {
        // First run: Thoát at start; second run: log in, press Khóa, then Thoát.
        foreach (bool khoa in new[] { false, true })
        {
            // Starts Erp.exe under mono from the folder of the program's assembly.
            var psi = new ProcessStartInfo("mono", "Erp.exe") { WorkingDirectory = Path.GetDirectoryName(typeof(Appli).Assembly.Location), UseShellExecute = false };
            // Lets Mono match file paths regardless of case.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
                try
                {
                    // tim restricts xdotool search to visible windows of this process matched by
                    // name; thoat matches the Thoát button.
                    string tim = "search --onlyvisible --pid " + p.Id + " --name ", thoat = "\"^Tho.+t$\"";
                    if (khoa)
                    {
                        // --sync waits until the login window exists, then clicks it and types the
                        // account.
                        X(tim.Replace("search", "search --sync") + "\"^T.+i kho.+n$\" mousemove --window %1 160 8 click 1 type " + Appli.TaiKhoan);
                        X("key Tab type " + Appli.MatKhau);
                        X("key Return");
                        // Waits up to 300×100 ms for the Thoát window to disappear; X returns 0
                        // while search finds it.
                        for (int i = 0; i < 300 && X(tim + thoat) == 0; i++) System.Threading.Thread.Sleep(100);
                        // Clicks Khóa until the Thoát window shows again, at most 300 times.
                        for (int i = 0; i < 300 && X(tim + thoat) != 0; i++) X(tim + "\"^ *Kh.+a$\" mousemove --window %1 10 8 click 1 sleep 0.2");   // the menu is off until the lists are loaded
                    }
                    X(tim.Replace("search", "search --sync") + thoat + " mousemove --window %1 10 10 click 1");
                    // Gives the process 20 s to end.
                    Assert.True(p.WaitForExit(20000), "Thoát left the program running" + (khoa ? " after Khóa" : ""));
                }
                finally { if (!p.HasExited) p.Kill(); }
        }
    }
    /// <summary>
    /// Runs one xdotool command with a 60 s limit and returns its exit code.
    /// </summary>
    static int X(string lenh)
    {
        using (Process x = Process.Start(new ProcessStartInfo("xdotool", lenh) { UseShellExecute = false, RedirectStandardOutput = true }))
        {
            if (!x.WaitForExit(60000)) { x.Kill(); throw new TimeoutException("xdotool " + lenh); }
            return x.ExitCode;
        }
    }

    [Fact]
    public void KetChuyen_NoCuThanhMotDong()
    {
        string kh = "KHC-" + Duoi; Ghi("insert into Tbl_KhachHang (ID, Name) values (@a, @a)", kh);
        // cat is a day number at least 20 past the last closing day, never below 35000, e.g. last
        // NgayChot 36000 gives 36020.
        int cat = Math.Max(35000, (int)Doc("select ifnull(max(NgayChot), 0) from Tbl_KetChuyen")[0][0].TryGetDouble() + 20);
        // Opening debt 500 ten days before cat and a sale of 100 on cat.
        Ghi("insert into Tbl_CONGNO (ID_KhachHang, NguonPhatSinh, NgayPhatSinhNo, Tien) values (@a, 'Dau', @b, 500), (@a, 'SI', @c, 100)", kh, cat - 10, cat);
        // A payment of 200 five days before cat.
        Ghi("insert into Tbl_ChiTietTraNo (ID_KhachHang, NgayPhatSinhNo, Tien) values (@a, @b, 200)", kh, cat - 5);
        // The days-back field is set so the closing day is cat, then Kết chuyển is pressed.
        var uc = (uc_DanhSach)Mo("menuKetChuyen"); Chay(() => { O<SpinEdit>(uc, "txtsongay").EditValue = uc_DanhSach.songay(DateTime.Today) - cat; Bam(uc, "Kết chuyển"); });
        // The first window met is not checked.
        Assert.Equal(new[] { "Đã kết chuyển." }, Hop.Skip(1));
        // Everything before cat becomes one KC row the day before: 500 − 200 = 300; the sale on
        // cat stays.
        Assert.Equal(new[] { "KC " + (cat - 1) + " 300", "SI " + cat + " 100" },
            Doc("select NguonPhatSinh, NgayPhatSinhNo, Tien from Tbl_CONGNO where ID_KhachHang = @a order by 2", kh).Select(r => r[0] + " " + r[1] + " " + r[2].TryGetDouble()));
        // The folded payments are removed.
        Assert.Empty(Doc("select ID_Auto from Tbl_ChiTietTraNo where ID_KhachHang = @a", kh));
    }

    [Fact]
    public void CauHinhFile_ThuMucTheoTaiKhoan()
    {
        // The five folder fields of the file-settings screen.
        string[] o = { "txtFileTemp", "txtthumucpdf1", "txtthumucpdf2", "txtsauluu", "txtphuchoi" };
        string a = TaiKhoan("CA", "CauHinh_File");
        try
        {
            foreach (string tk in new[] { a, TaiKhoan("CB", "CauHinh_File") })
            {
                DangNhap(tk); Control uc = Mo("menuCauHinhFile");
                // A new account starts with empty fields, not the previous account's.
                Assert.All(o, x => Assert.Equal("", O<TextEdit>(uc, x).Text));      // not the last account's folders
                // Saving twice must update the account's row instead of adding a second one.
                for (int lan = 1; lan <= 2; lan++)
                    Chay(() => { foreach (string x in o) O<TextEdit>(uc, x).Text = "/tmp/" + tk + x + lan; Bam(O<SimpleButton>(uc, "simpleButton_ok")); });
                // Single checks one row; its value is from the second save (pdf1 field, lan 2).
                Assert.Equal("/tmp/" + tk + "txtthumucpdf12", Doc("select ThuMucPDF1 from CauHinh where TaiKhoan = @a", tk).Single()[0]);
            }
            // After switching back, the first account sees its own folders.
            DangNhap(a); Assert.Equal("/tmp/" + a + "txtsauluu2", O<TextEdit>(Mo("menuCauHinhFile"), "txtsauluu").Text);
        }
        finally { VeQuanLy(); }
    }

    /// <summary>
    /// The edit turns the configuration inactive.
    /// </summary>
    [Fact] public void Telegram() => DanhMuc("ucTelegram", () => Ds("sp_Telegram_Load"),
        A("MaChucNang", "tg" + Duoi, "BotToken", "1:abc", "ChatId", "-100", "IsActive", true), A("IsActive", false));
    [Fact] public void SetNhanVien() => DanhMuc("ucSetNhanVien", () => Ds("sp_NguoiCan_Load"), A("MaCan", "C" + Duoi, "HoTen", "Cân"), A("HoTen", "Cân " + Duoi));

    [Fact]
    public void CauHinhSlack_LuuXoa_RoiGuiThongBao()
    {
        // Port 0 picks a free port; the listener is stopped so HttpListener can bind it.
        var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0); l.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/", nhan = null, ma = "sl" + Duoi, tat = "tat" + Duoi, giua = null;
        l.Stop();
        var nghe = new HttpListener(); nghe.Prefixes.Add(url); nghe.Start();
        // Serves one request and keeps its body in nhan.
        Task t = Task.Run(() => { var c = nghe.GetContext(); nhan = new StreamReader(c.Request.InputStream).ReadToEnd(); c.Response.Close(); });
        // Lists this run's configurations as "code=IsActive" in Id order.
        Func<string> doc = () => string.Join(",", Doc("select MaChucNang, IsActive from SlackWebhookConfig where MaChucNang like @a order by Id", "%" + Duoi).Select(r => r[0] + "=" + r[1]));
        try
        {
            Mo("SlackCauHinh", f => f is FrmSlackWebhookDevExpress s ? () =>
            {
                var gv = O<GridView>(s, "gridView1");
                Action<string> nut = n => Bam(O<SimpleButton>(s, n));
                // A row added to the grid's table: Id null, code, url, active flag.
                Action<string, object> them = (m, bat) => ((DataTable)gv.GridControl.DataSource).Rows.Add(null, m, url, bat);
                // A row deleted before any save.
                them("bo" + Duoi, true); Chon(gv, "MaChucNang", "bo" + Duoi); nut("btnDelete");   // deleted unsaved
                // A row with no active value is stored inactive, shown as False.
                them(tat, DBNull.Value); them(ma, true); nut("btnSave");                          // new, left inactive
                giua = doc();
                // Deletes a saved row, then saves.
                Chon(gv, "MaChucNang", tat); nut("btnDelete"); nut("btnSave"); s.Close();         // Save after Delete
            } : (Action)null);
            Assert.Equal(tat + "=False," + ma + "=True", giua);
            Assert.Equal(ma + "=True", doc());
            // Sends through the remaining active configuration to the local listener.
            Chay(() => SlackHelper.GoiNoiDungQuaSlack("Lẻ " + Duoi, ma, "🧾 Nhập Lẻ"));
            // The body must be JSON with attachments and contain the text.
            Assert.True(t.Wait(10000)); Assert.Contains("\"attachments\"", nhan); Assert.Contains("Lẻ " + Duoi, nhan);
        }
        finally { nghe.Close(); Ghi("delete from SlackWebhookConfig where MaChucNang like @a", "%" + Duoi); }
    }

    [Fact]
    public void Db_DoiTenCoSoDuLieuSauKhiDongY()
    {
        _ = Appli.Main;     // the settings file beside the program, put back after
        string tep = Path.Combine(Application.StartupPath, "Data.dat");
        // Keeps the settings file bytes, the loaded configuration and the login table for
        // comparison and restore.
        byte[] goc = File.ReadAllBytes(tep); var cu = ConfigManager.LoadConfiguration(); DataTable dn = SOLMEREN.File.Get_CauHinh.Dt_Login;
        try
        {
            // Answering No must leave the file unchanged.
            Mo("Db", null, "No");
            Assert.Equal(goc, File.ReadAllBytes(tep));
            // Answering Yes switches the database to fish.
            Mo("Db"); var moi = ConfigManager.LoadConfiguration();
            Assert.Equal(new[] { " THÀNH CÔNG.", "fish" }, new[] { Hop.Last(), moi.Database });
            // Only Database may differ from the old configuration.
            moi.Database = cu.Database;
            Assert.Equivalent(cu, moi);
            // the next start's login, on the switched settings: the same account logs in on fish
            Assert.True(Appli.Do(() => new Login_Form().dangnhap(Appli.TaiKhoan, Appli.MatKhau, DateTime.Today)));
        }
        finally { File.WriteAllBytes(tep, goc); SOLMEREN.File.Get_CauHinh.Dt_Login = dn; }
    }

    [Fact]
    public void LoiCoSoDuLieu_ThuLai_ChayLaiLenh()
    {
        // a statement that fails, then Thử lại once its table is there: one dialog, the row written once
        string bang = "tam_" + Duoi; int lan = 0;
        // The hook returns true only for Error_Form; the first call creates the missing table,
        // then each answers OK as Thử lại.
        Appli.TraLoi = f =>
        {
            if (!(f is Error_Form)) return false;
            // Post-increment: only the call seeing 0 creates the table.
            if (lan++ == 0) Ghi("create table " + bang + " (a int)");
            f.DialogResult = DialogResult.OK; f.Close(); return true;
        };
        try
        {
            // The insert fails first because the table does not exist yet.
            Appli.Cho(bang, () => Appli.Do(() => new Class_KetNoi().T_exc("insert into " + bang + " values (1)")));
            // One error dialog, and the retried insert wrote one row.
            Assert.Equal(1, lan);
            Assert.Single(Doc("select a from " + bang));
        }
        finally { Appli.TraLoi = null; Ghi("drop table if exists " + bang); }
    }

    [Fact]
    public void TrangChu()
    {
        // Opens a tab so home is not the selected one.
        Mo("Menu_NhomKhachHang");
        Main_Form m = Appli.Main; var home = O<XtraTabPage>(m, "tabHome"); Control cu = home.Controls[0];
        Chay(() => O<XtraTabControl>(m, "xtraTabControl1").SelectedTabPage = home);
        // Selecting home replaces its control with a new ucHome.
        Assert.IsType<ucHome>(home.Controls[0]); Assert.NotSame(cu, home.Controls[0]);
    }
}
