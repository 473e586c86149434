/*
 * Runs a retail sales-slip screen. The user picks a group, then a supplier, then enters quantities
 * on that supplier's item rows, and can settle, annotate, save, print or delete the current slip.
 * State is shared through static DuLieu members, such as the current slip ID, customer and total,
 * and through DataSet tables that NhapLe_Class loads from XML. The grids bind to DataViews over
 * those shared tables. On Load, the group dialog is queued with BeginInvoke, and the slip lists
 * and a fresh slip follow it. The payment and note dialogs are built once and replaced after each
 * close, and ProcessCmdKey maps keys to the fu_btn_ methods.
 */
using SOLMEREN.File;
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;

namespace SOLMEREN.BanLe
{
    public partial class Le_Forms : DevExpress.XtraEditors.XtraUserControl
    {
        #region Khai báo biến
        ChonNhom_Form_Le _ChonNhom_Form_Le;
        /// <summary>
        /// This instance is shown by fu_btn_thanhtoan and swapped for a new one inside
        /// _ThanhToan_Le_FormClosed, so each opening gets an unused form.
        /// </summary>
        ThanhToan_Le _ThanhToan_Le;
        /// <summary>
        /// This instance is swapped for a new one in _GhiChu_Le_FormClosed, in the same way as the
        /// payment dialog.
        /// </summary>
        GhiChu_Le _GhiChu_Le;
        /// <summary>
        /// Filtered view over DuLieu.NhapLe_List_NCC.Tables[0], rebuilt by filter_theonhom on every
        /// call and bound to gc_thuonglai.
        /// </summary>
        System.Data.DataView dtv_Thuonglai;
        /// <summary>
        /// View over DuLieu.NhapLe_List_Ca.Tables[0], narrowed to rows whose NCC_ID equals
        /// select_thuonglai_id, and bound to gc_loaica.
        /// </summary>
        System.Data.DataView dtv_loaica;
        /// <summary>
        /// Null when no supplier is selected: the "Trong" case of Filter_theo_lai sets it to null,
        /// and fu_btn_setup_ca refuses to open while it is null.
        /// </summary>
        private string select_thuonglai_id;
        private string select_thuonglai_name;
        
        bool set_trong = false;
        Setup _Setup;
        CaSetup _CaSetup;

        //---
        private string select_khachhang_id;
        /// <summary>
        /// Receives the customer name from the payment dialog, but also the note text from the note
        /// dialog, before kiemtra_decapnhat is called with "KH" or "GC".
        /// </summary>
        private string select_khachhang_name;
        private string select_tien;
        /// <summary>
        /// Cash amount returned by the payment dialog when it closes with OK.
        /// </summary>
        private decimal TienMat;
        //---

        NhapLe_Class _NhapLe_Class = new NhapLe_Class();
        /// <summary>
        /// Removes entries from the slip XML file and the detail XML file when a slip or one of its
        /// lines is deleted.
        /// </summary>
        Xml_control _Xml_control = new Xml_control();

