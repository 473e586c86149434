/*
 * Runs the main window: a navigation bar of menu links on the left and a tab control on the right,
 * where each screen is built inside its own tab page. Main_Load restores the saved skin and shows
 * the login dialog. Only after a successful login does it load the lookup tables, the daily debt
 * sets and the configuration rows, and then enable the menu. A link click checks the user's right
 * on the item's Tag, then adds or selects a tab named after the item. SelectedPageChanged then
 * disposes that page's content and builds a fresh screen by matching the tab name in one switch.
 * Locking repeats the login and the loads, and closing the form writes the active skin name to the
 * file Main_Load reads.
 */
namespace SOLMEREN
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.FluentDesignSystem;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraSpreadsheet;
    using DevExpress.XtraSplashScreen;
    using DevExpress.XtraTab;
    using DevExpress.XtraTab.ViewInfo;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Shared state lives in static fields and in File.Get_CauHinh, which the loads here fill.
    /// Being static, they are reachable from any screen without a reference to this form. The tab
    /// page Name is the only link between a menu item and the code that builds its screen.
    /// </summary>
    public class Main_Form : FluentDesignForm
    {
        /// <summary>
        /// Set by show to the form it hosted last. Each call replaces it and attaches another
        /// FormClosed handler to the new form.
        /// </summary>
        public Form active_form;
        /// <summary>
        /// ud_FormClosed tests this form's DialogResult and restarts the application on OK.
        /// </summary>
        private T_Update ud;
        /// <summary>
        /// The page that show created last, replaced on each call. Pages are closed through
        /// CloseButtonClick, which does not use this field.
        /// </summary>
        private XtraTabPage Active_Tab;
        /// <summary>
        /// Rows from sp_CauHinh_TheoID for the logged-in ID, replaced on every successful login and
        /// lock. It is an empty DataTable, not null, when the store call returns nothing.
        /// </summary>
        public static DataTable _dtCauHinh;
        /// <summary>
        /// Of these public static tables, only _dtNhomTOA and _dtCauHinh are assigned in this
        /// class. For those two, each login replaces the reference rather than the rows, so a
        /// screen still holding the old table keeps the old data.
        /// </summary>
        public static DataTable _dtNhomKH;
        public static DataTable _dtKH;
        public static DataTable _dtNhaCC;
        public static DataTable _dtNhomNhaCC;
        public static DataTable _dtHang;
        public static DataTable _dtNhomHang;
        public static DataTable _dtNhomTOA;
        public static DataTable _dtNhanVien;
        public static string _tk;
       
        private string phienban="S";
        private SplitContainerControl splitContainerControl;
        /// <summary>
        /// The two image lists and the behavior and workspace managers are created with this
        /// container, so Dispose releases them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList navbarImageList;
        private System.Windows.Forms.ImageList navbarImageListLarge;
        /// <summary>
        /// Pages are identified by Name: CheckTabPage searches on it and SelectedPageChanged picks
        /// the screen by it. A name must therefore be unique among the open pages for CheckTabPage
        /// to select the intended one.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        /// <summary>
        /// The only designer-made page. The initial selection does not raise SelectedPageChanged
        /// because the handler is attached later in InitializeComponent, so the picture shows at
        /// start. Once the user comes back to this tab, the picture is disposed and a ucHome
        /// control takes its place.
        /// </summary>
        private XtraTabPage tabHome;
        private PictureEdit pictureEdit1;
        private FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private FluentDesignFormControl fluentDesignFormControl1;
        private SkinDropDownButtonItem skinDropDownButtonItem1;
        private SkinBarSubItem skinBarSubItem1;
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private BarStaticItem barStaticItem1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarDockingMenuItem barDockingMenuItem1;
        private BarStaticItem barStaticItem2;
       
        private SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;

        
        private SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem2;
        private BarToolbarsListItem barToolbarsListItem1;
        
        private SkinBarSubItem skinBarSubItem2;
        /// <summary>
        /// Disabled at the start of Main_Load and enabled only after a successful login and load,
        /// so no link can be clicked before Dt_Login and the lookup tables exist.
        /// </summary>
        private NavBarControl navBarControl;
        private NavBarGroup organizerGroup;
        private NavBarItem Menu_nhapsi;
        private NavBarItem menu_capnhatgia;
        private NavBarItem menu_capnhatgia_chitiet;
        private NavBarItem Menu_NhapLe;
        private NavBarGroup mailGroup;
        private NavBarItem Menu_KhachHang;
        private NavBarItem Menu_NhomKhachHang;
        private NavBarItem Menu_NCC;
        private NavBarItem Menu_NhomHang;
        private NavBarItem Menu_Hang;
        private NavBarItem menu_NhomToaLai;
        private NavBarItem Menu_NhomNCC;
        private NavBarItem Menu_NhanVien;
        private NavBarGroup navBarGroup6;
        private NavBarItem ucNhanVienCan;
        private NavBarItem ucNhanVienLuocSu;
        private NavBarGroup Á;
        private NavBarItem Menu_BaoCao_ToaCa_Si;
        private NavBarItem Menu_BaoCao_ToaCa_Le;
        private NavBarItem Menu_BaoCao_SoBaoCao_Si_Bien;
        private NavBarItem Menu_BaoCao_SoBaoCao_Si_Tra;
        private NavBarItem Menu_BaoCao_SoBaoCao_Le;
        private NavBarItem Menu_BaoCao_SoBaoCao_Si_Le;
        private NavBarItem Menu_BaoCao_SoBanHang_KhachHang;
        private NavBarItem Menu_BaoCao_SoBanHang_ThuongLai;
        private NavBarItem Menu_BaoCao_DoanhSo;
        private NavBarItem menuThongKeHangHoa;
        private NavBarItem menuThongKeNhomToaLai;
        private NavBarItem menuThongKeKhachHang;
        private NavBarGroup navBarGroup3;
        private NavBarItem Menu_CongNo_SoThuTien;
        private NavBarItem Menu_CongNo_SoThuSot;
        private NavBarItem Menu_CongNo_SoThuKet;
        private NavBarItem Menu_CongNo_SoThuLu;
        private NavBarItem Menu_CongNo_SoThuCat;
        private NavBarItem Menu_CongNo_SoThuBom;
        private NavBarItem CongNo_SoThuTien_NVCan;
        private NavBarGroup navBarGroup5;
        private NavBarItem menu_toa;
        private NavBarItem Menu_Toa_QuanLy;
        private NavBarItem Menu_Toa_quanlydulieu;
        private NavBarItem Menu_Toa_ThongKeChiTiet;
        private NavBarItem Menu_Toa_ThongKeTongHop;
        private NavBarGroup navBarGroup4;
        private NavBarItem menu_ChuyenTienToa;
        private NavBarItem menu_ToaConThieu;
        private NavBarItem menu_ToaDaTra;
        private NavBarItem menu_BaoCaoTrongNgay;
        private NavBarGroup navBarGroup2;
        private NavBarItem Menu_PhanQuyen;
        private NavBarItem Menu_thongtinphieu;
        private NavBarItem menu_doimatkhau;
        private NavBarItem menuKhoa;
        private NavBarItem menuKetChuyen;
        private NavBarItem menuCauHinhFile;
        /// <summary>
        /// One dialog instance serves every login. A form shown with ShowDialog is hidden, not
        /// disposed, when it closes, so khoa can show it again. Its FormClosed handler is attached
        /// in Main_Load.
        /// </summary>
        private SOLMEREN.KetNoi.Login_Form _Login_Form = new SOLMEREN.KetNoi.Login_Form();
        /// <summary>
        /// Set by _Login_Form_FormClosed and never cleared here. A cancelled login does not need to
        /// clear it, since that handler ends the process instead.
        /// </summary>
        private bool dangnhapthanhcong=false;
        private NavBarItem ucTelegram;
        private NavBarItem ucSetNhanVien;
        private NavBarItem navBarItem2;
        private BarEditItem barEditItem1;
        private RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private NavBarItem Menu_BaoCao_SoChiTiet_KhachHang2;
        private NavBarItem SlackCauHinh;
        private NavBarItem Db;

        /// <summary>
        /// Only builds the controls; login and every data load wait for the Load event handled by
        /// Main_Load.
        /// </summary>
        public Main_Form()
        {
            InitializeComponent();
        }

        #region khai bao menu ben phai file
        /// <summary>
        /// The tab takes its key from the label's Name and its caption from its Text, both trimmed.
        /// An existing tab with that name is selected instead of adding a second one.
        /// </summary>
        public void MoMenuCon(LabelControl p) //sẽ tự tạo 1 taplay tương ứng với tên menu con
        {
            // Trim keeps stray spaces in the label from producing a second tab key; for example,
            // "Menu_NCC " and "Menu_NCC" name the same page.
            string m_Name = p.Name.Trim();
            string m_thongtin = p.Text.Trim();
            if (CheckTabPage(m_Name))
            {
                // Reached only when CheckTabPage found no page with this name; otherwise that page
                // is already selected.
                XtraTabPage tabPage = new XtraTabPage();
                tabPage.Text = m_thongtin;
                tabPage.Name = m_Name;
                xtraTabControl1.TabPages.Add(tabPage);

                // Selecting the new last page raises SelectedPageChanged, which fills it only if
                // m_Name matches a case there. Any other name leaves an empty page.
                xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.TabPages.Count - 1;
            }
        }
        #endregion
        #region ----------- khai báo form dang nhap
        public void DangNhap_Fun()
        {
            // ShowDialog blocks until the dialog closes, and _Login_Form_FormClosed runs before it
            // returns, so dangnhapthanhcong is already set when the caller tests it.
            _Login_Form.ShowDialog(); // goi form login
        }
        /// <summary>
        /// Login_Form reports Cancel unless the password was right, so any exit other than a
        /// successful login ends the program.
        /// </summary>
        private void _Login_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Biến Cancel : Mặc định ở Login = Cancel. Chỉ khi dúng mật khẩu thì _DialogResult=Ok;
            if (_Login_Form.DialogResult == DialogResult.Cancel)
            {
                // Environment.Exit ends the process at once with exit code 0. The main form's
                // FormClosed handler does not run on this path, so the skin file is left as it
                // was.
                System.Environment.Exit(0);
                
            }
            else
            {
                // Reached for any result other than Cancel, which the comment above ties to a
                // correct password.
                dangnhapthanhcong = true;
            }
        }

        #endregion
        #region ---------- khai báo thông enough
        /// <summary>
        /// File.Get_CauHinh.RE is replaced with the first table of "sp_Re" on every login or lock.
        /// </summary>
        public void khoitao()
        {
            SOLMEREN.KetNoi.Class_KetNoi p = new KetNoi.Class_KetNoi();
            // Tables[0] is the first result set of sp_Re. The static reference is replaced, so
            // earlier holders of the old table keep its rows.
            File.Get_CauHinh.RE=(p.T_open_store("sp_Re")).Tables[0];
        }
        #endregion

        /// <summary>
        /// A fresh Le_Forms instance replaces the closed one, so GiaoDien._Le_Forms never refers to
        /// a disposed form.
        /// </summary>
        private void _BanLe_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            GiaoDien._Le_Forms = new SOLMEREN.BanLe.Le_Forms();
        }

        #region khoi tao Or load form
        /// <summary>
        /// Order matters only for callers: the group tables load before the item tables in
        /// load_danhmuc, and _dtNhomTOA is set directly here rather than through a *_Class.
        /// </summary>
        private void load_nhom_danhmuc()
        {
            // p is used only for the sp_NhomToa_load call at the end. The other three groups load
            // through their own classes, each given only a procedure name.
            SOLMEREN.KetNoi.Class_KetNoi p = new KetNoi.Class_KetNoi();
            SOLMEREN.DanhMuc.NhomNCC.NhomNCC_Class nhomNhaCC = new DanhMuc.NhomNCC.NhomNCC_Class();
            nhomNhaCC.get_store("sp_NhomNCC_Load");
            
            SOLMEREN.DanhMuc.NhomKhachHang.NhomKhachHang_Class nhomKH = new DanhMuc.NhomKhachHang.NhomKhachHang_Class();
            nhomKH.get_store("sp_NhomKhachHang_Load");
            SOLMEREN.DanhMuc.NhomHang.NhomHang_Class nhomHang = new DanhMuc.NhomHang.NhomHang_Class();
            nhomHang.get_store("sp_NhomHang_Load");
             // Replaced on each login, so a screen that kept the previous table keeps the previous
             // rows.
             _dtNhomTOA = p.T_opendataset("sp_NhomToa_load").Tables[0];
         }

        /// <summary>
        /// Called right after load_nhom_danhmuc in both Main_Load and khoa. Suppliers, customers,
        /// items and staff load in that order, each through its own class from one procedure.
        /// </summary>
        private void load_danhmuc()
        {
            SOLMEREN.DanhMuc.NCC.NCC_Class ncc = new DanhMuc.NCC.NCC_Class();
            ncc.get_store("sp_NhaCC_Load");

            SOLMEREN.DanhMuc.KhachHang.KhachHang_Class kh = new DanhMuc.KhachHang.KhachHang_Class();
            kh.get_store("sp_KhachHang_Load");

            SOLMEREN.DanhMuc.Hang.Hang_Class hang = new DanhMuc.Hang.Hang_Class();
            hang.get_store("sp_Hang_Load");

            SOLMEREN.DanhMuc.NhanVien.NhanVien_Class nhanVien = new DanhMuc.NhanVien.NhanVien_Class();
            nhanVien.get_store("sp_NhanVien_Load");
            
        }

        /// <summary>
        /// Returns the configuration rows for the logged-in ID, upper-cased to match how IDs are
        /// compared elsewhere. It needs Dt_Login to hold at least one row.
        /// </summary>
        private DataTable ThongTinCauHinh()
        {
            SOLMEREN.KetNoi.Class_KetNoi p = new KetNoi.Class_KetNoi();
              // n is the parameter count passed with the arrays, and ten holds names and gt values
              // at the same index. A new parameter therefore needs n raised and both arrays filled
              // at that index.
              int n = 1;
            string[] ten = new string[n];
            object[] gt = new object[n];
            ten[0] = "@ID";
            gt[0] = File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper();
            DataSet d = p.T_opendataset_store("sp_CauHinh_TheoID", ten, gt, n);
            // A null DataSet yields an empty table, so callers can read _dtCauHinh.Rows without a
            // null check, though the table may have no rows or columns.
            return d != null ? d.Tables[0] : new DataTable();
        }
        /// <summary>
        /// Runs third in the login sequence. The debt sets it fills are keyed to
        /// File.Get_CauHinh.Ngay_DN, so they reflect the login date, not the day a screen is
        /// opened.
        /// </summary>
        private void load_nhapSi()
        {
            #region nhập sỉ
            SOLMEREN.KetNoi.Class_KetNoi p = new KetNoi.Class_KetNoi();
            SOLMEREN.BanLe.NhapLe_Class Nhaple = new SOLMEREN.BanLe.NhapLe_Class();
            // Both lookups go through the same NhapLe_Class instance that later fetches
            // CongNo_1Ngay.
            Nhaple.get_NCC_store("sp_NhapSe_NCC_Load");
            Nhaple.get_ca_store("sp_NhapLe_Ca_Load");
            // The date goes into the SQL text through ToString, so its format follows the current
            // culture and must be one the server parses.
            DuLieu.CongNo_1Ngay_NVCan = p.T_opendataset("XemNo_1Ngay_nvCan " + File.Get_CauHinh.Ngay_DN.ToString() + ",NULL,NULL,NULL");
            // Each of these stored procedures returns a first result set named "Table" that is
            // removed. The following tables keep their positions shifted down by one for the code
            // that reads them.
            if(DuLieu.CongNo_1Ngay_NVCan != null) DuLieu.CongNo_1Ngay_NVCan.Tables.Remove("Table");
            // Same call text as the NVCan set above, with the same date and three NULL arguments,
            // but fetched through Nhaple.get_dataset instead of Class_KetNoi.
            DuLieu.CongNo_1Ngay = Nhaple.get_dataset("XemNo_1Ngay " + File.Get_CauHinh.Ngay_DN.ToString() + ",NULL,NULL,NULL");
            // DataTableCollection.Remove by name throws ArgumentException when no table has that
            // name. A procedure that stops returning a "Table" result therefore ends the login
            // load with an exception.
            if (DuLieu.CongNo_1Ngay != null) DuLieu.CongNo_1Ngay.Tables.Remove("Table");



            #endregion
        }
  
        /// <summary>
        /// An OK result from the update form restarts the whole application so the updated files
        /// are loaded.
        /// </summary>
        private void ud_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cancel or any other result leaves the program running as it is.
            if (ud.DialogResult == DialogResult.OK)
            {
                // Restart shuts the application down and launches a new instance with the same
                // command-line arguments.
                System.Windows.Forms.Application.Restart();
            }
        }

        private void Menu_Khoa_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Runs the same lock sequence as selecting the menuKhoa tab.
            khoa();
        }
        /// <summary>
        /// Reruns the whole start-up, including login and all data loads, not just the skin.
        /// </summary>
        private void Menu_look_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Main_Load ignores both arguments, so the click's sender and arguments change nothing
            // in what it does.
            Main_Load(sender, e);
        }
   
        /// <summary>
        /// Locking re-shows the login dialog and then reloads every lookup and debt set, so a
        /// different user's rights apply to screens opened afterwards. Tabs already open keep their
        /// content until they are selected again.
        /// </summary>
        public void khoa()
        {
            #region dang nhap va load menu
            // A cancelled login inside this call exits the process, so the code below runs only
            // after a correct one.
            DangNhap_Fun();
          
            if (dangnhapthanhcong)
            {
                // Unlike Main_Load, which shows SplashScreen1, the lock shows WaitForm1 while the
                // same four loads run.
                SplashScreenManager.ShowForm(typeof(WaitForm1));
                
                // Same order as Main_Load: group tables, then item tables, debt sets and the RE
                // table.
                load_nhom_danhmuc();
                load_danhmuc();
                load_nhapSi();
                khoitao();
                SplashScreenManager.CloseForm();
                _dtCauHinh = ThongTinCauHinh();   // the folders of the account now logged in
            }
            #endregion
        }

       
        private void btn_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only Yes closes the form; Close then raises FormClosed, which saves the skin name.
            if (msgbox.dialog_yes_no("Đóng chương trình ?") == DialogResult.Yes)
                this.Close();
        }

        private void btn_redo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btn_undo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        #endregion
        #region --------------- GỌI CÁC FORM ---------------

        /// <summary>
        /// The right is checked on the form's Name for the logged-in ID. Without the "Xem" right
        /// nothing is shown and no message is given.
        /// </summary>
        private void show(System.Windows.Forms.Form formshow)
        {
            if(Pow.kiemtra(formshow.Name, "Xem", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // active_form keeps pointing at this form even after its tab is closed; nothing
                // here clears it.
                active_form = formshow;
                active_form.FormClosed += new FormClosedEventHandler(active_form_FormClosed);
                // A Form can only be hosted inside a tab page once TopLevel is false; the border
                // is removed so it fills the page like a user control.
                formshow.TopLevel = false;
                formshow.FormBorderStyle = FormBorderStyle.None;
            formshow.Dock = DockStyle.Fill;

            // A form with TopLevel false is not displayed by Show; setting Visible makes it draw
            // inside its parent once added to the page.
            formshow.Visible = true;

            // The page copies the form's Text as its caption and its Name as its key, which is
            // what CheckTabPage and the SelectedPageChanged switch compare.
            Active_Tab = new XtraTabPage();
            Active_Tab.Text = active_form.Text;
            Active_Tab.Name = active_form.Name;
            Active_Tab.Controls.Add(active_form);
            xtraTabControl1.TabPages.Add(Active_Tab);
            xtraTabControl1.SelectedTabPage = Active_Tab;
            }
            else
            {
               
            }
        }
        private void active_form_FormClosed(object sender, FormClosedEventArgs e)
        {
           

        }
        #endregion
        #region  --------------- click vào taplay show ra cac Form tương ứng ---------------
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {

            // The handler is attached only to xtraTabControl1, so c and xtraTabControl1 are the
            // same object here.
            XtraTabControl c = (XtraTabControl)sender;

            // Clearing the selected page means every visit to a tab, even going back to one
            // already open, builds a fresh screen below. Anything typed but not saved on the
            // earlier instance is dropped, so screens must reload their own state from the
            // database.
            for (int i = c.SelectedTabPage.Controls.Count - 1; i >= 0; i--)
                c.SelectedTabPage.Controls[i].Dispose();
            // Disposing a control also removes it from its parent, which is why the loop above
            // counts down to keep its indexes valid. Clear then empties whatever is left.
            c.SelectedTabPage.Controls.Clear();

            // The switch keys on the tab page Name, which navBarControl_LinkClicked copies from
            // the NavBarItem Name, not its Tag. Renaming a menu item in the designer breaks its
            // case here without any compile error.
            string tabname = c.SelectedTabPage.Name;
         
            // A name with no matching case leaves the page empty, since its controls were cleared
            // above.
            switch (tabname)
            {
                #region merge nav khac vào

                // Selecting the lock tab shows the login dialog again and reloads the lookup data;
                // the tab itself stays empty.
                case "menuKhoa":                  
                    // khoa runs inside this event, so the login dialog opens modally while the tab
                    // change is being handled. On success, the lookup data is reloaded before the
                    // handler returns.
                    khoa();
                    break;
                // Menu_KhachHang and KhachHang_Forms build the same screen. The first comes from
                // the menu item's Name, the second from a page named after the form, as show would
                // create.
                case "Menu_KhachHang":
                    DanhMuc.KhachHang.KhachHang_Forms form1 = new DanhMuc.KhachHang.KhachHang_Forms();
                    form1.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(form1);
                    break;
                // The Slack, "Menu_NhapLe", "menu_toa" and customer detail cases open their own
                // window instead of filling the tab, so the tab page stays blank behind it.
                case "SlackCauHinh":
                   // ShowDialog holds this handler until the window closes. Dispose then frees the
                   // window, because a form shown modally is hidden, not disposed, on close.
                   var frmSlackConfig = new SOLMEREN.KetNoi.FrmSlackWebhookDevExpress();
                    frmSlackConfig.ShowDialog();
                    frmSlackConfig.Dispose();
                    break;
                case "Menu_BaoCao_SoChiTiet_KhachHang2":
                   SOLMEREN.BaoCao.frmBaoCao_SoBanHang_ChiTiet_KH frmChiTietKH2 = new BaoCao.frmBaoCao_SoBanHang_ChiTiet_KH();
                    frmChiTietKH2.WindowState = FormWindowState.Maximized;
                    // Show is modeless and the window is not kept, so every visit to this tab
                    // opens another window alongside any still open.
                    frmChiTietKH2.Show();
                    break;
                case "KhachHang_Forms":
                    DanhMuc.KhachHang.KhachHang_Forms form_1 = new DanhMuc.KhachHang.KhachHang_Forms();
                    form_1.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(form_1);
                    break;
                case "NCC_Forms":
                    DanhMuc.NCC.NCC_Forms form_2 = new DanhMuc.NCC.NCC_Forms();
                    form_2.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(form_2);
                    break;
                // Reached when the user returns to the Home tab; the designer picture was disposed
                // above, and ucHome replaces it.
                case "tabHome":                   
                    ucHome uc_home = new ucHome();
                    uc_home.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(uc_home);
                    break;
                case "Menu_NhomKhachHang":
                    NhomKhachHang.NhomKhachHang_Forms form_3 = new NhomKhachHang.NhomKhachHang_Forms();
                    form_3.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(form_3);
                    break;
                case "Menu_NCC":
                    DanhMuc.NCC.NCC_Forms form_4 = new DanhMuc.NCC.NCC_Forms();
                    form_4.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(form_4);
                    break;
                case "Menu_NhomHang":
                    NhomHang.NhomHang_Forms form_5 = new NhomHang.NhomHang_Forms();
                    form_5.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(form_5);
                    break;
                case "menu_NhomToaLai":
                    NhomNCC.NhomToaLai nhomtoalai = new NhomNCC.NhomToaLai();
                    nhomtoalai.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(nhomtoalai);
                    break;
                case "Menu_Hang":
                    DanhMuc.Hang.Hang_Forms form_6 = new DanhMuc.Hang.Hang_Forms();
                    form_6.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(form_6);
                    break;
                case "Menu_NhomNCC":
                    NhomNCC.NhomNCC_Forms form_7 = new NhomNCC.NhomNCC_Forms();
                    form_7.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(form_7);
                    break;
                case"CongNo_SoThuTien_NVCan":
                    CongNo.CongNo_SoThuTien_NVCan form_8 = new CongNo.CongNo_SoThuTien_NVCan();
                    form_8.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(form_8);
                    break;
                #endregion
                #region gọi form danh mục thuộc NhanVien menu, và xứ lý phân quyền form
                case "Menu_NhanVien":
                    NhanVien.NhanVien_Forms form_9 = new NhanVien.NhanVien_Forms();
                    form_9.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(form_9);
                    break;
                case "menuCauHinhFile":
                    KetNoi.ucCauHinhFile form9 = new KetNoi.ucCauHinhFile();
                    form9.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(form9);
                    break;
                #endregion
                #region gọi form GiaoDich  menu
                case "Menu_nhapsi":
                    // The sales screen expects NhapSi_Class to be filled with the login date's
                    // saved rows before the form is built, so this store call must stay ahead of
                    // the constructor.
                    int n = 1;
                    // ten and gt pair by index as in ThongTinCauHinh. Here the date travels as a
                    // parameter value rather than inside the SQL text as in load_nhapSi.
                    string[] ten = new string[n];
                    object[] gt = new object[n];
                    SOLMEREN.GiaoDich.NhapSi_Class nhapSi = new GiaoDich.NhapSi_Class();
                    ten[0] = "@Ngay";
                    gt[0] = File.Get_CauHinh.Ngay_DN;
                    nhapSi.get_store("sp_NhapSiDaLuu_TheoNgay", ten, gt, n);
                    SOLMEREN.GiaoDich.NhapSi_Forms nhapSiForm = new GiaoDich.NhapSi_Forms();
                    nhapSiForm.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(nhapSiForm);
                    break;
                case "menu_capnhatgia":
                    SOLMEREN.GiaoDich.CapNhatGiaChiTietBien capnhat = new GiaoDich.CapNhatGiaChiTietBien();
                    capnhat.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(capnhat);
                    break;
                case "menu_capnhatgia_chitiet":
                    SOLMEREN.GiaoDich.CapNhatGiaChiTiet capnhatChitiet = new GiaoDich.CapNhatGiaChiTiet();
                    capnhatChitiet.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(capnhatChitiet);
                    break;
                // The link check lets an ID of "ADMIN" through without a Pow right, but this check
                // has no such bypass. For such a user lacking the Le_Forms right, nothing opens
                // and no message is shown.
                case "Menu_NhapLe":
                    // This screen checks the right on "Le_Forms" again, on top of the check made
                    // when the menu link was clicked.
                    if (Pow.kiemtra("Le_Forms", "Xem", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
                    {
                        BanLe.frmLeFormsContainer frm = new BanLe.frmLeFormsContainer();
                        frm.WindowState = FormWindowState.Maximized;
                        // Modal and maximized. When it closes, the Menu_NhapLe tab is still
                        // selected and stays blank until it is selected again.
                        frm.ShowDialog();
                    }
                    break;
                #endregion
                #region gọi form BaoCao menu
                case "Menu_BaoCao_ToaCa_Si":
                    SOLMEREN.BaoCao.BaoCao_ToaSi BaoCao_ToaSi = new BaoCao.BaoCao_ToaSi();
                    BaoCao_ToaSi.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(BaoCao_ToaSi);
                    break;
                case "Menu_BaoCao_ToaCa_Le":
                    SOLMEREN.BaoCao.BaoCao_ToaLe BaoCao_ToaLe = new BaoCao.BaoCao_ToaLe();
                    BaoCao_ToaLe.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(BaoCao_ToaLe);
                    break;
                case "Menu_BaoCao_SoBaoCao_Si_Bien":
                    SOLMEREN.BaoCao.BaoCao_SoBaoCao_Si_Bien BaoCao_SoBaoCao_Si_Bien = new BaoCao.BaoCao_SoBaoCao_Si_Bien();
                    BaoCao_SoBaoCao_Si_Bien.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(BaoCao_SoBaoCao_Si_Bien);
                    break;
                case "Menu_BaoCao_SoBaoCao_Si_Tra":
                    SOLMEREN.BaoCao.BaoCao_SoBaoCao_Si_Tra BaoCao_SoBaoCao_Si_Tra = new BaoCao.BaoCao_SoBaoCao_Si_Tra();
                    BaoCao_SoBaoCao_Si_Tra.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(BaoCao_SoBaoCao_Si_Tra);
                    break;
                case "Menu_BaoCao_SoBaoCao_Le":
                    SOLMEREN.BaoCao.BaoCao_SoBaoCao_Le BaoCao_SoBaoCao_Le = new BaoCao.BaoCao_SoBaoCao_Le();
                    BaoCao_SoBaoCao_Le.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(BaoCao_SoBaoCao_Le);
                    break;
                case "Menu_BaoCao_SoBaoCao_Si_Le":
                    SOLMEREN.BaoCao.BaoCao_SoBaoCao_Si_Le BaoCao_SoBaoCao_Si_Le = new BaoCao.BaoCao_SoBaoCao_Si_Le();
                    BaoCao_SoBaoCao_Si_Le.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(BaoCao_SoBaoCao_Si_Le);
                    break;
                case "Menu_BaoCao_SoBanHang_KhachHang":
                    SOLMEREN.BaoCao.BaoCao_SoBanHang_KH BaoCao_SoBanHang_KH = new BaoCao.BaoCao_SoBanHang_KH();
                    BaoCao_SoBanHang_KH.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(BaoCao_SoBanHang_KH);
                    break;
                case "Menu_BaoCao_SoBanHang_ThuongLai":
                    SOLMEREN.BaoCao.BaoCao_SoBanHang_TL BaoCao_SoBanHang_TL = new BaoCao.BaoCao_SoBanHang_TL();
                    BaoCao_SoBanHang_TL.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(BaoCao_SoBanHang_TL);
                    break;
                case "Menu_BaoCao_DoanhSo":
                    SOLMEREN.BaoCao.BaoCao_BaoCaoDoanhSo BaoCao_BaoCaoDoanhSo = new BaoCao.BaoCao_BaoCaoDoanhSo();
                    BaoCao_BaoCaoDoanhSo.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(BaoCao_BaoCaoDoanhSo);
                    break;


                case "Menu_CongNo_SoThuSot":
                    SOLMEREN.CongNo.CongNo_SoThuSot CongNo_SoThuSot = new CongNo.CongNo_SoThuSot();
                    CongNo_SoThuSot.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(CongNo_SoThuSot);
                    break;
                case "Menu_CongNo_SoThuKet":
                    SOLMEREN.CongNo.CongNo_SoThuKet CongNo_SoThuKet = new CongNo.CongNo_SoThuKet();
                    CongNo_SoThuKet.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(CongNo_SoThuKet);
                    break;
                case "Menu_CongNo_SoThuTien":
                    SOLMEREN.CongNo.CongNo_SoThuTien CongNo_SoThuTien= new CongNo.CongNo_SoThuTien();
                    CongNo_SoThuTien.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(CongNo_SoThuTien);
                    break;
                case "Menu_CongNo_SoThuLu":
                    SOLMEREN.CongNo.CongNo_SoThuLu CongNo_SoThuLu = new CongNo.CongNo_SoThuLu();
                    CongNo_SoThuLu.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(CongNo_SoThuLu);
                    break;
                case "Menu_CongNo_SoThuCat":
                    SOLMEREN.CongNo.CongNo_SoThuCat CongNo_SoThuCat = new CongNo.CongNo_SoThuCat();
                    CongNo_SoThuCat.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(CongNo_SoThuCat);
                    break;
                case "Menu_CongNo_SoThuBom":
                    SOLMEREN.CongNo.CongNo_SoThuBom CongNo_SoThuBom = new CongNo.CongNo_SoThuBom();
                    CongNo_SoThuBom.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(CongNo_SoThuBom);
                    break;
                #endregion
                #region gọi editgiaoich gồm toa menu
                case "menu_toa":
                    Toa.frmLamToaContainer frmtoacontainer = new Toa.frmLamToaContainer();
                    frmtoacontainer.WindowState = FormWindowState.Maximized;
                    // The handler waits here until the container window closes; the tab itself
                    // holds nothing.
                    frmtoacontainer.ShowDialog();
                    break;
                case "Menu_Toa_QuanLy":
                    SOLMEREN.Toa.Toa_QuanLy Toa_QuanLy = new Toa.Toa_QuanLy();
                    Toa_QuanLy.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(Toa_QuanLy);
                    break;
                case "Menu_Toa_quanlydulieu":
                    SOLMEREN.Toa.Toa_QuanLyDuLieu Toa_QuanLyDuLieu = new Toa.Toa_QuanLyDuLieu();
                    Toa_QuanLyDuLieu.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(Toa_QuanLyDuLieu);
                    break;
                case "Menu_Toa_ThongKeChiTiet":
                    SOLMEREN.Toa.Toa_ThongKeChiTiet Toa_ThongKeChiTiet = new Toa.Toa_ThongKeChiTiet();
                    Toa_ThongKeChiTiet.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(Toa_ThongKeChiTiet);
                    break;
                case "Menu_Toa_ThongKeTongHop":
                    SOLMEREN.Toa.Toa_ThongTongHop Toa_ThongTongHop = new Toa.Toa_ThongTongHop();
                    Toa_ThongTongHop.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(Toa_ThongTongHop);
                    break;
                #endregion
                #region gọi form phân quyền khi đăng nhập
                case "Menu_PhanQuyen":
                    // This right is decided by the "_Text8" column of the login row equalling
                    // "admin" exactly, case included, not by the Pow table.
                    if (File.Get_CauHinh.Dt_Login.Rows[0]["_Text8"].ToString() == "admin")
                    {
                        SOLMEREN.NhanVien.NhanVien_PhanQuyen_Forms form_a = new NhanVien.NhanVien_PhanQuyen_Forms();
                        form_a.Dock = DockStyle.Fill;
                        c.SelectedTabPage.Controls.Add(form_a);
                    }
                    else
                    {
                        // Users other than "admin" get this message and an empty tab. Unlike in
                        // the link check, an ID of "ADMIN" does not pass here by itself.
                        msgbox.dialog_OK_info("Xin lỗi ! chức năng này chỉ dùng cho Admin.");
                    }
                    break;
                case "Menu_thongtinphieu":
                    SOLMEREN.DanhMuc.HeThong.T_Thongtinphieu form_b = new DanhMuc.HeThong.T_Thongtinphieu();
                    form_b.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(form_b);
                    break;
                case "menu_doimatkhau":
                    SOLMEREN.KetNoi.Doipass_Form doimatkhau = new KetNoi.Doipass_Form();
                    doimatkhau.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(doimatkhau);
                    break;
                #endregion
                #region Menu chia sẽ
                case "Menu_chiase":
                    // phienban starts as "S", but Main_Load overwrites it with the entry assembly
                    // version after a successful login. This branch therefore only matches while
                    // that value is still "S".
                    if (phienban == "S")
                    {
                      T_Share  share = new T_Share();
                        share.Dock = DockStyle.Fill;
                        c.SelectedTabPage.Controls.Add(share);
                    }
                    break;
                #endregion
                #region Menu update
                case "menu_capnhat":
                    // A new control for the tab, separate from the ud field that ud_FormClosed
                    // watches.
                    T_Update update = new T_Update();
                    update.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(update);
                    break;
                #endregion
                #region toa menu
                case "menu_ChuyenTienToa":
                    Toa.Toa_ChuyenTienToa chuyentientoa = new Toa.Toa_ChuyenTienToa();
                    chuyentientoa.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(chuyentientoa);
                    break;
                case "menu_ToaConThieu":
                    Toa.Toa_NhungToaChuaTra nhungtoachuatra = new Toa.Toa_NhungToaChuaTra();
                    nhungtoachuatra.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(nhungtoachuatra);
                    break;
                case "menu_ToaDaTra":
                    Toa.Toa_NhungDaTra nhungdatra = new Toa.Toa_NhungDaTra();
                    nhungdatra.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(nhungdatra);
                    break;
                case "menu_BaoCaoTrongNgay":
                    Toa.Toa_BaoCaoToaTrongNgay baocaotrongngay = new Toa.Toa_BaoCaoToaTrongNgay();
                    baocaotrongngay.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(baocaotrongngay);
                    break;
                #endregion
                #region ket chuyen
                case "menuKetChuyen":
                    SOLMEREN.KetChuyen.menuKetChuyen ketchuyen = new KetChuyen.menuKetChuyen();
                    ketchuyen.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(ketchuyen);
                    break;
                #endregion
                #region Report
                case "menuThongKeHangHoa":
                    Report.menuThongKeHangHoa thongkehanghoa = new Report.menuThongKeHangHoa();
                    thongkehanghoa.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(thongkehanghoa);
                    break;
                case "menuThongKeNhomToaLai":
                    Report.menuThongKeNhomToaLai thongkenhomtoalai = new Report.menuThongKeNhomToaLai();
                    thongkenhomtoalai.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(thongkenhomtoalai);
                    break;
                case "menuThongKeKhachHang":
                    Report.menuThongKeKhachHang thongkekhachhang = new Report.menuThongKeKhachHang();
                    thongkekhachhang.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(thongkekhachhang);
                    break;
                #endregion
                #region Telegram
                case "ucTelegram":
                    // These four case names equal both the item's Name and its Tag, so one string
                    // serves the right check and this switch. Inside this case, the local variable
                    // hides the ucTelegram field.
                    var ucTelegram = new SOLMEREN.HeThong.ucTelegram();
                    ucTelegram.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(ucTelegram);
                    break;
                case "ucSetNhanVien":
                    var ucSetNhanVien = new SOLMEREN.NhanVien.ucSetNhanVien();
                    ucSetNhanVien.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(ucSetNhanVien);
                    break;
                case "ucNhanVienCan":
                    var ucNhanVienCan = new SOLMEREN.NhanVien.ucNhanVienCan();
                    ucNhanVienCan.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(ucNhanVienCan);
                    break;
                case "ucNhanVienLuocSu":
                    var ucNhanVienLuocSu = new SOLMEREN.NhanVien.ucNhanVienLuocSu();
                    ucNhanVienLuocSu.Dock = DockStyle.Fill;
                    c.SelectedTabPage.Controls.Add(ucNhanVienLuocSu);
                    break;

                    #endregion
            }
        }
        #endregion
        #region  ------- ham khoi chay progam -------
        /// <summary>
        /// The menu stays disabled until login succeeds and all lookup tables are loaded, so no
        /// screen can open with the static DataTables still null.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            // The menu is turned off first, so a repeated Main_Load through Menu_look_ItemClick
            // also blocks clicks until its login finishes.
            navBarControl.Enabled=false;//tắt navbar lúc đầu
            // Only the first line of this file is read, as the skin name that Main_Form_FormClosed
            // saved on the previous run. A missing file keeps the default skin.
            string p = Application.StartupPath + "/update/template.txt";
          
            // StartupPath has no trailing separator, so "/update" supplies one; Windows accepts
            // the forward slash in file paths.
            if (System.IO.File.Exists(p))
            {
                System.IO.StreamReader f = new System.IO.StreamReader(p);
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(f.ReadLine());
                // Dispose already closes the reader; the Close call after it has no further
                // effect.
                f.Dispose(); f.Close();
            }
            // The handler is attached once here. khoa reuses the same Login_Form and relies on
            // this subscription, and calling Main_Load again through Menu_look_ItemClick attaches
            // it a second time.
            _Login_Form.FormClosed += new FormClosedEventHandler(_Login_Form_FormClosed);
            // If the user cancels, the process exits inside the FormClosed handler and control
            // never comes back here.
            DangNhap_Fun();
            if (dangnhapthanhcong)
            {
                // Shown after the login dialog has closed, so the splash never covers it, and
                // closed before ThongTinCauHinh runs below.
                SplashScreenManager.ShowForm(typeof(SplashScreen1));

                // Group tables first, then items, debt sets and the RE table, in the same order
                // khoa uses.
                load_nhom_danhmuc();
                load_danhmuc();
                load_nhapSi();
                khoitao();

                // The version is read only after the loads above, and it replaces the "S" value
                // that the "Menu_chiase" case tests.
                phienban = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();

                SplashScreenManager.CloseForm();
                // This runs after the splash closes and needs the login row that the dialog
                // filled.
                _dtCauHinh=ThongTinCauHinh();
                navBarControl.Enabled =true; // bật menu con
            }

        }

        #endregion
        #region opf tabpage
        /// <summary>
        /// Returns true when no tab has this name. When one is found it is selected as a side
        /// effect and false is returned, so callers add a page only on true.
        /// </summary>
        private bool CheckTabPage(String tabPageName)
        {
            // Starts true and turns false only on an exact, case-sensitive Name match. With pages
            // tabHome and Menu_NCC open, "Menu_NCC" selects index 1 and returns false, while
            // "menu_ncc" returns true and changes nothing.
            Boolean bCheck = true;
            for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
            {
                if (xtraTabControl1.TabPages[i].Name == tabPageName)
                {
                    // If that page was not already selected, this raises SelectedPageChanged.
                    // Clicking a link for an open tab therefore rebuilds its screen and drops
                    // unsaved input.
                    xtraTabControl1.SelectedTabPageIndex = i;
                    bCheck = false;
                    break;
                }
            }
            return bCheck;
        }
        #endregion
        #region NaviBar Control
        /// <summary>
        /// The page to close comes from the event arguments when it is still in the collection,
        /// otherwise from the current selection. tabHome hides its close button, so it normally
        /// stays as index 0.
        /// </summary>
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            XtraTabControl myTab = (XtraTabControl)sender;
            // Starts at the selected page, which is used when the event arguments carry no page.
            int index = xtraTabControl1.SelectedTabPageIndex;
            ClosePageButtonEventArgs closeArgs = e as ClosePageButtonEventArgs;
            XtraTabPage closingPage = closeArgs != null ? closeArgs.Page as XtraTabPage : null;
            // IndexOf returns -1 for a page no longer in the collection, and the selected index is
            // then kept.
            if (closingPage != null && myTab.TabPages.IndexOf(closingPage) >= 0)
                index = myTab.TabPages.IndexOf(closingPage);
            XtraTabPage removedPage = myTab.TabPages[index];
            // Example: with pages tabHome, A and B and B selected, closing A removes index 1,
            // leaving tabHome and B. Selecting index 1 below then lands on B again.
            myTab.TabPages.RemoveAt(index);
            // After removal the last page is selected, not the neighbour of the closed one. This
            // fires SelectedPageChanged and rebuilds that page's content.
            myTab.SelectedTabPageIndex = myTab.TabPages.Count - 1;
            // Disposed only after it has left the collection; this also disposes the screen it
            // held.
            removedPage.Dispose();
        }
        private void navBarControl_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // The Tag is the right name looked up in Pow, while the Name below becomes the tab
                // key. The two are different strings for most items, so both must be kept in step
                // with Pow and the switch.
                string watchPageName = e.Link.Item.Tag.ToString();
                // Example: for Menu_nhapsi the right is checked on "NhapSi_Forms", while the tab
                // is named "Menu_nhapsi" and captioned "BÁN HÀNG 1".
                string watchPageCaption = e.Link.Item.Caption;

                // A user whose ID upper-cases to "ADMIN" opens every screen. Every other user
                // needs the "Xem" right on the Tag.
                if (Pow.kiemtra(watchPageName, "Xem", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) || File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper() == "ADMIN")
                {
                    // CheckTabPage also selects an already open tab with this name, so a second
                    // click only switches to it and adds no duplicate.
                    if (CheckTabPage(e.Link.Item.Name))
                    {
                        XtraTabPage tabPage = new XtraTabPage();
                        tabPage.Text = watchPageCaption;
                        tabPage.Name = e.Link.Item.Name;
                        xtraTabControl1.TabPages.Add(tabPage);

                        // The new page is the last one, so selecting it by Count - 1 fires
                        // SelectedPageChanged, which builds its content.
                        xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.TabPages.Count - 1;
                    }
                }
                else
                {
                    // Shown when neither the Pow right nor the ADMIN ID applies; no tab is added.
                    System.Windows.Forms.MessageBox.Show("Bạn chưa được phân quyền để truy cập tính năng này", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Also catches a link whose item has no Tag, since Tag.ToString then throws. It
                // catches exceptions from building the screen too, because SelectedPageChanged
                // runs synchronously inside the SelectedTabPageIndex assignment.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region khởi tạo events clicked
        private void pictureEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }


        #endregion
        #region options MENU
        private void skinDropDownButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }


        #endregion
        #region lưu form skin
        /// <summary>
        /// The current skin name overwrites the file that Main_Load reads at start-up. The "update"
        /// folder under the start-up path must already exist for the writer to succeed.
        /// </summary>
        private void Main_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Read at close, so a skin chosen from skinDropDownButtonItem1 during the session is
            // the one the next start loads.
            string p = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;
            string skin_file = Application.StartupPath + "/update/template.txt";
            if (System.IO.File.Exists(skin_file))
            {
                System.IO.File.Delete(skin_file);
            }
            // Write adds no line break, so ReadLine in Main_Load gets the name back unchanged.
            System.IO.StreamWriter save_skin = new System.IO.StreamWriter(skin_file);
            save_skin.Write(p);
            save_skin.Close();

        }


        #endregion
        #region cmd nhanh bar static

        private void barStaticItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }


        #endregion

        /// <summary>
        /// After confirmation the configured database name is set to "fish" through ConfigManager.
        /// The result is only reported, and the running connection is not reopened here.
        /// </summary>
        private void Db_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            string dbname = "fish";
            // Only Yes continues; No leaves the database name untouched.
            DialogResult dr = MessageBox.Show("Bạn có chắc chắn dùng chức năng này không ? ", "Xác nhận thay đổi ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                

                // The bool result decides which of the two messages below appears.
                if (KetNoi.ConfigManager.UpdateDatabaseNameInFile(dbname))
                {
                    MessageBox.Show(" THÀNH CÔNG.", "Thành công", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Không thể cập nhật tên cơ sở dữ liệu. Vui lòng kiểm tra lại file Data.dat hoặc quyền ghi file.", "Lỗi cập nhật", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true, that is from Dispose rather than
            // a finalizer, as the standard pattern requires for managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class then disposes the child controls, including any screens still open in
            // tab pages.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the designer layout: the split container holds navBarControl in the left panel,
        /// 264 wide, and xtraTabControl1 in the right. Each NavBarItem gets a Name, which becomes
        /// the tab key, and usually a Tag, the right name checked in Pow. SelectedPageChanged and
        /// CloseButtonClick are attached after tabHome is made the selected page, so the start-up
        /// selection builds nothing. The image list loops pad the lists with blank bitmaps up to
        /// nine and four images before SetKeyName names each index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form));
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            DevExpress.Utils.Controls.SnapOptions snapOptions1 = new DevExpress.Utils.Controls.SnapOptions();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.organizerGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.Menu_nhapsi = new DevExpress.XtraNavBar.NavBarItem();
            this.menu_capnhatgia = new DevExpress.XtraNavBar.NavBarItem();
            this.menu_capnhatgia_chitiet = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_NhapLe = new DevExpress.XtraNavBar.NavBarItem();
            this.mailGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.Menu_KhachHang = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_NhomKhachHang = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_NCC = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_NhomHang = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_Hang = new DevExpress.XtraNavBar.NavBarItem();
            this.menu_NhomToaLai = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_NhomNCC = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_NhanVien = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup6 = new DevExpress.XtraNavBar.NavBarGroup();
            this.ucNhanVienCan = new DevExpress.XtraNavBar.NavBarItem();
            this.ucNhanVienLuocSu = new DevExpress.XtraNavBar.NavBarItem();
            this.Á = new DevExpress.XtraNavBar.NavBarGroup();
            this.Menu_BaoCao_ToaCa_Si = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_BaoCao_ToaCa_Le = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_BaoCao_SoBaoCao_Si_Bien = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_BaoCao_SoBaoCao_Si_Tra = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_BaoCao_SoBaoCao_Le = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_BaoCao_SoBaoCao_Si_Le = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_BaoCao_SoBanHang_KhachHang = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_BaoCao_SoBanHang_ThuongLai = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_BaoCao_DoanhSo = new DevExpress.XtraNavBar.NavBarItem();
            this.menuThongKeHangHoa = new DevExpress.XtraNavBar.NavBarItem();
            this.menuThongKeNhomToaLai = new DevExpress.XtraNavBar.NavBarItem();
            this.menuThongKeKhachHang = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_BaoCao_SoChiTiet_KhachHang2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.Menu_CongNo_SoThuTien = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_CongNo_SoThuSot = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_CongNo_SoThuKet = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_CongNo_SoThuLu = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_CongNo_SoThuCat = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_CongNo_SoThuBom = new DevExpress.XtraNavBar.NavBarItem();
            this.CongNo_SoThuTien_NVCan = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.menu_toa = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_Toa_QuanLy = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_Toa_quanlydulieu = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_Toa_ThongKeChiTiet = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_Toa_ThongKeTongHop = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.menu_ChuyenTienToa = new DevExpress.XtraNavBar.NavBarItem();
            this.menu_ToaConThieu = new DevExpress.XtraNavBar.NavBarItem();
            this.menu_ToaDaTra = new DevExpress.XtraNavBar.NavBarItem();
            this.menu_BaoCaoTrongNgay = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.Menu_PhanQuyen = new DevExpress.XtraNavBar.NavBarItem();
            this.Menu_thongtinphieu = new DevExpress.XtraNavBar.NavBarItem();
            this.menu_doimatkhau = new DevExpress.XtraNavBar.NavBarItem();
            this.menuKhoa = new DevExpress.XtraNavBar.NavBarItem();
            this.menuKetChuyen = new DevExpress.XtraNavBar.NavBarItem();
            this.menuCauHinhFile = new DevExpress.XtraNavBar.NavBarItem();
            this.ucTelegram = new DevExpress.XtraNavBar.NavBarItem();
            this.ucSetNhanVien = new DevExpress.XtraNavBar.NavBarItem();
            this.SlackCauHinh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navbarImageList = new System.Windows.Forms.ImageList(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabHome = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.navbarImageListLarge = new System.Windows.Forms.ImageList(this.components);
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockingMenuItem1 = new DevExpress.XtraBars.BarDockingMenuItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.skinPaletteDropDownButtonItem1 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            this.skinPaletteDropDownButtonItem2 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.skinBarSubItem2 = new DevExpress.XtraBars.SkinBarSubItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager(this.components);
            this.Db = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabHome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 48);
            this.splitContainerControl.Margin = new System.Windows.Forms.Padding(68904, 55188, 68904, 55188);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.navBarControl);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(2266, 1388);
            this.splitContainerControl.SplitterPosition = 264;
            this.splitContainerControl.TabIndex = 0;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup2;
            this.navBarControl.BackColor = System.Drawing.Color.White;
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl.DragDropFlags = ((DevExpress.XtraNavBar.NavBarDragDrop)((((DevExpress.XtraNavBar.NavBarDragDrop.Default | DevExpress.XtraNavBar.NavBarDragDrop.AllowDrag) | DevExpress.XtraNavBar.NavBarDragDrop.AllowDrop) | DevExpress.XtraNavBar.NavBarDragDrop.AllowOuterDrop)));
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.mailGroup,
            this.organizerGroup,
            this.navBarGroup6,
            this.Á,
            this.navBarGroup3,
            this.navBarGroup5,
            this.navBarGroup4,
            this.navBarGroup2});
            this.navBarControl.HotTrackedGroupCursor = System.Windows.Forms.Cursors.Hand;
            this.navBarControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.Menu_KhachHang,
            this.Menu_NCC,
            this.Menu_Hang,
            this.Menu_NhomHang,
            this.Menu_NhanVien,
            this.Menu_NhomKhachHang,
            this.Menu_NhomNCC,
            this.navBarItem2,
            this.Menu_PhanQuyen,
            this.Menu_thongtinphieu,
            this.Menu_nhapsi,
            this.menu_capnhatgia,
            this.menu_capnhatgia_chitiet,
            this.menu_doimatkhau,
            this.Menu_BaoCao_ToaCa_Si,
            this.Menu_BaoCao_ToaCa_Le,
            this.Menu_BaoCao_SoBaoCao_Si_Tra,
            this.Menu_BaoCao_SoBaoCao_Si_Bien,
            this.Menu_BaoCao_SoBaoCao_Le,
            this.Menu_BaoCao_SoBaoCao_Si_Le,
            this.Menu_BaoCao_SoBanHang_KhachHang,
            this.Menu_BaoCao_SoBanHang_ThuongLai,
            this.Menu_BaoCao_DoanhSo,
            this.Menu_CongNo_SoThuTien,
            this.Menu_Toa_quanlydulieu,
            this.Menu_Toa_QuanLy,
            this.Menu_Toa_ThongKeChiTiet,
            this.Menu_Toa_ThongKeTongHop,
            this.menu_toa,
            this.menu_ChuyenTienToa,
            this.menu_ToaConThieu,
            this.menu_ToaDaTra,
            this.menu_BaoCaoTrongNgay,
            this.menuKhoa,
            this.menuKetChuyen,
            this.Menu_CongNo_SoThuSot,
            this.Menu_CongNo_SoThuKet,
            this.Menu_CongNo_SoThuLu,
            this.Menu_CongNo_SoThuCat,
            this.Menu_CongNo_SoThuBom,
            this.menu_NhomToaLai,
            this.menuCauHinhFile,
            this.menuThongKeHangHoa,
            this.menuThongKeNhomToaLai,
            this.menuThongKeKhachHang,
            this.ucTelegram,
            this.ucSetNhanVien,
            this.ucNhanVienCan,
            this.ucNhanVienLuocSu,
            this.CongNo_SoThuTien_NVCan,
            this.Menu_NhapLe,
            this.Menu_BaoCao_SoChiTiet_KhachHang2,
            this.SlackCauHinh,
            this.Db});
            this.navBarControl.LargeImages = this.navbarImageList;
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Margin = new System.Windows.Forms.Padding(83106, 55188, 83106, 55188);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 264;
            this.navBarControl.Size = new System.Drawing.Size(264, 1388);
            this.navBarControl.SmallImages = this.navbarImageList;
            this.navBarControl.TabIndex = 1;
            this.navBarControl.Text = "navBarControl1";
            this.navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Office 2019 Colorful");
            this.navBarControl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControl_LinkClicked);
            // 
            // organizerGroup
            // 
            this.organizerGroup.Caption = "NHẬP LIỆU";
            this.organizerGroup.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("organizerGroup.ImageOptions.LargeImage")));
            this.organizerGroup.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("organizerGroup.ImageOptions.SmallImage")));
            this.organizerGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_nhapsi),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menu_capnhatgia),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menu_capnhatgia_chitiet),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_NhapLe)});
            this.organizerGroup.Name = "organizerGroup";
            // 
            // Menu_nhapsi
            // 
            this.Menu_nhapsi.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu_nhapsi.Appearance.Options.UseFont = true;
            this.Menu_nhapsi.Caption = "BÁN HÀNG 1";
            this.Menu_nhapsi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_nhapsi.ImageOptions.SvgImage")));
            this.Menu_nhapsi.Name = "Menu_nhapsi";
            this.Menu_nhapsi.Tag = "NhapSi_Forms";
            // 
            // menu_capnhatgia
            // 
            this.menu_capnhatgia.Caption = "CẬP NHẬT GIÁ 1";
            this.menu_capnhatgia.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menu_capnhatgia.ImageOptions.SvgImage")));
            this.menu_capnhatgia.Name = "menu_capnhatgia";
            this.menu_capnhatgia.Tag = "CapNhatGiaChiTietBien";
            // 
            // menu_capnhatgia_chitiet
            // 
            this.menu_capnhatgia_chitiet.Caption = "CẬP NHẬT GIÁ 2";
            this.menu_capnhatgia_chitiet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menu_capnhatgia_chitiet.ImageOptions.SvgImage")));
            this.menu_capnhatgia_chitiet.Name = "menu_capnhatgia_chitiet";
            this.menu_capnhatgia_chitiet.Tag = "CapNhatGiaChiTiet";
            // 
            // Menu_NhapLe
            // 
            this.Menu_NhapLe.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu_NhapLe.Appearance.Options.UseFont = true;
            this.Menu_NhapLe.Caption = "BÁN HÀNG 2";
            this.Menu_NhapLe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_NhapLe.ImageOptions.SvgImage")));
            this.Menu_NhapLe.Name = "Menu_NhapLe";
            this.Menu_NhapLe.Tag = "Le_Forms";
            // 
            // mailGroup
            // 
            this.mailGroup.Caption = "DANH MỤC";
            this.mailGroup.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("mailGroup.ImageOptions.LargeImage")));
            this.mailGroup.ImageOptions.LargeImageIndex = 2;
            this.mailGroup.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("mailGroup.ImageOptions.SmallImage")));
            this.mailGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_KhachHang),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_NhomKhachHang),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_NCC),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_NhomHang),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_Hang),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menu_NhomToaLai),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_NhomNCC),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_NhanVien)});
            this.mailGroup.Name = "mailGroup";
            // 
            // Menu_KhachHang
            // 
            this.Menu_KhachHang.Caption = "Khách Hàng";
            this.Menu_KhachHang.ImageOptions.SmallImageIndex = 6;
            this.Menu_KhachHang.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_KhachHang.ImageOptions.SvgImage")));
            this.Menu_KhachHang.Name = "Menu_KhachHang";
            this.Menu_KhachHang.Tag = "KhachHang_Forms";
            // 
            // Menu_NhomKhachHang
            // 
            this.Menu_NhomKhachHang.Caption = "Nhóm Khách Hàng";
            this.Menu_NhomKhachHang.ImageOptions.SmallImageIndex = 6;
            this.Menu_NhomKhachHang.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_NhomKhachHang.ImageOptions.SvgImage")));
            this.Menu_NhomKhachHang.Name = "Menu_NhomKhachHang";
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem1.Text = "chú thích";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "mục này để khai báo khách hàng thuộc nhóm nào để dể theo dõi và thống kê chi tiết khi cần";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Menu_NhomKhachHang.SuperTip = superToolTip1;
            this.Menu_NhomKhachHang.Tag = "NhomKhachHang_Forms";
            // 
            // Menu_NCC
            // 
            this.Menu_NCC.Caption = "Thương Lái";
            this.Menu_NCC.ImageOptions.SmallImageIndex = 6;
            this.Menu_NCC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_NCC.ImageOptions.SvgImage")));
            this.Menu_NCC.Name = "Menu_NCC";
            this.Menu_NCC.Tag = "NCC_Forms";
            // 
            // Menu_NhomHang
            // 
            this.Menu_NhomHang.Caption = "Nhóm Cá (Toa)";
            this.Menu_NhomHang.ImageOptions.SmallImageIndex = 6;
            this.Menu_NhomHang.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_NhomHang.ImageOptions.SvgImage")));
            this.Menu_NhomHang.Name = "Menu_NhomHang";
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipTitleItem2.Text = "chú thích: Nhóm cá Toa Lái";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "khai báo trong mục này thì dữ liệu sẽ nằm trong phần toa lái để làm toa . và có chức năng nhóm lại tất cả loại cá vào một";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Menu_NhomHang.SuperTip = superToolTip2;
            this.Menu_NhomHang.Tag = "NhomHang_Forms";
            // 
            // Menu_Hang
            // 
            this.Menu_Hang.Caption = "Cá  (sỉ & Lẻ)";
            this.Menu_Hang.ImageOptions.SmallImageIndex = 6;
            this.Menu_Hang.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_Hang.ImageOptions.SvgImage")));
            this.Menu_Hang.Name = "Menu_Hang";
            toolTipTitleItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipTitleItem3.Text = "chú thích: cá ( nhập sỉ và lẻ )";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "mục này khai báo cần phải cho thuộc nhóm cá nào khi Lưu mới được\r\nví dụ:  bò tốt , bò lớn lỡ ...... thì thuộc nhóm cá ngừ bò";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.Menu_Hang.SuperTip = superToolTip3;
            this.Menu_Hang.Tag = "Hang_Forms";
            // 
            // menu_NhomToaLai
            // 
            this.menu_NhomToaLai.Caption = "Nhóm Toa lái";
            this.menu_NhomToaLai.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menu_NhomToaLai.ImageOptions.SvgImage")));
            this.menu_NhomToaLai.Name = "menu_NhomToaLai";
            toolTipTitleItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            toolTipTitleItem4.Text = "chú thích";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "mục nhóm toa lái này để khai báo tên nhóm toa, mục đích để khi thống kê toa cần chuyển tiền thì chỉ cần nhập tên nhóm toa lái vào ,sẽ liệt kê tất cả các thương lái vào một";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.menu_NhomToaLai.SuperTip = superToolTip4;
            this.menu_NhomToaLai.Tag = "NhomToaLai";
            // 
            // Menu_NhomNCC
            // 
            this.Menu_NhomNCC.Caption = "Nhóm Thương Lái";
            this.Menu_NhomNCC.ImageOptions.SmallImageIndex = 6;
            this.Menu_NhomNCC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_NhomNCC.ImageOptions.SvgImage")));
            this.Menu_NhomNCC.Name = "Menu_NhomNCC";
            toolTipTitleItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            toolTipTitleItem5.Text = "chú thích";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "mục để để khai báo nhóm cho thương lái thuộc nhóm biển hay nhóm tra \r\n";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "mặc định chức năng này đã có sẳn nhóm tra và nhóm biển , không vào đây thêm nữa";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem1);
            superToolTip5.Items.Add(toolTipTitleItem6);
            this.Menu_NhomNCC.SuperTip = superToolTip5;
            this.Menu_NhomNCC.Tag = "NhomNCC_Forms";
            // 
            // Menu_NhanVien
            // 
            this.Menu_NhanVien.Caption = "Nhân Viên";
            this.Menu_NhanVien.ImageOptions.SmallImageIndex = 6;
            this.Menu_NhanVien.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_NhanVien.ImageOptions.SvgImage")));
            this.Menu_NhanVien.Name = "Menu_NhanVien";
            this.Menu_NhanVien.Tag = "NhanVien_Forms";
            // 
            // navBarGroup6
            // 
            this.navBarGroup6.Caption = "LỊCH SỬ GD";
            this.navBarGroup6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup6.ImageOptions.LargeImage")));
            this.navBarGroup6.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup6.ImageOptions.SmallImage")));
            this.navBarGroup6.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ucNhanVienCan),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ucNhanVienLuocSu)});
            this.navBarGroup6.Name = "navBarGroup6";
            // 
            // ucNhanVienCan
            // 
            this.ucNhanVienCan.Caption = "Nhân viên cân";
            this.ucNhanVienCan.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucNhanVienCan.ImageOptions.SvgImage")));
            this.ucNhanVienCan.Name = "ucNhanVienCan";
            this.ucNhanVienCan.Tag = "ucNhanVienCan";
            // 
            // ucNhanVienLuocSu
            // 
            this.ucNhanVienLuocSu.Caption = "Lược sử phần mềm";
            this.ucNhanVienLuocSu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucNhanVienLuocSu.ImageOptions.SvgImage")));
            this.ucNhanVienLuocSu.Name = "ucNhanVienLuocSu";
            this.ucNhanVienLuocSu.Tag = "ucNhanVienLuocSu";
            // 
            // Á
            // 
            this.Á.Caption = "BÁO CÁO";
            this.Á.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.Á.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Á.ImageOptions.LargeImage")));
            this.Á.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("Á.ImageOptions.SmallImage")));
            this.Á.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_BaoCao_ToaCa_Si),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_BaoCao_ToaCa_Le),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_BaoCao_SoBaoCao_Si_Bien),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_BaoCao_SoBaoCao_Si_Tra),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_BaoCao_SoBaoCao_Le),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_BaoCao_SoBaoCao_Si_Le),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_BaoCao_SoBanHang_KhachHang),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_BaoCao_SoBanHang_ThuongLai),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_BaoCao_DoanhSo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menuThongKeHangHoa),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menuThongKeNhomToaLai),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menuThongKeKhachHang),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_BaoCao_SoChiTiet_KhachHang2)});
            this.Á.Name = "Á";
            // 
            // Menu_BaoCao_ToaCa_Si
            // 
            this.Menu_BaoCao_ToaCa_Si.Caption = "Toa Cá (Bán Sỉ)";
            this.Menu_BaoCao_ToaCa_Si.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_ToaCa_Si.ImageOptions.LargeImage")));
            this.Menu_BaoCao_ToaCa_Si.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_ToaCa_Si.ImageOptions.SmallImage")));
            this.Menu_BaoCao_ToaCa_Si.Name = "Menu_BaoCao_ToaCa_Si";
            this.Menu_BaoCao_ToaCa_Si.Tag = "BaoCao_ToaSi";
            // 
            // Menu_BaoCao_ToaCa_Le
            // 
            this.Menu_BaoCao_ToaCa_Le.Caption = "Toa Cá (Bán Lẻ)";
            this.Menu_BaoCao_ToaCa_Le.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_ToaCa_Le.ImageOptions.LargeImage")));
            this.Menu_BaoCao_ToaCa_Le.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_ToaCa_Le.ImageOptions.SmallImage")));
            this.Menu_BaoCao_ToaCa_Le.Name = "Menu_BaoCao_ToaCa_Le";
            this.Menu_BaoCao_ToaCa_Le.Tag = "BaoCao_ToaLe";
            // 
            // Menu_BaoCao_SoBaoCao_Si_Bien
            // 
            this.Menu_BaoCao_SoBaoCao_Si_Bien.Caption = "Sổ - Sỉ (Cá Biển)";
            this.Menu_BaoCao_SoBaoCao_Si_Bien.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoBaoCao_Si_Bien.ImageOptions.LargeImage")));
            this.Menu_BaoCao_SoBaoCao_Si_Bien.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoBaoCao_Si_Bien.ImageOptions.SmallImage")));
            this.Menu_BaoCao_SoBaoCao_Si_Bien.Name = "Menu_BaoCao_SoBaoCao_Si_Bien";
            this.Menu_BaoCao_SoBaoCao_Si_Bien.Tag = "BaoCao_SoBaoCao_Si_Bien";
            // 
            // Menu_BaoCao_SoBaoCao_Si_Tra
            // 
            this.Menu_BaoCao_SoBaoCao_Si_Tra.Caption = "Sổ- Sỉ (Cá Tra)";
            this.Menu_BaoCao_SoBaoCao_Si_Tra.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoBaoCao_Si_Tra.ImageOptions.LargeImage")));
            this.Menu_BaoCao_SoBaoCao_Si_Tra.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoBaoCao_Si_Tra.ImageOptions.SmallImage")));
            this.Menu_BaoCao_SoBaoCao_Si_Tra.Name = "Menu_BaoCao_SoBaoCao_Si_Tra";
            this.Menu_BaoCao_SoBaoCao_Si_Tra.Tag = "BaoCao_SoBaoCao_Si_Tra";
            // 
            // Menu_BaoCao_SoBaoCao_Le
            // 
            this.Menu_BaoCao_SoBaoCao_Le.Caption = "Sổ  - Lẻ";
            this.Menu_BaoCao_SoBaoCao_Le.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoBaoCao_Le.ImageOptions.LargeImage")));
            this.Menu_BaoCao_SoBaoCao_Le.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoBaoCao_Le.ImageOptions.SmallImage")));
            this.Menu_BaoCao_SoBaoCao_Le.Name = "Menu_BaoCao_SoBaoCao_Le";
            this.Menu_BaoCao_SoBaoCao_Le.Tag = "BaoCao_SoBaoCao_Le";
            // 
            // Menu_BaoCao_SoBaoCao_Si_Le
            // 
            this.Menu_BaoCao_SoBaoCao_Si_Le.Caption = "Sổ - Sĩ & Lẻ";
            this.Menu_BaoCao_SoBaoCao_Si_Le.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoBaoCao_Si_Le.ImageOptions.LargeImage")));
            this.Menu_BaoCao_SoBaoCao_Si_Le.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoBaoCao_Si_Le.ImageOptions.SmallImage")));
            this.Menu_BaoCao_SoBaoCao_Si_Le.Name = "Menu_BaoCao_SoBaoCao_Si_Le";
            this.Menu_BaoCao_SoBaoCao_Si_Le.Tag = "BaoCao_SoBaoCao_Si_Le";
            // 
            // Menu_BaoCao_SoBanHang_KhachHang
            // 
            this.Menu_BaoCao_SoBanHang_KhachHang.Caption = "Sổ  - Khách Hàng";
            this.Menu_BaoCao_SoBanHang_KhachHang.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoBanHang_KhachHang.ImageOptions.LargeImage")));
            this.Menu_BaoCao_SoBanHang_KhachHang.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoBanHang_KhachHang.ImageOptions.SmallImage")));
            this.Menu_BaoCao_SoBanHang_KhachHang.Name = "Menu_BaoCao_SoBanHang_KhachHang";
            this.Menu_BaoCao_SoBanHang_KhachHang.Tag = "BaoCao_SoBanHang_KH";
            // 
            // Menu_BaoCao_SoBanHang_ThuongLai
            // 
            this.Menu_BaoCao_SoBanHang_ThuongLai.Caption = "Sổ  - Thương Lái";
            this.Menu_BaoCao_SoBanHang_ThuongLai.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoBanHang_ThuongLai.ImageOptions.LargeImage")));
            this.Menu_BaoCao_SoBanHang_ThuongLai.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoBanHang_ThuongLai.ImageOptions.SmallImage")));
            this.Menu_BaoCao_SoBanHang_ThuongLai.Name = "Menu_BaoCao_SoBanHang_ThuongLai";
            this.Menu_BaoCao_SoBanHang_ThuongLai.Tag = "BaoCao_SoBanHang_TL";
            // 
            // Menu_BaoCao_DoanhSo
            // 
            this.Menu_BaoCao_DoanhSo.Caption = "Báo Cáo Doanh số";
            this.Menu_BaoCao_DoanhSo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_DoanhSo.ImageOptions.LargeImage")));
            this.Menu_BaoCao_DoanhSo.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_DoanhSo.ImageOptions.SmallImage")));
            this.Menu_BaoCao_DoanhSo.Name = "Menu_BaoCao_DoanhSo";
            this.Menu_BaoCao_DoanhSo.Tag = "BaoCao_BaoCaoDoanhSo";
            // 
            // menuThongKeHangHoa
            // 
            this.menuThongKeHangHoa.Caption = "TK_Hàng hóa";
            this.menuThongKeHangHoa.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuThongKeHangHoa.ImageOptions.LargeImage")));
            this.menuThongKeHangHoa.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("menuThongKeHangHoa.ImageOptions.SmallImage")));
            this.menuThongKeHangHoa.Name = "menuThongKeHangHoa";
            this.menuThongKeHangHoa.Tag = "menuThongKeHangHoa";
            // 
            // menuThongKeNhomToaLai
            // 
            this.menuThongKeNhomToaLai.Caption = "TK_Nhóm Toa";
            this.menuThongKeNhomToaLai.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuThongKeNhomToaLai.ImageOptions.LargeImage")));
            this.menuThongKeNhomToaLai.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("menuThongKeNhomToaLai.ImageOptions.SmallImage")));
            this.menuThongKeNhomToaLai.Name = "menuThongKeNhomToaLai";
            this.menuThongKeNhomToaLai.Tag = "menuThongKeNhomToaLai";
            // 
            // menuThongKeKhachHang
            // 
            this.menuThongKeKhachHang.Caption = "Tk_khách hàng";
            this.menuThongKeKhachHang.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menuThongKeKhachHang.ImageOptions.LargeImage")));
            this.menuThongKeKhachHang.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("menuThongKeKhachHang.ImageOptions.SmallImage")));
            this.menuThongKeKhachHang.Name = "menuThongKeKhachHang";
            this.menuThongKeKhachHang.Tag = "menuThongKeKhachHang";
            // 
            // Menu_BaoCao_SoChiTiet_KhachHang2
            // 
            this.Menu_BaoCao_SoChiTiet_KhachHang2.Caption = "lịch sử mua hàng (KH)";
            this.Menu_BaoCao_SoChiTiet_KhachHang2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoChiTiet_KhachHang2.ImageOptions.LargeImage")));
            this.Menu_BaoCao_SoChiTiet_KhachHang2.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("Menu_BaoCao_SoChiTiet_KhachHang2.ImageOptions.SmallImage")));
            this.Menu_BaoCao_SoChiTiet_KhachHang2.Name = "Menu_BaoCao_SoChiTiet_KhachHang2";
            this.Menu_BaoCao_SoChiTiet_KhachHang2.Tag = "BaoCao_SoChiTiet_KhachHang2";
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "CÔNG NỢ";
            this.navBarGroup3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup3.ImageOptions.LargeImage")));
            this.navBarGroup3.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup3.ImageOptions.SmallImage")));
            this.navBarGroup3.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_CongNo_SoThuTien),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_CongNo_SoThuSot),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_CongNo_SoThuKet),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_CongNo_SoThuLu),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_CongNo_SoThuCat),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_CongNo_SoThuBom),
            new DevExpress.XtraNavBar.NavBarItemLink(this.CongNo_SoThuTien_NVCan)});
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // Menu_CongNo_SoThuTien
            // 
            this.Menu_CongNo_SoThuTien.Caption = "Sổ Thu Tiền";
            this.Menu_CongNo_SoThuTien.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_CongNo_SoThuTien.ImageOptions.SvgImage")));
            this.Menu_CongNo_SoThuTien.Name = "Menu_CongNo_SoThuTien";
            this.Menu_CongNo_SoThuTien.Tag = "CongNo_SoThuTien";
            // 
            // Menu_CongNo_SoThuSot
            // 
            this.Menu_CongNo_SoThuSot.Caption = "Quản lý Sọt";
            this.Menu_CongNo_SoThuSot.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_CongNo_SoThuSot.ImageOptions.SvgImage")));
            this.Menu_CongNo_SoThuSot.Name = "Menu_CongNo_SoThuSot";
            this.Menu_CongNo_SoThuSot.Tag = "CongNo_SoThuSot";
            // 
            // Menu_CongNo_SoThuKet
            // 
            this.Menu_CongNo_SoThuKet.Caption = "Quản lý Két";
            this.Menu_CongNo_SoThuKet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_CongNo_SoThuKet.ImageOptions.SvgImage")));
            this.Menu_CongNo_SoThuKet.Name = "Menu_CongNo_SoThuKet";
            this.Menu_CongNo_SoThuKet.Tag = "CongNo_SoThuKet";
            // 
            // Menu_CongNo_SoThuLu
            // 
            this.Menu_CongNo_SoThuLu.Caption = "Quản lý Lu";
            this.Menu_CongNo_SoThuLu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_CongNo_SoThuLu.ImageOptions.SvgImage")));
            this.Menu_CongNo_SoThuLu.Name = "Menu_CongNo_SoThuLu";
            this.Menu_CongNo_SoThuLu.Tag = "CongNo_SoThuLu";
            // 
            // Menu_CongNo_SoThuCat
            // 
            this.Menu_CongNo_SoThuCat.Caption = "Quản lý Cắt";
            this.Menu_CongNo_SoThuCat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_CongNo_SoThuCat.ImageOptions.SvgImage")));
            this.Menu_CongNo_SoThuCat.Name = "Menu_CongNo_SoThuCat";
            this.Menu_CongNo_SoThuCat.Tag = "CongNo_SoThuCat";
            // 
            // Menu_CongNo_SoThuBom
            // 
            this.Menu_CongNo_SoThuBom.Caption = "Quản lý Bơm";
            this.Menu_CongNo_SoThuBom.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_CongNo_SoThuBom.ImageOptions.SvgImage")));
            this.Menu_CongNo_SoThuBom.Name = "Menu_CongNo_SoThuBom";
            this.Menu_CongNo_SoThuBom.Tag = "CongNo_SoThuBom";
            // 
            // CongNo_SoThuTien_NVCan
            // 
            this.CongNo_SoThuTien_NVCan.Caption = "Thu tiền-nv cân";
            this.CongNo_SoThuTien_NVCan.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("CongNo_SoThuTien_NVCan.ImageOptions.SvgImage")));
            this.CongNo_SoThuTien_NVCan.Name = "CongNo_SoThuTien_NVCan";
            this.CongNo_SoThuTien_NVCan.Tag = "CongNo_SoThuTien_NVCan";
            // 
            // navBarGroup5
            // 
            this.navBarGroup5.Caption = "TOA LÁI";
            this.navBarGroup5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup5.ImageOptions.LargeImage")));
            this.navBarGroup5.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup5.ImageOptions.SmallImage")));
            this.navBarGroup5.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.menu_toa),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_Toa_QuanLy),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_Toa_quanlydulieu),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_Toa_ThongKeChiTiet),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_Toa_ThongKeTongHop)});
            this.navBarGroup5.Name = "navBarGroup5";
            toolTipTitleItem7.Text = "TOA TRẢ NHÀ CUNG CẤP";
            superToolTip6.Items.Add(toolTipTitleItem7);
            this.navBarGroup5.SuperTip = superToolTip6;
            // 
            // menu_toa
            // 
            this.menu_toa.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menu_toa.Appearance.Options.UseFont = true;
            this.menu_toa.Caption = "Toa Lái";
            this.menu_toa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menu_toa.ImageOptions.SvgImage")));
            this.menu_toa.Name = "menu_toa";
            this.menu_toa.Tag = "LamToa";
            // 
            // Menu_Toa_QuanLy
            // 
            this.Menu_Toa_QuanLy.Caption = "Quản Lý Toa";
            this.Menu_Toa_QuanLy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_Toa_QuanLy.ImageOptions.SvgImage")));
            this.Menu_Toa_QuanLy.Name = "Menu_Toa_QuanLy";
            this.Menu_Toa_QuanLy.Tag = "Toa_QuanLy";
            // 
            // Menu_Toa_quanlydulieu
            // 
            this.Menu_Toa_quanlydulieu.Caption = "Quản Lý Dữ Liệu";
            this.Menu_Toa_quanlydulieu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_Toa_quanlydulieu.ImageOptions.SvgImage")));
            this.Menu_Toa_quanlydulieu.Name = "Menu_Toa_quanlydulieu";
            this.Menu_Toa_quanlydulieu.Tag = "Toa_QuanLyDuLieu";
            // 
            // Menu_Toa_ThongKeChiTiet
            // 
            this.Menu_Toa_ThongKeChiTiet.Caption = "Thống Kê Chi tiết";
            this.Menu_Toa_ThongKeChiTiet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_Toa_ThongKeChiTiet.ImageOptions.SvgImage")));
            this.Menu_Toa_ThongKeChiTiet.Name = "Menu_Toa_ThongKeChiTiet";
            this.Menu_Toa_ThongKeChiTiet.Tag = "Toa_ThongKeChiTiet";
            // 
            // Menu_Toa_ThongKeTongHop
            // 
            this.Menu_Toa_ThongKeTongHop.Caption = "Thống Kê Tổng Hợp";
            this.Menu_Toa_ThongKeTongHop.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_Toa_ThongKeTongHop.ImageOptions.SvgImage")));
            this.Menu_Toa_ThongKeTongHop.Name = "Menu_Toa_ThongKeTongHop";
            this.Menu_Toa_ThongKeTongHop.Tag = "Toa_ThongTongHop";
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "TRẢ TOA";
            this.navBarGroup4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup4.ImageOptions.LargeImage")));
            this.navBarGroup4.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup4.ImageOptions.SmallImage")));
            this.navBarGroup4.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.menu_ChuyenTienToa),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menu_ToaConThieu),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menu_ToaDaTra),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menu_BaoCaoTrongNgay)});
            this.navBarGroup4.Name = "navBarGroup4";
            toolTipItem6.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem6.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            toolTipItem6.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolTipItem6.Appearance.Options.UseBackColor = true;
            toolTipItem6.Appearance.Options.UseFont = true;
            toolTipItem6.Text = "THANH TOÁN TOA";
            superToolTip7.Items.Add(toolTipItem6);
            this.navBarGroup4.SuperTip = superToolTip7;
            // 
            // menu_ChuyenTienToa
            // 
            this.menu_ChuyenTienToa.Caption = "Chuyển tiền toa";
            this.menu_ChuyenTienToa.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.menu_ChuyenTienToa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menu_ChuyenTienToa.ImageOptions.SvgImage")));
            this.menu_ChuyenTienToa.Name = "menu_ChuyenTienToa";
            this.menu_ChuyenTienToa.Tag = "Toa_ChuyenTienToa";
            // 
            // menu_ToaConThieu
            // 
            this.menu_ToaConThieu.Caption = "Toa Còn Thiếu";
            this.menu_ToaConThieu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menu_ToaConThieu.ImageOptions.SvgImage")));
            this.menu_ToaConThieu.Name = "menu_ToaConThieu";
            this.menu_ToaConThieu.Tag = "Toa_NhungToaChuaTra";
            // 
            // menu_ToaDaTra
            // 
            this.menu_ToaDaTra.Caption = "Toa đã Trả";
            this.menu_ToaDaTra.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menu_ToaDaTra.ImageOptions.SvgImage")));
            this.menu_ToaDaTra.Name = "menu_ToaDaTra";
            this.menu_ToaDaTra.Tag = "Toa_NhungDaTra";
            // 
            // menu_BaoCaoTrongNgay
            // 
            this.menu_BaoCaoTrongNgay.Caption = "Toa Trong Ngày";
            this.menu_BaoCaoTrongNgay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menu_BaoCaoTrongNgay.ImageOptions.SvgImage")));
            this.menu_BaoCaoTrongNgay.Name = "menu_BaoCaoTrongNgay";
            this.menu_BaoCaoTrongNgay.Tag = "Toa_BaoCaoToaTrongNgay";
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "HỆ THỐNG";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup2.ImageOptions.LargeImage")));
            this.navBarGroup2.ImageOptions.LargeImageIndex = 3;
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_PhanQuyen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Menu_thongtinphieu),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menu_doimatkhau),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menuKhoa),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menuKetChuyen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.menuCauHinhFile),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ucTelegram),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ucSetNhanVien),
            new DevExpress.XtraNavBar.NavBarItemLink(this.SlackCauHinh),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Db)});
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // Menu_PhanQuyen
            // 
            this.Menu_PhanQuyen.Caption = "Phân Quyền";
            this.Menu_PhanQuyen.ImageOptions.SmallImageIndex = 8;
            this.Menu_PhanQuyen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_PhanQuyen.ImageOptions.SvgImage")));
            this.Menu_PhanQuyen.Name = "Menu_PhanQuyen";
            this.Menu_PhanQuyen.Tag = "NhanVien_PhanQuyen_Forms";
            // 
            // Menu_thongtinphieu
            // 
            this.Menu_thongtinphieu.Caption = "Thông tin report";
            this.Menu_thongtinphieu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Menu_thongtinphieu.ImageOptions.SvgImage")));
            this.Menu_thongtinphieu.Name = "Menu_thongtinphieu";
            this.Menu_thongtinphieu.Tag = "T_Thongtinphieu";
            // 
            // menu_doimatkhau
            // 
            this.menu_doimatkhau.Caption = "Đổi mật khẩu";
            this.menu_doimatkhau.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menu_doimatkhau.ImageOptions.SvgImage")));
            this.menu_doimatkhau.Name = "menu_doimatkhau";
            this.menu_doimatkhau.Tag = "Doipass_Form";
            // 
            // menuKhoa
            // 
            this.menuKhoa.Caption = "Khóa";
            this.menuKhoa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menuKhoa.ImageOptions.SvgImage")));
            this.menuKhoa.Name = "menuKhoa";
            this.menuKhoa.Tag = "menuKhoa";
            // 
            // menuKetChuyen
            // 
            this.menuKetChuyen.Caption = "Kết chuyển";
            this.menuKetChuyen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menuKetChuyen.ImageOptions.SvgImage")));
            this.menuKetChuyen.Name = "menuKetChuyen";
            toolTipTitleItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem8.Text = "chú thích";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "chức năng này đang bị lỗi không nên sử dụng";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem7);
            this.menuKetChuyen.SuperTip = superToolTip8;
            this.menuKetChuyen.Tag = "menuKetChuyen";
            // 
            // menuCauHinhFile
            // 
            this.menuCauHinhFile.Caption = "Cấu hình File";
            this.menuCauHinhFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menuCauHinhFile.ImageOptions.SvgImage")));
            this.menuCauHinhFile.Name = "menuCauHinhFile";
            toolTipTitleItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem9.Text = "chú thích: cấu hình file";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "các tài khoản muốn lưu file để chứa khi xuất sang PDF trong toa lái và sổ thu tiền , thì vào phần này cấu hình đường dẫn cần lưu file";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem8);
            this.menuCauHinhFile.SuperTip = superToolTip9;
            this.menuCauHinhFile.Tag = "CauHinh_File";
            // 
            // ucTelegram
            // 
            this.ucTelegram.Caption = " Telegram";
            this.ucTelegram.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucTelegram.ImageOptions.SvgImage")));
            this.ucTelegram.Name = "ucTelegram";
            this.ucTelegram.Tag = "ucTelegram";
            // 
            // ucSetNhanVien
            // 
            this.ucSetNhanVien.Caption = "Set Nhân viên ";
            this.ucSetNhanVien.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucSetNhanVien.ImageOptions.SvgImage")));
            this.ucSetNhanVien.Name = "ucSetNhanVien";
            this.ucSetNhanVien.Tag = "ucSetNhanVien";
            // 
            // SlackCauHinh
            // 
            this.SlackCauHinh.Caption = "Cấu Hình Slack";
            this.SlackCauHinh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SlackCauHinh.ImageOptions.SvgImage")));
            this.SlackCauHinh.Name = "SlackCauHinh";
            this.SlackCauHinh.Tag = "FrmSlackWebhookConfig";
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "Hàng Hóa";
            this.navBarItem2.Name = "navBarItem2";
            // 
            // navbarImageList
            // 
            this.navbarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("navbarImageList.ImageStream")));
            // The images are not in the sources: blank placeholders take their places.
            for (int i = this.navbarImageList.Images.Count; i < 9; i++) this.navbarImageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.navbarImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.navbarImageList.Images.SetKeyName(0, "Inbox_16x16.png");
            this.navbarImageList.Images.SetKeyName(1, "Outbox_16x16.png");
            this.navbarImageList.Images.SetKeyName(2, "Drafts_16x16.png");
            this.navbarImageList.Images.SetKeyName(3, "Trash_16x16.png");
            this.navbarImageList.Images.SetKeyName(4, "Calendar_16x16.png");
            this.navbarImageList.Images.SetKeyName(5, "Tasks_16x16.png");
            this.navbarImageList.Images.SetKeyName(6, "open-16x16.png");
            this.navbarImageList.Images.SetKeyName(7, "BO_Category_32x32.png");
            this.navbarImageList.Images.SetKeyName(8, "users.png");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.xtraTabControl1.Appearance.Options.UseForeColor = true;
            this.xtraTabControl1.AppearancePage.Header.ForeColor = System.Drawing.Color.Black;
            this.xtraTabControl1.AppearancePage.Header.Options.UseForeColor = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.LightSteelBlue;
            this.xtraTabControl1.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.Black;
            this.xtraTabControl1.AppearancePage.HeaderActive.BorderColor = System.Drawing.Color.Black;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xtraTabControl1.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.Black;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.xtraTabControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(28944, 55188, 28944, 55188);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabHome;
            this.xtraTabControl1.Size = new System.Drawing.Size(1992, 1388);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHome});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.CloseButtonClick += new System.EventHandler(this.xtraTabControl1_CloseButtonClick);
            // 
            // tabHome
            // 
            this.tabHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabHome.Controls.Add(this.pictureEdit1);
            this.tabHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabHome.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabHome.ImageOptions.Image")));
            this.tabHome.Margin = new System.Windows.Forms.Padding(28944, 55188, 28944, 55188);
            this.tabHome.Name = "tabHome";
            this.tabHome.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.tabHome.Size = new System.Drawing.Size(1980, 1329);
            this.tabHome.Text = "Home";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(28944, 55188, 28944, 55188);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureEdit1.Size = new System.Drawing.Size(1980, 1329);
            this.pictureEdit1.TabIndex = 0;
            this.pictureEdit1.EditValueChanged += new System.EventHandler(this.pictureEdit1_EditValueChanged);
            // 
            // navbarImageListLarge
            // 
            this.navbarImageListLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("navbarImageListLarge.ImageStream")));
            for (int i = this.navbarImageListLarge.Images.Count; i < 4; i++) this.navbarImageListLarge.Images.Add(new System.Drawing.Bitmap(32, 32));
            this.navbarImageListLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.navbarImageListLarge.Images.SetKeyName(0, "Mail_32x32.png");
            this.navbarImageListLarge.Images.SetKeyName(1, "Organizer_32x32.png");
            this.navbarImageListLarge.Images.SetKeyName(2, "open-32x32.png");
            this.navbarImageListLarge.Images.SetKeyName(3, "BO_Category_32x32.png");
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluentDesignFormContainer1.Location = new System.Drawing.Point(0, 48);
            this.fluentDesignFormContainer1.Margin = new System.Windows.Forms.Padding(28944);
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            this.fluentDesignFormContainer1.Size = new System.Drawing.Size(2266, 1388);
            this.fluentDesignFormContainer1.TabIndex = 1;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.FluentDesignForm = this;
            this.fluentDesignFormControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.skinDropDownButtonItem1,
            this.skinBarSubItem1,
            this.barStaticItem1,
            this.barDockingMenuItem1,
            this.barStaticItem2,
            this.skinPaletteDropDownButtonItem1,
            this.skinPaletteDropDownButtonItem2,
            this.barToolbarsListItem1,
            this.skinBarSubItem2,
            this.barEditItem1});
            this.fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemRadioGroup1});
            this.fluentDesignFormControl1.Size = new System.Drawing.Size(2266, 48);
            this.fluentDesignFormControl1.TabIndex = 4;
            this.fluentDesignFormControl1.TabStop = false;
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.skinDropDownButtonItem1);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.barStaticItem1);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.skinPaletteDropDownButtonItem1);
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.skinDropDownButtonItem1.Id = 0;
            this.skinDropDownButtonItem1.ItemInMenuAppearance.Pressed.Options.UseBorderColor = true;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            this.skinDropDownButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem9.Text = "Thay doi nen<b><u></u></b>";
            superToolTip10.Items.Add(toolTipItem9);
            this.skinDropDownButtonItem1.SuperTip = superToolTip10;
            this.skinDropDownButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.skinDropDownButtonItem1_ItemClick);
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.AllowSerializeChildren = DevExpress.Utils.DefaultBoolean.False;
            this.skinBarSubItem1.Caption = "Giao Diện";
            this.skinBarSubItem1.Id = 0;
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "version:220525 Dev24.2.7";
            this.barStaticItem1.Id = 5;
            this.barStaticItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem1.ImageOptions.Image")));
            this.barStaticItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem1.ImageOptions.LargeImage")));
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticItem1_ItemClick);
            // 
            // barDockingMenuItem1
            // 
            this.barDockingMenuItem1.Caption = "barDockingMenuItem1";
            this.barDockingMenuItem1.Id = 0;
            this.barDockingMenuItem1.Name = "barDockingMenuItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "barStaticItem2";
            this.barStaticItem2.Id = 1;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // skinPaletteDropDownButtonItem1
            // 
            this.skinPaletteDropDownButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.skinPaletteDropDownButtonItem1.Enabled = false;
            this.skinPaletteDropDownButtonItem1.Id = 0;
            this.skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
            this.skinPaletteDropDownButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // skinPaletteDropDownButtonItem2
            // 
            this.skinPaletteDropDownButtonItem2.Enabled = false;
            this.skinPaletteDropDownButtonItem2.Id = 1;
            this.skinPaletteDropDownButtonItem2.Name = "skinPaletteDropDownButtonItem2";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "barToolbarsListItem1";
            this.barToolbarsListItem1.Id = 2;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // skinBarSubItem2
            // 
            this.skinBarSubItem2.AllowSerializeChildren = DevExpress.Utils.DefaultBoolean.False;
            this.skinBarSubItem2.Caption = "skinBarSubItem2";
            this.skinBarSubItem2.Id = 3;
            this.skinBarSubItem2.Name = "skinBarSubItem2";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemRadioGroup1;
            this.barEditItem1.Id = 0;
            this.barEditItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barEditItem1.ImageOptions.Image")));
            this.barEditItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barEditItem1.ImageOptions.LargeImage")));
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
            // 
            // Db
            // 
            this.Db.Caption = "---";
            this.Db.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Db.ImageOptions.SvgImage")));
            this.Db.Name = "Db";
            this.Db.Tag = "ThayDoi";
            this.Db.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.Db_LinkClicked);
            // 
            // Main_Form
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.behaviorManager1.SetBehaviors(this, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.Behaviors.Common.SnapWindowBehavior.Create(typeof(DevExpress.Utils.BehaviorSource.SnapWindowBehaviorSourceForForm), snapOptions1)});
            this.ClientSize = new System.Drawing.Size(2266, 1436);
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Main_Form.IconOptions.Icon")));
            this.IconOptions.Image = global::SOLMEREN.Properties.Resources.menu_editor_481;
            this.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.Name = "Main_Form";
            this.Text = "Phần Mềm Quản Lý";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_Form_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabHome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
