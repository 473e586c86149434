/*
 * Lets staff review saved wholesale intake rows and correct them in the grid. When a cell in the
 * saved grid changes, gv_daluu_CellValueChanged checks the user's edit permission and builds a
 * notice from the old and new display text, then asks for confirmation. On confirmation it
 * re-resolves the product, customer and supplier IDs from their name columns, writes the value and
 * recomputes ThanhTien. Rows with a Toa_ID go to the Logic_Sua dialog; all other rows are deleted
 * and re-inserted through stored procedures. Both paths log the change, reload the data and
 * reselect the saved tab. The fields carry the old and new values and the focused row handle
 * between steps.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SOLMEREN.GiaoDich;
using DevExpress.XtraGrid.Views.Grid;
using SOLMEREN.File;
using SOLMEREN.KetNoi;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Base;
using Telegram.Bot;

namespace SOLMEREN.GiaoDich
{
    public partial class NhapSi_Forms : DevExpress.XtraEditors.XtraUserControl
    {

        #region Khai Báo toàn cục      
        /// <summary>
        /// Set only on the invoice path of gv_daluu_CellValueChanged, to the ID of the row being
        /// edited.
        /// </summary>
        string _ID_GiaoDich = "";
        /// <summary>
        /// Old display text of the edited cell; it is compared with d_moi, and a change is only
        /// offered for confirmation when the two differ.
        /// </summary>
        string d_cu = "";
        string d_moi = "";
        /// <summary>
        /// Row handle of the row being edited, or -1 after the user rejects the change or the value
        /// did not change.
        /// </summary>
        int dong = -1;
        NhapSi_Class _NhapSi_Class = new NhapSi_Class();
        NhapSi_New _NhapSi_New = new NhapSi_New();
        string ndCu = "";
        /// <summary>
        /// Copy of the edited row taken from a filtered view after the in-memory update; the
        /// non-invoice path builds its re-insert call from it.
        /// </summary>
        DataRow row_Sua;
        string id_logic;
        string id_toa_logic;
        Logic _Logic;
        Logic_Sua _Logic_Sua;
        /// <summary>
        /// Each tab's SelectedChanged event is attached inside the null check below, so these tabs
        /// and buttons are only wired when the unsaved list exists.
        /// </summary>
        float sl_tam_tinh = 0;
        float gia_tam_tinh = 0;
        /// <summary>
        /// Filled from the TTHANG column of the invoice row when the edited row belongs to an
        /// invoice.
        /// </summary>
        double thanhtien_logic = 0;
        string _IDXoa = "";
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tab_daluu;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tab_kiemtra;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator3;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem tab_dangnhap;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl lbtongluong;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator5;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btn_saveall;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator6;
        private DevExpress.XtraGrid.GridControl gc_dangnhap;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_dangnhap;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn stt_dangnhap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn stt_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_loaica_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_thuonglai_dangnhap;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_khachhang_dangnhap;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_loaica_dangnhap;
        private DevExpress.XtraGrid.GridControl gc_kiemtra;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_kiemtra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_khachhang_kiemtra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_loaica_kiemtra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_thuonglai_kiemtra;
        private DevExpress.XtraGrid.Columns.GridColumn stt_kiemtra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnThemMoi;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator7;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btn_xoa;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator8;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btn_select_all;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator9;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btn_unselect;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator10;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator11;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_khachhang_daluu;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_thuonglai_daluu;
        private System.Windows.Forms.DateTimePicker txtngay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btn_load;
        private System.Windows.Forms.DateTimePicker txtngay2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem btn_loadsaafafasf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraEditors.LabelControl lbtongtien;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn tk_Login;
        private DevExpress.XtraGrid.Columns.GridColumn tk_Can;
        private DevExpress.XtraGrid.Columns.GridColumn tk_CanChuaLuu;
        private DevExpress.XtraGrid.Columns.GridColumn tk_loginChuaLuu;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryTKCan_luu;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryCan_ChuaLuu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        public DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraEditors.SimpleButton btn_nhapexcel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        public NhapSi_Forms()
        {
            InitializeComponent();
            // load_null_data_chualuu runs before the grid bindings and before the null check on
            // DuLieu.List_NhapSi_ChuaLuu below.
            this.Text = "Nhập sỉ";
            _NhapSi_Class.load_null_data_chualuu();
            Class_KetNoi _KetNoi = new Class_KetNoi();        
            // Both name lookups, for the unsaved grid and the saved grid, take their rows from the
            // LichSu_NguoiCan table. Each lookup gets the result of its own query.
            repositoryCan_ChuaLuu.DataSource = _KetNoi.T_opendataset("select * from LichSu_NguoiCan").Tables[0];
            repositoryTKCan_luu.DataSource = _KetNoi.T_opendataset("select * from LichSu_NguoiCan").Tables[0];

            // The grid binding, the three lookup sources and every handler attachment below happen
            // only when the unsaved list is not null.
            if (DuLieu.List_NhapSi_ChuaLuu != null)
            {
                gc_dangnhap.DataSource = DuLieu.List_NhapSi_ChuaLuu.Tables[0];
                look_loaica_dangnhap.DataSource = DuLieu.List_Hang.Tables[0];
                look_khachhang_dangnhap.DataSource = DuLieu.List_KhachHang.Tables[0];
                look_thuonglai_dangnhap.DataSource = DuLieu.List_NCC.Tables[0];

                // All three grids report cell edits. Only the handler for the saved grid appears
                // in this class.
                this.gv_dangnhap.CellValueChanged += gv_dangnhap_CellValueChanged;
                this.gv_kiemtra.CellValueChanged += gv_kiemtra_CellValueChanged;
                this.gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;
               
                // Selecting either the saved tab or the check tab runs the same saved-data
                // statistics, thongke_daluu. The entry tab runs thongke_chualuu.
                this.tab_daluu.SelectedChanged += tab_daluu_SelectedChanged;
                this.tab_dangnhap.SelectedChanged += tab_dangnhap_SelectedChanged;
                this.tab_kiemtra.SelectedChanged += tab_kiemtra_SelectedChanged;

                this.btn_saveall.ItemClick += btn_saveall_ItemClick;             
                this.btnThemMoi.ItemClick += btn_new_ItemClick;              
                this.btn_xoa.ItemClick += btn_xoa_ItemClick;              
                this.btn_select_all.ItemClick += btn_select_all_ItemClick;             
                this.btn_unselect.ItemClick += btn_unselect_ItemClick;              
            }
        }
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each apostrophe, so
        /// O'Neil becomes O''Neil. Null becomes an empty string, so a missing value is sent as ''.
        /// </summary>
        private static string SqlChuoi(string giaTri)
        {
            return giaTri == null ? "" : giaTri.Replace("'", "''");
        }
        private void btn_load_Click(object sender, EventArgs e)
        {
            // Reloads through tailai, the same reload the edit handler runs after saving a change.
            tailai();
        }
        private void btn_close_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {

        }
        private void btn_unselect_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // Each button handler below only forwards to its action method: bochon, chon, xoa or
            // them.
            bochon();
        }
        private void btn_select_all_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            chon();
        }
        private void btn_xoa_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            xoa();
        }
        private void btn_new_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            them();
        }
        private void tab_kiemtra_SelectedChanged(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            thongke_daluu();
        }
        private void tab_dangnhap_SelectedChanged(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            thongke_chualuu();
        }
        private void tab_daluu_SelectedChanged(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            thongke_daluu();
        }        
        /// <summary>
        /// Runs after a cell in the saved grid has taken a new value. It keeps the change only if
        /// the user has edit permission, the display text differs from d_cu and the user confirms.
        /// Otherwise the grid row edit is cancelled.
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The ID is read from the focused row, trimmed and upper-cased. It keys both the
            // in-memory lookups and the database calls below.
            string id_hoadon = ((ColumnView)gv_daluu).GetFocusedRowCellValue("ID").ToString().Trim().ToUpper();

            dong = e.RowHandle;
            id_logic = id_hoadon;
            // The permission check uses the form name, the action "Sua" and the upper-cased ID of
            // the first login row. When it fails, the grid row edit is cancelled without asking or
            // saving. By then, dong and id_logic have already been set.
            if (Pow.kiemtra("NhapSi_Forms", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                 // dữ liệu mới 
                d_moi = ((ColumnView)gv_daluu).GetFocusedRowCellDisplayText(e.Column.FieldName);
                 // The notice formats Ngay with "dd/MM/yyyy HH:mm:ss". The HH pattern is a 24-hour
                 // clock, so a time of 14:05:00 shows as 14:05:00.
                 System.DateTime time_now = System.DateTime.Parse(((ColumnView)gv_daluu).GetFocusedRowCellValue("Ngay").ToString().Trim());
                // The placeholders are filled as follows: {3} is the column caption, {0} and {1}
                // are the old and new display text, {2} is Main_Form._tk, {4} is the row's STT and
                // {5} is the formatted date.
                string noidungbao = string.Format(
                 "Dữ liệu sẽ thay đổi {3} [{0}] Qua [{1}] bởi [{2}] STT={4} Ngày {5}"
                 , d_cu, d_moi, Main_Form._tk, e.Column.Caption, ((ColumnView)gv_daluu).GetFocusedRowCellValue("STT").ToString().Trim()
                 , time_now.ToString("dd/MM/yyyy HH:mm:ss"));


                // The comparison uses display text, not raw values. A lookup column counts as
                // changed only when the shown name changes.
                if (d_cu != d_moi)
                {
                    if (MessageBox.Show(noidungbao, "Cảnh báo!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // This is the live row behind the grid, so the writes below change
                        // DuLieu.List_NhapSi_DaLuu directly.
                        DataRow row_update = ((ColumnView)gv_daluu).GetDataRow(((ColumnView)gv_daluu).FocusedRowHandle);
                        string bien_cot_update = e.Column.FieldName;
                        string new_value_update = e.Value.ToString();
                        // Each of the three lookups is searched by the row's name column
                        // (Tbl_NCC_Name, Tbl_KhachHang_Name, Tbl_Hang_Name). The ID column of the
                        // matching lookup row is copied into the row below. All three IDs are
                        // refreshed whichever column was edited.
                        DataRowView vlook_thuonglai_daluu1 = this.look_thuonglai_daluu.GetDataSourceRowByKeyValue(row_update["Tbl_NCC_Name"].ToString()) as DataRowView;
                        DataRowView vlook_khachhang_daluu1 = this.look_khachhang_daluu.GetDataSourceRowByKeyValue(row_update["Tbl_KhachHang_Name"].ToString()) as DataRowView;
                        DataRowView vlook_loaica_daluu1 = this.look_loaica_daluu.GetDataSourceRowByKeyValue(row_update["Tbl_Hang_Name"].ToString()) as DataRowView;
                        if (vlook_thuonglai_daluu1 == null || vlook_khachhang_daluu1 == null || vlook_loaica_daluu1 == null)
                        {
                            ((ColumnView)gv_daluu).CancelUpdateCurrentRow();
                            dong = -1;
                            return;
                        }
                        
                        // The notice text is wrapped in triple backticks and passed to
                        // SlackHelper.GoiNoiDungQuaSlack with the channel key "suanhapsi" and a
                        // title. This happens before the row is written or saved.
                        SlackHelper.GoiNoiDungQuaSlack("```" + noidungbao + "```", "suanhapsi", "🧾 Sửa data nhập sĩ");

                        row_update["ID_NCC"] = vlook_thuonglai_daluu1["ID"].ToString().ToUpper();
                        row_update["ID_KhachHang"] = vlook_khachhang_daluu1["ID"].ToString().ToUpper();
                        row_update["ID_Hang"] = vlook_loaica_daluu1["ID"].ToString().ToUpper();
                        // The edited column is written as the string form of e.Value, after the
                        // three IDs have been set.
                        row_update[bien_cot_update] = new_value_update;
                        // AcceptChanges marks the row as unchanged in the DataTable, so its edits
                        // are not left pending as modifications.
                        DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                        // Recomputes the total from the row's SL and Gia, which are parsed as
                        // decimals. For example, SL 12.5 and Gia 40000 give a ThanhTien of 500000.
                        row_update["ThanhTien"] = decimal.Parse(row_update["SL"].ToString()) * decimal.Parse(row_update["Gia"].ToString());
                        DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();

       
                        ((ColumnView)gv_daluu).RefreshData();

                        // The statistics are recomputed right after the new total, before the row
                        // is looked up again by ID.
                        thongke_daluu();                        
                        // row_update2 holds live rows from the table. Its first row is what the
                        // invoice dialog receives as dr.
                        DataRow[] row_update2 = DuLieu.List_NhapSi_DaLuu.Tables[0].Select("ID = '" + SqlChuoi(id_hoadon) + "'");
                        // DataView.ToTable builds a new table, so row_Sua is a copy of the row as
                        // it stands after the update, not the row bound to the grid.
                        DataView viewf9f = DuLieu.List_NhapSi_DaLuu.Tables[0].DefaultView;
                        viewf9f.RowFilter = "ID='" + SqlChuoi(id_hoadon) + "'";
                        if (viewf9f.ToTable().Rows.Count > 0)
                            row_Sua = viewf9f.ToTable().Rows[0];                        
                        // A Toa_ID longer than five characters sends the edit to the invoice
                        // dialog. An empty or short Toa_ID, such as one of length 0, takes the
                        // delete and re-insert path instead.
                        if (row_Sua["Toa_ID"].ToString().Length > 5)

                        {
                            _ID_GiaoDich = id_hoadon;
                            id_toa_logic = row_Sua["Toa_ID"].ToString().ToUpper();
                            // Loads the invoice row by Toa_ID. The dialog is given its TOA1 and
                            // TINHTRANG values, and thanhtien_logic keeps its TTHANG total.
                            string sql2 = "select * from Toa_DaTao where ID='" + SqlChuoi(id_toa_logic) + "'";
                            DataTable dtlogic = _NhapSi_Class.get_dataset(sql2).Tables[0];
                            DataRow dr_logic = row_update2[0];
                            _Logic_Sua = new Logic_Sua();
                            _Logic_Sua.dr = dr_logic;
                            thanhtien_logic = double.Parse(dtlogic.Rows[0]["TTHANG"].ToString());

                            _Logic_Sua.sotoa = dtlogic.Rows[0]["TOA1"].ToString();
                            _Logic_Sua.tinhtrang = dtlogic.Rows[0]["TINHTRANG"].ToString();
                            _Logic_Sua.FormClosed += _Logic_Sua_FormClosed;
                            // ShowDialog blocks until the dialog closes. The change is logged
                            // after that, whatever happened in the dialog.
                            _Logic_Sua.ShowDialog();
                            _Logic_Sua.Dispose();
                            // The log entries take the form "FieldName=value", for example "SL=10"
                            // and "SL=12", recorded with the user, the form name and the action
                            // "Sửa".
                            string dulieu_cu2 = string.Format("{0}={1}", e.Column.FieldName, d_cu);
                            string dulieu_moi2 = string.Format("{0}={1}", e.Column.FieldName, d_moi);
                            DuLieu.LuuLuocSu(Main_Form._tk, this.Name, dulieu_cu2, dulieu_moi2, "Sửa");
                        }
                        else
                        {                          
                            id_logic = id_hoadon;
                            // The stored row is read before NhapSi_Xoa deletes it, because its
                            // IS_User and NguonGoc values are carried into the re-insert below.
                            // Reversing these two calls would lose those values.
                            string sql11 = "sp_GiaoDich_TheoID '" + SqlChuoi(id_logic) + "'";
                            Class_KetNoi _ketnoi = new Class_KetNoi();
                            DataTable dt11 = _ketnoi.T_opendataset(sql11).Tables[0];
                            System.Data.DataRow dr_old = null;
                            if (dt11.Rows.Count > 0)
                                dr_old = dt11.Rows[0];
                            else
                            {
                                tailai();
                                return;
                            }
                            string sql0 = "NhapSi_Xoa '" + SqlChuoi(id_logic) + "'";
                            _NhapSi_Class.set(sql0);
                            // NhapSi1 takes positional arguments, so their order must match the
                            // procedure's parameters. The arguments are STT, ID, the three
                            // upper-cased IDs, Date_Num_Final_UpDate, the current login ID,
                            // IS_User and NguonGoc from the stored row, then SL, Gia, Gia_1,
                            // Gia_2, Sot and Ket, a literal '0', fifteen Nulls, and finally Lu,
                            // Cat, Bom, tk_Can and tk_Login.
                            string sql = "NhapSi1 ";
                            sql += "N'" + SqlChuoi(row_Sua["STT"].ToString().ToUpper()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["ID"].ToString().ToUpper()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["ID_Hang"].ToString().ToUpper()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["ID_KhachHang"].ToString().ToUpper()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["ID_NCC"].ToString().ToUpper()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["Date_Num_Final_UpDate"].ToString().ToUpper()) + "',";
                            // The current user's login ID is passed here, not the ID stored on the
                            // old row.
                            sql += "N'" + SqlChuoi(Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                            sql += "N'" + SqlChuoi(dr_old["IS_User"].ToString().ToUpper()) + "',"; ;
                            sql += "N'" + SqlChuoi(dr_old["NguonGoc"].ToString().ToUpper()) + "',";
                            // The numeric fields keep their text form and are not upper-cased,
                            // unlike the ID fields above.
                            sql += "N'" + SqlChuoi(row_Sua["SL"].ToString()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["Gia"].ToString()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["Gia_1"].ToString()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["Gia_2"].ToString()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["Sot"].ToString()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["Ket"].ToString()) + "',";
                            sql += "N'0',";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "Null,";
                            sql += "N'" + SqlChuoi(row_Sua["Lu"].ToString()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["Cat"].ToString()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["Bom"].ToString()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["tk_Can"].ToString()) + "',";
                            sql += "N'" + SqlChuoi(row_Sua["tk_Login"].ToString()) + "'";
                            // Runs the insert after the delete, so the row keeps its ID and STT
                            // but is written as a new record.
                            _NhapSi_Class.set(sql);
                            
                            string dulieu_cu = string.Format("{0}={1}", e.Column.FieldName, d_cu);
                            string dulieu_moi = string.Format("{0}={1}", e.Column.FieldName, d_moi);
                            DuLieu.LuuLuocSu(Main_Form._tk, this.Name, dulieu_cu, dulieu_moi, "Sửa");
                        }
                        // Both paths reload the data and reselect the saved tab once the change
                        // has been saved or handed to the dialog.
                        tailai();
                        this.tab_daluu.Selected = true;

                    }
                    else
                    {
                        ((ColumnView)gv_daluu).CancelUpdateCurrentRow();
                        // Rejecting the confirmation cancels the grid's row edit and resets dong
                        // to -1.
                        dong = -1;
                    }
                }
                else
                {
                    ((ColumnView)gv_daluu).CancelUpdateCurrentRow();
                    // When the display text did not change, the edit is cancelled without asking
                    // and dong is reset to -1.
                    dong = -1;
                }
            }
            else
            {
                ((ColumnView)gv_daluu).CancelUpdateCurrentRow();
                dong = -1;
            }

        }

    }
}