        // biến đánh dấu là phát lệnh in
        public int phatlenhin = 0;
        /// <summary>
        /// Temporary-file folder read from the login's configuration row in Le_Forms_Load; it stays
        /// empty if the stored procedure returns no row.
        /// </summary>
        string thumuc = "";
        #endregion
        #region Khai báo control
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem3;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem4;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem5;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem6;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem7;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem8;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem9;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabControl tabbedControlGroup1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gc_thuonglai;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_thuonglai;
        private DevExpress.XtraGrid.Columns.GridColumn ColThuongLai1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit Link_chonLai;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.GridControl gc_danhsach;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_danhsach;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit link_tenkh;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit link_sp;
        private DevExpress.XtraGrid.Columns.GridColumn Clum_tongtien_toa;
        private DevExpress.XtraGrid.GridControl gc_ds_cho;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ds_cho;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit link_ghichu_ghichu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit Link_ghichu_sp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.GridControl gc_toaxem;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_toaxem;
        private DevExpress.XtraGrid.Columns.GridColumn VCA_TEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_tenhang_grid;
        private DevExpress.XtraGrid.Columns.GridColumn VSL;
        private DevExpress.XtraGrid.Columns.GridColumn VGia_2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkxoachitiet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl Lable_Sotoa;
        private DevExpress.XtraEditors.LabelControl ThongKeTien;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn VthanhTien;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_loaica;
        private DevExpress.XtraGrid.Columns.GridColumn clum_tenca;
        private DevExpress.XtraGrid.Columns.GridColumn COLSL;
        private DevExpress.XtraGrid.Columns.GridColumn COLGIA;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.LabelControl tk_no;
        private DevExpress.XtraEditors.LabelControl tk_tienmat;
        private DevExpress.XtraEditors.LabelControl tk_tienhang;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton btn_xemtatca;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn clum_tienmat_toa;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit link_tongten;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit Link_ghichu_tongtien;
        private DevExpress.XtraEditors.LabelControl lb_tenkh;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btn_saveall;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btn_sobanle;
        private DevExpress.XtraEditors.SimpleButton btn_setupca;
        private DevExpress.XtraEditors.SimpleButton btn_setup;
        private DevExpress.XtraEditors.SimpleButton btn_xoa;
        private DevExpress.XtraEditors.SimpleButton btn_luutoa;
        private DevExpress.XtraEditors.SimpleButton btn_new;
        private DevExpress.XtraEditors.SimpleButton btn_in;
        public DevExpress.XtraGrid.GridControl gc_loaica;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.SimpleButton btn_ghichu;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lblngay;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraEditors.SimpleButton Btn_T;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Ẩn hiện sau F5, F6
        /// <summary>
        /// Its Tick event is attached to ClickSequenceTimer_Tick in the constructor, and
        /// btnT_ClickCount starts at zero.
        /// </summary>
        private System.Windows.Forms.Timer clickSequenceTimer;
        private int btnT_ClickCount = 0;
        #endregion
        #region Hàm khởi tạo
        public Le_Forms()
        {
            // Designer controls must exist before the handlers below are attached to them.
            InitializeComponent();
            this.clickSequenceTimer.Tick += new System.EventHandler(this.ClickSequenceTimer_Tick);
            // The XML data is loaded before anything reads DuLieu tables, and each new screen
            // starts with a fresh upper-case GUID as the slip ID.
            load_Xml();
            khoitao_Nhom_NCC();
            DuLieu.Le_ID = Guid.NewGuid().ToString().ToUpper();
            this.Load += Le_Forms_Load;
            link_click();
            event_menu();
            gv_loaica.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_loaica_CellValueChanged);
            gv_loaica.KeyPress += new KeyPressEventHandler(this.gv_loaica_KeyPress);
            gv_toaxem.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_toaxem_CellValueChanged);
            // Ends the constructor by calling NhapLe_Class.load_conno(), the same call
            // fu_btn_saveall repeats after saving.
            _NhapLe_Class.load_conno();
        }

        private void Le_Forms_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues these steps until after the Load handler returns, so the modal
            // group dialog opens once the control is loaded; the configuration query below runs
            // first.
            BeginInvoke(new MethodInvoker(
            delegate ()
            {
                chonnhom();
                load_all_toa();
                load_toa_ghichu();
                fu_btn_new();
            }
            ));
            SOLMEREN.KetNoi.Class_KetNoi _Kn = new SOLMEREN.KetNoi.Class_KetNoi();
            string tmfile = "";
            string[] arr_name = new string[1];
            object[] arr_value = new object[1];
            arr_name[0] = "@ID";
            // Uses the ID of the first row in the login table as @ID; the call assumes that row
            // exists.
            arr_value[0] = SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper();
            DataTable Dt1 = _Kn.T_opendataset_store("sp_CauHinh_TheoID", arr_name, arr_value, 1).Tables[0];
            if (Dt1.Rows.Count > 0)
            {
                DataRow r = Dt1.Rows[0];
                tmfile = r["ThuMucFileTemp"].ToString();
            }
            thumuc = tmfile;
        }
        #endregion

        #region khoi tao load form ChonNhom_Form
        public void khoitao_Nhom_NCC()
        {
            // Each dialog gets a FormClosed handler that reads its result and then replaces the
            // dialog with a fresh instance.
            _ThanhToan_Le = new ThanhToan_Le();
            _ThanhToan_Le.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_ThanhToan_Le_FormClosed);
            
            _GhiChu_Le = new GhiChu_Le();
            _GhiChu_Le.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_GhiChu_Le_FormClosed);
        }

        private void _GhiChu_Le_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

            // Only an OK result passes the note on; any other result just rebuilds the dialog.
            if (_GhiChu_Le.DialogResult == DialogResult.OK)
            {
                select_khachhang_name = _GhiChu_Le.GhiChu;
                kiemtra_decapnhat("GC");
            }
            else
            {
            }
            // Replacing the field inside FormClosed explains why fu_btn_ghichu disposes its local
            // reference: at that point the local reference still points at the closed dialog, not
            // at this new one.
            _GhiChu_Le = new GhiChu_Le();
            _GhiChu_Le.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_GhiChu_Le_FormClosed);
        }

        private void _ThanhToan_Le_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // On OK the cash amount, customer ID and customer name are copied out before
            // kiemtra_decapnhat("KH") runs, so that call can see them.
            if (_ThanhToan_Le.DialogResult == DialogResult.OK)
            {
                TienMat = _ThanhToan_Le.TienMat;
                select_khachhang_id = _ThanhToan_Le.ID_KH;
                select_khachhang_name = _ThanhToan_Le.Ten_KH;
                kiemtra_decapnhat("KH");
            }
            else
            {
            }
            _ThanhToan_Le = new ThanhToan_Le();
            _ThanhToan_Le.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_ThanhToan_Le_FormClosed);
        }

        private void CapNhatChon(string ID) // Cập nhập khách hàng đang lên toa ,đang chăm sóc
        {
            SOLMEREN.KetNoi.Class_KetNoi KetNoi = new SOLMEREN.KetNoi.Class_KetNoi();
            // Single quotes are doubled so the ID stays one SQL string literal, for example ab'c
            // becomes ab''c; a null ID is sent as an empty string.
            string sql = "update Tbl_KhachHang set Chon=1 where ID='" + (ID ?? "").Replace("'", "''") + "'";
            KetNoi.T_exc(sql);
        }

        private DataTable DanhSachCongNo1KH(string ID)
        {
            SOLMEREN.KetNoi.Class_KetNoi KetNoi = new SOLMEREN.KetNoi.Class_KetNoi();
            // The CTE sums per customer and credit limit: Ton = sum(Sum_TienNo) + sum(Ton) -
            // sum(Sum_tienTra), for example 500 + 200 - 300 = 400. The outer select adds the
            // customer's Name as Ten.
            string sql = @"with solmeren as(select HanMuc, ID_KhachHang,   sum(Sum_TienNo) + Sum(Ton) - Sum(Sum_tienTra) as Ton   FROM No_Tra_Ton_1ngay   left   join Tbl_KhachHang on No_Tra_Ton_1ngay.ID_KhachHang = Tbl_KhachHang.ID   where Tbl_KhachHang.ID = '"+ (ID ?? "").Replace("'", "''") + "'    group by       ID_KhachHang ,HanMuc)  select *,(select Name from Tbl_KhachHang where ID=solmeren.ID_KhachHang)as Ten from solmeren";

            DataTable dt = KetNoi.T_opendataset(sql).Tables[0];
            return dt;
        }
        private void _ChonNhom_Form_Le_TextChanged(object sender, EventArgs e)
        {

        }

        private void _ChonNhom_Form_Le_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            filter_theonhom();
        }

        public void chonnhom()
        {
            // A new group dialog is built on each call, and the form is disposed right after
            // ShowDialog returns; its FormClosed handler has already reapplied the group filter by
            // then.
            _ChonNhom_Form_Le = new ChonNhom_Form_Le();
            _ChonNhom_Form_Le.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_ChonNhom_Form_Le_FormClosed);
            _ChonNhom_Form_Le.ShowDialog();
            _ChonNhom_Form_Le.Dispose();
        }

        public void filter_theonhom()
        {
            System.Data.DataTable dt = new DataTable();
            dt.Columns.Clear();
            // dt points at the shared NCC table itself, so the STT column added below is added to
            // DuLieu's table and survives later calls.
            dt = DuLieu.NhapLe_List_NCC.Tables[0];
            bool hasSTT = false;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (dt.Columns[i].ColumnName == "STT")
                {
                    hasSTT = true;
                    break;
                }
            }

            // STT is numbered 1..n in the table's current row order only once, the first time, so
            // later calls keep the original numbering even if rows change.
            if (!hasSTT)
            {
                dt.Columns.Add("STT", typeof(int));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["STT"] = i + 1; // Giá trị STT, bắt đầu từ 1
                }
            }
            dtv_Thuonglai = new DataView(dt);
            // "All" shows every row with a non-null Nhom. Any other group matches Nhom against the
            // upper-cased group name, with quotes doubled.
            if (NhapLe_Class._nhom == "All")
            {
                gv_thuonglai.ClearSorting();
                dtv_Thuonglai.RowFilter = "Nhom is not null";
                dtv_Thuonglai.Sort = "[STT] asc";
                gc_thuonglai.DataSource = dtv_Thuonglai;
                string a = select_thuonglai_id;
                // With at least one supplier visible, the first one is auto-selected; with none,
                // the selection is cleared.
                if (dtv_Thuonglai.Count > 0)
                {
                    Filter_theo_lai("Auto", "");
                }
                else
                {
                    Filter_theo_lai("Trong", "");
                }
            }
            else
            {
                try
                {
                    // Exceptions here, such as no group chosen yet, are swallowed, and the grid
                    // keeps its previous content.
                    dtv_Thuonglai.RowFilter = "Nhom = '" + NhapLe_Class._nhom.ToUpper().Replace("'", "''") + "'"; ;
                    dtv_Thuonglai.Sort = "[STT] asc";
                    gc_thuonglai.DataSource = dtv_Thuonglai;
                    string a = select_thuonglai_id;
                    if (dtv_Thuonglai.Count > 0)
                    {
                        Filter_theo_lai("Auto", "");
                    }
                    else
                    {
                        Filter_theo_lai("Trong", "");
                    }
                }
                catch (Exception)
                {

                }

            }
        }



        /// <summary>
        /// truonghop picks the mode: "Trong" clears the selection, "Auto" takes the first grid row,
        /// and any other value reloads items for the supplier already held in select_thuonglai_id.
        /// The ten argument is not read.
        /// </summary>
        public void Filter_theo_lai(string truonghop, string ten)
        {
            if (truonghop == "Trong")
            {
                select_thuonglai_id = null;
                select_thuonglai_name = "Không có";
                // Unbinding gc_loaica and captioning the column with the empty marker leaves no
                // supplier item rows visible.
                gc_loaica.DataSource = null;
                gv_loaica.RefreshData();
                clum_tenca.Caption = select_thuonglai_name;
            }
            else if (truonghop == "Auto")
            {

                // Row 0 is the first row as the grid shows it, which is the lowest STT after the
                // sort set in filter_theonhom.
                System.Data.DataRow dtr1 = gv_thuonglai.GetDataRow(0);
                select_thuonglai_id = dtr1["NCC_ID"].ToString().ToUpper();
                select_thuonglai_name = dtr1["Name"].ToString().ToUpper();
                dtv_loaica = new DataView(DuLieu.NhapLe_List_Ca.Tables[0]);
                dtv_loaica.RowFilter = "NCC_ID = '" + select_thuonglai_id + "'";
                gc_loaica.DataSource = dtv_loaica;
                gv_loaica.RefreshData();
                clum_tenca.Caption = select_thuonglai_name;
                // Focus moves to the first item row, second visible column, and its editor opens
                // so typing goes straight into that cell.
                gv_loaica.FocusedRowHandle = 0;
                gv_loaica.FocusedColumn = gv_loaica.VisibleColumns[1];
                gv_loaica.ShowEditor();
            }
            else
            {
                // Reached from _CaSetup_FormClosed, which passes the supplier ID as truonghop; the
                // rows are then refiltered for that same supplier after setup edits.
                dtv_loaica = new DataView(DuLieu.NhapLe_List_Ca.Tables[0]);
                dtv_loaica.RowFilter = "NCC_ID = '" + select_thuonglai_id + "'";
                gc_loaica.DataSource = dtv_loaica;
                gv_loaica.RefreshData();
                clum_tenca.Caption = select_thuonglai_name;
                gv_loaica.FocusedRowHandle = 0;
                gv_loaica.FocusedColumn = gv_loaica.VisibleColumns[1];
                gv_loaica.ShowEditor();
            }
        }
        #endregion

        #region Chức năng button

        public void load_Xml()
        {
            // Loads three XML-backed data sets through NhapLe_Class, in a fixed order, before the
            // screen uses any of them.
            _NhapLe_Class.load_xml_kytu();
            _NhapLe_Class.load_xml_hoadon();
            _NhapLe_Class.load_xml_hoadon_chitiet();
        }

        public void fu_btn_saveall()
        {
            // Shows a wait form, reloads slip headers and details from XML so save_all works on
            // current data, then refreshes the lists and debt data, and ends by starting a new
            // slip. The confirmation message box appears while the wait form is still up.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
            _NhapLe_Class.load_xml_hoadon();
            _NhapLe_Class.load_xml_hoadon_chitiet();
            _NhapLe_Class.save_all();
            MessageBox.Show("ĐÃ LƯU ");
            load_all_toa();
            _NhapLe_Class.load_conno();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            fu_btn_new();
        }

        public void fu_btn_setup()
        {
            _Setup = new Setup();
            // The current group is handed to the setup dialog, and closing it reruns
            // filter_theonhom so changes appear in the supplier grid.
            _Setup.nhom = NhapLe_Class._nhom;
            _Setup.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_Setup_FormClosed);
            _Setup.ShowDialog();
            _Setup.Dispose();
        }

        private void _Setup_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            filter_theonhom();
        }

        public void fu_btn_setup_ca()
        {
            // Setup of supplier items needs a selected supplier; a null ID or empty name shows an
            // info message instead.
            if (select_thuonglai_id == null || select_thuonglai_name == "")
            {
                msgbox.dialog_OK_info("Vui lòng chọn lái");
            }
            else
            {
                _CaSetup = new CaSetup();
                _CaSetup.thuonglai_id = select_thuonglai_id;
                _CaSetup.ThuongLai_name = select_thuonglai_name;
                _CaSetup.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_CaSetup_FormClosed);
                _CaSetup.ShowDialog();
                _CaSetup.Dispose();
            }
        }

        private void _CaSetup_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Filter_theo_lai(select_thuonglai_id, select_thuonglai_name);
            load_all_toa();
        }

        public void fu_btn_timkiem()
        {
            // Switches to the second tab page, index 1.
            tabbedControlGroup1.SelectedTabPageIndex = 1;
        }

        public void fu_btn_thanhtoan()
        {
            // The formatted grand-total text has letters, currency signs, separators and
            // parentheses stripped before parsing, for example "(1.250.000 vnđ)" becomes
            // "1250000". Any text that still fails to parse counts as 0, which is treated as an
            // empty slip.
            string st = VthanhTien.SummaryText.Replace("v", "").Replace("n", "").Replace("đ", "").Replace(",", "").Replace(".", "").Replace("(", "").Replace(")", "");
            try
            {
                DuLieu.Le_TongTien = decimal.Parse(st);
            }
            catch
            {
                DuLieu.Le_TongTien = 0;
            }
            if (DuLieu.Le_TongTien == 0)
            {
                msgbox.dialog_OK_info("Toa rỗng");
            }
            else
            {
                // The local copy matters: FormClosed replaces _ThanhToan_Le during ShowDialog, so
                // dlg.Dispose disposes the closed dialog and leaves the new one alone.
                ThanhToan_Le dlg = _ThanhToan_Le;
                dlg.ShowDialog();
                dlg.Dispose();
            }
        }

        public void fu_btn_ghichu()
        {
            // A current customer ID longer than 10 characters blocks the note dialog and shows a
            // warning instead.
            if (DuLieu.Le_Tbl_KhachHang_ID.Length > 10)
            {
                msgbox.dialog_OK_warning("Toa này đã thanh toán không thể thêm ghi chú");
            }
            else
            {

                GhiChu_Le dlg = _GhiChu_Le;
                dlg.ShowDialog();
                dlg.Dispose();
            }
        }

        public void fu_btn_in()
        {
            // Sets the print flag, then runs the same save path as F2.
            phatlenhin = 1;

            fu_btn_save();
        }

        public void xoa_toa()
        {
            // Nothing happens when no slip row matches the current Le_ID.
            DataRow[] dt_toa = DuLieu.List_NhapLe_HoaDon.Tables[0].Select("ID = '" + DuLieu.Le_ID.ToUpper() + "'");
            if (dt_toa.Length > 0)
            {
                // The row is removed from memory and from the slip XML file. It is then re-added
                // with the same ID, rebuilt from the current DuLieu values, with Toa set to "XXX".
                DuLieu.List_NhapLe_HoaDon.Tables[0].Rows.Remove(dt_toa[0]);
                DuLieu.List_NhapLe_HoaDon.Tables[0].AcceptChanges();
                _Xml_control.delete_xml_node(NhapLe_Class._xmlfile, DuLieu.Le_ID);
                DuLieu.Le_Toa = "XXX";
                _NhapLe_Class.add_toa_saukhixoa();
                DataRow dtr1 = DuLieu.List_NhapLe_HoaDon.Tables[0].NewRow();
                dtr1["ID"] = DuLieu.Le_ID;
                dtr1["KyTu"] = DuLieu.Le_KyTu;
                dtr1["SoHD"] = DuLieu.Le_SoHD;
                dtr1["Tbl_KhachHang_ID"] = DuLieu.Le_Tbl_KhachHang_ID;
                dtr1["Tbl_KhachHang_Name"] = DuLieu.Le_Tbl_KhachHang_Name;
                dtr1["TienMat"] = DuLieu.Le_TienMat;
                dtr1["ID_NCC"] = DuLieu.Le_ID_NCC;
                dtr1["Tbl_NCC_Name"] = DuLieu.Le_Tbl_NCC_Name;
                dtr1["Toa"] = "XXX";
                dtr1["TongTien"] = DuLieu.Le_TongTien;
                DuLieu.List_NhapLe_HoaDon.Tables[0].Rows.Add(dtr1);
                DuLieu.List_NhapLe_HoaDon.Tables[0].AcceptChanges();
                // After the rebuild, the slip counts are refreshed, a new slip is started, and the
                // view switches to the second tab.
                thongke_toa();
                fu_btn_new();
                tabbedControlGroup1.SelectedTabPageIndex = 1;
            }
        }

        public void fu_btn_xoa()
        {
            // Deletion only runs after the user answers Yes.
            if (XtraMessageBox.Show("đơn hàng này sẽ bị xóa?", "Xác nhận", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                xoa_toa();
            }
        }
        #endregion
        #region Event menu
        public void event_menu()
        {
        }

        private void btn_sobanle_Click(object sender, EventArgs e)
        {
            show_sobanle();
        }

        public void show_sobanle()
        {
            // Slip headers and details are reloaded from XML before the dialog opens, so it sees
            // the latest saved data.
            SoBanLe sobanle = new SoBanLe();
            sobanle.nhom = NhapLe_Class._nhom;
            _NhapLe_Class.load_xml_hoadon();
            _NhapLe_Class.load_xml_hoadon_chitiet();
            // Closing reuses _CaSetup_FormClosed, which refilters the current supplier's items and
            // reloads the slip list.
            sobanle.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_CaSetup_FormClosed);
            sobanle.ShowDialog();
            sobanle.Dispose();
        }
        #endregion
        #region event form
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            #region MyRegion
            // Each key is tested separately rather than with else-if. Every path ends in
            // base.ProcessCmdKey, so the shortcut's action runs and the key is then processed
            // normally as well.
            if (keyData == System.Windows.Forms.Keys.F7)
            {
                show_sobanle();
            }


            if (keyData == System.Windows.Forms.Keys.F10)
            {
                fu_btn_setup_ca();
            }

            if (keyData == System.Windows.Forms.Keys.F11)
            {
                fu_btn_setup();
            }

            if (keyData == System.Windows.Forms.Keys.F8)
            {
                fu_btn_timkiem();
            }

            if (keyData == System.Windows.Forms.Keys.F5)
            {
                fu_btn_thanhtoan();
            }

            if (keyData == System.Windows.Forms.Keys.F6)
            {
                fu_btn_ghichu();
            }
            if (keyData == System.Windows.Forms.Keys.F1)
            {
                fu_btn_new();
            }
            // Ctrl+N is a second shortcut for a new slip, alongside F1.
            if (keyData == (System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control))
            {
                fu_btn_new();
            }
            if (keyData == System.Windows.Forms.Keys.F2)
            {
                fu_btn_save();
                // The toast is shown after fu_btn_save returns, whatever that call did.
                new ToastForm("✅ Đã lưu toa thành công").Show();
            }

            if (keyData == System.Windows.Forms.Keys.F3)
            {
                fu_btn_in();
            }
            // Ctrl+Z is a second print shortcut, alongside F3.
            if (keyData == (System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control))
            {
                fu_btn_in();
            }
            if (keyData == System.Windows.Forms.Keys.F12)
            {
                fu_btn_xoa();
            }
            // Ctrl+A reloads the full slip list.
            if (keyData == (System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control))
            {
                load_all_toa();
            }
            #endregion
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region ButtonEdit
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Works on whichever detail view has focus in gc_toaxem, and does nothing if that view
            // is not a GridView.
            var gv = gc_toaxem.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gv == null) return;

            var fieldName = "SL";
            var val = gv.GetRowCellValue(gv.FocusedRowHandle, fieldName);
            decimal value = 0;
            if (val != null)
            {
                // A missing or non-numeric SL counts as 0.
                decimal.TryParse(val.ToString(), out value);
            }

            // The Up button or "+" adds 1. The Down button or "-" subtracts 1 but never goes below
            // 0, for example 2 becomes 1 and 0 stays 0. Any other button writes the value back
            // unchanged.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Up || e.Button.Caption == "+")
            {
                value += 1;
            }
            
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Down || e.Button.Caption == "-")
            {
                if (value > 0)
                {
                    value -= 1;
                }
            }

            gv.SetRowCellValue(gv.FocusedRowHandle, fieldName, value);
            // Posting commits the new quantity to the row, and reopening the editor lets the user
            // keep pressing the buttons on the same cell.
            gv.PostEditor();
            gv.ShowEditor();
        }
        #endregion
        #region Link_click
        public void link_click()
        {
            // Attaches the click handlers of all hyperlink repository items used in the grid
            // columns.
            Link_chonLai.Click += new System.EventHandler(Link_chonLai_Click);
            link_sp.Click += new System.EventHandler(this.link_sp_Click);
            link_tenkh.Click += new System.EventHandler(this.link_tenkh_Click);
            link_tongten.Click += new EventHandler(link_tongten_Click);
            Link_ghichu_sp.Click += new System.EventHandler(this.Link_ghichu_sp_Click);
            link_ghichu_ghichu.Click += new System.EventHandler(this.link_ghichu_ghichu_Click);
            Link_ghichu_tongtien.Click += new System.EventHandler(this.Link_ghichu_tongtien_Click);
            linkxoachitiet.Click += new System.EventHandler(linkxoachitiet_Click);
        }

        private void linkxoachitiet_Click(object sender, EventArgs e)
        {
            // The line is deleted from the detail XML file and from the in-memory detail table,
            // using the upper-cased detail ID. The Select result is assumed to contain that row.
            System.Data.DataRow dtr = gv_toaxem.GetDataRow(gv_toaxem.FocusedRowHandle);
            _Xml_control.delete_xml_node(NhapLe_Class.__xmlfile_chitiet, dtr["ID"].ToString().ToUpper());
            DataRow[] dt_toa_xoa = DuLieu.List_NhapLe_ChiTiet.Tables[0].Select("ID = '" + dtr["ID"].ToString().ToUpper() + "'");
            DuLieu.List_NhapLe_ChiTiet.Tables[0].Rows.Remove(dt_toa_xoa[0]);
            DuLieu.List_NhapLe_ChiTiet.Tables[0].AcceptChanges();
            System.Data.DataView dtv = new DataView(DuLieu.List_NhapLe_ChiTiet.Tables[0]);
            // The remaining lines are counted for the current slip. Deleting the last line, for
            // example the only line of a one-line slip, deletes the whole slip through xoa_toa.
            dtv.RowFilter = "ID_HD = '" + DuLieu.Le_ID.ToUpper() + "'";
            if (dtv.Count == 0)
            {
                xoa_toa();
            }
            else
            {
                // Otherwise the detail grid is redrawn, and kiemtra_decapnhat is called with
                // "Tien_NCC" after the line count has changed.
                hienthichitiet();
                kiemtra_decapnhat("Tien_NCC");
            }
        }

        private void Link_ghichu_tongtien_Click(object sender, EventArgs e)
        {
            // Opens the slip whose ID is in the focused row of the waiting list, upper-casing the
            // ID to match how slip IDs are stored.
            DataRow dtr = gv_ds_cho.GetDataRow(gv_ds_cho.FocusedRowHandle);
            xem_1Toa(dtr["ID"].ToString().ToUpper());
        }
        #endregion
    }
}
