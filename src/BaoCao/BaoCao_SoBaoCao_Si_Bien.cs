/*
 * Shows the saved wholesale entries for one fixed supplier group in a grouped grid, saves each
 * cell edit back to the server, and deletes, prints or exports them to PDF. Each load runs a SQL
 * query into the shared DuLieu.BaoCao_SoBaoCao_Si_Bien dataset, adds the local Select and CA_View
 * columns, and binds the grid through data(). Cell edits go through gv_daluu_CellValueChanged,
 * which looks up IDs in the lookup editors' lists, recomputes ThanhTien and calls the NhapSi
 * procedure. Every action that changes, prints or exports data first asks Pow.kiemtra whether the
 * logged-in user has the matching right.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace SOLMEREN.BaoCao
{
    public partial class BaoCao_SoBaoCao_Si_Bien : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the edit dialog only while sua() shows it; a new one is made on each call.
        /// </summary>
        private BaoCao_SoBaoCao_Si_Bien_Edit _BaoCao_SoBaoCao_Si_Bien_Edit;

        public BaoCao_SoBaoCao_Si_Bien()
        {
            // InitializeComponent must run first, because every later step uses the controls it
            // creates.
            InitializeComponent();
            event_click();
            gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;
            // The picker starts on the configured day text; load_combo then runs while check_ngay
            // is still unchecked, so the first supplier list uses File.Get_CauHinh.Ngay_DN.
            txtngay.Text = File.Get_CauHinh.ngay_text;
            load_combo();

            // The designer wires Load to BaoCao_ToaSi_Load earlier, so on Load tailai runs before
            // this handler adds the marker row.
            this.Load += BaoCao_SoBaoCao_Si_Bien_Load;
        }
        private void BaoCao_SoBaoCao_Si_Bien_Load(object sender, EventArgs e)
        {
            // Adds one row to the shared goods list with no ID and the marker name that lever1
            // writes for repeated values, so the goods lookup can match a marker cell. The Select
            // check keeps the row from being added twice.
            DataRow[] dd = DuLieu.List_Hang.Tables[0].Select("ID='' or ID is null");
            if (dd.Length == 0)
            {
                DataRow dr = DuLieu.List_Hang.Tables[0].NewRow();
                dr["Name"] = "        ''        ";
                DuLieu.List_Hang.Tables[0].Rows.Add(dr);
            }
        }
        /// <summary>
        /// Reverses the Load step: removes every goods row with an empty or null ID, then
        /// AcceptChanges so the removals are not left as pending deletions.
        /// </summary>
        private void BaoCao_SoBaoCao_Si_Tra_FormClosed(object sender, FormClosedEventArgs e)
        {
            DataRow[] dd = DuLieu.List_Hang.Tables[0].Select("ID='' or ID is null");
            if (dd.Length != 0)
            {
                for (int i = 0; i < dd.Length; i++)
                {
                    DuLieu.List_Hang.Tables[0].Rows.Remove(dd[i]);
                }
                DuLieu.List_Hang.Tables[0].AcceptChanges();
            }
        }
        /// <summary>
        /// Fills the trader name checklist with the suppliers that have saved rows for the fixed
        /// group on one day. The day is the picker's date when check_ngay is on, otherwise the
        /// configured Ngay_DN.
        /// </summary>
        public void load_combo()
        {
            if (check_ngay.Checked)
            {
                // Day number counted from the 1900 base date: the base day itself gives 0, the
                // next day 1. The same count is compared with Date_Num_Final_UpDate in tailai.
                int tontaiPa_3 = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
                string vvvr = "select ID_NCC as ID,Tbl_NCC_Name as Name,Date_Num_Final_UpDate,NHOM_NCC_ID from NhapSi_DaLuu group by ID_NCC,Tbl_NCC_Name,Date_Num_Final_UpDate,NHOM_NCC_ID "
                            + "having NHOM_NCC_ID = '985A1EB2-AA36-47B8-AB09-6FD46BA93903' and Date_Num_Final_UpDate = " + tontaiPa_3 + " ORDER BY Tbl_NCC_Name asc";
                // The result also replaces the shared DuLieu.List_NCC_Tra. Look_tenlai uses its ID
                // column as value, which tailai later puts in an ID_NCC IN list.
                DuLieu.List_NCC_Tra = _NhapSi_Class.get_dataset(vvvr);
                Look_tenlai.Properties.DataSource = DuLieu.List_NCC_Tra.Tables[0];
            }
            else
            {
                string vvvr = "select ID_NCC as ID,Tbl_NCC_Name as Name,Date_Num_Final_UpDate,NHOM_NCC_ID from NhapSi_DaLuu group by ID_NCC,Tbl_NCC_Name,Date_Num_Final_UpDate,NHOM_NCC_ID "
                            + "having NHOM_NCC_ID = '985A1EB2-AA36-47B8-AB09-6FD46BA93903' and Date_Num_Final_UpDate = " + File.Get_CauHinh.Ngay_DN + " ORDER BY Tbl_NCC_Name asc";
                DuLieu.List_NCC_Tra = _NhapSi_Class.get_dataset(vvvr);
                Look_tenlai.Properties.DataSource = DuLieu.List_NCC_Tra.Tables[0];
            }
        }
        /// <summary>
        /// Saves one edited cell. If the user lacks the edit right, the row edit is cancelled
        /// instead. Select changes stay local; every other column rewrites the row and sends the
        /// whole row to the NhapSi procedure.
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Si_Bien", "Sua", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                if (e.Column.FieldName != "Select")
                {
                    DataRow dr = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                    string gt = e.Column.FieldName;
                    string vl = e.Value.ToString();

                    // The trader and customer cells hold names, so each name is looked up in its
                    // lookup list to get the ID sent to the server.
                    DataRowView txuat2 = look_thuonglai_daluu.GetDataSourceRowByKeyValue(dr["Tbl_NCC_Name"].ToString()) as DataRowView; //tra về dòng đc chọn trong combo         
                    string NCC_ID = txuat2["ID"].ToString().ToUpper();

                    DataRowView txuat4 = look_khachhang_daluu.GetDataSourceRowByKeyValue(dr["Tbl_KhachHang_Name"].ToString()) as DataRowView; //tra về dòng đc chọn trong combo         
                    string KhachHang_ID = txuat4["ID"].ToString().ToUpper();

                    if (e.Column.FieldName == "CA_View")
                    {
                        // A goods cell showing the marker matches the blank row added on Load,
                        // whose ID is empty. In that case the loop walks up from the focused row
                        // to the nearest row with a real goods name and reuses its ID_Hang.
                        DataRowView txuat3 = look_loaica_daluu.GetDataSourceRowByKeyValue(dr["CA_View"].ToString()) as DataRowView; //tra về dòng đc chọn trong combo 
                        string ID_hang = txuat3["ID"].ToString().ToUpper();

                        if (ID_hang == "" || ID_hang == null)
                        {
                            for (int i = gv_daluu.FocusedRowHandle; i >= 0; i--)
                            {
                                if (gv_daluu.GetDataRow(i)["CA_View"].ToString() != "        ''        ")
                                {
                                    ID_hang = gv_daluu.GetDataRow(i)["ID_Hang"].ToString();
                                    break;
                                }
                            }
                        }

                        dr["ID_NCC"] = NCC_ID;
                        dr["ID_KhachHang"] = KhachHang_ID;
                        dr["ID_Hang"] = ID_hang;
                        // The edited value is written back explicitly. AcceptChanges keeps the
                        // shared table free of pending changes.
                        dr[gt] = vl;
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                        // Amount is quantity times price, both parsed as decimal: SL 12.5 and Gia
                        // 40000 give ThanhTien 500000.
                        dr["ThanhTien"] = decimal.Parse(dr["SL"].ToString()) * decimal.Parse(dr["Gia"].ToString());
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                    }
                    else
                    {
                        string id_hangg = dr["ID_Hang"].ToString();

                        dr["ID_NCC"] = NCC_ID;
                        dr["ID_KhachHang"] = KhachHang_ID;
                        dr["ID_Hang"] = id_hangg;
                        dr[gt] = vl;
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                        dr["ThanhTien"] = decimal.Parse(dr["SL"].ToString()) * decimal.Parse(dr["Gia"].ToString());
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                    }
                    gv_daluu.RefreshData();

                    // The labels copy the grid footer totals after RefreshData, so they show the
                    // sums including the edit.
                    Thongkesoluong.Text = clum_sl.SummaryText;
                    thongketien.Text = clum_thanhtien.SummaryText;
                    ThongkeGiaBQ.Text = clum_Gia.SummaryText;

                    // NhapSi takes positional arguments, so their order must not change: row keys
                    // and IDs, day number, user ID, the fixed '1' and 'SI', the numbers, a '0',
                    // fifteen Nulls, then Lu, Cat and Bom.
                    string sql = "NhapSi ";
                    sql = sql + "N'" + sql_text(dr["STT"].ToString().ToUpper()) + "',";
                    sql = sql + "N'" + sql_text(dr["ID"].ToString().ToUpper()) + "',";
                    sql = sql + "N'" + sql_text(dr["ID_Hang"].ToString().ToUpper()) + "',";
                    sql = sql + "N'" + sql_text(dr["ID_KhachHang"].ToString().ToUpper()) + "',";
                    sql = sql + "N'" + sql_text(dr["ID_NCC"].ToString().ToUpper()) + "',";
                    sql = sql + "N'" + sql_text(dr["Date_Num_Final_UpDate"].ToString().ToUpper()) + "',";
                    sql = sql + "N'" + sql_text(File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) + "',";
                    sql = sql + "N'" + "1'" + ",";
                    sql = sql + "N'" + "SI'" + ",";
                    sql = sql + "N'" + sql_text(dr["SL"].ToString()) + "',";
                    sql = sql + "N'" + sql_text(dr["Gia"].ToString()) + "',";
                    sql = sql + "N'" + sql_text(dr["Gia_1"].ToString()) + "',";
                    sql = sql + "N'" + sql_text(dr["Gia_2"].ToString()) + "',";
                    sql = sql + "N'" + sql_text(dr["Sot"].ToString()) + "',";
                    sql = sql + "N'" + sql_text(dr["Ket"].ToString()) + "',";
                    sql = sql + "N'" + 0 + "',";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "Null,";
                    sql = sql + "N'" + sql_text(dr["Lu"].ToString()) + "',";
                    sql = sql + "N'" + sql_text(dr["Cat"].ToString()) + "',";
                    sql = sql + "N'" + sql_text(dr["Bom"].ToString()) + "'";
                    _NhapSi_Class.set(sql);
                }
                else if (e.Column.FieldName == "Select")
                {
                    // Ticking or unticking X only sets the local Select flag that xoa() and the
                    // select-all buttons use; nothing is sent to the server.
                    if ((bool)e.Value)
                    {
                        DataRow dr = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);

                        dr["Select"] = true;
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                    }
                    else
                    {
                        DataRow dr = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);

                        dr["Select"] = false;
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                    }
                    gv_daluu.RefreshData();
                }
            }
            else
            {
                gv_daluu.CancelUpdateCurrentRow();
            }
        }
        /// <summary>
        /// Doubles each single quote so a value stays inside its N'...' literal: a'b becomes a''b.
        /// </summary>
        private static string sql_text(string value)
        {
            return value.Replace("'", "''");
        }
        public void excel()
        {

        }
        /// <summary>
        /// Deletes every row whose Select flag is true, after the delete right and a yes/no prompt.
        /// Each row is removed on the server through NhapSi_Xoa by its ID and then from the local
        /// table. Rows never ticked hold DBNull in Select and are not matched.
        /// </summary>
        public void xoa()
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Si_Bien", "Xoa", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                if (msgbox.dialog_yes_no("Xóa dòng chọn?") == DialogResult.Yes)
                {
                    DataRow[] drs = DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Select("Select = " + true.ToString());
                    for (int i = 0; i < drs.Length; i++)
                    {
                        string sql = "NhapSi_Xoa '" + sql_text(drs[i]["ID"].ToString().ToUpper()) + "'";
                        _NhapSi_Class.set(sql);
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows.Remove(drs[i]);
                    }
                    // Refresh and the footer labels run even when no row was ticked.
                    gv_daluu.RefreshData();
                    Thongkesoluong.Text = clum_sl.SummaryText;
                    thongketien.Text = clum_thanhtien.SummaryText;
                    ThongkeGiaBQ.Text = clum_Gia.SummaryText;

                }
            }
        }
        /// <summary>
        /// Opens the edit dialog modally; its FormClosed handler reloads the grid before ShowDialog
        /// returns, and the dialog is disposed afterwards.
        /// </summary>
        public void sua()
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Si_Bien", "Sua", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                _BaoCao_SoBaoCao_Si_Bien_Edit = new BaoCao_SoBaoCao_Si_Bien_Edit();
                _BaoCao_SoBaoCao_Si_Bien_Edit.FormClosed += _BaoCao_SoBaoCao_Si_Bien_Edit_FormClosed;
                _BaoCao_SoBaoCao_Si_Bien_Edit.ShowDialog();
                _BaoCao_SoBaoCao_Si_Bien_Edit.Dispose();
            }
        }
        private void _BaoCao_SoBaoCao_Si_Bien_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }
        /// <summary>
        /// Sets Select on every loaded row, filtered out or not, and AcceptChanges so the flags are
        /// not pending changes. bochon does the reverse.
        /// </summary>
        public void chon()
        {
            for (int i = 0; i < DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows.Count; i++)
            {
                DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows[i]["Select"] = true;
            }
            DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
            gv_daluu.RefreshData();
        }
        public void bochon()
        {
            for (int i = 0; i < DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows.Count; i++)
            {
                DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows[i]["Select"] = false;
            }
            DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
            gv_daluu.RefreshData();
        }
        /// <summary>
        /// Rebuilds the shared report dataset from NhapSi_DaLuu for the fixed supplier group. It
        /// keeps rows whose khoa is null and that fall on the chosen day, optionally narrowed by
        /// the ticked trader IDs and a trader name prefix.
        /// </summary>
        public void tailai()
        {
            string cccvvvv = "select * from NhapSi_DaLuu where khoa is null and NHOM_NCC_ID = '985A1EB2-AA36-47B8-AB09-6FD46BA93903'";
            if (check_ngay.Checked)
            {
                int tontaiPa_3 = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
                cccvvvv = cccvvvv + "AND Date_Num_Final_UpDate = " + tontaiPa_3.ToString();
                // GetCheckedItems yields the checked IDs joined by ", ". Replacing that with "','"
                // and adding outer quotes turns "A, B" into 'A','B' for the IN list.
                if (check_ten_thuonglai.Checked && Look_tenlai.EditValue != null && Look_tenlai.EditValue != "") { string tontaiPa_9 = "'" + Look_tenlai.Properties.GetCheckedItems().ToString().Replace(", ", "','") + "'"; cccvvvv = cccvvvv + " And ID_NCC IN (" + tontaiPa_9 + ")"; }
                // Prefix match: typing Ng keeps traders whose name starts with Ng. Single quotes
                // in the text are doubled first.
                if (check_kytu_thuonglai.Checked && txtthuonglai.Text != null && txtthuonglai.Text != "") { cccvvvv = cccvvvv + " And Tbl_NCC_Name like '" + txtthuonglai.Text.Replace("'", "''") + "%'"; }
            }
            else
            {
                cccvvvv = cccvvvv + "AND Date_Num_Final_UpDate = " + File.Get_CauHinh.Ngay_DN.ToString();
                if (check_ten_thuonglai.Checked && Look_tenlai.EditValue != null && Look_tenlai.EditValue != "") { string tontaiPa_9 = "'" + Look_tenlai.Properties.GetCheckedItems().ToString().Replace(", ", "','") + "'"; cccvvvv = cccvvvv + " And ID_NCC IN (" + tontaiPa_9 + ")"; }
                if (check_kytu_thuonglai.Checked && txtthuonglai.Text != null && txtthuonglai.Text != "") { cccvvvv = cccvvvv + " And Tbl_NCC_Name like '" + txtthuonglai.Text.Replace("'", "''") + "%'"; }
            }
            // This order matches the grid's grouping by trader name and lists the most expensive
            // lines first within equal names.
            cccvvvv = cccvvvv + " order by Tbl_NCC_Name asc,Tbl_Hang_Name asc,Tbl_KhachHang_Name asc,Gia desc";
            DuLieu.BaoCao_SoBaoCao_Si_Bien = _NhapSi_Class.get_dataset(cccvvvv);
            // Select and CA_View are added on each load because the dataset is replaced. Select
            // starts as DBNull, and CA_View starts as a copy of Tbl_Hang_Name for the goods lookup
            // column.
            DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Columns.Add("Select", typeof(System.Boolean));
            DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Columns.Add("CA_View");
            foreach (DataRow dr in DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows)
            { dr["CA_View"] = dr["Tbl_Hang_Name"]; }
            data();
        }
        /// <summary>
        /// Walks the rows in table order and keeps only the first of each run of equal values. The
        /// first row copies its filename value into colum; each later row gets the marker if the
        /// value equals the previous run's value, otherwise the new value. Values A, A, B become A,
        /// marker, B.
        /// </summary>
        public void lever1(string filename, string colum)
        {
            if (DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows.Count > 0)
            {
                string a = DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows[0][filename].ToString();
                DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows[0][colum] = a;
                DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                for (int i = 1; i < DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows.Count; i++)
                {
                    if (a == DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows[i][filename].ToString())
                    {
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows[i][colum] = "        ''        ";
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                    }
                    else
                    {
                        a = DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows[i][filename].ToString();
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].Rows[i][colum] = a;
                        DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0].AcceptChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Previews the sea-fish wholesale report for the whole loaded dataset. The title goes into
        /// the shared T_Baocaotonghop field before the report is created, where the report can read
        /// it.
        /// </summary>
        public void print()
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Si_Bien", "Inan", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                DataSet ds = new DataSet();
                File.Get_CauHinh.T_Baocaotonghop = "BÁO CÁO NHẬP SĨ CÁ BIỂN NGÀY " + txtngay.Value.ToShortDateString();
                Report.T_BaocaonhapsiBien b = new Report.T_BaocaonhapsiBien();
                b.DataSource = DuLieu.BaoCao_SoBaoCao_Si_Bien;
                b.LocationFloat = new DevExpress.Utils.PointFloat(10, 10);
                b.ShowRibbonPreview();
            }
        }
        /// <summary>
        /// Same as print() but for the detail report, which reads its title from the separate
        /// T_Baocaotonghop_bien2 field.
        /// </summary>
        public void print_bill()
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Si_Bien", "Inan", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                File.Get_CauHinh.T_Baocaotonghop_bien2 = "BÁO CÁO NHẬP SĨ CÁ BIỂN NGÀY " + txtngay.Value.ToShortDateString();
                Report.T_baocao_bien T_baocao_bien = new Report.T_baocao_bien();
                T_baocao_bien.DataSource = DuLieu.BaoCao_SoBaoCao_Si_Bien;
                T_baocao_bien.ShowRibbonPreview();
            }
        }

        /// <summary>
        /// Wires the bottom-panel buttons at run time; the designer file only wires btn_pdf and the
        /// placeholder handlers.
        /// </summary>
        public void event_click()
        {
            this.btn_del.Click += new EventHandler(btn_del_Click);
            this.btn_all.Click += new EventHandler(btn_all_Click);
            this.btn_none.Click += new EventHandler(btn_none_Click);
            this.btn_load.Click += new EventHandler(btn_load_Click);
            this.btn_in.Click += new EventHandler(btn_in_Click);
            this.btn_sua.Click += new EventHandler(btn_sua_Click);
            this.btn_inso1.Click += new EventHandler(btn_inso1_Click);
        }
        private void btn_inso1_Click(object sender, EventArgs e)
        {
            this.print_bill();
        }

        private void btn_sua_Click(object sender, EventArgs e)
        {
            sua();
        }

        private void btn_in_Click(object sender, EventArgs e)
        {
            print();
        }

        private void btn_load_Click(object sender, EventArgs e)
        {
            // The finally block closes the splash form even if the query or binding in tailai
            // throws.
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

        private void btn_del_Click(object sender, EventArgs e)
        {
            xoa();
        }
        /// <summary>
        /// Binds the grid to the freshly loaded table and expands the groups, then points the three
        /// lookups at the shared name lists. It updates the footer labels and reloads the trader
        /// checklist, so the checklist follows the day chosen on that load.
        /// </summary>
        public void data()
        {
            gc_daluu.DataSource = DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0];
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
        /// Runs the first load when the control loads, using the configured day because check_ngay
        /// is off.
        /// </summary>
        private void BaoCao_ToaSi_Load(object sender, EventArgs e)
        {
            tailai();
        }
        private void btn_del_Click_1(object sender, EventArgs e)
        {
        }
        private void btn_load_Click_1(object sender, EventArgs e)
        {
        }
        private void btn_pdf_Click(object sender, EventArgs e)
        {
            pdf();
        }
        /// <summary>
        /// Creates the folder only when it does not exist yet; an existing folder is left as it is.
        /// </summary>
        public void check_va_taothumuc(string pa)
        {
            string liendc = pa;
            if (!System.IO.Directory.Exists(liendc))
            {
                System.IO.Directory.CreateDirectory(liendc);
            }
            else
            {
            }
        }
        /// <summary>
        /// Exports the wholesale report to a fixed-name PDF under the configured export folder,
        /// after the print right is checked. If that root folder is missing, it warns and returns
        /// without creating anything.
        /// </summary>
        public void pdf()
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Si_Bien", "Inan", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                string tentep = "SỔ CHI TIẾT NHẬP SỈ";
                string forder_save = File.Get_CauHinh.Dt_DAT.Rows[0]["Fordel_pdf2"].ToString();
                if (!System.IO.Directory.Exists(forder_save))
                {
                    msgbox.dialog_OK_warning("Không tìm thấy thư mục " + forder_save + " \n Vui lòng kiểm tra lại");
                    return;
                }

                // The PDF title holds only the picker date, unlike print(), which writes the full
                // report heading.
                File.Get_CauHinh.T_Baocaotonghop = " Ngày : " + txtngay.Value.ToShortDateString();

                SOLMEREN.Report.T_BaocaonhapsiBien printableComponentLink = new SOLMEREN.Report.T_BaocaonhapsiBien();
                System.Data.DataTable dt = DuLieu.BaoCao_SoBaoCao_Si_Bien.Tables[0];
                System.Data.DataView dv = dt.Copy().DefaultView;
                printableComponentLink.DataSource = DuLieu.BaoCao_SoBaoCao_Si_Bien;
                printableComponentLink.LocationFloat = new DevExpress.Utils.PointFloat(10, 10);
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("vi-VN");

                // The month folder name comes from today's date in vi-VN culture: month 3 gives
                // "tháng 3 năm" followed by the four-digit year.
                string fullDate = DateTime.Now.ToString("'tháng' M 'năm' yyyy", culture);

                String timundir = System.IO.Path.Combine(forder_save, fullDate);
                if (!System.IO.Directory.Exists(timundir)) { System.IO.Directory.CreateDirectory(timundir); }
                // The day folder comes from the configured day text, not the picker, with \, - and
                // / turned into _: a/b-c becomes a_b_c.
                String liendc = System.IO.Path.Combine(timundir, File.Get_CauHinh.ngay_text.Replace(@"\", "_").Replace("-", "_").Replace("/", "_"));
                check_va_taothumuc(liendc);

                // The file name never changes, so a second export for the same day replaces the
                // first, because File.Create overwrites an existing file.
                string newFile = System.IO.Path.Combine(liendc, tentep + ".pdf");
                MemoryStream mStream = new MemoryStream();
                // The report is rendered into memory first and then written to the file in one go.
                printableComponentLink.ExportToPdf(mStream);
                using (var fileStream = System.IO.File.Create(newFile))
                {
                    mStream.WriteTo(fileStream);
                }
                FileStream fStream = System.IO.File.OpenRead(newFile);
                fStream.Close();
                msgbox.dialog_OK_info("Đã xuất PDF.");
            }
        }
    }
}
