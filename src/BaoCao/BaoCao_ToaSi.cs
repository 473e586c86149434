/*
 * Lets a user load, filter, edit, tick, delete and print the saved wholesale lines for the working
 * day. The Load event first shows DuLieu.List_NhapSi_DaLuu; the Lọc button runs tailai, which
 * builds a SELECT from the ticked filters, replaces DuLieu.BaoCao_ToaSi, adds the Select column
 * and calls data() to rebind the grid. A cell edit goes through gv_daluu_CellValueChanged, which
 * recomputes the line and sends a NhapSi call. xoa sends NhapSi_Xoa for each ticked row. chon,
 * bochon and xoa read the Select column that tailai adds, and every database call goes through
 * _NhapSi_Class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SOLMEREN.File;
namespace SOLMEREN.BaoCao
{
    /// <summary>
    /// Screen listing the day's saved wholesale sale lines from DuLieu.BaoCao_ToaSi. Users can
    /// filter, edit and save lines, tick and delete them, and print a ticket or a bill. Every
    /// action reads and writes the shared DuLieu.BaoCao_ToaSi dataset, so other screens see the
    /// same rows.
    /// </summary>
    public class BaoCao_ToaSi : DevExpress.XtraEditors.XtraUserControl
    {
        #region khởi tạo


        private DevExpress.XtraNavBar.NavBarGroup group;
        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_khachhang_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_loaica_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn clum_sl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn clum_thanhtien;
        private DevExpress.XtraGrid.Columns.GridColumn clum_sot;
        private DevExpress.XtraGrid.Columns.GridColumn clum_ket;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_thuonglai_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn stt_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_load;
        private DevExpress.XtraEditors.SimpleButton btn_all;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit Look_nhom_khachhang;
        private DevExpress.XtraEditors.LookUpEdit Look_nhomhang;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lool_nhomLai;
        private DevExpress.XtraEditors.LookUpEdit look_tenhang;
        private DevExpress.XtraEditors.LookUpEdit look_ten_kh;
        private DevExpress.XtraEditors.LookUpEdit Look_tenlai;
        private DevExpress.XtraEditors.CheckEdit check_ten_thuonglai;
        private DevExpress.XtraEditors.CheckEdit check_tenhang;
        private DevExpress.XtraEditors.CheckEdit check_ten_khachhang;
        private DevExpress.XtraEditors.CheckEdit check_nhom_hang;
        private DevExpress.XtraEditors.CheckEdit check_nhom_khachhang;
        private DevExpress.XtraEditors.CheckEdit check_nhom_lai;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit check_kytu_hang;
        private DevExpress.XtraEditors.CheckEdit check_kytu_khachhang;
        private DevExpress.XtraEditors.CheckEdit check_kytu_thuonglai;
        private DevExpress.XtraEditors.TextEdit txthang;
        private DevExpress.XtraEditors.TextEdit txtkh;
        private DevExpress.XtraEditors.TextEdit txtthuonglai;
        private DevExpress.XtraEditors.SimpleButton btn_none;
        private DevExpress.XtraEditors.SimpleButton btn_bill;
        private DevExpress.XtraEditors.SimpleButton btn_in;
        private DevExpress.XtraEditors.SimpleButton btn_del;
        /// <summary>
        /// The one helper used for every database call on this screen: get_dataset for the reload
        /// query, set for each save and delete statement.
        /// </summary>
        SOLMEREN.GiaoDich.NhapSi_Class _NhapSi_Class = new SOLMEREN.GiaoDich.NhapSi_Class();
        /// <summary>
        /// These four labels hold copies of the footer sums of SL, ThanhTien, Sot and Ket. They are
        /// rewritten after each bind, edit and delete, always from the matching column's
        /// SummaryText.
        /// </summary>
        System.Windows.Forms.Label Thongkesoluong = new System.Windows.Forms.Label();
        System.Windows.Forms.Label thongketien = new System.Windows.Forms.Label();
        System.Windows.Forms.Label Thongkesot = new System.Windows.Forms.Label();
        System.Windows.Forms.Label Thongkeket = new System.Windows.Forms.Label();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The grid stays unbound here. It gets its data only when the Load event runs data(), or
        /// later through tailai.
        /// </summary>
        public BaoCao_ToaSi()
        {
            InitializeComponent();
            // Button handlers are attached in code, not in InitializeComponent, so calling this
            // twice would fire each action twice.
            event_click();
            gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;

            // The filter lookups are filled once when the screen is built. Later changes to these
            // lists show only if they change the same table objects.
            lool_nhomLai.Properties.DataSource = DuLieu.List_Nhom_NCC.Tables[0];
            Look_nhom_khachhang.Properties.DataSource = DuLieu.List_Nhom_KhachHang.Tables[0];
            Look_nhomhang.Properties.DataSource = DuLieu.List_Nhom_Hang.Tables[0];
            Look_tenlai.Properties.DataSource = DuLieu.List_NCC.Tables[0];
            look_ten_kh.Properties.DataSource = DuLieu.List_KhachHang.Tables[0];
            look_tenhang.Properties.DataSource = DuLieu.List_Hang.Tables[0];
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. A null value is
        /// returned as null.
        /// </summary>
        private static string sql_chuoi(string s)
        {
            // For example, the text x'y becomes x''y, which SQL reads back as x'y inside N'...'.
            // Only quotes are changed, so nothing else in the value is altered.
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Handles every committed grid cell edit. A Select tick only flips the local flag. Any
        /// other column refreshes the row's IDs, stores the value, recomputes ThanhTien, updates
        /// the labels and sends one NhapSi statement. Without the Sua permission the handler calls
        /// CancelUpdateCurrentRow and sends nothing.
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            // The edit permission is checked on every cell change, and this includes ticking rows.
            if (Pow.kiemtra("BaoCao_ToaSi", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // The "Select" tick column is local to this screen and is never saved. Any other
                // column edit recomputes the line and saves it.
                if (e.Column.FieldName != "Select")
                {
                    // The row is taken from the focused row handle, not from the event arguments,
                    // so this relies on the edited cell being in the focused row.
                    DataRow dr = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                    string name = e.Column.FieldName;
                    // The new value is carried as text and written back into the column by name,
                    // so the DataTable has to accept that text for the column's type.
                    string value = e.Value.ToString();
                    // The grid lookups use "Name" as their ValueMember, so a row holds display
                    // names only. The IDs the save call needs are looked up again from those names
                    // on every edit.
                    DataRowView data_NCC = look_thuonglai_daluu.GetDataSourceRowByKeyValue(dr["Tbl_NCC_Name"].ToString()) as DataRowView;
                    DataRowView data_KhachHang = look_khachhang_daluu.GetDataSourceRowByKeyValue(dr["Tbl_KhachHang_Name"].ToString()) as DataRowView;
                    DataRowView data_Hang = look_loaica_daluu.GetDataSourceRowByKeyValue(dr["Tbl_Hang_Name"].ToString()) as DataRowView;
                    // These IDs are resolved from the row's names before the edited cell is
                    // written. A name with no match in the lookup list yields a null DataRowView
                    // here, and the row keeps the ID it already holds.
                    if (data_NCC != null) dr["ID_NCC"] = data_NCC["ID"].ToString().ToUpper();
                    if (data_KhachHang != null) dr["ID_KhachHang"] = data_KhachHang["ID"].ToString().ToUpper();
                    if (data_Hang != null) dr["ID_Hang"] = data_Hang["ID"].ToString().ToUpper();
                    // The new value has to be written before ThanhTien is worked out, or the
                    // amount would use the old SL or Gia.
                    dr[name] = value;
                    // AcceptChanges leaves no pending changes in the table. The database is
                    // updated only through the NhapSi call below, never through the DataTable.
                    DuLieu.BaoCao_ToaSi.Tables[0].AcceptChanges();
                    // Amount is quantity times price. For example, SL 12.5 and Gia 40000 give
                    // ThanhTien 500000. Both values are parsed with the current culture, so an
                    // empty cell throws here.
                    dr["ThanhTien"] = decimal.Parse(dr["SL"].ToString()) * decimal.Parse(dr["Gia"].ToString());
                    // Accepted again so the recomputed amount also leaves no pending change before
                    // the grid refreshes.
                    DuLieu.BaoCao_ToaSi.Tables[0].AcceptChanges();
                    gv_daluu.RefreshData();
                    // The footer sums only change after RefreshData, so the labels are copied from
                    // the column summaries here.
                    Thongkesoluong.Text = clum_sl.SummaryText;
                    thongketien.Text = clum_thanhtien.SummaryText;
                    Thongkesot.Text = clum_sot.SummaryText;
                    Thongkeket.Text = clum_ket.SummaryText;
                    // Arguments are positional, so their order must match the NhapSi procedure's
                    // parameters. "1" and "SI" are fixed, "0" is fixed, and fifteen Nulls sit
                    // between Ket and Lu. Adding or removing a value shifts every later argument.
                    string chuoiran = "NhapSi ";
                    // Each value is wrapped as N'...' with its quotes doubled. For a row with STT
                    // 7, the call starts NhapSi N'7', and the row's own ID follows as the second
                    // argument.
                    chuoiran += "N'" + sql_chuoi(dr["STT"].ToString().ToUpper()) + "',";
                    chuoiran += "N'" + sql_chuoi(dr["ID"].ToString().ToUpper()) + "',";
                    chuoiran += "N'" + sql_chuoi(dr["ID_Hang"].ToString().ToUpper()) + "',";
                    chuoiran += "N'" + sql_chuoi(dr["ID_KhachHang"].ToString().ToUpper()) + "',";
                    chuoiran += "N'" + sql_chuoi(dr["ID_NCC"].ToString().ToUpper()) + "',";
                    // The date number is sent back exactly as the row holds it. The edit never
                    // changes it on the client.
                    chuoiran += "N'" + sql_chuoi(dr["Date_Num_Final_UpDate"].ToString().ToUpper()) + "',";
                    // The logged-in user's ID is sent with the saved line.
                    chuoiran += "N'" + sql_chuoi(Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                    chuoiran += "N'1',";
                    chuoiran += "N'SI',";
                    // SL and the price fields are sent as their ToString text with no
                    // upper-casing. For numeric columns that text follows the current culture's
                    // number format.
                    chuoiran += "N'" + sql_chuoi(dr["SL"].ToString()) + "',";
                    chuoiran += "N'" + sql_chuoi(dr["Gia"].ToString()) + "',";
                    chuoiran += "N'" + sql_chuoi(dr["Gia_1"].ToString()) + "',";
                    chuoiran += "N'" + sql_chuoi(dr["Gia_2"].ToString()) + "',";
                    chuoiran += "N'" + sql_chuoi(dr["Sot"].ToString()) + "',";
                    chuoiran += "N'" + sql_chuoi(dr["Ket"].ToString()) + "',";
                    chuoiran += "N'0',";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "Null,";
                    chuoiran += "N'" + sql_chuoi(dr["Lu"].ToString()) + "',";
                    chuoiran += "N'" + sql_chuoi(dr["Cat"].ToString()) + "',";
                    chuoiran += "N'" + sql_chuoi(dr["Bom"].ToString()) + "'";
                    // The grid row already shows the new value and amount before this call runs,
                    // so the screen is updated whether or not the statement succeeds.
                    _NhapSi_Class.set(chuoiran);
                }

                else
                {
                    // The tick is cast straight to bool. Both branches write it back to Select and
                    // accept it, so a ticked row never counts as an edited row.
                    if ((bool)e.Value)
                    {
                        DataRow dr = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                        dr["Select"] = true;
                        DuLieu.BaoCao_ToaSi.Tables[0].AcceptChanges();
                    }
                    else
                    {
                        DataRow dr = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                        dr["Select"] = false;
                        DuLieu.BaoCao_ToaSi.Tables[0].AcceptChanges();
                    }

                    gv_daluu.RefreshData();
                }
            }
            else
                gv_daluu.CancelUpdateCurrentRow();
        }

        public void excel()
        {

        }

        /// <summary>
        /// Removes the ticked lines from the database and the shared table, then refreshes the grid
        /// and the four footer labels. It reads the Select column, so it needs a dataset loaded
        /// through tailai.
        /// </summary>
        public void xoa()
        {
            // Deleting needs the "Xoa" permission and a yes from the user. If either is missing,
            // nothing happens.
            if (Pow.kiemtra("BaoCao_ToaSi", "Xoa", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                if (msgbox.dialog_yes_no("Xóa dòng chọn?") == DialogResult.Yes)
                {

                    // The filter string becomes "Select = True". Rows whose Select is DBNull are
                    // never matched and so are never deleted.
                    DataRow[] selec = DuLieu.BaoCao_ToaSi.Tables[0].Select("Select = " + true);
                    // Select returns an array that does not change, so removing rows from the
                    // table inside this loop does not skip any of them.
                    for (int i = 0; i < selec.Length; i++)
                    {
                        // The statement has the form NhapSi_Xoa 'ABC' for a row whose ID is abc.
                        // The ID is upper-cased and has its quotes doubled, with no N prefix.
                        string chuoiran = "NhapSi_Xoa '" + sql_chuoi(selec[i]["ID"].ToString().ToUpper()) + "'";
                        // Each row is deleted in the database before it leaves the table, one call
                        // per ticked row.
                        _NhapSi_Class.set(chuoiran);
                        // Rows.Remove takes the row out of the collection at once, so no
                        // deleted-but-pending row is left behind for a later AcceptChanges.
                        DuLieu.BaoCao_ToaSi.Tables[0].Rows.Remove(selec[i]);
                    }
                    gv_daluu.RefreshData();
                    Thongkesoluong.Text = clum_sl.SummaryText;
                    thongketien.Text = clum_thanhtien.SummaryText;
                    Thongkesot.Text = clum_sot.SummaryText;
                    Thongkeket.Text = clum_ket.SummaryText;
                }
            }
        }

        public void sua()
        {

        }

        /// <summary>
        /// Ticks every row in the table, including rows hidden by the auto filter row or by
        /// collapsed groups, so a following xoa deletes those as well.
        /// </summary>
        public void chon()
        {
            for (int i = 0; i < DuLieu.BaoCao_ToaSi.Tables[0].Rows.Count; i++)
            {
                DuLieu.BaoCao_ToaSi.Tables[0].Rows[i]["Select"] = true;
            }
            // Accepting keeps the bulk tick from showing as pending edits on each row.
            DuLieu.BaoCao_ToaSi.Tables[0].AcceptChanges();
            gv_daluu.RefreshData();
        }

        /// <summary>
        /// Sets every tick to false rather than DBNull. Either value keeps a row out of xoa's
        /// "Select = True" filter.
        /// </summary>
        public void bochon()
        {
            for (int i = 0; i < DuLieu.BaoCao_ToaSi.Tables[0].Rows.Count; i++)
            {
                DuLieu.BaoCao_ToaSi.Tables[0].Rows[i]["Select"] = false;
            }
            DuLieu.BaoCao_ToaSi.Tables[0].AcceptChanges();
            gv_daluu.RefreshData();
        }

        public void tailai()
        {
            // The query is limited to unlocked rows (khoa is null) for the working day in
            // Get_CauHinh.Ngay_DN, which is placed unquoted. Each filter below is ANDed in only
            // when its box is ticked and its value is set.
            string chuoiran = "select * from NhapSi_DaLuu where khoa is null" + " And Date_Num_Final_UpDate = " + Get_CauHinh.Ngay_DN + "";
            // The filter lookups use "ID" as their ValueMember, so EditValue holds the ID that is
            // compared with the ID columns.
            if (check_ten_thuonglai.Checked == true && Look_tenlai.EditValue != null)
            {
                // Trace with only the trader box ticked and trader X chosen: the query becomes
                // select * from NhapSi_DaLuu where khoa is null And Date_Num_Final_UpDate = (the
                // day value) And ID_NCC = 'X'. Ticking more boxes appends more And terms, so name,
                // group and text filters all narrow together.
                chuoiran += " And " + "ID_NCC" + " = " + "'" + sql_chuoi(Look_tenlai.EditValue.ToString().ToUpper()) + "'";
            }

            if (check_ten_khachhang.Checked == true && look_ten_kh.EditValue != null)
            {
                chuoiran += " And " + "ID_KhachHang" + " = " + "'" + sql_chuoi(look_ten_kh.EditValue.ToString().ToUpper()) + "'";
            }

            if (check_tenhang.Checked == true && look_tenhang.EditValue != null)
            {
                chuoiran += " And " + "ID_Hang" + " = " + "'" + sql_chuoi(look_tenhang.EditValue.ToString().ToUpper()) + "'";
            }

            // The group filters compare against the NHOM_*_ID columns of NhapSi_DaLuu, using the
            // ID held by the group lookups.
            if (check_nhom_lai.Checked == true && lool_nhomLai.EditValue != null)
            {
                chuoiran += " And " + "NHOM_NCC_ID" + " = " + "'" + sql_chuoi(lool_nhomLai.EditValue.ToString().ToUpper()) + "'";
            }

            if (check_nhom_khachhang.Checked == true && Look_nhom_khachhang.EditValue != null)
            {
                chuoiran += " And " + "NHOM_KHACHHANG_ID" + " = " + "'" + sql_chuoi(Look_nhom_khachhang.EditValue.ToString().ToUpper()) + "'";
            }

            if (check_nhom_hang.Checked == true && Look_nhomhang.EditValue != null)
            {
                chuoiran += " And " + "NHOM_HANG_ID" + " = " + "'" + sql_chuoi(Look_nhomhang.EditValue.ToString().ToUpper()) + "'";
            }

            // An empty text box adds no condition even when its box is ticked.
            if (check_kytu_thuonglai.Checked == true && txtthuonglai.Text != null && txtthuonglai.Text != "")
            {
                // The trailing % makes this a starts-with match on the name.
                chuoiran += " And " + "Tbl_NCC_Name" + " like " + "'" + sql_chuoi(txtthuonglai.Text) + "%'";
            }

            // Only quotes are escaped, so a % or _ typed into these boxes still acts as a LIKE
            // wildcard.
            if (check_kytu_khachhang.Checked == true && txtkh.Text != null && txtkh.Text != "")
            {
                chuoiran += " And " + "Tbl_KhachHang_Name" + " like " + "'" + sql_chuoi(txtkh.Text) + "%'";
            }

            if (check_kytu_hang.Checked == true && txthang.Text != null && txthang.Text != "")
            {
                chuoiran += " And " + "Tbl_Hang_Name" + " like " + "'" + sql_chuoi(txthang.Text) + "%'";
            }
            // This replaces the shared dataset, so edits that were not saved are lost on reload.
            DuLieu.BaoCao_ToaSi = _NhapSi_Class.get_dataset(chuoiran);
            // Select is not a database column. It is added on the client after each reload and
            // starts as DBNull, so no row is ticked.
            DuLieu.BaoCao_ToaSi.Tables[0].Columns.Add("Select", typeof(bool));
            // Rebinding is needed because the grid still points at the table of the dataset that
            // was just replaced.
            data();
        }

        public void print()
        {
            // Without the Inan permission nothing is shown and MessageBoxManager is left
            // untouched.
            if (Pow.kiemtra("BaoCao_ToaSi", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // The two buttons are relabelled for this one prompt. Unregister is called in both
                // branches so later message boxes keep their normal labels.
                MessageBoxManager.OK = "In Thường";
                MessageBoxManager.Cancel = "In Chi Tiết";
                MessageBoxManager.Register();
                // Cancel means "In Chi Tiết" and prints the full dataset, with ThanhTien included.
                if (System.Windows.Forms.MessageBox.Show("Chọn kiểu in", "Phần mềm quản lý vựa", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    // Closing the prompt with Esc or its close box also returns Cancel, so that
                    // path takes this detailed branch too.
                    DataSet ds_1 = new DataSet();
                    // This uses the shared dataset itself, not a copy.
                    ds_1 = DuLieu.BaoCao_ToaSi;

                    MessageBoxManager.Unregister();
                    // Both branches use the same T_PhieuXuat report. The only difference is
                    // whether the ThanhTien column is present in its data.
                    SOLMEREN.Report.T_PhieuXuat report = new SOLMEREN.Report.T_PhieuXuat();
                    report.DataSource = ds_1;
                    report.ShowRibbonPreview();

                }
                else
                {

                    DataSet ds_1 = new DataSet();

                    // The plain print works on a copy, so removing ThanhTien for the report leaves
                    // the grid's data unchanged.
                    ds_1 = DuLieu.BaoCao_ToaSi.Copy();
                    ds_1.Tables[0].Columns.Remove("ThanhTien");
                    MessageBoxManager.Unregister();
                    SOLMEREN.Report.T_PhieuXuat report = new SOLMEREN.Report.T_PhieuXuat();
                    report.DataSource = ds_1;
                    report.ShowRibbonPreview();

                }

            }
        }

        /// <summary>
        /// The bill prints the whole current dataset whether rows are ticked or not. It needs the
        /// "Inan" permission.
        /// </summary>
        public void print_bill()
        {
            if (Pow.kiemtra("BaoCao_ToaSi", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                SOLMEREN.Report.T_bill report = new SOLMEREN.Report.T_bill();
                // The report gets the live shared dataset, including the client-side Select column
                // when tailai has added it.
                report.DataSource = DuLieu.BaoCao_ToaSi;
                report.ShowRibbonPreview();
            }
        }


        #endregion

        #region Sự kiện click

        /// <summary>
        /// Each call attaches one more handler to each of the six buttons. The constructor is the
        /// only caller shown.
        /// </summary>
        public void event_click()
        {
            this.btn_del.Click += new EventHandler(btn_del_Click);
            this.btn_all.Click += new EventHandler(btn_all_Click);
            this.btn_none.Click += new EventHandler(btn_none_Click);
            this.btn_load.Click += new EventHandler(btn_load_Click);
            this.btn_in.Click += new EventHandler(btn_in_Click);
            this.btn_bill.Click += new EventHandler(btn_bill_Click);
        }

        private void btn_bill_Click(object sender, EventArgs e)
        {
            print_bill();
        }
        private void btn_in_Click(object sender, EventArgs e)
        {

            print();

        }

        private void btn_load_Click(object sender, EventArgs e)
        {
            // The splash is shown for as long as the synchronous reload runs, and is closed even
            // if tailai throws.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            try
            {
                tailai();
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }

        }

        private void btn_close_Click(object sender, EventArgs e)
        {

        }

        private void btn_none_Click(object sender, EventArgs e)
        {
            bochon();

        }

        private void btn_all_Click(object sender, EventArgs e)
        {
            chon();
        }

        /// <summary>
        /// The click handlers only forward to the public methods. Callers outside the screen can
        /// run xoa, chon, bochon, print and print_bill directly, with the same permission checks.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            xoa();
        }

        #endregion

        /// <summary>
        /// Binds the shared dataset to the grid and fills the in-grid lookups. The lookup lists
        /// must be set, or the name cells cannot resolve. A null dataset leaves the grid as it was.
        /// </summary>
        public void data()
        {
            if (DuLieu.BaoCao_ToaSi != null)
            {
                // Binding always targets Tables[0] of whatever dataset DuLieu.BaoCao_ToaSi holds
                // now. This is why both Load and tailai call this method after changing that
                // reference.
                gc_daluu.DataSource = DuLieu.BaoCao_ToaSi.Tables[0];
                // The view is grouped by one column, so groups are expanded to show every line.
                gv_daluu.ExpandAllGroups();

                // The in-grid lookups use Name as their ValueMember, so a name cell shows text
                // only when that name is in these lists. The edit handler depends on the same
                // lists to find IDs.
                look_thuonglai_daluu.DataSource = DuLieu.List_NCC.Tables[0];
                look_loaica_daluu.DataSource = DuLieu.List_Hang.Tables[0];
                look_khachhang_daluu.DataSource = DuLieu.List_KhachHang.Tables[0];
                // SummaryText is read right after binding, so the labels reflect the footer sums
                // of the newly bound rows.
                Thongkesoluong.Text = clum_sl.SummaryText;
                thongketien.Text = clum_thanhtien.SummaryText;
                Thongkesot.Text = clum_sot.SummaryText;
                Thongkeket.Text = clum_ket.SummaryText;
            }

        }
        /// <summary>
        /// On first show the screen displays DuLieu.List_NhapSi_DaLuu as loaded elsewhere, and it
        /// carries no Select column until Lọc is pressed.
        /// </summary>
        private void BaoCao_ToaSi_Load(object sender, EventArgs e)
        {

            // Both names now refer to the same dataset, so edits here also change
            // List_NhapSi_DaLuu.
            DuLieu.BaoCao_ToaSi = DuLieu.List_NhapSi_DaLuu;
            data();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The view groups by its first sort column, the hidden
        /// second Tbl_NCC_Name column sorted by display text, and then sorts by STT. ThanhTien and
        /// STT are read-only, and footer sums are defined for SL, ThanhTien, Sot and Ket. The
        /// in-grid lookups key on Name while the filter lookups key on ID. The filter panel is
        /// docked at the bottom with the grid filling the rest, and the Load handler is attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOLMEREN.BaoCao.BaoCao_ToaSi));
            gc_daluu = new DevExpress.XtraGrid.GridControl();
            gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_khachhang_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_loaica_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            clum_sl = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            clum_thanhtien = new DevExpress.XtraGrid.Columns.GridColumn();
            clum_sot = new DevExpress.XtraGrid.Columns.GridColumn();
            clum_ket = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_thuonglai_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            stt_daluu = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            btn_del = new DevExpress.XtraEditors.SimpleButton();
            btn_bill = new DevExpress.XtraEditors.SimpleButton();
            btn_in = new DevExpress.XtraEditors.SimpleButton();
            btn_none = new DevExpress.XtraEditors.SimpleButton();
            check_kytu_hang = new DevExpress.XtraEditors.CheckEdit();
            check_kytu_khachhang = new DevExpress.XtraEditors.CheckEdit();
            check_kytu_thuonglai = new DevExpress.XtraEditors.CheckEdit();
            txthang = new DevExpress.XtraEditors.TextEdit();
            txtkh = new DevExpress.XtraEditors.TextEdit();
            txtthuonglai = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            check_nhom_hang = new DevExpress.XtraEditors.CheckEdit();
            check_nhom_khachhang = new DevExpress.XtraEditors.CheckEdit();
            check_nhom_lai = new DevExpress.XtraEditors.CheckEdit();
            check_tenhang = new DevExpress.XtraEditors.CheckEdit();
            check_ten_khachhang = new DevExpress.XtraEditors.CheckEdit();
            check_ten_thuonglai = new DevExpress.XtraEditors.CheckEdit();
            look_tenhang = new DevExpress.XtraEditors.LookUpEdit();
            look_ten_kh = new DevExpress.XtraEditors.LookUpEdit();
            Look_tenlai = new DevExpress.XtraEditors.LookUpEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            Look_nhomhang = new DevExpress.XtraEditors.LookUpEdit();
            Look_nhom_khachhang = new DevExpress.XtraEditors.LookUpEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            btn_load = new DevExpress.XtraEditors.SimpleButton();
            btn_all = new DevExpress.XtraEditors.SimpleButton();
            lool_nhomLai = new DevExpress.XtraEditors.LookUpEdit();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)gc_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_khachhang_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_loaica_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_thuonglai_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)check_kytu_hang.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_kytu_khachhang.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_kytu_thuonglai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txthang.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtkh.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtthuonglai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_nhom_hang.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_nhom_khachhang.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_nhom_lai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_tenhang.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_ten_khachhang.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_ten_thuonglai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_tenhang.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_ten_kh.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Look_tenlai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Look_nhomhang.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Look_nhom_khachhang.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lool_nhomLai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // gc_daluu
            // 
            gc_daluu.Dock = DockStyle.Fill;
            gc_daluu.Location = new Point(2, 2);
            gc_daluu.MainView = gv_daluu;
            gc_daluu.Name = "gc_daluu";
            gc_daluu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { look_loaica_daluu, look_khachhang_daluu, look_thuonglai_daluu });
            gc_daluu.Size = new Size(1127, 349);
            gc_daluu.TabIndex = 7;
            gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_daluu });
            // 
            // gv_daluu
            // 
            gv_daluu.Appearance.GroupRow.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point);
            gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            gv_daluu.ColumnPanelRowHeight = 45;
            gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, clum_sl, gridColumn4, clum_thanhtien, clum_sot, clum_ket, gridColumn8, stt_daluu, gridColumn10, gridColumn27 });
            gv_daluu.GridControl = gc_daluu;
            gv_daluu.GroupCount = 1;
            gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", null, "                                                              {0:N1} Kg"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " {0:#,#} vnđ") });
            gv_daluu.Name = "gv_daluu";
            gv_daluu.OptionsView.EnableAppearanceEvenRow = true;
            gv_daluu.OptionsView.ShowAutoFilterRow = true;
            gv_daluu.OptionsView.ShowFooter = true;
            gv_daluu.OptionsView.ShowGroupPanel = false;
            gv_daluu.OptionsView.ShowIndicator = false;
            gv_daluu.RowHeight = 25;
            gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn10, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(stt_daluu, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn1.Caption = "Khách Hàng";
            gridColumn1.ColumnEdit = look_khachhang_daluu;
            gridColumn1.FieldName = "Tbl_KhachHang_Name";
            gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn1.MaxWidth = 200;
            gridColumn1.MinWidth = 200;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 2;
            gridColumn1.Width = 200;
            // 
            // look_khachhang_daluu
            // 
            look_khachhang_daluu.AutoHeight = false;
            look_khachhang_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_khachhang_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.LButton | Keys.MButton | Keys.Back | Keys.Shift);
            look_khachhang_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Khách Hàng", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_khachhang_daluu.DisplayMember = "Name";
            look_khachhang_daluu.DropDownRows = 20;
            look_khachhang_daluu.EditValueChangedDelay = 10;
            look_khachhang_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_khachhang_daluu.Name = "look_khachhang_daluu";
            look_khachhang_daluu.NullText = "";
            look_khachhang_daluu.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            look_khachhang_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_khachhang_daluu.ValueMember = "Name";
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.AppearanceHeader.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn2.Caption = "Loại Cá";
            gridColumn2.ColumnEdit = look_loaica_daluu;
            gridColumn2.CustomizationCaption = "ID";
            gridColumn2.FieldName = "Tbl_Hang_Name";
            gridColumn2.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn2.MaxWidth = 150;
            gridColumn2.MinWidth = 150;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Tbl_Hang_Name", "TỔNG CỘNG") });
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 3;
            gridColumn2.Width = 150;
            // 
            // look_loaica_daluu
            // 
            look_loaica_daluu.AutoHeight = false;
            look_loaica_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_loaica_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.LButton | Keys.MButton | Keys.Back | Keys.Shift);
            look_loaica_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Loại cá", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_loaica_daluu.DisplayMember = "Name";
            look_loaica_daluu.DropDownRows = 20;
            look_loaica_daluu.EditValueChangedDelay = 10;
            look_loaica_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_loaica_daluu.Name = "look_loaica_daluu";
            look_loaica_daluu.NullText = "";
            look_loaica_daluu.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            look_loaica_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_loaica_daluu.ValueMember = "Name";
            // 
            // clum_sl
            // 
            clum_sl.AppearanceCell.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            clum_sl.AppearanceCell.Options.UseFont = true;
            clum_sl.AppearanceCell.Options.UseTextOptions = true;
            clum_sl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_sl.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_sl.AppearanceHeader.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            clum_sl.AppearanceHeader.Options.UseFont = true;
            clum_sl.AppearanceHeader.Options.UseTextOptions = true;
            clum_sl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_sl.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_sl.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            clum_sl.Caption = "Số Lượng";
            clum_sl.DisplayFormat.FormatString = "{0:N1}";
            clum_sl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            clum_sl.FieldName = "SL";
            clum_sl.MaxWidth = 80;
            clum_sl.MinWidth = 80;
            clum_sl.Name = "clum_sl";
            clum_sl.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", "{0:N1} (kg)") });
            clum_sl.Visible = true;
            clum_sl.VisibleIndex = 4;
            clum_sl.Width = 80;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            gridColumn4.AppearanceCell.Options.UseFont = true;
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn4.AppearanceHeader.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn4.Caption = "Giá";
            gridColumn4.DisplayFormat.FormatString = "{0:N0}";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn4.FieldName = "Gia";
            gridColumn4.MaxWidth = 95;
            gridColumn4.MinWidth = 95;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 5;
            gridColumn4.Width = 95;
            // 
            // clum_thanhtien
            // 
            clum_thanhtien.AppearanceCell.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            clum_thanhtien.AppearanceCell.Options.UseFont = true;
            clum_thanhtien.AppearanceCell.Options.UseTextOptions = true;
            clum_thanhtien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_thanhtien.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_thanhtien.AppearanceHeader.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            clum_thanhtien.AppearanceHeader.Options.UseFont = true;
            clum_thanhtien.AppearanceHeader.Options.UseTextOptions = true;
            clum_thanhtien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_thanhtien.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_thanhtien.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            clum_thanhtien.Caption = "Thành tiền";
            clum_thanhtien.DisplayFormat.FormatString = "{0:#,#}";
            clum_thanhtien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            clum_thanhtien.FieldName = "ThanhTien";
            clum_thanhtien.MaxWidth = 110;
            clum_thanhtien.MinWidth = 110;
            clum_thanhtien.Name = "clum_thanhtien";
            clum_thanhtien.OptionsColumn.ReadOnly = true;
            clum_thanhtien.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", "{0:#,#} (vnđ)") });
            clum_thanhtien.Visible = true;
            clum_thanhtien.VisibleIndex = 6;
            clum_thanhtien.Width = 110;
            // 
            // clum_sot
            // 
            clum_sot.AppearanceCell.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            clum_sot.AppearanceCell.Options.UseFont = true;
            clum_sot.AppearanceCell.Options.UseTextOptions = true;
            clum_sot.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_sot.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_sot.AppearanceHeader.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            clum_sot.AppearanceHeader.Options.UseFont = true;
            clum_sot.AppearanceHeader.Options.UseTextOptions = true;
            clum_sot.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_sot.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_sot.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            clum_sot.Caption = "Sọt";
            clum_sot.FieldName = "Sot";
            clum_sot.MaxWidth = 35;
            clum_sot.MinWidth = 35;
            clum_sot.Name = "clum_sot";
            clum_sot.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sot", "{0:N0} (Sọt)") });
            clum_sot.Visible = true;
            clum_sot.VisibleIndex = 7;
            clum_sot.Width = 35;
            // 
            // clum_ket
            // 
            clum_ket.AppearanceCell.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            clum_ket.AppearanceCell.Options.UseFont = true;
            clum_ket.AppearanceCell.Options.UseTextOptions = true;
            clum_ket.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_ket.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_ket.AppearanceHeader.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            clum_ket.AppearanceHeader.Options.UseFont = true;
            clum_ket.AppearanceHeader.Options.UseTextOptions = true;
            clum_ket.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            clum_ket.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            clum_ket.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            clum_ket.Caption = "Két";
            clum_ket.FieldName = "Ket";
            clum_ket.MaxWidth = 35;
            clum_ket.MinWidth = 35;
            clum_ket.Name = "clum_ket";
            clum_ket.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ket", "{0:N0} (Két)") });
            clum_ket.Visible = true;
            clum_ket.VisibleIndex = 8;
            clum_ket.Width = 35;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceCell.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            gridColumn8.AppearanceCell.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn8.Caption = "Thương lái";
            gridColumn8.ColumnEdit = look_thuonglai_daluu;
            gridColumn8.FieldName = "Tbl_NCC_Name";
            gridColumn8.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 1;
            gridColumn8.Width = 108;
            // 
            // look_thuonglai_daluu
            // 
            look_thuonglai_daluu.AutoHeight = false;
            look_thuonglai_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_thuonglai_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.LButton | Keys.MButton | Keys.Back | Keys.Shift);
            look_thuonglai_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Thương lái", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_thuonglai_daluu.DisplayMember = "Name";
            look_thuonglai_daluu.DropDownRows = 20;
            look_thuonglai_daluu.EditValueChangedDelay = 10;
            look_thuonglai_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_thuonglai_daluu.Name = "look_thuonglai_daluu";
            look_thuonglai_daluu.NullText = "";
            look_thuonglai_daluu.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            look_thuonglai_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_thuonglai_daluu.ValueMember = "Name";
            // 
            // stt_daluu
            // 
            stt_daluu.AppearanceCell.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            stt_daluu.AppearanceCell.Options.UseFont = true;
            stt_daluu.AppearanceCell.Options.UseTextOptions = true;
            stt_daluu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            stt_daluu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            stt_daluu.AppearanceHeader.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            stt_daluu.AppearanceHeader.Options.UseFont = true;
            stt_daluu.AppearanceHeader.Options.UseTextOptions = true;
            stt_daluu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            stt_daluu.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            stt_daluu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            stt_daluu.Caption = "STT";
            stt_daluu.FieldName = "STT";
            stt_daluu.MaxWidth = 50;
            stt_daluu.MinWidth = 50;
            stt_daluu.Name = "stt_daluu";
            stt_daluu.OptionsColumn.ReadOnly = true;
            stt_daluu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            stt_daluu.Visible = true;
            stt_daluu.VisibleIndex = 0;
            stt_daluu.Width = 50;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "Thương lái";
            gridColumn10.FieldName = "Tbl_NCC_Name";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // gridColumn27
            // 
            gridColumn27.AppearanceCell.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            gridColumn27.AppearanceCell.Options.UseFont = true;
            gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn27.AppearanceHeader.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point);
            gridColumn27.AppearanceHeader.ForeColor = Color.Red;
            gridColumn27.AppearanceHeader.Options.UseFont = true;
            gridColumn27.AppearanceHeader.Options.UseForeColor = true;
            gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn27.Caption = "X";
            gridColumn27.FieldName = "Select";
            gridColumn27.MaxWidth = 30;
            gridColumn27.MinWidth = 30;
            gridColumn27.Name = "gridColumn27";
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 9;
            gridColumn27.Width = 30;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(btn_load);
            panelControl2.Controls.Add(btn_in);
            panelControl2.Controls.Add(btn_bill);
            panelControl2.Controls.Add(check_kytu_hang);
            panelControl2.Controls.Add(btn_del);
            panelControl2.Controls.Add(check_kytu_khachhang);
            panelControl2.Controls.Add(btn_all);
            panelControl2.Controls.Add(check_kytu_thuonglai);
            panelControl2.Controls.Add(btn_none);
            panelControl2.Controls.Add(txthang);
            panelControl2.Controls.Add(labelControl2);
            panelControl2.Controls.Add(txtkh);
            panelControl2.Controls.Add(Look_tenlai);
            panelControl2.Controls.Add(txtthuonglai);
            panelControl2.Controls.Add(look_ten_kh);
            panelControl2.Controls.Add(labelControl4);
            panelControl2.Controls.Add(look_tenhang);
            panelControl2.Controls.Add(check_nhom_hang);
            panelControl2.Controls.Add(check_ten_thuonglai);
            panelControl2.Controls.Add(check_nhom_khachhang);
            panelControl2.Controls.Add(check_ten_khachhang);
            panelControl2.Controls.Add(check_nhom_lai);
            panelControl2.Controls.Add(check_tenhang);
            panelControl2.Controls.Add(Look_nhomhang);
            panelControl2.Controls.Add(labelControl3);
            panelControl2.Controls.Add(Look_nhom_khachhang);
            panelControl2.Controls.Add(lool_nhomLai);
            panelControl2.Dock = DockStyle.Bottom;
            panelControl2.Location = new Point(0, 353);
            panelControl2.Name = "panelControl2";
            panelControl2.RightToLeft = RightToLeft.Yes;
            panelControl2.Size = new Size(1131, 132);
            panelControl2.TabIndex = 8;
            // 
            // btn_del
            // 
            btn_del.Appearance.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btn_del.Appearance.ForeColor = Color.Black;
            btn_del.Appearance.Options.UseFont = true;
            btn_del.Appearance.Options.UseForeColor = true;
            btn_del.ImageOptions.Image = (Image)resources.GetObject("btn_del.ImageOptions.Image");
            btn_del.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btn_del.Location = new Point(810, 71);
            btn_del.Name = "btn_del";
            btn_del.Size = new Size(78, 28);
            btn_del.TabIndex = 11;
            btn_del.Text = "Xóa";
            // 
            // btn_bill
            // 
            btn_bill.Appearance.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btn_bill.Appearance.ForeColor = Color.Black;
            btn_bill.Appearance.Options.UseFont = true;
            btn_bill.Appearance.Options.UseForeColor = true;
            btn_bill.ImageOptions.Image = (Image)resources.GetObject("btn_bill.ImageOptions.Image");
            btn_bill.Location = new Point(639, 71);
            btn_bill.Name = "btn_bill";
            btn_bill.Size = new Size(76, 28);
            btn_bill.TabIndex = 10;
            btn_bill.Text = "In Bill";
            // 
            // btn_in
            // 
            btn_in.Appearance.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btn_in.Appearance.ForeColor = Color.Black;
            btn_in.Appearance.Options.UseFont = true;
            btn_in.Appearance.Options.UseForeColor = true;
            btn_in.ImageOptions.Image = (Image)resources.GetObject("btn_in.ImageOptions.Image");
            btn_in.Location = new Point(721, 71);
            btn_in.Name = "btn_in";
            btn_in.Size = new Size(83, 28);
            btn_in.TabIndex = 10;
            btn_in.Text = "In Toa";
            // 
            // btn_none
            // 
            btn_none.Appearance.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btn_none.Appearance.ForeColor = Color.Black;
            btn_none.Appearance.Options.UseFont = true;
            btn_none.Appearance.Options.UseForeColor = true;
            btn_none.ImageOptions.Image = (Image)resources.GetObject("btn_none.ImageOptions.Image");
            btn_none.Location = new Point(810, 31);
            btn_none.Name = "btn_none";
            btn_none.Size = new Size(78, 28);
            btn_none.TabIndex = 10;
            btn_none.Text = "Bỏ Chọn";
            // 
            // check_kytu_hang
            // 
            check_kytu_hang.Location = new Point(616, 99);
            check_kytu_hang.Name = "check_kytu_hang";
            check_kytu_hang.Properties.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            check_kytu_hang.Properties.Appearance.Options.UseFont = true;
            check_kytu_hang.Properties.Caption = "";
            check_kytu_hang.Size = new Size(17, 20);
            check_kytu_hang.TabIndex = 25;
            // 
            // check_kytu_khachhang
            // 
            check_kytu_khachhang.Location = new Point(611, 70);
            check_kytu_khachhang.Name = "check_kytu_khachhang";
            check_kytu_khachhang.Properties.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            check_kytu_khachhang.Properties.Appearance.Options.UseFont = true;
            check_kytu_khachhang.Properties.Caption = "";
            check_kytu_khachhang.Size = new Size(22, 20);
            check_kytu_khachhang.TabIndex = 25;
            // 
            // check_kytu_thuonglai
            // 
            check_kytu_thuonglai.Location = new Point(611, 36);
            check_kytu_thuonglai.Name = "check_kytu_thuonglai";
            check_kytu_thuonglai.Properties.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            check_kytu_thuonglai.Properties.Appearance.Options.UseFont = true;
            check_kytu_thuonglai.Properties.Caption = "";
            check_kytu_thuonglai.Size = new Size(22, 20);
            check_kytu_thuonglai.TabIndex = 25;
            // 
            // txthang
            // 
            txthang.EditValue = "";
            txthang.Location = new Point(487, 96);
            txthang.Name = "txthang";
            txthang.Properties.Appearance.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txthang.Properties.Appearance.Options.UseFont = true;
            txthang.Properties.Appearance.Options.UseTextOptions = true;
            txthang.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txthang.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txthang.Properties.NullValuePrompt = "Cá";
            txthang.RightToLeft = RightToLeft.No;
            txthang.Size = new Size(118, 26);
            txthang.TabIndex = 10;
            // 
            // txtkh
            // 
            txtkh.EditValue = "";
            txtkh.Location = new Point(487, 64);
            txtkh.Name = "txtkh";
            txtkh.Properties.Appearance.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txtkh.Properties.Appearance.Options.UseFont = true;
            txtkh.Properties.Appearance.Options.UseTextOptions = true;
            txtkh.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtkh.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtkh.Properties.NullValuePrompt = "Khách Hàng";
            txtkh.RightToLeft = RightToLeft.No;
            txtkh.Size = new Size(118, 26);
            txtkh.TabIndex = 10;
            // 
            // txtthuonglai
            // 
            txtthuonglai.EditValue = "";
            txtthuonglai.Location = new Point(487, 32);
            txtthuonglai.Name = "txtthuonglai";
            txtthuonglai.Properties.Appearance.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txtthuonglai.Properties.Appearance.Options.UseFont = true;
            txtthuonglai.Properties.Appearance.Options.UseTextOptions = true;
            txtthuonglai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtthuonglai.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtthuonglai.Properties.NullValuePrompt = "Thương Lái";
            txtthuonglai.RightToLeft = RightToLeft.No;
            txtthuonglai.Size = new Size(118, 26);
            txtthuonglai.TabIndex = 10;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            labelControl4.Appearance.ForeColor = Color.Black;
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Appearance.Options.UseForeColor = true;
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl4.Location = new Point(487, 10);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(118, 17);
            labelControl4.TabIndex = 12;
            labelControl4.Text = "_____ Ký Tự____";
            // 
            // check_nhom_hang
            // 
            check_nhom_hang.Location = new Point(449, 97);
            check_nhom_hang.Name = "check_nhom_hang";
            check_nhom_hang.Properties.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            check_nhom_hang.Properties.Appearance.Options.UseFont = true;
            check_nhom_hang.Properties.Caption = "";
            check_nhom_hang.Size = new Size(25, 20);
            check_nhom_hang.TabIndex = 24;
            // 
            // check_nhom_khachhang
            // 
            check_nhom_khachhang.Location = new Point(453, 66);
            check_nhom_khachhang.Name = "check_nhom_khachhang";
            check_nhom_khachhang.Properties.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            check_nhom_khachhang.Properties.Appearance.Options.UseFont = true;
            check_nhom_khachhang.Properties.Caption = "";
            check_nhom_khachhang.Size = new Size(21, 20);
            check_nhom_khachhang.TabIndex = 24;
            // 
            // check_nhom_lai
            // 
            check_nhom_lai.Location = new Point(453, 35);
            check_nhom_lai.Name = "check_nhom_lai";
            check_nhom_lai.Properties.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            check_nhom_lai.Properties.Appearance.Options.UseFont = true;
            check_nhom_lai.Properties.Caption = "";
            check_nhom_lai.Size = new Size(21, 20);
            check_nhom_lai.TabIndex = 24;
            // 
            // check_tenhang
            // 
            check_tenhang.Location = new Point(223, 98);
            check_tenhang.Name = "check_tenhang";
            check_tenhang.Properties.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            check_tenhang.Properties.Appearance.Options.UseFont = true;
            check_tenhang.Properties.Caption = "";
            check_tenhang.Size = new Size(22, 20);
            check_tenhang.TabIndex = 23;
            // 
            // check_ten_khachhang
            // 
            check_ten_khachhang.Location = new Point(226, 66);
            check_ten_khachhang.Name = "check_ten_khachhang";
            check_ten_khachhang.Properties.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            check_ten_khachhang.Properties.Appearance.Options.UseFont = true;
            check_ten_khachhang.Properties.Caption = "";
            check_ten_khachhang.Size = new Size(19, 20);
            check_ten_khachhang.TabIndex = 23;
            // 
            // check_ten_thuonglai
            // 
            check_ten_thuonglai.Location = new Point(224, 36);
            check_ten_thuonglai.Name = "check_ten_thuonglai";
            check_ten_thuonglai.Properties.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            check_ten_thuonglai.Properties.Appearance.Options.UseFont = true;
            check_ten_thuonglai.Properties.Caption = "";
            check_ten_thuonglai.Size = new Size(21, 20);
            check_ten_thuonglai.TabIndex = 22;
            // 
            // look_tenhang
            // 
            look_tenhang.EditValue = "";
            look_tenhang.Location = new Point(5, 95);
            look_tenhang.Name = "look_tenhang";
            look_tenhang.Properties.Appearance.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            look_tenhang.Properties.Appearance.Options.UseFont = true;
            look_tenhang.Properties.Appearance.Options.UseTextOptions = true;
            look_tenhang.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            look_tenhang.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            look_tenhang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_tenhang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Tên Cá", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_tenhang.Properties.DisplayMember = "Name";
            look_tenhang.Properties.NullText = "";
            look_tenhang.Properties.NullValuePrompt = "Tên Cá";
            look_tenhang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_tenhang.Properties.ValueMember = "ID";
            look_tenhang.RightToLeft = RightToLeft.No;
            look_tenhang.Size = new Size(213, 26);
            look_tenhang.TabIndex = 11;
            // 
            // look_ten_kh
            // 
            look_ten_kh.EditValue = "";
            look_ten_kh.Location = new Point(5, 63);
            look_ten_kh.Name = "look_ten_kh";
            look_ten_kh.Properties.Appearance.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            look_ten_kh.Properties.Appearance.Options.UseFont = true;
            look_ten_kh.Properties.Appearance.Options.UseTextOptions = true;
            look_ten_kh.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            look_ten_kh.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            look_ten_kh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_ten_kh.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Tên Khách Hàng", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_ten_kh.Properties.DisplayMember = "Name";
            look_ten_kh.Properties.NullText = "";
            look_ten_kh.Properties.NullValuePrompt = "Tên Khách Hàng";
            look_ten_kh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_ten_kh.Properties.ValueMember = "ID";
            look_ten_kh.RightToLeft = RightToLeft.No;
            look_ten_kh.Size = new Size(213, 26);
            look_ten_kh.TabIndex = 11;
            // 
            // Look_tenlai
            // 
            Look_tenlai.EditValue = "";
            Look_tenlai.Location = new Point(5, 32);
            Look_tenlai.Name = "Look_tenlai";
            Look_tenlai.Properties.Appearance.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            Look_tenlai.Properties.Appearance.Options.UseFont = true;
            Look_tenlai.Properties.Appearance.Options.UseTextOptions = true;
            Look_tenlai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Look_tenlai.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            Look_tenlai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Look_tenlai.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Tên Lái", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            Look_tenlai.Properties.DisplayMember = "Name";
            Look_tenlai.Properties.NullText = "";
            Look_tenlai.Properties.NullValuePrompt = "Tên Lái";
            Look_tenlai.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            Look_tenlai.Properties.ValueMember = "ID";
            Look_tenlai.RightToLeft = RightToLeft.No;
            Look_tenlai.Size = new Size(213, 26);
            Look_tenlai.TabIndex = 11;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            labelControl3.Appearance.ForeColor = Color.Black;
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl3.Location = new Point(270, 10);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(200, 17);
            labelControl3.TabIndex = 11;
            labelControl3.Text = "________Lọc  Nhóm________";
            // 
            // Look_nhomhang
            // 
            Look_nhomhang.Location = new Point(270, 96);
            Look_nhomhang.Name = "Look_nhomhang";
            Look_nhomhang.Properties.Appearance.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            Look_nhomhang.Properties.Appearance.Options.UseFont = true;
            Look_nhomhang.Properties.Appearance.Options.UseTextOptions = true;
            Look_nhomhang.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Look_nhomhang.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            Look_nhomhang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Look_nhomhang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nhóm Cá", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            Look_nhomhang.Properties.DisplayMember = "Name";
            Look_nhomhang.Properties.NullText = "";
            Look_nhomhang.Properties.NullValuePrompt = "Nhóm Cá";
            Look_nhomhang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            Look_nhomhang.Properties.ValueMember = "ID";
            Look_nhomhang.RightToLeft = RightToLeft.No;
            Look_nhomhang.Size = new Size(179, 26);
            Look_nhomhang.TabIndex = 21;
            // 
            // Look_nhom_khachhang
            // 
            Look_nhom_khachhang.Location = new Point(270, 64);
            Look_nhom_khachhang.Name = "Look_nhom_khachhang";
            Look_nhom_khachhang.Properties.Appearance.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            Look_nhom_khachhang.Properties.Appearance.Options.UseFont = true;
            Look_nhom_khachhang.Properties.Appearance.Options.UseTextOptions = true;
            Look_nhom_khachhang.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Look_nhom_khachhang.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            Look_nhom_khachhang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Look_nhom_khachhang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nhóm Khách Hàng", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            Look_nhom_khachhang.Properties.DisplayMember = "Name";
            Look_nhom_khachhang.Properties.NullText = "";
            Look_nhom_khachhang.Properties.NullValuePrompt = "Nhóm Khách Hàng";
            Look_nhom_khachhang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            Look_nhom_khachhang.Properties.ValueMember = "ID";
            Look_nhom_khachhang.RightToLeft = RightToLeft.No;
            Look_nhom_khachhang.Size = new Size(179, 26);
            Look_nhom_khachhang.TabIndex = 21;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            labelControl2.Appearance.ForeColor = Color.Black;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl2.Location = new Point(5, 10);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(247, 17);
            labelControl2.TabIndex = 11;
            labelControl2.Text = "____________Lọc Tên____________";
            // 
            // btn_load
            // 
            btn_load.Appearance.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btn_load.Appearance.ForeColor = Color.Black;
            btn_load.Appearance.Options.UseFont = true;
            btn_load.Appearance.Options.UseForeColor = true;
            btn_load.ImageOptions.Image = (Image)resources.GetObject("btn_load.ImageOptions.Image");
            btn_load.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btn_load.ImeMode = ImeMode.On;
            btn_load.Location = new Point(639, 32);
            btn_load.Name = "btn_load";
            btn_load.Size = new Size(76, 28);
            btn_load.TabIndex = 6;
            btn_load.Text = "Lọc";
            // 
            // btn_all
            // 
            btn_all.Appearance.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btn_all.Appearance.ForeColor = Color.Black;
            btn_all.Appearance.Options.UseFont = true;
            btn_all.Appearance.Options.UseForeColor = true;
            btn_all.ImageOptions.Image = (Image)resources.GetObject("btn_all.ImageOptions.Image");
            btn_all.Location = new Point(721, 32);
            btn_all.Name = "btn_all";
            btn_all.Size = new Size(83, 28);
            btn_all.TabIndex = 4;
            btn_all.Text = "Chọn Tất";
            // 
            // lool_nhomLai
            // 
            lool_nhomLai.EditValue = "";
            lool_nhomLai.Location = new Point(270, 32);
            lool_nhomLai.Name = "lool_nhomLai";
            lool_nhomLai.Properties.Appearance.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lool_nhomLai.Properties.Appearance.Options.UseFont = true;
            lool_nhomLai.Properties.Appearance.Options.UseTextOptions = true;
            lool_nhomLai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lool_nhomLai.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lool_nhomLai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lool_nhomLai.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nhóm Lái", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            lool_nhomLai.Properties.DisplayMember = "Name";
            lool_nhomLai.Properties.NullText = "";
            lool_nhomLai.Properties.NullValuePrompt = "Nhóm Lái";
            lool_nhomLai.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lool_nhomLai.Properties.ValueMember = "ID";
            lool_nhomLai.RightToLeft = RightToLeft.No;
            lool_nhomLai.Size = new Size(179, 26);
            lool_nhomLai.TabIndex = 10;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(gc_daluu);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1131, 353);
            panelControl1.TabIndex = 9;
            // 
            // BaoCao_ToaSi
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelControl1);
            Controls.Add(panelControl2);
            Name = "BaoCao_ToaSi";
            Size = new Size(1131, 485);
            Load += BaoCao_ToaSi_Load;
            ((System.ComponentModel.ISupportInitialize)gc_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)gv_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)look_khachhang_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)look_loaica_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)look_thuonglai_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)check_kytu_hang.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_kytu_khachhang.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_kytu_thuonglai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txthang.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtkh.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtthuonglai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_nhom_hang.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_nhom_khachhang.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_nhom_lai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_tenhang.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_ten_khachhang.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_ten_thuonglai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)look_tenhang.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)look_ten_kh.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Look_tenlai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Look_nhomhang.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Look_nhom_khachhang.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lool_nhomLai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
