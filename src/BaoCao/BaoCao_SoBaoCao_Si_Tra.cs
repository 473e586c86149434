/*
 * Loads saved wholesale entry rows for one fixed supplier group into a grid grouped by supplier,
 * and lets the user filter, edit, select, delete and print them. tailai builds a SQL query from
 * the date and supplier filters and replaces the shared dataset DuLieu.BaoCao_SoBaoCao_Si_Tra. It
 * then runs lever1 to fill the KH_View display column and data to bind the grid and its lookups.
 * Grid edits resolve names to IDs through the lookup editors, recompute ThanhTien and send the
 * whole row back as a NhapSi call. The delete and print actions work on the same shared table, so
 * anything that reloads it also changes what they see.
 */
using DevExpress.Charts.Native;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SOLMEREN.GiaoDich;
using SOLMEREN.Report;
using System.Linq;

namespace SOLMEREN.BaoCao
{
    public partial class BaoCao_SoBaoCao_Si_Tra : DevExpress.XtraEditors.XtraUserControl
    {
        #region Bien
        /// <summary>
        /// Set only while sua shows the edit dialog; the dialog's FormClosed handler reloads the
        /// grid.
        /// </summary>
        BaoCao_SoBaoCao_Si_Tra_Edit _BaoCao_SoBaoCao_Si_Tra_Edit;
        NhapSi_Class _NhapSi_Class = new NhapSi_Class();
        /// <summary>
        /// These three labels receive the grid's footer summary text (quantity, amount, average
        /// price) after every reload, edit and delete.
        /// </summary>
        Label Thongkesoluong = new Label();
        Label thongketien = new Label();
        Label ThongkeGiaBQ = new Label();
        #endregion
        /// <summary>
        /// InitializeComponent must run first so the controls exist before handlers are attached.
        /// The designer already wired BaoCao_ToaSi_Load, so on Load tailai runs before the
        /// placeholder customer row is added. load_combo runs here with check_ngay still unchecked,
        /// so the supplier list starts from Get_CauHinh.Ngay_DN.
        /// </summary>
        public BaoCao_SoBaoCao_Si_Tra()
        {
            InitializeComponent();
            event_click();
            gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;
            txtngay.Text = SOLMEREN.File.Get_CauHinh.ngay_text;
            load_combo();
            this.Load += BaoCao_SoBaoCao_Si_Tra_Load;
        }
        /// <summary>
        /// Adds a customer row whose Name is the same marker text that lever1 writes into KH_View
        /// for repeated customers. This lets the KH_View lookup, keyed by Name, resolve that
        /// marker, and its empty ID is what the KH_View edit branch checks for. The row is only
        /// added when no empty or null ID row exists, so repeated loads do not stack duplicates.
        /// </summary>
        void BaoCao_SoBaoCao_Si_Tra_Load(object sender, EventArgs e)
        {
            DataRow[] kiem_khachhang = DuLieu.List_KhachHang.Tables[0].Select("ID='' or ID is null");
            if (kiem_khachhang.Length == 0)
            {
                DataRow row = DuLieu.List_KhachHang.Tables[0].NewRow();
                row["Name"] = "        ''        ";
                DuLieu.List_KhachHang.Tables[0].Rows.Add(row);
            }
        }
        /// <summary>
        /// Removes every placeholder customer row from the shared customer list. AcceptChanges then
        /// clears the deletions, so the rows do not stay behind as pending changes.
        /// </summary>
        void BaoCao_SoBaoCao_Si_Tra_FormClosed(object sender, FormClosedEventArgs e)
        {
            DataRow[] kiem_khachhang = DuLieu.List_KhachHang.Tables[0].Select("ID='' or ID is null");
            if (kiem_khachhang.Length > 0)
            {
                for (int i = 0; i < kiem_khachhang.Length; i++)
                {
                    DuLieu.List_KhachHang.Tables[0].Rows.Remove(kiem_khachhang[i]);
                }
                DuLieu.List_KhachHang.Tables[0].AcceptChanges();
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b; null is returned as null.
        /// </summary>
        string sql_text(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the supplier checklist with suppliers of the fixed group that have entries on the
        /// chosen day. The result is stored in the shared DuLieu.List_NCC_Tra, so other code that
        /// reads that list sees the new one.
        /// </summary>
        public void load_combo()
        {
            if (check_ngay.Checked == true)
            {
                // Dates are stored as whole days since 1900-01-01, e.g. 1900-01-11 gives 10; the
                // picker text is parsed with the current culture.
                int _ngay = Convert.ToInt32((Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays);

                string get_nguoinhap = "select ID_NCC as ID,Tbl_NCC_Name as Name,Date_Num_Final_UpDate,NHOM_NCC_ID from NhapSi_DaLuu group by ID_NCC,Tbl_NCC_Name,Date_Num_Final_UpDate,NHOM_NCC_ID having NHOM_NCC_ID = '080BB6A0-D01B-4F35-97CB-D32F680DE728' and Date_Num_Final_UpDate = " + _ngay.ToString() + " order by Tbl_NCC_Name asc";
                DuLieu.List_NCC_Tra = _NhapSi_Class.get_dataset(get_nguoinhap);
                Look_tenlai.Properties.DataSource = DuLieu.List_NCC_Tra.Tables[0];
            }
            else
            {
                // Unchecked date box: uses the configured working day number instead of the
                // picker.
                string get_nguoinhap = "select ID_NCC as ID,Tbl_NCC_Name as Name,Date_Num_Final_UpDate,NHOM_NCC_ID from NhapSi_DaLuu group by ID_NCC,Tbl_NCC_Name,Date_Num_Final_UpDate,NHOM_NCC_ID having NHOM_NCC_ID = '080BB6A0-D01B-4F35-97CB-D32F680DE728' and Date_Num_Final_UpDate = " + SOLMEREN.File.Get_CauHinh.Ngay_DN.ToString() + "  order by Tbl_NCC_Name asc";
                DuLieu.List_NCC_Tra = _NhapSi_Class.get_dataset(get_nguoinhap);
                Look_tenlai.Properties.DataSource = DuLieu.List_NCC_Tra.Tables[0];
            }
        }
        /// <summary>
        /// Requires the Sua permission; without it the edit is undone with CancelUpdateCurrentRow.
        /// Edits to any column other than Select rewrite the whole row in the database. Toggling
        /// Select only changes the local flag.
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Si_Tra", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                if (e.Column.FieldName != "Select")
                {
                    DataRow row = this.gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                    string filed = e.Column.FieldName;
                    string value = e.Value.ToString();

                    // The lookups use Name as their key, so the supplier and fish-type names in
                    // the row must exist in those lists; the ID of the matched row is taken in
                    // upper case.
                    DataRowView row_remote_2 = look_thuonglai_daluu.GetDataSourceRowByKeyValue(row["Tbl_NCC_Name"].ToString()) as DataRowView;
                    string ID_thuonglai = row_remote_2["ID"].ToString().ToUpper();
                    DataRowView row_remote_3 = look_loaica_daluu.GetDataSourceRowByKeyValue(row["Tbl_Hang_Name"].ToString()) as DataRowView;
                    string ID_loaica = row_remote_3["ID"].ToString().ToUpper();

                    string ID_Ben;
                    if (e.Column.FieldName == "KH_View")
                    {
                        DataRowView row_remote_1 = look_khachhang_daluu.GetDataSourceRowByKeyValue(row["KH_View"].ToString()) as DataRowView;
                        ID_Ben = row_remote_1["ID"].ToString().ToUpper();

                        // An empty ID means the placeholder marker was chosen. The loop walks
                        // upward from the focused row to the nearest row whose KH_View is a real
                        // name and takes its customer ID. Example: rows 0 A, 1 marker, 2 marker,
                        // editing row 2 yields A's ID.
                        if (ID_Ben == null || ID_Ben == "")
                        {
                            for (int i = gv_daluu.FocusedRowHandle; i >= 0; i--)
                            {
                                if (gv_daluu.GetDataRow(i)["KH_View"].ToString() != "        ''        ")
                                {
                                    ID_Ben = gv_daluu.GetDataRow(i)["ID_KhachHang"].ToString();
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        ID_Ben = row["ID_KhachHang"].ToString();
                    }

                    row["ID_NCC"] = row_remote_2["ID"].ToString().ToUpper();
                    row["ID_KhachHang"] = ID_Ben;
                    row["ID_Hang"] = row_remote_3["ID"].ToString().ToUpper();
                    // Written after the ID columns so the edited value wins, even if the edited
                    // field is one of them.
                    row[filed] = value;

                    DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].AcceptChanges();

                    // Amount is quantity times price, e.g. 12.5 × 40000 = 500000; both values are
                    // parsed with decimal.Parse under the current culture.
                    row["ThanhTien"] = decimal.Parse(row["SL"].ToString()) * decimal.Parse(row["Gia"].ToString());

                    DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].AcceptChanges();

                    this.gv_daluu.RefreshData();
                    Thongkesoluong.Text = clum_sl.SummaryText;
                    thongketien.Text = clum_thanhtien.SummaryText;
                    ThongkeGiaBQ.Text = clum_Gia.SummaryText;
                    // Calls the NhapSi procedure with positional arguments, so their order must
                    // match its parameter list exactly. Row values are sent as quoted N'' strings,
                    // with fixed literals and fifteen Nulls in between.
                    string sql = "NhapSi ";
                    sql += "N'" + sql_text(row["STT"].ToString().ToUpper()) + "',";
                    sql += "N'" + sql_text(row["ID"].ToString().ToUpper()) + "',";
                    sql += "N'" + sql_text(row["ID_Hang"].ToString().ToUpper()) + "',";
                    sql += "N'" + sql_text(row["ID_KhachHang"].ToString().ToUpper()) + "',";
                    sql += "N'" + sql_text(row["ID_NCC"].ToString().ToUpper()) + "',";
                    sql += "N'" + sql_text(row["Date_Num_Final_UpDate"].ToString().ToUpper()) + "',";
                    sql += "N'" + sql_text(SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                    sql += "N'1',";
                    sql += "N'SI',";
                    sql += "N'" + sql_text(row["SL"].ToString()) + "',";
                    sql += "N'" + sql_text(row["Gia"].ToString()) + "',";
                    sql += "N'" + sql_text(row["Gia_1"].ToString()) + "',";
                    sql += "N'" + sql_text(row["Gia_2"].ToString()) + "',";
                    sql += "N'" + sql_text(row["Sot"].ToString()) + "',";
                    sql += "N'" + sql_text(row["Ket"].ToString()) + "',";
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

                    sql += "N'" + sql_text(row["Lu"].ToString()) + "',";
                    sql += "N'" + sql_text(row["Cat"].ToString()) + "',";
                    sql += "N'" + sql_text(row["Bom"].ToString()) + "'";
                    _NhapSi_Class.set(sql);

                }
                else
                {
                    // Only flips the local Select flag that xoa later reads; nothing is sent to
                    // the database.
                    if ((bool)e.Value == true)
                    {
                        DataRow row = this.gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                        row["Select"] = true;
                        DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].AcceptChanges();
                    }
                    else
                    {
                        DataRow row = this.gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                        row["Select"] = false;
                        DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].AcceptChanges();
                    }
                    this.gv_daluu.RefreshData();
                }
            }
            else
            {
                gv_daluu.CancelUpdateCurrentRow();
            }
        }
        public void excel()
        {

        }
        /// <summary>
        /// Requires the Xoa permission and a Yes answer. true.ToString() gives "True", which the
        /// DataTable filter accepts. The matching rows are collected before the loop, so removing
        /// them does not disturb the iteration. Each row's procedure call is sent before the row is
        /// removed locally.
        /// </summary>
        public void xoa()
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Si_Tra", "Xoa", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                if (msgbox.dialog_yes_no("Xóa dòng chọn?") == DialogResult.Yes)
                {
                    DataRow[] kiem_select = DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Select("Select = " + true.ToString());

                    for (int i = 0; i < kiem_select.Length; i++)
                    {
                        string sql = "NhapSi_Xoa '" + sql_text(kiem_select[i]["ID"].ToString().ToUpper()) + "'";
                        _NhapSi_Class.set(sql);

                        DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows.Remove(kiem_select[i]);
                    }
                    this.gv_daluu.RefreshData();
                    Thongkesoluong.Text = clum_sl.SummaryText;
                    thongketien.Text = clum_thanhtien.SummaryText;
                    ThongkeGiaBQ.Text = clum_Gia.SummaryText;
                }
            }

        }
        /// <summary>
        /// Requires the Sua permission. The FormClosed handler reloads via tailai before ShowDialog
        /// returns, and the dialog is disposed afterwards.
        /// </summary>
        public void sua()
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Si_Tra", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                _BaoCao_SoBaoCao_Si_Tra_Edit = new BaoCao_SoBaoCao_Si_Tra_Edit();
                _BaoCao_SoBaoCao_Si_Tra_Edit.FormClosed += new FormClosedEventHandler(_BaoCao_SoBaoCao_Si_Tra_Edit_FormClosed);
                _BaoCao_SoBaoCao_Si_Tra_Edit.ShowDialog();
                _BaoCao_SoBaoCao_Si_Tra_Edit.Dispose();
            }
        }
        void _BaoCao_SoBaoCao_Si_Tra_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }

        /// <summary>
        /// Marks every row of the shared table as selected; bochon below does the reverse.
        /// </summary>
        public void chon()
        {
            for (int i = 0; i < DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows.Count; i++)
            {
                DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows[i]["Select"] = true;
            }
            DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].AcceptChanges();
            gv_daluu.RefreshData();
        }
        public void bochon()
        {
            for (int i = 0; i < DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows.Count; i++)
            {
                DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows[i]["Select"] = false;
            }
            DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].AcceptChanges();
            gv_daluu.RefreshData();
        }
        /// <summary>
        /// Builds the query from the fixed supplier group and rows where khoa is null, plus the day
        /// number: the picker's date when check_ngay is checked, else Ngay_DN. Optional filters add
        /// the checked suppliers and a name prefix. The ORDER BY puts rows of the same customer
        /// next to each other, which lever1 relies on.
        /// </summary>
        public void tailai()
        {
            string loc = "select * from NhapSi_DaLuu where khoa is null  and NHOM_NCC_ID = '080BB6A0-D01B-4F35-97CB-D32F680DE728'";
            if (check_ngay.Checked == true)
            {
                int _ngay = Convert.ToInt32((Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays);
                loc = loc + "AND Date_Num_Final_UpDate = " + _ngay.ToString();

                if (check_ten_thuonglai.Checked == true && Look_tenlai.EditValue != null && Look_tenlai.EditValue != "")
                {
                    // GetCheckedItems gives the checked IDs joined by ", ", so "A, B" becomes
                    // 'A','B' for the IN list.
                    string chon = "'" + sql_text(Look_tenlai.Properties.GetCheckedItems().ToString()).Replace(", ", "','") + "'";
                    loc = loc + " And ID_NCC IN (" + chon + ")";
                }

                if (check_kytu_thuonglai.Checked == true && txtthuonglai.Text != null && txtthuonglai.Text != "")
                {
                    // Prefix match: typing ab keeps suppliers whose name starts with ab.
                    loc = loc + " And Tbl_NCC_Name like '" + sql_text(txtthuonglai.Text) + "%'";
                }
            }
            else
            {
                loc = loc + "AND Date_Num_Final_UpDate = " + SOLMEREN.File.Get_CauHinh.Ngay_DN.ToString();

                if (check_ten_thuonglai.Checked == true && Look_tenlai.EditValue != null && Look_tenlai.EditValue != "")
                {
                    string chon = "'" + sql_text(Look_tenlai.Properties.GetCheckedItems().ToString()).Replace(", ", "','") + "'";
                    loc = loc + " And ID_NCC IN (" + chon + ")";
                }

                if (check_kytu_thuonglai.Checked == true && txtthuonglai.Text != null && txtthuonglai.Text != "")
                {
                    loc = loc + " And Tbl_NCC_Name like '" + sql_text(txtthuonglai.Text) + "%'";
                }
            }
            loc += " order by Tbl_NCC_Name asc,Tbl_KhachHang_Name asc,Tbl_Hang_Name asc,Gia desc";

            // Replaces the shared dataset and adds the local-only columns Select, Lever and
            // KH_View that the grid and xoa use.
            DuLieu.BaoCao_SoBaoCao_Si_Tra = _NhapSi_Class.get_dataset(loc);
            DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Columns.Add("Select", typeof(bool));
            DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Columns.Add("Lever", typeof(int));
            DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Columns.Add("KH_View");

            lever1("Tbl_KhachHang_Name", "KH_View");
            data();
        }
        /// <summary>
        /// Copies the source column into the display column, but only for the first row of each run
        /// of equal values; repeats get the marker text. Example: A, A, B gives A, marker, B. The
        /// comparison ignores supplier, so the same customer on adjacent rows of two suppliers is
        /// also marked.
        /// </summary>
        public void lever1(string filename, string colum)
        {
            if (DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows.Count > 0)
            {
                string value = DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows[0][filename].ToString();
                DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows[0][colum] = value;
                DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].AcceptChanges();
                for (int i = 1; i < DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows.Count; i++)
                {
                    if (value == DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows[i][filename].ToString())
                    {
                        DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows[i][colum] = "        ''        ";
                        DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].AcceptChanges();
                    }
                    else
                    {
                        value = DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows[i][filename].ToString();
                        DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].Rows[i][colum] = value;
                        DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0].AcceptChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Requires the Inan permission and reloads first, so the summary report uses the current
        /// filters. The title is stored in Get_CauHinh before the report is created.
        /// </summary>
        public void print()
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Si_Tra", "Inan", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                tailai();
                SOLMEREN.File.Get_CauHinh.T_Baocaotonghop_tra = "BÁO CÁO NHẬP SĨ (TRA) NGÀY " + txtngay.Value.ToShortDateString();
                T_Baocaotonghop_tra frm = new T_Baocaotonghop_tra();
                frm.DataSource = DuLieu.BaoCao_SoBaoCao_Si_Tra;
                frm.LocationFloat = new DevExpress.Utils.PointFloat(10, 10);
                frm.ShowPreview();
            }
        }
        /// <summary>
        /// Unlike print, this does not reload; it prints whatever dataset is currently loaded.
        /// </summary>
        public void print_bill()
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Si_Tra", "Inan", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                SOLMEREN.File.Get_CauHinh.T_Baocaotonghop_tra2 = "BÁO CÁO NHẬP SĨ (TRA) NGÀY " + txtngay.Value.ToShortDateString();
                T_baocao_tra frm = new T_baocao_tra();
                frm.DataSource = DuLieu.BaoCao_SoBaoCao_Si_Tra;
                frm.LocationFloat = new DevExpress.Utils.PointFloat(10, 10);
                frm.ShowPreview();
            }
        }

        /// <summary>
        /// Called once from the constructor; calling it again would subscribe each handler twice.
        /// </summary>
        public void event_click()
        {
            btn_del.Click += btn_del_Click;
            btn_all.Click += btn_all_Click;
            btn_none.Click += btn_none_Click;
            btn_load.Click += btn_load_Click;
            btn_in.Click += btn_in_Click;
            btn_sua.Click += btn_sua_Click;
            btn_inso1.Click += btn_inso1_Click;
        }

        void btn_inso1_Click(object sender, EventArgs e)
        {
            print_bill();
        }

        void btn_sua_Click(object sender, EventArgs e)
        {
            sua();
        }

        void btn_in_Click(object sender, EventArgs e)
        {
            print();
        }
        void btn_load_Click(object sender, EventArgs e)
        {
            tailai();
        }
        void btn_close_Click(object sender, EventArgs e)
        {

        }

        void btn_none_Click(object sender, EventArgs e)
        {
            bochon();
        }
        void btn_all_Click(object sender, EventArgs e)
        {
            chon();
        }

        void btn_del_Click(object sender, EventArgs e)
        {
            xoa();
        }

        /// <summary>
        /// Binds the grid to the shared table and expands the supplier groups. It then points the
        /// row lookups at the shared supplier, fish and customer lists, copies the footer summaries
        /// into the labels, and refreshes the supplier checklist.
        /// </summary>
        public void data()
        {
            gc_daluu.DataSource = DuLieu.BaoCao_SoBaoCao_Si_Tra.Tables[0];
            gv_daluu.ExpandAllGroups();
            gv_daluu.ExpandAllGroups();

            look_thuonglai_daluu.DataSource = DuLieu.List_NCC.Tables[0];
            look_loaica_daluu.DataSource = DuLieu.List_Hang.Tables[0];
            look_khachhang_daluu.DataSource = DuLieu.List_KhachHang.Tables[0];

            Thongkesoluong.Text = clum_sl.SummaryText;
            thongketien.Text = clum_thanhtien.SummaryText;
            ThongkeGiaBQ.Text = clum_Gia.SummaryText;
            load_combo();
        }

        /// <summary>
        /// Wired by the designer to Load, so the grid is filled when the control first loads.
        /// </summary>
        private void BaoCao_ToaSi_Load(object sender, EventArgs e)
        {
            tailai();
        }
    }
}
