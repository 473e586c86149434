/*
 * Runs a user control with three backstage tabs over shared datasets in DuLieu: one grid of
 * unsaved entry rows from List_NhapSi_ChuaLuu, and two grids whose edits both write to
 * List_NhapSi_DaLuu. The constructor binds the entry grid and its lookups, and wires every button,
 * tab and cell handler, only when the unsaved dataset exists. A cell edit in either saved-row grid
 * passes the same steps: a permission check, a comparison of old and new display text, a Yes/No
 * prompt, a chat message, an update of the in-memory row with looked-up IDs and a recomputed
 * amount, then a stored-procedure write and a reload. On the saved grid, a row whose Toa_ID is
 * longer than five characters opens a modal Logic_Sua dialog instead of a direct write. The fields
 * d_cu, d_moi, dong and row_Sua carry state between these steps.
 */
using SOLMEREN.File;
using SOLMEREN.Fun;
using SOLMEREN.KetNoi;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Data;
using System.Deployment.Internal;
using System.Linq;
using System.Windows.Forms;

namespace SOLMEREN.GiaoDich
{
    public partial class NhapSi_Forms1 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Detached copy of the saved row being edited, taken from a filtered DataView in
        /// gv_daluu_CellValueChanged; it is replaced only when the filter finds a match, so
        /// otherwise it still holds the row from an earlier edit.
        /// </summary>
        DataRow row_Sua;
        /// <summary>
        /// Upper-cased ID of the transaction last edited in the saved grid; it is also the argument
        /// passed to sp_GiaoDich_TheoID and NhapSi_Xoa.
        /// </summary>
        string id_logic;
        /// <summary>
        /// Toa_ID of the edited row, used to query Toa_DaTao when the row belongs to an invoice.
        /// </summary>
        string id_toa_logic;
        Logic _Logic;
        /// <summary>
        /// Invoice editor dialog, created anew for each invoice-linked edit and shown modally.
        /// </summary>
        Logic_Sua _Logic_Sua;
        float sl_tam_tinh;
        float gia_tam_tinh;
        /// <summary>
        /// TTHANG read from Toa_DaTao before the invoice dialog opens, kept in a field so it is
        /// still available after the dialog returns.
        /// </summary>
        double thanhtien_logic;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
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
        private DevExpress.XtraGrid.Columns.GridColumn tk_Can;
        private DevExpress.XtraGrid.Columns.GridColumn tk_Login;
        /// <summary>
        /// Set to the edited row's ID only on the invoice path of the saved-grid handler.
        /// </summary>
        string _ID_GiaoDich = "";
        /// <summary>
        /// Display text of the cell before the edit; it is compared with d_moi, and an equal pair
        /// cancels the edit without any prompt.
        /// </summary>
        string d_cu = "";
        string d_moi = "";
        /// <summary>
        /// Row handle of the edit in progress; it is reset to -1 whenever an edit is declined or
        /// cancelled.
        /// </summary>
        int dong = -1;
        /// <summary>
        /// One helper instance per control, used for the loads, the get_dataset queries and the set
        /// commands below.
        /// </summary>
        NhapSi_Class _NhapSi_Class = new NhapSi_Class();
        NhapSi_New _NhapSi_New = new NhapSi_New();
        string _IDXoa = "";
        public NhapSi_Forms1()
        {
            InitializeComponent();
            this.Text = "Nhập sỉ";
            // The load runs before the null check; if List_NhapSi_ChuaLuu is still null
            // afterwards, no grid is bound and no button, tab or cell handler is attached.
            _NhapSi_Class.load_null_data_chualuu();
            if (File.DuLieu.List_NhapSi_ChuaLuu != null)
            {
                gc_dangnhap.DataSource = File.DuLieu.List_NhapSi_ChuaLuu.Tables[0];
                // The entry grid's three lookup editors take goods, customers and suppliers from
                // the first table of each shared list in DuLieu.
                look_loaica_dangnhap.DataSource = File.DuLieu.List_Hang.Tables[0];
                look_khachhang_dangnhap.DataSource = File.DuLieu.List_KhachHang.Tables[0];
                look_thuonglai_dangnhap.DataSource = File.DuLieu.List_NCC.Tables[0];
                // Both saved-row grids get cell handlers here, and each tab switch recomputes the
                // totals for the grid that tab shows.
                gv_dangnhap.CellValueChanged += gv_dangnhap_CellValueChanged;
                gv_kiemtra.CellValueChanged += gv_kiemtra_CellValueChanged;
                gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;
                tab_daluu.SelectedChanged += tab_daluu_SelectedChanged;
                tab_dangnhap.SelectedChanged += tab_dangnhap_SelectedChanged;
                tab_kiemtra.SelectedChanged += tab_kiemtra_SelectedChanged;
                btn_saveall.ItemClick += btn_saveall_ItemClick;
                btnThemMoi.ItemClick += btn_new_ItemClick;
                btn_xoa.ItemClick += btn_xoa_ItemClick;
                btn_select_all.ItemClick += btn_select_all_ItemClick;
                btn_unselect.ItemClick += btn_unselect_ItemClick;
            }
        }

