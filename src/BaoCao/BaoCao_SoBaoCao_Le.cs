/*
 * Shows one day's retail transactions in a grid grouped by trader and lets the user edit, delete
 * and print them. tailai queries the report view for the day in txtngay, or for the configured day
 * Ngay_DN when check_ngay is off, optionally narrowed to checked traders or one trader group. It
 * adds per-trader cash and debt totals from the invoice view and binds the result through data().
 * The day number it stores in ngaysua, together with the snapshot columns ending in _Truoc, is how
 * every later edit, dialog and delete finds the stored rows behind a grid row. A cell edit writes
 * to Tbl_GIAODICH_LE, may update the linked TOA row, brings Tbl_CONGNO in line and then reloads;
 * the link_kh and link_tongluong handlers open edit dialogs that reload on close.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SOLMEREN.BanLe;

namespace SOLMEREN.BaoCao
{
    public partial class BaoCao_SoBaoCao_Le : XtraUserControl
    {
        /// <summary>
        /// Helper whose get_dataset runs the report, trader-list and summary queries in tailai,
        /// load_combo and print_bill.
        /// </summary>
        SOLMEREN.GiaoDich.NhapSi_Class _NhapSi_Class = new GiaoDich.NhapSi_Class();
        /// <summary>
        /// Static, so one value is shared by every instance of this control. The cell-edit handler
        /// and link_tongluong_Click set it to 1, and the TOA updates run only when it reads 2 at
        /// the point of the check.
        /// </summary>
        public static int _LoaiChon = -1;
        /// <summary>
        /// Holds the dialog opened by the latest link_tongluong click; a new one is created on
        /// every click.
        /// </summary>
        private Sua_tongLuong _Sua_tongLuong;
        /// <summary>
        /// Holds the dialog opened by the latest link_kh click; a new one is created on every
        /// click.
        /// </summary>
        private Sua_KH _Sua_KH;

        /// <summary>
        /// Its T_opendataset serves the read queries that locate stored rows. Writes go through a
        /// fresh clsConnect created in each handler.
        /// </summary>
        SOLMEREN.KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        /// <summary>
        /// These three labels only receive copies of the grid's column summary texts, after each
        /// load and after a delete.
        /// </summary>
        Label Thongkesoluong = new Label();
        Label thongketien = new Label();
        Label ThongkeGiaBQ = new Label();
        /// <summary>
        /// Day number of the loaded report, counted in whole days from the base date used in
        /// tailai. tailai sets it, and every lookup, ledger write and delete filters on it, so it
        /// is meaningful only after tailai has run once.
        /// </summary>
        public int ngaysua;

        /// <summary>
        /// Wires the buttons, the two hyperlink editors and the cell-edit handler, then seeds the
        /// filter editors with the full trader and trader-group lists. The report rows themselves
        /// are loaded by the Load handler, so the grid stays empty until the control is first
        /// shown.
        /// </summary>
        public BaoCao_SoBaoCao_Le()
        {
            InitializeComponent();
            event_click();
            this.link_kh.Click += new System.EventHandler(this.link_kh_Click);
            this.link_tongluong.Click += new System.EventHandler(this.link_tongluong_Click);
            this.gv_daluu.CellValueChanged += new CellValueChangedEventHandler(this.gv_daluu_CellValueChanged);
            // The picker starts at the configured day text. tailai later converts txtngay.Text
            // with Convert.ToDateTime, so this text must be a date in a form the current culture
            // can read.
            txtngay.Text = SOLMEREN.File.Get_CauHinh.ngay_text;
            // This is the full trader list for now; load_combo swaps it for only the traders that
            // have rows on the loaded day.
            Look_tenlai.Properties.DataSource = DuLieu.List_NCC.Tables[0];
            lool_nhomLai.Properties.DataSource = DuLieu.List_Nhom_NCC.Tables[0];
            this.Load += BaoCao_SoBaoCao_Le_Load;
        }

        /// <summary>
        /// Opens the Sua_tongLuong dialog with every stored transaction row on the loaded day that
        /// shares the focused row's pre-edit trader, customer, item and price, and reloads the
        /// report when that dialog closes.
        /// </summary>
        private void link_tongluong_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the logged-in user, taken from the first row of Dt_Login,
            // holds the Sua right on this screen.
            if (Pow.kiemtra("BaoCao_SoBaoCao_Le", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                _LoaiChon = 1;
                DataRow dr_1 = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                // The _Truoc columns are aliases added by tailai's query, so they keep the values
                // a row had at load time even after a grid edit changed the visible column. That
                // is what lets the query below still find the stored rows.
                string id_ncc = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_NCC_Truoc"].ToString().ToUpper();
                string id_kh = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_KhachHang_Truoc"].ToString().ToUpper();
                string id_hang = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_Hang_Truoc"].ToString().ToUpper();
                // double.Parse throws when Gia_1_Truoc is empty, so a row without a stored price
                // cannot open the dialog.
                double gia_1 = double.Parse(gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Gia_1_Truoc"].ToString().ToUpper());
                string opendt = "select Tbl_GIAODICH_LE.*,Tbl_Hang.Name as Tbl_Hang_Name from  Tbl_GIAODICH_LE inner join Tbl_Hang  on Tbl_Hang.ID = Tbl_GIAODICH_LE.ID_Hang " +
                                 " where Tbl_GIAODICH_LE.Date_Num_Final_UpDate = " + ngaysua + " ";

                opendt = opendt + " and ID_NCC= '" + id_ncc + "'";
                // ToString on a DBNull customer gives an empty string, which the query matches
                // with IS NULL; id_kh itself is never null at this point.
                if (id_kh == "" || id_kh == null)
                {
                    opendt = opendt + " and ID_KhachHang is null ";
                }
                else
                {
                    opendt = opendt + " and ID_KhachHang= '" + id_kh + "'";
                }
                opendt = opendt + " and ID_Hang= '" + id_hang + "'";
                // The price is compared as a quoted string built from the double, so a price of
                // 25000 becomes Gia_1= '25000'.
                opendt = opendt + " and Gia_1= '" + gia_1 + "'";

                DataTable chitiet_toa = db.T_opendataset(opendt).Tables[0];
                // With _LoaiChon set to 1 just above, this branch runs for every permitted click.
                if (_LoaiChon == 1 || _LoaiChon == 2)
                {
                    this._Sua_tongLuong = new Sua_tongLuong();
                    _Sua_tongLuong.dtr_ds_chitiet = chitiet_toa;
                    _Sua_tongLuong.idkh = id_kh;
                    // Sum_SL is shown to one decimal, so 12.34 appears as 12.3 with the culture's
                    // separator. The window title starts with this same value on both its before
                    // and after sides.
                    _Sua_tongLuong.tongluongtruoc = String.Format("{0:N1}", float.Parse(dr_1["Sum_SL"].ToString()));
                    _Sua_tongLuong.Text = "Tổng Lượng : Trước " + String.Format("{0:N1}", float.Parse(dr_1["Sum_SL"].ToString())) + " | Sau " + String.Format("{0:N1}", float.Parse(dr_1["Sum_SL"].ToString()));
                    // Reload on close so the grid and its _Truoc snapshots match whatever the
                    // dialog saved.
                    _Sua_tongLuong.FormClosed += _Sua_tongLuong_FormClosed;
                    _Sua_tongLuong.ShowDialog();
                }
            }
        }
        private void _Sua_tongLuong_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }
        /// <summary>
        /// Collects the retail invoices behind the focused grid row that belong to the row's
        /// pre-edit customer, one row per invoice, and hands them to the Sua_KH dialog, reloading
        /// the report when it closes.
        /// </summary>
        private void link_kh_Click(object sender, EventArgs e)
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Le", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                // Column layout handed to Sua_KH through dtr_ds_toa. Only TongTien and TienMat are
                // typed as double; every other column holds strings.
                DataTable chitiet_kh = new DataTable();
                chitiet_kh.Columns.Add("ID");
                chitiet_kh.Columns.Add("Tbl_KhachHang_Name");
                chitiet_kh.Columns.Add("ID_KhachHang");
                chitiet_kh.Columns.Add("ID_KhachHang_Truoc");
                chitiet_kh.Columns.Add("Date_Num_Final_UpDate");
                chitiet_kh.Columns.Add("ToaLe");
                chitiet_kh.Columns.Add("TongTien", typeof(double));
                chitiet_kh.Columns.Add("TienMat", typeof(double));
                chitiet_kh.Columns.Add("_ID_HD_LE");

                string ten_kh = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Tbl_KhachHang_Name"].ToString().ToUpper();
                string id_ncc = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_NCC_Truoc"].ToString().ToUpper();
                string id_kh = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_KhachHang_Truoc"].ToString().ToUpper();
                string id_hang = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_Hang_Truoc"].ToString().ToUpper();
                double gia_1 = double.Parse(gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Gia_1_Truoc"].ToString().ToUpper());

                string opendt = "select * from Tbl_GIAODICH_LE where Date_Num_Final_UpDate = " + ngaysua + " ";
                opendt = opendt + " and ID_NCC= '" + id_ncc + "'";
                if (id_kh == "" || id_kh == null)
                {
                    opendt = opendt + " and ID_KhachHang is null ";
                }
                else
                {
                    opendt = opendt + " and ID_KhachHang= '" + id_kh + "'";
                }
                opendt = opendt + " and ID_Hang= '" + id_hang + "'";
                opendt = opendt + " and Gia_1= '" + gia_1 + "'";

                DataTable chitiet_toa = db.T_opendataset(opendt).Tables[0];

                // Depends on DuLieu.ToaLe_Full, which tai_hoadon loads for the same ngaysua at the
                // end of every reload. Each transaction row is tied to its invoice through
                // _ID_HD_LE.
                for (int i = 0; i < chitiet_toa.Rows.Count; i++)
                {
                    DataView dv = new DataView(DuLieu.ToaLe_Full.Tables[0]);
                    dv.RowFilter = "_ID_HD_LE = '" + chitiet_toa.Rows[i]["_ID_HD_LE"].ToString().ToUpper() + "'";
                    DataTable dt = dv.ToTable();
                    if (dt.Rows.Count > 0)
                    {
                        // An invoice is kept only if its customer equals the row's pre-edit
                        // customer. For a walk-in row both sides are empty strings, so they still
                        // match.
                        if (dt.Rows[0]["ID_KhachHang"].ToString().ToUpper() == id_kh.ToUpper())
                        {
                            // Several transaction rows can share one invoice, and this Select
                            // keeps each invoice to a single entry carrying the ID of the first
                            // transaction row seen for it. For example, three rows spread over two
                            // invoices give two entries.
                            DataRow[] dr = chitiet_kh.Select("ID_KhachHang = '" + (id_kh.ToUpper()) + "' and _ID_HD_LE = '" + dt.Rows[0]["_ID_HD_LE"].ToString().ToUpper() + "'");
                            if (dr.Length == 0)
                            {
                                DataRow r = chitiet_kh.NewRow();
                                r["Tbl_KhachHang_Name"] = dt.Rows[0]["Tbl_KhachHang_Name"].ToString();
                                r["ID_KhachHang"] = id_kh;
                                r["ID_KhachHang_Truoc"] = id_kh;
                                r["Date_Num_Final_UpDate"] = dt.Rows[0]["Date_Num_Final_UpDate"].ToString().ToUpper();
                                r["ToaLe"] = dt.Rows[0]["ToaLe"].ToString().ToUpper();
                                r["TongTien"] = double.Parse(dt.Rows[0]["TongTien"].ToString());
                                r["TienMat"] = double.Parse(dt.Rows[0]["TienMat"].ToString());
                                r["_ID_HD_LE"] = dt.Rows[0]["_ID_HD_LE"].ToString().ToUpper();
                                r["ID"] = chitiet_toa.Rows[i]["ID"].ToString().ToUpper();
                                chitiet_kh.Rows.Add(r);
                            }
                        }
                    }
                }
                this._Sua_KH = new Sua_KH();
                _Sua_KH.dtr_ds_toa = chitiet_kh;
                // The dialog title is the customer name, uppercased, taken from the grid row.
                _Sua_KH.Text = ten_kh;

                _Sua_KH.FormClosed += _Sua_KH_FormClosed;
                _Sua_KH.ShowDialog();
            }
        }
        /// <summary>
        /// Reload on close so the grid shows any customer changes the dialog saved.
        /// </summary>
        private void _Sua_KH_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }
        /// <summary>
        /// Runs once when the control loads: adds the placeholder row to the shared List_Hang
        /// table, then loads the report. The placeholder row has no ID and the blank placeholder
        /// text as its Name, which is the text lever1 writes into repeated cells, so
        /// look_loaica_daluu can show and select it.
        /// </summary>
        private void BaoCao_SoBaoCao_Le_Load(object sender, EventArgs e)
        {
            // Adding only when no row with an empty or null ID exists stops a second load from
            // adding a second placeholder row.
            DataRow[] dr_ncc = DuLieu.List_Hang.Tables[0].Select("ID='' or ID is null");
            if (dr_ncc.Length == 0)
            {
                DataRow r = DuLieu.List_Hang.Tables[0].NewRow();
                r["Name"] = "        ''        ";
                DuLieu.List_Hang.Tables[0].Rows.Add(r);
            }
            tailai();
        }
        /// <summary>
        /// Removes every row with an empty or null ID, that is the placeholder added on Load, from
        /// the shared List_Hang table. AcceptChanges then commits the removal so it isn't left
        /// pending in the table.
        /// </summary>
        private void BaoCao_SoBaoCao_Le_FormClosed(object sender, FormClosedEventArgs e)
        {
            DataRow[] dr_ncc = DuLieu.List_Hang.Tables[0].Select("ID='' or ID is null");
            if (dr_ncc.Length != 0)
            {
                for (int i = 0; i < dr_ncc.Length; i++)
                {
                    DuLieu.List_Hang.Tables[0].Rows.Remove(dr_ncc[i]);
                }
                DuLieu.List_Hang.Tables[0].AcceptChanges();
            }
        }
        /// <summary>
        /// Runs after any grid cell edit. Each case finds the stored rows behind the edited grid
        /// row through its _Truoc snapshot and writes the new value to Tbl_GIAODICH_LE by that
        /// row's ID. It may update the linked TOA row, then brings Tbl_CONGNO in line with the
        /// change. Last, tailai reloads the grid so the snapshots match the database before the
        /// next edit.
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string toaid = "";

            // Without the Sua right, the else branch cancels the pending row edit, so the grid
            // value reverts and nothing is written.
            if (Pow.kiemtra("BaoCao_SoBaoCao_Le", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                // Select is only the delete checkbox, so changing it writes nothing and does not
                // reload.
                if (e.Column.FieldName != "Select")
                {
                    clsConnect KN = new clsConnect();
                    // Reset to 1 before every edit. Each _LoaiChon == 2 branch below runs only if
                    // the value has become 2 during the calls in between, such as the modal
                    // Logic_Sua_Le dialog.
                    _LoaiChon = 1;
                    string sohdle = "";

                    switch (e.Column.FieldName)
                    {
                        // Price edit. The stored row is found by its old price, and the cell
                        // already holds the new one.
                        case "Gia_1":
                            string id_ncc = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_NCC_Truoc"].ToString().ToUpper();
                            string id_kh = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_KhachHang_Truoc"].ToString().ToUpper();
                            string id_hang = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_Hang_Truoc"].ToString().ToUpper();
                            double gia_1 = double.Parse(gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Gia_1_Truoc"].ToString().ToUpper());

                            string opendt = "select * from Tbl_GIAODICH_LE where Date_Num_Final_UpDate = " + ngaysua + " ";
                            opendt = opendt + " and ID_NCC= '" + id_ncc + "'";
                            if (id_kh == "" || id_kh == null)
                            {
                                opendt = opendt + " and ID_KhachHang is null ";
                            }
                            else
                            {
                                opendt = opendt + " and ID_KhachHang= '" + id_kh + "'";
                            }
                            opendt = opendt + " and ID_Hang= '" + id_hang + "'";
                            opendt = opendt + " and Gia_1= '" + gia_1 + "'";

                            // The first stored row with the old key supplies the invoice ID. A
                            // Toa_ID longer than five characters marks a link to a TOA row, and
                            // the Logic_Sua_Le dialog is shown before anything is written.
                            DataTable dataopen = db.T_opendataset(opendt).Tables[0];
                            if (dataopen.Rows.Count > 0)
                            {
                                sohdle = dataopen.Rows[0]["_ID_HD_LE"].ToString().Trim();
                                if (dataopen.Rows[0]["Toa_ID"].ToString().Trim().Length > 5)
                                {
                                    toaid = dataopen.Rows[0]["Toa_ID"].ToString().Trim();
                                    SOLMEREN.GiaoDich.Logic_Sua_Le f = new GiaoDich.Logic_Sua_Le();
                                    f.ShowDialog();
                                }
                            }

                            // Old line total from the first matching row, read before the update;
                            // for example, SL 10 at Gia_1 20000 gives 200000.
                            double thanhtientruoc = 0;
                            if (dataopen.Rows.Count > 0)
                            { thanhtientruoc = double.Parse(dataopen.Rows[0]["SL"].ToString()) * double.Parse(dataopen.Rows[0]["Gia_1"].ToString()); };

                            // The new quantity and price come from the grid, and a null cell
                            // counts as 0.
                            double solg = gv_daluu.GetFocusedRowCellValue("Sum_SL") == null ? 0 : double.Parse(gv_daluu.GetFocusedRowCellValue("Sum_SL").ToString());
                            double gia = gv_daluu.GetFocusedRowCellValue(e.Column.FieldName) == null ? 0 : double.Parse(gv_daluu.GetFocusedRowCellValue(e.Column.FieldName).ToString());
                            string sql = "update Tbl_GIAODICH_LE set Gia_1='" + gia + "' where ID='" + gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim() + "'";
                            KN.UpdateTable(sql);
                            // _Num1 and _Num2 are both set to the product worked out here from the
                            // grid values, so 10 kg at 22000 gives 220000.
                            sql = "update Tbl_GIAODICH_LE set _Num1=" + solg * gia + ",_Num2=" + solg * gia + " where ID='" + gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim() + "'";
                            KN.UpdateTable(sql);
                            if (_LoaiChon == 2)
                            {
                                sql = "update Tbl_GIAODICH_LE set Toa_Gia='" + gia + "' where ID='" + gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim() + "'";
                                KN.UpdateTable(sql);
                                double giatong = solg * gia;
                                // THANH_TOAN becomes the TOA's other charge columns plus this
                                // row's new goods total, with the addition done in SQL.
                                sql = "update TOA set TTHANG='" + giatong + "',THANH_TOAN=TKHIEN+TIEN+TNUOC+TUNG+TXE+TKY+" + giatong + " where ID='" + toaid + "'";
                                KN.UpdateTable(sql);
                            }

                            double thanhtiensaucuoi = 0;
                            string q_1 = "select * from Tbl_GIAODICH_LE where ID ='" + gv_daluu.GetFocusedRowCellValue("ID") + "'";
                            DataTable dtb = KN.LoadTable(q_1);
                            // Reads the updated row back by ID and inserts a new Tbl_CONGNO row
                            // holding only the difference, for example 220000 - 200000 = 20000.
                            // Price edits therefore add adjustment rows rather than overwriting
                            // the invoice's debt. The insert runs whether or not congno12 finds a
                            // row.
                            for (int n = 0; n < dtb.Rows.Count; n++)
                            {
                                thanhtiensaucuoi = double.Parse(dtb.Rows[n]["SL"].ToString()) * double.Parse(dtb.Rows[n]["Gia_1"].ToString());
                                DataTable congno12 = KN.LoadTable("select * from Tbl_CONGNO where ID_KhachHang='" + dtb.Rows[n]["ID_KhachHang"].ToString().ToUpper() + "' and ID_Nguon='" + sohdle + "' and NgayPhatSinhNo=" + ngaysua);
                                string q_sc_no_2 = "insert into Tbl_CONGNO(ID_KhachHang,ID_Nguon,NguonPhatSinh,NgayPhatSinhNo,Tien)values(";
                                q_sc_no_2 = q_sc_no_2 + "'" + dtb.Rows[n]["ID_KhachHang"].ToString().ToUpper() + "',";
                                q_sc_no_2 = q_sc_no_2 + "'" + sohdle + "',";
                                q_sc_no_2 = q_sc_no_2 + "'LE',";
                                q_sc_no_2 = q_sc_no_2 + ngaysua + ",";
                                q_sc_no_2 = q_sc_no_2 + (thanhtiensaucuoi - thanhtientruoc);
                                q_sc_no_2 = q_sc_no_2 + ")";
                                KN.UpdateTable(q_sc_no_2);
                            }
                            break;
                        // Trader edit. look_thuonglai_daluu's value member is Name, so the cell
                        // now holds the new trader's name, and its ID is found by looking that
                        // name up in the editor's data source.
                        case "Tbl_NCC_Name":
                            var dd = look_thuonglai_daluu.GetDataSourceRowByKeyValue(this.gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Tbl_NCC_Name"].ToString()) as DataRowView;
                            string id_thuongla1i = dd["ID"].ToString().ToUpper();
                            string id_ncc_1 = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_NCC_Truoc"].ToString().ToUpper();
                            string id_kh_1 = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_KhachHang_Truoc"].ToString().ToUpper();
                            string id_hang_1 = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_Hang_Truoc"].ToString().ToUpper();
                            double gia_1_1 = double.Parse(gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Gia_1_Truoc"].ToString().ToUpper());
                            string opendt_1 = "select * from Tbl_GIAODICH_LE where Date_Num_Final_UpDate = " + ngaysua + " ";
                            opendt_1 = opendt_1 + " and ID_NCC= '" + id_ncc_1 + "'";
                            if (id_kh_1 == "" || id_kh_1 == null)
                            {
                                opendt_1 = opendt_1 + " and ID_KhachHang is null ";
                            }
                            else
                            {
                                opendt_1 = opendt_1 + " and ID_KhachHang= '" + id_kh_1 + "'";
                            }

                            opendt_1 = opendt_1 + " and ID_Hang= '" + id_hang_1 + "'";
                            opendt_1 = opendt_1 + " and Gia_1= '" + gia_1_1 + "'";

                            DataTable dataopen_1 = db.T_opendataset(opendt_1).Tables[0];
                            if (dataopen_1.Rows.Count > 0)
                            {
                                sohdle = dataopen_1.Rows[0]["_ID_HD_LE"].ToString().Trim();
                                if (dataopen_1.Rows[0]["Toa_ID"].ToString().Trim().Length > 5)
                                {
                                    toaid = dataopen_1.Rows[0]["Toa_ID"].ToString().Trim();
                                    SOLMEREN.GiaoDich.Logic_Sua_Le f = new GiaoDich.Logic_Sua_Le();
                                    f.ShowDialog();
                                }
                            }

                            // Only the edited transaction row gets the new ID_NCC; other rows of
                            // the same invoice keep theirs.
                            string q = "update Tbl_GIAODICH_LE set ID_NCC='" + id_thuongla1i + "' where ID='" + gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim() + "'";
                            KN.UpdateTable(q);
                            if (_LoaiChon == 2)
                            {
                                q = "update TOA set NCC_ID='" + id_thuongla1i + "' where ID='" + toaid + "'";
                                KN.UpdateTable(q);
                            }
                            // Unlike price and quantity edits, this sets the ledger to absolute
                            // amounts. For each ToaLe_HoaDon row of the invoice on that day, the
                            // customer's first Tbl_CONGNO row is updated to TongTien, or a new row
                            // is inserted when none exists.
                            double thanhtientruoc_a = 0;
                            string q_2 = "select * from ToaLe_HoaDon where _ID_HD_LE ='" + sohdle + "' and Date_Num_Final_UpDate =" + ngaysua;
                            DataTable chitiet = KN.LoadTable(q_2);
                            for (int m = 0; m < chitiet.Rows.Count; m++)
                            {
                                thanhtientruoc_a = double.Parse(chitiet.Rows[m]["TongTien"].ToString());
                                DataTable congno12 = KN.LoadTable("select * from Tbl_CONGNO where ID_KhachHang='" + chitiet.Rows[m]["ID_KhachHang"].ToString().ToUpper() + "' and ID_Nguon='" + sohdle + "' and NgayPhatSinhNo=" + ngaysua);
                                if (congno12.Rows.Count > 0)
                                    KN.UpdateTable("update Tbl_CONGNO set Tien=" + thanhtientruoc_a + " where ID_Auto=" + congno12.Rows[0]["ID_Auto"].ToString().Trim());
                                else
                                {
                                    string q_sc_no_1 = "insert into Tbl_CONGNO(ID_KhachHang,ID_Nguon,NguonPhatSinh,NgayPhatSinhNo,Tien)values(";
                                    q_sc_no_1 = q_sc_no_1 + "'" + chitiet.Rows[m]["ID_KhachHang"].ToString().ToUpper() + "',";
                                    q_sc_no_1 = q_sc_no_1 + "'" + sohdle + "',";
                                    q_sc_no_1 = q_sc_no_1 + "'LE',";
                                    q_sc_no_1 = q_sc_no_1 + ngaysua + ",";
                                    q_sc_no_1 = q_sc_no_1 + thanhtientruoc_a;
                                    q_sc_no_1 = q_sc_no_1 + ")";
                                    KN.UpdateTable(q_sc_no_1);
                                }
                            }
                            break;
                        // Customer edit. It moves one transaction row to a new customer, then
                        // moves the invoice's debt entry from the old customer to the new one.
                        case "Tbl_KhachHang_Name":
                            string clickcell = gv_daluu.GetFocusedRowCellValue("_SoHD_LE").ToString();
                            string id = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID"].ToString().ToUpper();
                            string id_ncc_2 = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_NCC_Truoc"].ToString().ToUpper();
                            string id_kh_2 = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_KhachHang_Truoc"].ToString().ToUpper();
                            // id_kh_3 keeps the pre-edit customer for the final delete, because
                            // id_kh_2 is overwritten with the new customer further down.
                            string id_kh_3 = id_kh_2;
                            string id_hang_2 = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_Hang_Truoc"].ToString().ToUpper();
                            double gia_1_2 = double.Parse(gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Gia_1_Truoc"].ToString().ToUpper());
                            // Here the stored row is found directly by its ID, and no Logic_Sua_Le
                            // dialog is shown.
                            string opendt_2 = "select * from Tbl_GIAODICH_LE where ID = '" + gv_daluu.GetFocusedRowCellValue("ID") + "' ";
                            DataTable dataopen_2 = db.T_opendataset(opendt_2).Tables[0];
                            if (dataopen_2.Rows.Count > 0)
                            {
                                sohdle = dataopen_2.Rows[0]["_ID_HD_LE"].ToString().Trim();
                                if (dataopen_2.Rows[0]["Toa_ID"].ToString().Trim().Length > 5)
                                {
                                    toaid = dataopen_2.Rows[0]["Toa_ID"].ToString().Trim();
                                }
                            }

                            // Maps the cell's current value to a customer through
                            // look_khachhang_daluu's data source and takes that customer's ID.
                            var dd_1 = look_khachhang_daluu.GetDataSourceRowByKeyValue(this.gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Tbl_KhachHang_Name"].ToString()) as DataRowView;
                            string id_khachhang_1 = dd_1["ID"].ToString().ToUpper();
                            string q_kh = "update Tbl_GIAODICH_LE set ID_KhachHang='" + id_khachhang_1 + "' where ID='" + gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim() + "'";
                            KN.UpdateTable(q_kh);
                            //tính công nợ
                            double thanhtiensaucuoi1 = 0;
                            DataTable dtb_1 = db.T_opendataset("select SL*Gia_1 from Tbl_GIAODICH_LE where ID='" + id + "'").Tables[0];
                            if (dtb_1.Rows.Count > 0)
                                thanhtiensaucuoi1 = double.Parse(dtb_1.Rows[0][0].ToString());
                            // Runs the key lookup again with the new customer so sohdle points at
                            // the invoice that now holds this row. If nothing matches, the invoice
                            // ID found by row ID above is kept.
                            id_kh_2 = id_khachhang_1;
                            string opendt_3 = "select * from Tbl_GIAODICH_LE where Date_Num_Final_UpDate = " + ngaysua + " ";
                            opendt_3 = opendt_3 + " and ID_NCC= '" + id_ncc_2 + "'";
                            if (id_kh_2 == "" || id_kh_2 == null)
                            {
                                opendt_3 = opendt_3 + " and ID_KhachHang is null ";
                            }
                            else
                            {
                                opendt_3 = opendt_3 + " and ID_KhachHang= '" + id_kh_2 + "'";
                            }
                            opendt_3 = opendt_3 + " and ID_Hang= '" + id_hang_2 + "'";
                            opendt_3 = opendt_3 + " and Gia_1= '" + gia_1_2 + "'";

                            DataTable dataopen_3 = db.T_opendataset(opendt_3).Tables[0];
                            if (dataopen_3.Rows.Count > 0)
                            {
                                sohdle = dataopen_3.Rows[0]["_ID_HD_LE"].ToString().Trim();
                                if (dataopen_3.Rows[0]["Toa_ID"].ToString().Trim().Length > 5)
                                {
                                    toaid = dataopen_3.Rows[0]["Toa_ID"].ToString().Trim();
                                }
                            }
                            double thanhtientruoc1 = 0;
                            string q_21 = "select * from ToaLe_HoaDon where _ID_HD_LE ='" + sohdle + "' and Date_Num_Final_UpDate =" + ngaysua;
                            DataTable chitiet_kh = KN.LoadTable(q_21);
                            // Sets the absolute TongTien for each customer row of that invoice,
                            // updating an existing ledger row or inserting one, as in the trader
                            // case.
                            for (int m = 0; m < chitiet_kh.Rows.Count; m++)
                            {
                                thanhtientruoc1 = double.Parse(chitiet_kh.Rows[m]["TongTien"].ToString());
                                DataTable congno12 = KN.LoadTable("select * from Tbl_CONGNO where ID_KhachHang='" + chitiet_kh.Rows[m]["ID_KhachHang"].ToString().ToUpper() + "' and ID_Nguon='" + sohdle + "' and NgayPhatSinhNo=" + ngaysua);
                                if (congno12.Rows.Count > 0)
                                    KN.UpdateTable("update Tbl_CONGNO set Tien=" + thanhtientruoc1 + " where ID_Auto=" + congno12.Rows[0]["ID_Auto"].ToString().Trim());
                                else
                                {
                                    string q_sc_no_1 = "insert into Tbl_CONGNO(ID_KhachHang,ID_Nguon,NguonPhatSinh,NgayPhatSinhNo,Tien)values(";
                                    q_sc_no_1 = q_sc_no_1 + "'" + chitiet_kh.Rows[m]["ID_KhachHang"].ToString().ToUpper() + "',";
                                    q_sc_no_1 = q_sc_no_1 + "'" + sohdle + "',";
                                    q_sc_no_1 = q_sc_no_1 + "'LE',";
                                    q_sc_no_1 = q_sc_no_1 + ngaysua + ",";
                                    q_sc_no_1 = q_sc_no_1 + thanhtientruoc1;
                                    q_sc_no_1 = q_sc_no_1 + ")";
                                    KN.UpdateTable(q_sc_no_1);
                                }
                            }
                            //công nợ
                            DataTable dt_cong_no = KN.LoadTable("select * from Tbl_CONGNO where ID_KhachHang='" + id_kh_3.ToUpper() + "' and ID_Nguon='" + sohdle + "' and NgayPhatSinhNo=" + ngaysua);
                            // The new customer's ledger entry has already been written above; now
                            // the first ledger row of the pre-edit customer (id_kh_3) for the same
                            // invoice and day is deleted.
                            if (dt_cong_no.Rows.Count > 0)
                                KN.UpdateTable("delete Tbl_CONGNO  where ID_Auto=" + dt_cong_no.Rows[0]["ID_Auto"].ToString().Trim());

                            break;
                        // Quantity edit. The stored row is found by its unchanged key, and the
                        // cell already holds the new quantity.
                        case "Sum_SL":
                            var dr1 = look_loaica_daluu.GetDataSourceRowByKeyValue(this.gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["CA_View"].ToString()) as DataRowView;
                            string tencalua1 = dr1["ID"].ToString().ToUpper();
                            // An empty ID means the cell shows the blank placeholder; the loop
                            // then takes the ID_Hang of the nearest row above with a real name, as
                            // in the CA_View case.
                            if (tencalua1 == null || tencalua1 == "")
                            {
                                int rowih21 = gv_daluu.FocusedRowHandle;
                                for (; rowih21 >= 0; rowih21--)
                                {
                                    if (gv_daluu.GetDataRow(rowih21)["CA_View"].ToString() != "        ''        ")
                                    {
                                        tencalua1 = gv_daluu.GetDataRow(rowih21)["ID_Hang"].ToString();
                                        break;
                                    }
                                }
                            }

                            string id_ncc_con = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_NCC_Truoc"].ToString().ToUpper();
                            string id_kh_con = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_KhachHang_Truoc"].ToString().ToUpper();
                            string id_hang_con = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_Hang_Truoc"].ToString().ToUpper();
                            double gia_con = double.Parse(gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Gia_1_Truoc"].ToString().ToUpper());

                            string openconds = "select * from Tbl_GIAODICH_LE where Date_Num_Final_UpDate = " + ngaysua + " ";
                            openconds = openconds + " and ID_NCC= '" + id_ncc_con + "'";
                            if (id_kh_con == "" || id_kh_con == null)
                            {
                                openconds = openconds + " and ID_KhachHang is null ";
                            }
                            else
                            {
                                openconds = openconds + " and ID_KhachHang= '" + id_kh_con + "'";
                            }

                            openconds = openconds + " and ID_Hang= '" + id_hang_con + "'";
                            openconds = openconds + " and Gia_1= '" + gia_con + "'";

                            DataTable dataopencons = db.T_opendataset(openconds).Tables[0];
                            if (dataopencons.Rows.Count > 0)
                            {
                                sohdle = dataopencons.Rows[0]["_ID_HD_LE"].ToString().Trim();
                                if (dataopencons.Rows[0]["Toa_ID"].ToString().Trim().Length > 5)
                                {
                                    toaid = dataopencons.Rows[0]["Toa_ID"].ToString().Trim();
                                    SOLMEREN.GiaoDich.Logic_Sua_Le f = new GiaoDich.Logic_Sua_Le();
                                    f.ShowDialog();
                                }
                            }
                            // Old total from the first matching row, read before the update; for
                            // example, 10 kg at 20000 gives 200000.
                            double thanhtientruoc_3 = 0;
                            if (dataopencons.Rows.Count > 0) thanhtientruoc_3 = double.Parse(dataopencons.Rows[0]["SL"].ToString()) * double.Parse(dataopencons.Rows[0]["Gia_1"].ToString());
                            double soluong = gv_daluu.GetFocusedRowCellValue(e.Column.FieldName) == null ? 0 : double.Parse(gv_daluu.GetFocusedRowCellValue(e.Column.FieldName).ToString());
                            string sql_1 = "update Tbl_GIAODICH_LE set SL='" + soluong + "' where ID='" + gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim() + "'";
                            KN.UpdateTable(sql_1);
                            // Here the totals are recomputed in SQL from the stored SL and Gia_1,
                            // so they pick up the quantity written just above.
                            sql_1 = "update Tbl_GIAODICH_LE set _Num1=SL*Gia_1,_Num2=SL*Gia_1 where ID='" + gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim() + "'";
                            KN.UpdateTable(sql_1);
                            if (_LoaiChon == 2)
                            {
                                sql_1 = "update Tbl_GIAODICH_LE set Toa_SL='" + soluong + "' where ID='" + gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim() + "'";
                                KN.UpdateTable(sql_1);
                                double tienhang_1 = 0;
                                // The TOA goods total is SL * Gia_1 summed over every transaction
                                // row sharing this row's Toa_ID, not just the edited row.
                                DataTable dttienhang = KN.LoadTable("select sum(SL*Gia_1) from Tbl_GIAODICH_LE where Toa_ID in(select Toa_ID from Tbl_GIAODICH_LE where ID='" + gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim() + "')");
                                if (dttienhang.Rows.Count > 0)
                                    tienhang_1 = double.Parse(dttienhang.Rows[0][0].ToString());
                                sql_1 = "update TOA set TTHANG='" + tienhang_1 + "',THANH_TOAN=TKHIEN+TIEN+TNUOC+TUNG+TXE+TKY+" + tienhang_1 + " where ID='" + toaid + "'";
                                KN.UpdateTable(sql_1);
                            }

                            double thanhtiensaucuoi_2 = 0;
                            string q1_1 = "select * from Tbl_GIAODICH_LE where ID ='" + gv_daluu.GetFocusedRowCellValue("ID") + "'";
                            DataTable dtb_2 = KN.LoadTable(q1_1);
                            // As with price edits, a new ledger row holding the difference is
                            // inserted. Going from 10 kg to 12 kg at 20000 gives 240000 - 200000 =
                            // 40000.
                            for (int n1 = 0; n1 < dtb_2.Rows.Count; n1++)
                            {
                                thanhtiensaucuoi_2 = double.Parse(dtb_2.Rows[n1]["SL"].ToString()) * double.Parse(dtb_2.Rows[n1]["Gia_1"].ToString());
                                DataTable congno121 = KN.LoadTable("select * from Tbl_CONGNO where ID_KhachHang='" + dtb_2.Rows[n1]["ID_KhachHang"].ToString().ToUpper() + "' and ID_Nguon='" + sohdle + "' and NgayPhatSinhNo=" + ngaysua);

                                string q_sc_no_21 = "insert into Tbl_CONGNO(ID_KhachHang,ID_Nguon,NguonPhatSinh,NgayPhatSinhNo,Tien)values(";
                                q_sc_no_21 = q_sc_no_21 + "'" + dtb_2.Rows[n1]["ID_KhachHang"].ToString().ToUpper() + "',";
                                q_sc_no_21 = q_sc_no_21 + "'" + sohdle + "',";
                                q_sc_no_21 = q_sc_no_21 + "'LE',";
                                q_sc_no_21 = q_sc_no_21 + ngaysua + ",";
                                q_sc_no_21 = q_sc_no_21 + (thanhtiensaucuoi_2 - thanhtientruoc_3);
                                q_sc_no_21 = q_sc_no_21 + ")";
                                KN.UpdateTable(q_sc_no_21);
                            }
                            break;
                        // Item edit. look_loaica_daluu's value member is Name, so CA_View holds
                        // the chosen display name, and its ID is found through the editor's data
                        // source.
                        case "CA_View":
                            var dr12 = look_loaica_daluu.GetDataSourceRowByKeyValue(this.gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["CA_View"].ToString()) as DataRowView;
                            string tencalua12 = dr12["ID"].ToString().ToUpper();
                            // The placeholder row added on Load has no ID. When it is chosen, the
                            // loop walks up from the focused row itself to the first row whose
                            // CA_View is a real name and uses its ID_Hang. For example, if rows 3
                            // and 4 show the placeholder under row 2, editing row 4 takes row 2's
                            // ID_Hang. If no row above has a real name, the ID stays empty.
                            if (tencalua12 == null || tencalua12 == "")
                            {
                                int rowih21 = gv_daluu.FocusedRowHandle;
                                for (; rowih21 >= 0; rowih21--)
                                {
                                    if (gv_daluu.GetDataRow(rowih21)["CA_View"].ToString() != "        ''        ")
                                    {
                                        tencalua12 = gv_daluu.GetDataRow(rowih21)["ID_Hang"].ToString();
                                        break;
                                    }
                                }
                            }

                            string id_ncc_c = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_NCC_Truoc"].ToString().ToUpper();
                            string id_kh_c = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_KhachHang_Truoc"].ToString().ToUpper();
                            string id_hang_c = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_Hang_Truoc"].ToString().ToUpper();
                            double gia_c = double.Parse(gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Gia_1_Truoc"].ToString().ToUpper());

                            string opencon = "select * from Tbl_GIAODICH_LE where Date_Num_Final_UpDate = " + ngaysua + " ";
                            opencon = opencon + " and ID_NCC= '" + id_ncc_c + "'";
                            if (id_kh_c == "" || id_kh_c == null)
                            {
                                opencon = opencon + " and ID_KhachHang is null ";
                            }
                            else
                            {
                                opencon = opencon + " and ID_KhachHang= '" + id_kh_c + "'";
                            }
                            opencon = opencon + " and ID_Hang= '" + id_hang_c + "'";
                            opencon = opencon + " and Gia_1= '" + gia_c + "'";

                            DataTable dataopenc = db.T_opendataset(opencon).Tables[0];
                            if (dataopenc.Rows.Count > 0)
                            {
                                sohdle = dataopenc.Rows[0]["_ID_HD_LE"].ToString().Trim();
                                // Unlike the other cases, toaid is not kept here, because no TOA
                                // update follows in this case.
                                if (dataopenc.Rows[0]["Toa_ID"].ToString().Trim().Length > 5)
                                {
                                    SOLMEREN.GiaoDich.Logic_Sua_Le f = new GiaoDich.Logic_Sua_Le();
                                    f.ShowDialog();
                                }
                            }

                            // Writes the resolved item ID. The displayed names and CA_View are
                            // rebuilt by the reload at the end.
                            string q_3 = "update Tbl_GIAODICH_LE set ID_Hang='" + (tencalua12) + "' where ID='" + gv_daluu.GetFocusedRowCellValue("ID").ToString().Trim() + "'";
                            KN.UpdateTable(q_3);
                            double thanhtientrudau = 0;
                            // This case handles missing keys. An empty invoice ID and an empty
                            // customer are both matched with IS NULL in the queries and written as
                            // NULL in the insert.
                            string q_2_3 = "select * from ToaLe_HoaDon where _ID_HD_LE " + (sohdle == "" ? " is null " : " = '" + sohdle + "'") + " and Date_Num_Final_UpDate =" + ngaysua;
                            DataTable chitietcoso = KN.LoadTable(q_2_3);
                            for (int m = 0; m < chitietcoso.Rows.Count; m++)
                            {
                                string id_kh_le = (chitietcoso.Rows[m]["ID_KhachHang"]?.ToString()?.ToUpper());
                                string id_kh_le_sql = (string.IsNullOrEmpty(id_kh_le) ? " is null " : ((" = '" + id_kh_le + "' ")));
                                string id_kh_le_insert_cong_no = (string.IsNullOrEmpty(id_kh_le) ? " null " : ((" '" + id_kh_le + "' ")));
                                thanhtientrudau = double.Parse(chitietcoso.Rows[m]["TongTien"].ToString());
                                DataTable congno12 = KN.LoadTable("select * from Tbl_CONGNO where ID_KhachHang" + id_kh_le_sql + " and ID_Nguon='" + sohdle + "' and NgayPhatSinhNo=" + ngaysua);
                                if (congno12.Rows.Count > 0)
                                    KN.UpdateTable("update Tbl_CONGNO set Tien=" + thanhtientrudau + " where ID_Auto=" + congno12.Rows[0]["ID_Auto"].ToString().Trim());
                                else
                                {
                                    string id_cong_no = (string.IsNullOrEmpty(sohdle) ? " null " : (("'" + sohdle + "'")));
                                    string q_sc_no_1 = "insert into Tbl_CONGNO(ID_KhachHang,ID_Nguon,NguonPhatSinh,NgayPhatSinhNo,Tien)values(";
                                    q_sc_no_1 = q_sc_no_1 + id_kh_le_insert_cong_no + ",";
                                    q_sc_no_1 = q_sc_no_1 + id_cong_no + ",";
                                    q_sc_no_1 = q_sc_no_1 + "'LE',";
                                    q_sc_no_1 = q_sc_no_1 + ngaysua + ",";
                                    q_sc_no_1 = q_sc_no_1 + thanhtientrudau;
                                    q_sc_no_1 = q_sc_no_1 + ")";
                                    KN.UpdateTable(q_sc_no_1);
                                }
                            }
                            break;
                    }
                    // Reload after every handled column so the _Truoc snapshots, totals and group
                    // summaries match the database before the next edit.
                    tailai();
                }
                else
                {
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
        /// Deletes every checked grid row. For each one it removes the stored transaction row and
        /// the customer's ledger rows for that invoice and day, plus the linked TOA row if the user
        /// agrees.
        /// </summary>
        public void xoa()
        {
            // Requires the Xoa right for the logged-in user; without it the method does nothing,
            // not even a reload.
            if (Pow.kiemtra("BaoCao_SoBaoCao_Le", "Xoa", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                #region Xoá 
                // One exception ends the whole loop: rows already deleted stay deleted, the
                // remaining checked rows are left alone, and the error message is shown.
                try
                {
                    // Walks grid row handles 0 to RowCount - 1. Deletes go only to the database,
                    // so the grid rows and their handles don't shift until tailai reloads at the
                    // end.
                    for (int i = 0; i < gv_daluu.RowCount; i++)
                    {
                        if (gv_daluu.GetRowCellValue(i, "Select") != null)
                        {
                            // Select is the bool column added by tailai. An unticked or
                            // never-touched cell does not read as "True", so that row is skipped.
                            if (gv_daluu.GetRowCellValue(i, "Select").ToString() == "True")
                            {
                                string q = "select * from Tbl_GIAODICH_LE where ID = '" + gv_daluu.GetRowCellDisplayText(i, "ID").ToString() + "'";
                                string sohdle = "";
                                string toaid = "";
                                DataTable dataopen = db.T_opendataset(q).Tables[0];
                                if (dataopen.Rows.Count > 0)
                                {
                                    // If the stored row has no _ID_HD_LE column, sohdle stays
                                    // empty and the ledger delete matches on an empty invoice ID.
                                    if (dataopen.Columns.Contains("_ID_HD_LE"))
                                    {
                                        sohdle = dataopen.Rows[0]["_ID_HD_LE"].ToString().Trim();
                                    }
                                    toaid = dataopen.Rows[0]["Toa_ID"].ToString().Trim();
                                    clsConnect KN = new clsConnect();
                                    // Only a row linked to a TOA shows the prompt. Answering no
                                    // keeps the TOA but still deletes the transaction row.
                                    if (toaid != "")
                                    {
                                        if (MessageBox.Show("Bạn có muốn xoá Toa theo mặt hàng này không (Y/N)?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            KN.UpdateTable("Delete from TOA where ID='" + toaid.Trim() + "'");
                                        }
                                    }
                                    KN.UpdateTable("delete from Tbl_GIAODICH_LE where ID='" + gv_daluu.GetRowCellValue(i, "ID").ToString().Trim() + "'");
                                    string id_khna = dataopen.Rows[0]["ID_KhachHang"].ToString().Trim();
                                    // Removes every ledger row for this customer, invoice and
                                    // ngaysua, including the adjustment rows added by price and
                                    // quantity edits.
                                    KN.UpdateTable("delete from Tbl_CONGNO where ID_KhachHang='" + id_khna.ToUpper() + "' and ID_Nguon='" + sohdle + "' and NgayPhatSinhNo=" + ngaysua);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                // data(), reached through tailai below, sets the same labels again after the
                // reload.
                this.gv_daluu.RefreshData();
                Thongkesoluong.Text = clum_sl.SummaryText;
                thongketien.Text = clum_thanhtien.SummaryText;
                ThongkeGiaBQ.Text = clum_Gia.SummaryText;
                tailai();
                #endregion
            }

        }
        public void sua()
        {
            if (Pow.kiemtra("BaoCao_SoBaoCao_Le", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {

            }
        }

        /// <summary>
        /// Reloads the report when that edit dialog closes.
        /// </summary>
        private void _BaoCao_SoBaoCao_Si_Bien_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }
        public void chon()
        {
        }
        public void bochon()
        {
        }
        /// <summary>
        /// Rebuilds Look_tenlai's list with only the traders that have rows in the report view on
        /// the chosen day, or on Ngay_DN when check_ngay is off. The GROUP BY gives each trader
        /// once, sorted by name.
        /// </summary>
        public void load_combo()
        {
            if (check_ngay.Checked == true)
            {
                // The day number is the count of whole days from the base date; a date ten days
                // after it gives 10. The cast drops any fraction coming from a time of day.
                int ngay_1 = (int)((Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays);
                string query_14 = "select ID_NCC as ID,Tbl_NCC_Name as Name,Date_Num_Final_UpDate from Nhaple_BaoCao_Theo_Lai_ca_gia_KH_extend group by ID_NCC,Tbl_NCC_Name,Date_Num_Final_UpDate " +
 "having  Date_Num_Final_UpDate = " + ngay_1 + " ORDER BY Tbl_NCC_Name asc";
                // The list is kept in DuLieu.List_NCC_Tra as well as being bound to the editor.
                DuLieu.List_NCC_Tra = _NhapSi_Class.get_dataset(query_14);
                Look_tenlai.Properties.DataSource = DuLieu.List_NCC_Tra.Tables[0];
            }
            else
            {
                string query_15 = "select ID_NCC as ID,Tbl_NCC_Name as Name,Date_Num_Final_UpDate from Nhaple_BaoCao_Theo_Lai_ca_gia_KH_extend " +
 "group by ID_NCC,Tbl_NCC_Name,Date_Num_Final_UpDate having Date_Num_Final_UpDate = " + SOLMEREN.File.Get_CauHinh.Ngay_DN + " ORDER BY Tbl_NCC_Name asc";
                DuLieu.List_NCC_Tra = _NhapSi_Class.get_dataset(query_15);
                Look_tenlai.Properties.DataSource = DuLieu.List_NCC_Tra.Tables[0];
            }
        }
        /// <summary>
        /// Main load. It builds the report query from the filters into DuLieu.BaoCaoLe, adds
        /// per-trader cash and debt columns from Nhaple_HOADON, and adds the Select and CA_View
        /// columns. It then binds the grid through data() and refreshes the day's invoices through
        /// tai_hoadon. Every edit, delete and dialog close ends by calling it.
        /// </summary>
        public void tailai()
        {
            look_khachhang_daluu.DataSource = DuLieu.List_KhachHang.Tables[0];
            string query_14;
            // The _Truoc aliases snapshot each row's keys at load time, which the handlers need to
            // find stored rows after a grid edit changed the visible values. The
            // Date_Num_Final_UpDate > 0 condition gives every later filter something to join with
            // AND.
            query_14 = "select *,ID_NCC AS ID_NCC_Truoc,ID_KhachHang as ID_KhachHang_Truoc,ID_Hang as ID_Hang_Truoc,Gia_1 as Gia_1_Truoc,_SoHD_LE from Nhaple_BaoCao_Theo_Lai_ca_gia_KH_extend where Date_Num_Final_UpDate >0 ";
            string q_1;
            q_1 = "";
            if (check_ngay.Checked == true)
            {
                int ngay_1 = (int)((Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays);
                q_1 = "select * from Nhaple_HOADON where Date_Num_Final_UpDate = " + ngay_1;
                query_14 = query_14 + "AND Date_Num_Final_UpDate = " + ngay_1;
                // ngaysua and the day filter come from the same value, so later edits and deletes
                // target the day that is displayed.
                ngaysua = ngay_1;
                if (check_ten_thuonglai.Checked == true)

                {
                    // The trader filter applies only when its checkbox is ticked and at least one
                    // trader is checked; the else branch below uses the same rule.
                    if (Look_tenlai.EditValue != null && Look_tenlai.EditValue != "")
                    {
                        // Turns the checked values into an SQL IN list, relying on them coming
                        // back joined by ", ": A1, B2 becomes 'A1','B2'.
                        string ten = "'" + Look_tenlai.Properties.GetCheckedItems().ToString().Replace(", ", "','") + "'";
                        query_14 = query_14 + " And ID_NCC IN (" + ten + ")";
                    }
                }

                if (check_nhom_lai.Checked == true)
                {
                    if (lool_nhomLai.EditValue != null && lool_nhomLai.EditValue != "")
                    {
                        // The group filter compares NHOM_NCC_ID with the chosen group ID in upper
                        // case.
                        query_14 = query_14 + " And NHOM_NCC_ID = '" + lool_nhomLai.EditValue.ToString().ToUpper() + "'";
                    }
                }
            }
            else if (check_ngay.Checked == false)
            {
                // With the date box unticked, the configured day Ngay_DN drives both the report
                // and ngaysua, and the picker is ignored.
                query_14 = query_14 + "AND Date_Num_Final_UpDate = " + SOLMEREN.File.Get_CauHinh.Ngay_DN;
                ngaysua = SOLMEREN.File.Get_CauHinh.Ngay_DN;
                q_1 = "select * from Nhaple_HOADON where Date_Num_Final_UpDate = " + SOLMEREN.File.Get_CauHinh.Ngay_DN;
                if (check_ten_thuonglai.Checked == true)

                {
                    if (Look_tenlai.EditValue != null && Look_tenlai.EditValue != "")
                    {
                        string ten = "'" + Look_tenlai.Properties.GetCheckedItems().ToString().Replace(", ", "','") + "'";

                        query_14 = query_14 + " And ID_NCC IN (" + ten + ")";
                    }
                }
                if (check_nhom_lai.Checked == true)
                {
                    if (lool_nhomLai.EditValue != null && lool_nhomLai.EditValue != "")
                    {
                        query_14 = query_14 + " And NHOM_NCC_ID = '" + lool_nhomLai.EditValue.ToString().ToUpper() + "'";
                    }
                }
            }
            // The grid groups by trader and turns off sorting on the visible columns, so this
            // ORDER BY decides the row order inside each trader group.
            query_14 += " order by Tbl_NCC_Name asc,Tbl_Hang_Name asc,Tbl_KhachHang_Name asc,Gia_1 desc";
            DuLieu.BaoCaoLe = _NhapSi_Class.get_dataset(query_14);


            DataSet ds1 = _NhapSi_Class.get_dataset(q_1);

            // SUM_TM for each invoice row is Sum_TienHang minus SUM_TNO, so 500000 - 200000 gives
            // 300000. The values pass through float, so very large sums lose precision.
            for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
            {
                ds1.Tables[0].Rows[i]["SUM_TM"] = (float.Parse(ds1.Tables[0].Rows[i]["Sum_TienHang"].ToString()) - float.Parse(ds1.Tables[0].Rows[i]["SUM_TNO"].ToString()));
            }

            // Day totals over all invoice rows. On an empty table Compute returns DBNull, whose
            // empty text fails decimal.Parse, so the catch blocks set the total to 0.
            var tongtienmat = ds1.Tables[0].Compute("Sum(SUM_TM)", "");
            var tongtienno = ds1.Tables[0].Compute("Sum(SUM_TNO)", "");
            try
            {
                // Commas are stripped first, so a value printed with comma grouping still parses.
                DuLieu.tongtienmat_nhaple_baoca = decimal.Parse(tongtienmat.ToString().Replace(",", ""));
            }
            catch
            {
                DuLieu.tongtienmat_nhaple_baoca = 0;
            }
            try
            {
                DuLieu.tongtienno_nhaple_baoca = decimal.Parse(tongtienno.ToString().Replace(",", ""));
            }
            catch
            {
                DuLieu.tongtienno_nhaple_baoca = 0;
            }


            // The grid's group summaries take Max of these two columns. Every row of a trader gets
            // the same figures, so the group row shows each figure once instead of summing it per
            // row.
            DuLieu.BaoCaoLe.Tables[0].Columns.Add("Sum_TongTienMat", typeof(float));
            DuLieu.BaoCaoLe.Tables[0].Columns.Add("Sum_TongTienNo", typeof(float));

            for (int i = 0; i < DuLieu.BaoCaoLe.Tables[0].Rows.Count; i++)
            {
                // Takes the first Nhaple_HOADON row of the same trader. drr2[0] is read with no
                // check, so every trader in the report must have a row there.
                DataRow[] drr2 = ds1.Tables[0].Select("ID_NCC = '" + DuLieu.BaoCaoLe.Tables[0].Rows[i]["ID_NCC"].ToString() + "'");
                DuLieu.BaoCaoLe.Tables[0].Rows[i]["Sum_TongTienMat"] = float.Parse(drr2[0]["SUM_TM"].ToString());
                DuLieu.BaoCaoLe.Tables[0].Rows[i]["Sum_TongTienNo"] = float.Parse(drr2[0]["SUM_TNO"].ToString());
                // AcceptChanges leaves the filled-in rows unmodified, so the table reads as
                // freshly loaded.
                DuLieu.BaoCaoLe.Tables[0].AcceptChanges();
            }


            // Select backs the checkbox column that xoa reads. CA_View is a copy of Tbl_Hang_Name
            // that the item column edits, which leaves Tbl_Hang_Name itself unchanged.
            DuLieu.BaoCaoLe.Tables[0].Columns.Add("Select", typeof(bool));
            DuLieu.BaoCaoLe.Tables[0].Columns.Add("CA_View");
            foreach (DataRow dr_2 in DuLieu.BaoCaoLe.Tables[0].Rows)
            {
                dr_2["CA_View"] = dr_2["Tbl_Hang_Name"];
            }
            // data binds the grid first, then tai_hoadon refreshes ToaLe_Full for the same
            // ngaysua, which link_kh_Click depends on.
            data();
            tai_hoadon();
        }
        /// <summary>
        /// Runs Hoadon_le_Full with the day and two NULL arguments; for ngaysua 10 the command text
        /// is Hoadon_le_Full 10,Null,Null. The result is kept in DuLieu.ToaLe_Full, which
        /// link_kh_Click filters by invoice.
        /// </summary>
        public void tai_hoadon()
        {
            string qA = "Hoadon_le_Full " + ngaysua + ",";
            qA += "Null,";
            qA += "Null";
            DuLieu.ToaLe_Full = db.T_opendataset(qA); //load hoá đơn lẻ trong ngày

        }

        /// <summary>
        /// Blanks repeated values for display. Walking rows in table order, colum gets the value
        /// from filename when it differs from the last kept value, and the placeholder text
        /// otherwise, so A, A, B becomes A, placeholder, B. Only consecutive repeats are blanked,
        /// so the result depends on row order. The placeholder is the same text as the List_Hang
        /// row added on Load and the value the cell-edit cases skip when walking up.
        /// </summary>
        public void lever1(string filename, string colum)
        {
            if (DuLieu.BaoCaoLe.Tables[0].Rows.Count > 0)
            {
                string loaica = DuLieu.BaoCaoLe.Tables[0].Rows[0][filename].ToString();
                DuLieu.BaoCaoLe.Tables[0].Rows[0][colum] = loaica;
                DuLieu.BaoCaoLe.Tables[0].AcceptChanges();
                for (int i = 1; i < DuLieu.BaoCaoLe.Tables[0].Rows.Count; i++)
                {
                    if (loaica == DuLieu.BaoCaoLe.Tables[0].Rows[i][filename].ToString())
                    {
                        DuLieu.BaoCaoLe.Tables[0].Rows[i][colum] = "        ''        ";
                        DuLieu.BaoCaoLe.Tables[0].AcceptChanges();
                    }
                    else
                    {
                        loaica = DuLieu.BaoCaoLe.Tables[0].Rows[i][filename].ToString();
                        DuLieu.BaoCaoLe.Tables[0].Rows[i][colum] = loaica;
                        DuLieu.BaoCaoLe.Tables[0].AcceptChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Needs the Inan right. It stores a title with the picker's date in
        /// Get_CauHinh.sobaocao_nhaple_text, then previews T_Baocaotonghop_1 over the rows tailai
        /// last loaded, placed at 10, 10.
        /// </summary>
        public void print()
        {

            if (Pow.kiemtra("BaoCao_SoBaoCao_Le", "Inan", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                // The title takes txtngay.Value, and the data is whatever day tailai last loaded,
                // which with check_ngay off is Ngay_DN.
                SOLMEREN.File.Get_CauHinh.sobaocao_nhaple_text = "SỔ BÁO CÁO BÁN LẼ NGÀY " + txtngay.Value.ToShortDateString();
                SOLMEREN.Report.T_Baocaotonghop_1 f = new Report.T_Baocaotonghop_1();
                f.DataSource = DuLieu.BaoCaoLe.Tables[0];
                f.LocationFloat = new DevExpress.Utils.PointFloat(10f, 10f);
                f.ShowRibbonPreview();
            }
        }
        /// <summary>
        /// Reached through btn_sua. After the same Inan check, it stores its title in
        /// baocaotonghopnhaple_text and previews T_baocaotonghople over DuLieu.BaoCaoLe, placed at
        /// 10, 10.
        /// </summary>
        public void print_bill()
        {

            if (Pow.kiemtra("BaoCao_SoBaoCao_Le", "Inan", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                int ngay_1 = (int)((Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays);
                SOLMEREN.File.Get_CauHinh.baocaotonghopnhaple_text = "BÁO CÁO TỔNG HỢP NHẬP LẺ NGÀY " + txtngay.Value.ToShortDateString();
                DataSet listbao = _NhapSi_Class.get_dataset("select * from Nhaple_TongHop where  Date_Num_Final_UpDate = " + ngay_1);
                SOLMEREN.Report.T_baocaotonghople f = new Report.T_baocaotonghople();
                f.DataSource = DuLieu.BaoCaoLe.Tables[0];
                f.LocationFloat = new DevExpress.Utils.PointFloat(10f, 10f);
                f.ShowRibbonPreview();
            }
        }
        /// <summary>
        /// Reached through btn_inso1. It uses the same title field as print and previews
        /// T_baocao_le over the rows tailai last loaded.
        /// </summary>
        public void print_chitiet()
        {

            if (Pow.kiemtra("BaoCao_SoBaoCao_Le", "Inan", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                SOLMEREN.File.Get_CauHinh.sobaocao_nhaple_text = "SỔ BÁO CÁO BÁN LẼ NGÀY " + txtngay.Value.ToShortDateString();
                SOLMEREN.Report.T_baocao_le f = new Report.T_baocao_le();
                f.DataSource = DuLieu.BaoCaoLe.Tables[0];
                f.ShowRibbonPreview();
            }
        }
        /// <summary>
        /// Called once from the constructor. Calling it again would attach every handler a second
        /// time, so one click would run twice.
        /// </summary>
        public void event_click()
        {
            btn_del.Click += new EventHandler(btn_del_Click);
            btn_load.Click += new EventHandler(btn_load_Click);
            btn_in.Click += btn_in_Click;
            btn_sua.Click += btn_sua_Click;
            btn_inso1.Click += btn_inso1_Click;
        }

        private void btn_inso1_Click(object sender, EventArgs e)
        {
            this.print_chitiet();
        }

        private void btn_sua_Click(object sender, EventArgs e)
        {
            this.print_bill();
        }

        private void btn_in_Click(object sender, EventArgs e)
        {
            this.print();
        }

        /// <summary>
        /// The splash form is closed in finally, so a load that throws doesn't leave it on screen.
        /// </summary>
        private void btn_load_Click(object sender, EventArgs e)
        {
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
        /// Binds the loaded table to the grid and refreshes the editor sources; tailai calls it
        /// after building DuLieu.BaoCaoLe.
        /// </summary>
        public void data()
        {
            // Rebuilds the trader filter list for the current day before binding.
            load_combo();
            gc_daluu.DataSource = DuLieu.BaoCaoLe.Tables[0];
            // Expands every trader group so all rows are visible after each reload.
            gv_daluu.ExpandAllGroups();
            gv_daluu.ExpandAllGroups();
            // The lookup editors are rebound to the shared DuLieu lists on every reload, so the
            // placeholder row added on Load is part of the item list.
            this.look_thuonglai_daluu.DataSource = DuLieu.List_NCC.Tables[0];
            this.look_loaica_daluu.DataSource = DuLieu.List_Hang.Tables[0];
            this.look_khachhang_daluu.DataSource = DuLieu.List_KhachHang.Tables[0];
            // Copies the footer summary texts of quantity, total and average price into the
            // labels.
            Thongkesoluong.Text = clum_sl.SummaryText;
            thongketien.Text = clum_thanhtien.SummaryText;
            ThongkeGiaBQ.Text = clum_Gia.SummaryText;
        }
    }
}