        /// <summary>
        /// Doubles every single quote so a value fits inside a '...' SQL literal, e.g. a'b becomes
        /// a''b; null comes back as null, which the string concatenation below turns into an empty
        /// literal N''.
        /// </summary>
        private static string sql_chuoi(string giaTri)
        {
            return giaTri == null ? giaTri : giaTri.Replace("'", "''");
        }

        private void btn_load_Click(object sender, EventArgs e)
        {
            tailai();
        }

        private void btn_close_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {

        }

        /// <summary>
        /// The backstage buttons only forward to bochon, chon, xoa and them, and they respond only
        /// if the constructor attached them.
        /// </summary>
        private void btn_unselect_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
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
        /// <summary>
        /// Both the checking tab and the saved tab refresh totals with thongke_daluu, because both
        /// grids edit rows of List_NhapSi_DaLuu.
        /// </summary>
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
        /// Handles an edit in the saved grid: it checks the Sua right, compares display texts, asks
        /// for confirmation, sends a chat message and updates the in-memory row, then either opens
        /// the invoice editor or deletes and reinserts the row, and finally reloads.
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The ID is read from the focused row, which is taken to be the edited row;
            // e.RowHandle is only stored in dong.
            string id = gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim().ToUpper();
            dong = e.RowHandle;
            id_logic = id;
            // The right is checked for this form and action against the logged-in user's ID from
            // the first row of Dt_Login; without it the edit is cancelled.
            if (Pow.kiemtra("NhapSi_Forms", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // Display text, not the raw value, is compared, so lookup columns compare by the
                // name shown on screen.
                d_moi = gv_daluu.GetFocusedRowCellDisplayText(e.Column.FieldName);
                DateTime _Time = DateTime.Parse(gv_daluu.GetFocusedRowCellValue("Ngay").ToString().Trim());
                // Placeholders: {3} is the column caption, {0} the old text, {1} the new text, {2}
                // the current account, {4} STT and {5} the row date; the same text is used for the
                // prompt and the chat message.
                string mss = string.Format("Dữ liệu sẽ thay đổi {3} [{0}] Qua [{1}] bởi [{2}] STT={4} Ngày {5}",
                    d_cu, d_moi, Main_Form._tk, e.Column.Caption,
                    gv_daluu.GetFocusedRowCellValue("STT").ToString().Trim(), _Time.ToString("dd/MM/yyyy HH:mm:ss"));

                // Equal texts mean there is nothing to save, so control goes to the cancel branch
                // at the end.
                if (d_cu != d_moi)
                {
                    if (MessageBox.Show(mss, "Cảnh báo!", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        System.Data.DataRow row = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);


                        string tenTruongSua = e.Column.FieldName;
                        string giaTriSua = e.Value.ToString();
                        // The lookups are keyed by name: each name now in the row is resolved to
                        // its lookup row, whose ID column is then stored, so ID_NCC, ID_KhachHang
                        // and ID_Hang follow any name changed in the grid.
                        var row_NCC = look_thuonglai_daluu.GetDataSourceRowByKeyValue(row["Tbl_NCC_Name"].ToString()) as DataRowView;
                        var row_KhachHang = look_khachhang_daluu.GetDataSourceRowByKeyValue(row["Tbl_KhachHang_Name"].ToString()) as DataRowView;
                        var row_Hang = look_loaica_daluu.GetDataSourceRowByKeyValue(row["Tbl_Hang_Name"].ToString()) as DataRowView;
                        if (row_NCC == null || row_KhachHang == null || row_Hang == null)
                        {
                            gv_daluu.CancelUpdateCurrentRow();
                            dong = -1;
                            return;
                        }
                        // The chat message goes out as soon as the user confirms and before any
                        // data changes, so it is sent even if a later step throws.
                        Telegram_bot _Telegram_Bot = new Telegram_bot();
                        _Telegram_Bot.FormGui = this.Name;
                        _Telegram_Bot.GoiNoiDungQuaTelegram(mss);
                        row["ID_NCC"] = row_NCC["ID"].ToString().ToUpper();
                        row["ID_KhachHang"] = row_KhachHang["ID"].ToString().ToUpper();
                        row["ID_Hang"] = row_Hang["ID"].ToString().ToUpper();

                        row[tenTruongSua] = giaTriSua;
                        // AcceptChanges marks the whole shared table as unchanged, so row states
                        // no longer show which rows were edited.
                        DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();

                        // The amount is recomputed from the row's current text, e.g. SL 12.5 and
                        // Gia 40000 give ThanhTien 500000; both values are parsed with the current
                        // culture's number format.
                        row["ThanhTien"] = decimal.Parse(row["SL"].ToString()) * decimal.Parse(row["Gia"].ToString());
                        DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                        gv_daluu.RefreshData();
                        thongke_daluu();

                        // _dr_Sua holds the live row in the shared table, while the DataView below
                        // yields a copy.
                        System.Data.DataRow[] _dr_Sua = DuLieu.List_NhapSi_DaLuu.Tables[0].Select("ID = '" + sql_chuoi(id) + "'");

                        System.Data.DataView DvBC;
                        // Setting RowFilter on DefaultView changes the table's shared view, and
                        // the filter stays in place after this method returns.
                        DvBC = DuLieu.List_NhapSi_DaLuu.Tables[0].DefaultView;
                        DvBC.RowFilter = "ID='" + sql_chuoi(id) + "'";

                        // ToTable builds a new table on each call, so row_Sua is detached from
                        // List_NhapSi_DaLuu, and changes made to it do not reach the grid.
                        if (DvBC.ToTable().Rows.Count > 0)
                            row_Sua = DvBC.ToTable().Rows[0];

                        //--------logic
                        if (row_Sua["Toa_ID"].ToString().Length > 5)
                        {
                            _ID_GiaoDich = id;
                            id_toa_logic = row_Sua["Toa_ID"].ToString().ToUpper();
                            // Only the first row returned from Toa_DaTao is read, for the total,
                            // the invoice number and the status.
                            string tb_SP = "select * from Toa_DaTao where ID='" + sql_chuoi(id_toa_logic) + "'";
                            DataTable dtable = _NhapSi_Class.get_dataset(tb_SP).Tables[0];
                            var dr_giaodich = _dr_Sua[0];

                            _Logic_Sua = new Logic_Sua();
                            // The dialog receives the live row from the shared table, not the
                            // detached copy.
                            _Logic_Sua.dr = dr_giaodich;
                            thanhtien_logic = double.Parse(dtable.Rows[0]["TTHANG"].ToString());
                            _Logic_Sua.sotoa = dtable.Rows[0]["TOA1"].ToString();
                            _Logic_Sua.tinhtrang = dtable.Rows[0]["TINHTRANG"].ToString();
                            _Logic_Sua.FormClosed += _Logic_Sua_FormClosed;
                            // ShowDialog blocks until the dialog closes; the FormClosed handler is
                            // attached first so that it runs on close.
                            _Logic_Sua.ShowDialog();
                            _Logic_Sua.Dispose();
                        }
                        else
                        {
                            // A row with no invoice is rewritten: the original transaction is
                            // fetched for its IS_User and NguonGoc, the row is removed with
                            // NhapSi_Xoa, and NhapSi is then called with the same ID and the
                            // edited fields.
                            id_logic = id;
                            string _sql = "sp_GiaoDich_TheoID '" + sql_chuoi(id_logic) + "'";
                            DataSet _dataset = new DataSet();
                            var class_SQL = new Class_KetNoi();
                            _dataset = class_SQL.T_opendataset(_sql);
                            DataRow row_giaodich = null;
                            if (_dataset.Tables[0].Rows.Count > 0)
                                row_giaodich = _dataset.Tables[0].Rows[0];
                            if (row_giaodich == null)
                            {
                                dong = -1;
                                tailai();
                                tab_daluu.Selected = true;
                                return;
                            }


                            // NhapSi_Xoa must run before the NhapSi call that follows.
                            string sql_xoa = "NhapSi_Xoa '" + sql_chuoi(id_logic) + "'";
                            _NhapSi_Class.set(sql_xoa);

                            // The arguments are positional, 34 in all: STT, ID, ID_Hang,
                            // ID_KhachHang, ID_NCC, Date_Num_Final_UpDate, the editing user's ID,
                            // IS_User and NguonGoc from the original transaction, SL, Gia, Gia_1,
                            // Gia_2, Sot, Ket, a literal 0, fifteen Nulls, then Lu, Cat and Bom;
                            // adding or moving one argument shifts every value after it.
                            string sql_sua = "NhapSi ";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["STT"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["ID"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["ID_Hang"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["ID_KhachHang"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["ID_NCC"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["Date_Num_Final_UpDate"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_giaodich["IS_User"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_giaodich["NguonGoc"].ToString().ToUpper()) + "',";
                            // Numeric fields are sent as N'...' strings made by ToString, so their
                            // text follows the client culture's formatting.
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["SL"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["Gia"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["Gia_1"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["Gia_2"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["Sot"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["Ket"].ToString()) + "',";
                            // The fifteen Nulls fill fixed positions between the literal 0 and Lu.
                            sql_sua += "N'0',";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";

                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["Lu"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["Cat"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row_Sua["Bom"].ToString()) + "'";
                            _NhapSi_Class.set(sql_sua);
                            
                        }
                        // The data is reloaded first and the tab is then selected again, so the
                        // user stays on the saved grid.
                        tailai();
                        tab_daluu.Selected = true;
                    }
                    else
                    {
                        // Declining discards the uncommitted edit in the grid and clears dong.
                        gv_daluu.CancelUpdateCurrentRow();
                        dong = -1;
                    }
                }
                else
                {
                    gv_daluu.CancelUpdateCurrentRow();
                    dong = -1;
                }
            }
            else
            {
                gv_daluu.CancelUpdateCurrentRow();
                dong = -1;
            }
        }
        /// <summary>
        /// Handles an edit in the checking grid, which works on the same List_NhapSi_DaLuu table as
        /// the saved grid but differs in three ways: it checks the right first, writes the live
        /// row without a prior delete, and handles the Select checkbox separately.
        /// </summary>
        private void gv_kiemtra_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (Pow.kiemtra("NhapSi_Forms", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                dong = e.RowHandle;
                d_moi = gv_kiemtra.GetFocusedRowCellDisplayText(e.Column.FieldName);
                // Here {5} is the raw Ngay text and is not reformatted as in the saved-grid
                // message.
                string mss = string.Format("Dữ liệu sẽ thay đổi {3} [{0}] Qua [{1}] bởi user [{2}] STT={4} Ngày {5}",
                    d_cu, d_moi, Main_Form._tk, e.Column.Caption,
                    gv_kiemtra.GetFocusedRowCellValue("STT").ToString().Trim(),
                    gv_kiemtra.GetFocusedRowCellValue("Ngay").ToString().Trim());
                if (d_cu != d_moi)
                {
                    if (MessageBox.Show(mss, "Cảnh báo!", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The chat message is sent for every confirmed change, including ticking
                        // or clearing Select.
                        Telegram_bot _Telegram_Bot = new Telegram_bot();
                        _Telegram_Bot.FormGui = this.Name;
                        _Telegram_Bot.GoiNoiDungQuaTelegram(mss);
                        // Every column except Select is written to the database; Select changes
                        // only the in-memory row.
                        if (e.Column.FieldName != "Select")
                        {
                            DataRow row = gv_kiemtra.GetDataRow(gv_kiemtra.FocusedRowHandle);
                            string tenTruongSua = e.Column.FieldName;
                            string giaTriSua = e.Value.ToString();
                            // Names in the row are resolved to IDs through this grid's own lookup
                            // editors, keyed by name as in the saved grid.
                            var row_NCC = look_thuonglai_kiemtra.GetDataSourceRowByKeyValue(row["Tbl_NCC_Name"].ToString()) as DataRowView;
                            var row_KhachHang = look_khachhang_kiemtra.GetDataSourceRowByKeyValue(row["Tbl_KhachHang_Name"].ToString()) as DataRowView;
                            var row_Hang = look_loaica_kiemtra.GetDataSourceRowByKeyValue(row["Tbl_Hang_Name"].ToString()) as DataRowView;

                            row["ID_NCC"] = row_NCC["ID"].ToString().ToUpper();
                            row["ID_KhachHang"] = row_KhachHang["ID"].ToString().ToUpper();
                            row["ID_Hang"] = row_Hang["ID"].ToString().ToUpper();

                            row[tenTruongSua] = giaTriSua;
                            DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();

                            // The amount rule is the same as in the saved grid: SL times Gia, e.g.
                            // 3 × 150000 gives 450000.
                            row["ThanhTien"] = decimal.Parse(row["SL"].ToString()) * decimal.Parse(row["Gia"].ToString());
                            DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                            gv_kiemtra.RefreshData();
                            thongke_daluu();

                            // The argument layout is the same as the saved grid's 34-argument
                            // call, except that IS_User is fixed to 1 and NguonGoc to SI, and no
                            // NhapSi_Xoa runs first.
                            string sql_sua = "NhapSi ";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["STT"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["ID"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["ID_Hang"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["ID_KhachHang"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["ID_NCC"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["Date_Num_Final_UpDate"].ToString().ToUpper()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                            sql_sua += "N'1',";
                            sql_sua += "N'SI',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["SL"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["Gia"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["Gia_1"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["Gia_2"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["Sot"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["Ket"].ToString()) + "',";
                            sql_sua += "N'0',";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";
                            sql_sua += "Null,";

                            sql_sua = sql_sua + "N'" + sql_chuoi(row["Lu"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["Cat"].ToString()) + "',";
                            sql_sua = sql_sua + "N'" + sql_chuoi(row["Bom"].ToString()) + "'";
                            _NhapSi_Class.set(sql_sua);
                            tailai();
                            tab_kiemtra.Selected = true;
                        }
                        else
                        {
                            // For Select, e.Value is cast to bool; either branch sets the row's
                            // Select to that value and commits it with AcceptChanges, so the table
                            // holds no pending change.
                            if ((bool)e.Value)
                            {
                                System.Data.DataRow dr = gv_kiemtra.GetDataRow(gv_kiemtra.FocusedRowHandle);
                                dr["Select"] = true;
                                DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                            }
                            else
                            {
                                System.Data.DataRow dr = gv_kiemtra.GetDataRow(gv_kiemtra.FocusedRowHandle);
                                dr["Select"] = false;
                                DuLieu.List_NhapSi_DaLuu.Tables[0].AcceptChanges();
                            }
                            // RefreshData redraws the grid from the committed table.
                            gv_kiemtra.RefreshData();
                        }
                    }
                    else
                    {
                        // Declining discards the uncommitted edit in the grid and clears dong.
                        gv_kiemtra.CancelUpdateCurrentRow();
                        dong = -1;
                    }
                }
                else
                {
                    gv_kiemtra.CancelUpdateCurrentRow();
                    dong = -1;
                }
            }
            else
            {
                // Without the Sua right the grid edit is cancelled here, as in the saved-grid
                // handler.
                gv_kiemtra.CancelUpdateCurrentRow();
                dong = -1;
            }
        }
    }
}
