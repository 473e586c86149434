/*
 * Shows one day's debt per customer in a grid grouped by tk_Can, writes a payment typed into a
 * grid cell back through stored procedures, and opens detail, overrun, entry and print windows.
 * tailai builds the XemNo_1Ngay_nvCan call from the filter panel. It keeps rows with Ton > 0 or
 * TongNo > 0 in the shared DuLieu.CongNo_1Ngay_NVCan, then calls data, which reloads
 * DuLieu.ChiTiet_TraNo and rebinds the grid. An edited cell replaces that customer's payment
 * detail rows for the current debt day and recomputes Ton in memory from sp_TongTra. Days travel
 * as whole days since 1 Jan 1900, and Get_CauHinh.NgayTinhNo, set by the constructor and tailai,
 * ties the edit path to the day last loaded.
 */
using System;
using System.ComponentModel;

using SOLMEREN.File;

namespace SOLMEREN.CongNo
{
    public class CongNo_SoThuTien_NVCan : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Customer list from DuLieu.List_KhachHang, bound as the lookup's data source in the
        /// constructor; the lookup shows Name and yields ID.
        /// </summary>
        System.Data.DataTable dtKH;
        #region khai báo
        /// <summary>
        /// Payment entry dialog opened by btn_capnhat; kept in a field so its FormClosed and
        /// TextChanged handlers can read its DialogResult and selected name.
        /// </summary>
        TienTra _TienTra;
        /// <summary>
        /// Last customer name taken from the payment dialog, used to filter the grid while that
        /// dialog is open.
        /// </summary>
        String select_khachhang_name;
        /// <summary>
        /// Opening-debt dialog opened by khaibao_nodau; its DialogResult decides whether tailai
        /// runs after it closes.
        /// </summary>
        T_KhaiBaoCongNo _T_KhaiBaoCongNo;
        /// <summary>
        /// Day number of the last tailai load, either the picker's day or Get_CauHinh.Ngay_DN.
        /// </summary>
        int ngaydetru;
        System.Data.DataSet dts;
        private System.Data.DataView dtv_songay;
        /// <summary>
        /// The table bound to the grid, set by data from DuLieu.CongNo_1Ngay_NVCan; it stays null
        /// until data has run with a loaded set.
        /// </summary>
        System.Data.DataTable dtGrid;

        private DevExpress.XtraNavBar.NavBarGroup group;
        //Khai báo biến toàn cục

        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn ctongtra;
        private DevExpress.XtraGrid.Columns.GridColumn cton;
        private DevExpress.XtraGrid.Columns.GridColumn cnocu;
        private DevExpress.XtraGrid.Columns.GridColumn cnomoi;

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_load;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit Look_khachhang;

        private DevExpress.XtraEditors.CheckEdit check_ten;
        private DevExpress.XtraEditors.CheckEdit check_kytu;
        private DevExpress.XtraEditors.CheckEdit check_ngay;
        private DevExpress.XtraEditors.TextEdit txtkhachhang;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.DateTimePicker txtngay;
        private DevExpress.XtraEditors.CheckEdit checksongay;
        private DevExpress.XtraEditors.SpinEdit txtsongay;

        private DevExpress.XtraGrid.Columns.GridColumn ctongno;
        private DevExpress.XtraGrid.Columns.GridColumn colHanMuc;
        private DevExpress.XtraGrid.Columns.GridColumn colVuotHanMuc;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        #endregion
        #region phuong thuc
        /// <summary>
        /// The order matters: InitializeComponent must create the controls before they are wired.
        /// The designer's own Load handler (data) is subscribed before the Load handler added here,
        /// so on load data runs first, then tailai and the panel toggle.
        /// </summary>
        public CongNo_SoThuTien_NVCan()
        {
            InitializeComponent();
            // Starts the debt day at the configured default so the cell-edit path has a day before
            // any reload.
            Get_CauHinh.NgayTinhNo = Get_CauHinh.Ngay_DN;
            event_click();
            dtKH = DuLieu.List_KhachHang.Tables[0];
            Look_khachhang.Properties.DataSource = dtKH;
            gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;
            gv_daluu.RowCellClick += gv_daluu_RowCellClick;
            // Setting Text makes the picker parse Get_CauHinh.ngay_text; later day numbers are
            // derived from this text.
            txtngay.Text = Get_CauHinh.ngay_text;
            Load += CongNo_SoThuTien_Load;
        }

        /// <summary>
        /// Loads the grid, then flips the filter panel once. The designer sets the button text to
        /// "Mở điều kiện lọc", so the first toggle shows the panel.
        /// </summary>
        private void CongNo_SoThuTien_Load(object sender, System.EventArgs e)
        {
            tailai();
            simpleButton1_Click_2(sender, e);
        }
        /// <summary>
        /// Name and ID of the customer whose NoCu or NoMoi cell was last clicked; read by xemnocu
        /// and xemnomoi.
        /// </summary>
        String kh_ten_choos = "";
        String kh_id_choos = "";
        /// <summary>
        /// Only clicks in the NoCu or NoMoi columns open a detail window. Both read the name and ID
        /// from the focused row, not from e.RowHandle.
        /// </summary>
        private void gv_daluu_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            String fieldName = e.Column.FieldName;
            if (fieldName == "NoCu")
            {
                kh_ten_choos = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Tbl_KhachHang_Name"].ToString();
                kh_id_choos = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_KhachHang"].ToString();
                xemnocu();
            }
            if (fieldName == "NoMoi")
            {
                kh_ten_choos = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Tbl_KhachHang_Name"].ToString();
                kh_id_choos = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_KhachHang"].ToString();
                xemnomoi();
            }
        }
        int ngay = 0;
        /// <summary>
        /// Opens the sales detail window in "NoMoi" mode for the clicked customer, passing the
        /// picker's date unchanged as the view date.
        /// </summary>
        public void xemnomoi()
        {
            ngay = (System.Convert.ToDateTime(txtngay.Text) - new System.DateTime(1900, 1, 1)).Days;

            SOLMEREN.BaoCao.frmBaoCao_SoBanHang_ChiTiet_KH swt = new SOLMEREN.BaoCao.frmBaoCao_SoBanHang_ChiTiet_KH();
            swt.xemtuformcongno = true;
            swt.hinhthucxem = "NoMoi";
            swt.ngayxemcongno = txtngay.Value;
            swt.kh_ten_congno = kh_ten_choos;
            swt.kh_id_congno = kh_id_choos;
            swt.ShowDialog();
        }
        /// <summary>
        /// Opens the same detail window in "NoCu" mode. The view date is the day before the
        /// picker's date, and the last-payment date comes from sp_TongTra_moi_ngay.
        /// </summary>
        public void xemnocu()
        {
            SOLMEREN.KetNoi.Class_KetNoi kn = new SOLMEREN.KetNoi.Class_KetNoi();
            SOLMEREN.BaoCao.frmBaoCao_SoBanHang_ChiTiet_KH swt = new SOLMEREN.BaoCao.frmBaoCao_SoBanHang_ChiTiet_KH();
            swt.xemtuformcongno = true;
            // Day number since 1 Jan 1900, e.g. a picker date 45,000 days after the base gives
            // 45000.
            ngay = (System.Convert.ToDateTime(txtngay.Text) - new System.DateTime(1900, 1, 1)).Days;
            // Base + (ngay - 1) days is the day before the picked date, so 45000 becomes the date
            // 44,999 days after the base.
            swt.ngayxemcongno = new System.DateTime(1900, 1, 1).AddDays(ngay - 1); ;
            swt.hinhthucxem = "NoCu";
            string querr = "sp_TongTra_moi_ngay " + ngay.ToString() + ",'" + kh_id_choos + "'"; ;
            System.Data.DataTable dt = kn.T_opendataset(querr).Tables[0];
            // With a result row, NGAYTRASAUCUNG is read as a day count and turned back into a
            // date; int.Parse throws if the value is empty or not an integer.
            if (dt.Rows.Count > 0)
            {
                int songaytrasaucung = int.Parse(dt.Rows[0]["NGAYTRASAUCUNG"].ToString());
                swt.ngaytrasaucung = new System.DateTime(1900, 1, 1).AddDays(songaytrasaucung);
                swt.kh_ten_congno = kh_ten_choos;
                swt.kh_id_congno = kh_id_choos;
                swt.ShowDialog();
            }
            else
            {
                // Without a result row, the base date itself is passed as the last-payment date.
                swt.ngaytrasaucung = new System.DateTime(1900, 1, 1);
                swt.kh_ten_congno = kh_ten_choos;
                swt.kh_id_congno = kh_id_choos;
                swt.ShowDialog();
            }
        }
        /// <summary>
        /// Handles any edited grid cell and treats the new value as a payment in thousands. When
        /// the check passes, it deletes the customer's active detail rows for the current debt day,
        /// inserts one new row, logs both, patches Ton and MoiTra in memory, and calls data. Any
        /// exception shows its message and reloads through tailai.
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                SOLMEREN.KetNoi.Class_KetNoi kn = new SOLMEREN.KetNoi.Class_KetNoi();
                
                // Pow.kiemtra is called with the feature name, the "Sua" action and the
                // upper-cased login ID. When it returns false, the edit is rolled back further
                // down.
                if (Pow.kiemtra("CongNo_SoThuTien", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
                {

                    System.Data.DataRow r = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);

                    // TongNo and the typed value are parsed with decimal.Parse; an empty or
                    // non-numeric value throws and lands in the catch, which reloads the grid.
                    decimal tongno = decimal.Parse(r["TongNo"].ToString());
                    decimal moitra = decimal.Parse(e.Value.ToString());
                    moitra *= 1000;           // đơn vị là 1k
                    // Example: typing 250 gives 250000. Against a TongNo of 200000 this warns and
                    // cancels the row edit, so nothing is written.
                    if (moitra > tongno)
                    {
                        msgbox.dialog_OK_warning("Tiền trả vược mức tiền nợ.");
                        gv_daluu.CancelUpdateCurrentRow();
                    }
                    else
                    {
                        // Selects from the payment detail set that data last loaded, matching the
                        // upper-cased customer ID, SuDung = 1 and the debt day in
                        // Get_CauHinh.NgayTinhNo.
                        System.Data.DataRow[] a0 = DuLieu.ChiTiet_TraNo.Tables[0].Select("ID_KhachHang = '" + r["ID_KhachHang"].ToString().ToUpper() + "' and SuDung = 1 and NgayPhatSinhNo = " + Get_CauHinh.NgayTinhNo.ToString());
                        int i = 0;
                        // Each matching row is deleted by its customer ID, Luc text and day, and
                        // the command text is logged as a delete. With no matches the loop does
                        // nothing and the insert still runs.
                        for (i = 0; i < a0.Length; i++)
                        {
                            String arrd = "Tbl_ChiTietTraNo_XoaChiTiet ";
                            arrd += "N'" + a0[i]["ID_KhachHang"].ToString().ToUpper() + "',";    // ID_Khach hang
                            arrd += "N'" + a0[i]["Luc"].ToString() + "',";                       // Luc
                            arrd += "N'" + a0[i]["NgayPhatSinhNo"].ToString() + "'";             // Ngay phat sinh
                            kn.T_exc(arrd);
                            DuLieu.LuuLuocSu(Main_Form._tk, this.Name, "", arrd, "Xoá");

                        }
                        if (i == a0.Length)
                        {
                            // Inserts the new payment with customer ID, a time text, the debt day
                            // and the amount in full units. Arguments are positional, so their
                            // order must match the procedure.
                            String zaa = "Tbl_ChiTietTraNo_insert ";
                            zaa += "N'" + r["ID_KhachHang"].ToString().ToUpper() + "',";     // iD khach hang
                            // Builds the time text from the current hour, minute and second plus
                            // the short date. For 9:05:03 it starts "9 giờ 5 phút 3 giây " and
                            // then has the date text.
                            zaa += "N'" + (System.DateTime.Now.Hour.ToString() + " giờ " + System.DateTime.Now.Minute.ToString() + " phút " + System.DateTime.Now.Second.ToString() + " giây " + System.DateTime.Now.Date.ToShortDateString()) + "'," + ""; // Lụcs
                            // With check_ngay off, the day is the configured NgayTinhNo; with it
                            // on, the day comes from the picker's current text.
                            if (!check_ngay.Checked)
                            {
                                zaa += "N'" + Get_CauHinh.NgayTinhNo.ToString() + "',";
                            }
                            else
                            {
                                int day = (System.Convert.ToDateTime(txtngay.Text) - new System.DateTime(1900, 1, 1)).Days;
                                zaa += "N'" + day.ToString() + "',";
                            }
                            zaa += "N'" + moitra.ToString() + "'";   // tiền trả
                            kn.T_exc(zaa);
                            DuLieu.LuuLuocSu(Main_Form._tk, this.Name, "", zaa, "Thêm");
                        }
                        // Marks the in-memory rows unchanged before patching, so the grid's edit
                        // does not stay pending.
                        DuLieu.CongNo_1Ngay_NVCan.Tables[0].AcceptChanges();

                        // sp_TongTra returns the customer's summed payment for NgayTinhNo; it is
                        // read back from the server rather than reusing moitra.
                        String arr3 = "sp_TongTra " + Get_CauHinh.NgayTinhNo.ToString() + ",'" + r["ID_KhachHang"].ToString().ToUpper() + "'";
                        System.Data.DataSet a4 = kn.T_opendataset(arr3);
                        if (a4.Tables[0].Rows.Count > 0)
                        {
                            double nos1;
                            try
                            {
                                // A missing or unparsable tongtra becomes 0, and the in-memory row
                                // is then left as it is.
                                nos1 = double.Parse(a4.Tables[0].Rows[0]["tongtra"].ToString());
                            }
                            catch
                            {
                                nos1 = 0;
                            }
                            if (nos1 != 0)
                            {
                                // Takes the first row for this customer. Example: NoMoi 300000,
                                // NoCu 500000 and tongtra 250000 give Ton 550000 and MoiTra
                                // 250000.
                                System.Data.DataRow[] a5 = DuLieu.CongNo_1Ngay_NVCan.Tables[0].Select("ID_KhachHang = '" + r["ID_KhachHang"].ToString().ToUpper() + "'");
                                double nonew = double.Parse(a5[0]["NoMoi"].ToString());
                                double noold = double.Parse(a5[0]["NoCu"].ToString());
                                double nochethu = nonew + noold - nos1;
                                a5[0]["Ton"] = nochethu;
                                a5[0]["MoiTra"] = nos1;
                                a5[0]["GhiChu"] = "";
                                DuLieu.CongNo_1Ngay_NVCan.Tables[0].AcceptChanges();
                            }
                        }
                        // Reloads the payment detail set and rebinds the grid, so the next edit's
                        // delete step sees the row just inserted.
                        data();
                    }
                }
                else
                {
                    // When the check fails, the typed value is discarded.
                    gv_daluu.CancelUpdateCurrentRow();
                }
            }
            catch (System.Exception ex)
            {
                msgbox.dialog_OK_warning(ex.Message);
                tailai();
            }
        }
        public void excel()
        {
        }
        /// <summary>
        /// Opens the payment dialog only when Pow.kiemtra passes for "Sua". Its handlers filter the
        /// grid while it is open and refresh the grid after it closes.
        /// </summary>
        public void btn_capnhat()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                _TienTra = new TienTra();

                _TienTra.FormClosed += _TienTra_FormClosed;
                _TienTra.TextChanged += _TienTra_TextChanged;
                _TienTra.ShowDialog();
            }
        }
        /// <summary>
        /// Each text change on the dialog filters the grid to its selected customer name. Quotes
        /// are doubled so a name with an apostrophe still forms a valid filter string, and a null
        /// name becomes an empty match.
        /// </summary>
        void _TienTra_TextChanged(object sender, System.EventArgs e)
        {
            select_khachhang_name = _TienTra.select_khachhang_name;
            gv_daluu.ActiveFilterString = "[Tbl_KhachHang_Name] = '" + (select_khachhang_name ?? "").Replace("'", "''") + "'";
        }
        /// <summary>
        /// Refreshes from the database only on OK, but clears the name filter set during the dialog
        /// in every case.
        /// </summary>
        private void _TienTra_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (_TienTra.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                data();
            }
            gv_daluu.ClearColumnsFilter();
        }
        /// <summary>
        /// Opens the opening-debt dialog when Pow.kiemtra passes for "Sua", and otherwise shows a
        /// warning; an OK close triggers a full tailai.
        /// </summary>
        public void khaibao_nodau()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                _T_KhaiBaoCongNo = new T_KhaiBaoCongNo();

                _T_KhaiBaoCongNo.FormClosed += _T_KhaiBaoCongNo_FormClosed;
                _T_KhaiBaoCongNo.ShowDialog();
            }
            else
            {
                msgbox.dialog_OK_warning("Bạn không có quyền cập nhật");
            }

        }

        private void _T_KhaiBaoCongNo_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (_T_KhaiBaoCongNo.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                tailai();
            }
        }
        public void sua()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            { }
        }
        /// <summary>
        /// Sets the heading text from the picker's day, month and year. It shows frmChonIn modally,
        /// then previews the T_Tien1_nvCan report over the debt set as it stands in memory.
        /// </summary>
        public void print1()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                Get_CauHinh.sono1 = "Ngày " + txtngay.Value.Day.ToString() + " Tháng " + txtngay.Value.Month.ToString() + " Năm " + txtngay.Value.Year.ToString();
                System.Windows.Forms.Form menu = new frmChonIn();
                menu.ShowDialog();
                SOLMEREN.Report.T_Tien1_nvCan test = new SOLMEREN.Report.T_Tien1_nvCan();
                test.DataSource = DuLieu.CongNo_1Ngay_NVCan;
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview((DevExpress.XtraReports.IReport)test);
            }
        }
        /// <summary>
        /// Same as print1 but previews T_Tien_nvCan.
        /// </summary>
        public void print2()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                Get_CauHinh.sono1 = "Ngày " + txtngay.Value.Day.ToString() + " Tháng " + txtngay.Value.Month.ToString() + " Năm " + txtngay.Value.Year.ToString();
                System.Windows.Forms.Form menu = new frmChonIn();
                menu.ShowDialog();
                SOLMEREN.Report.T_Tien_nvCan test = new SOLMEREN.Report.T_Tien_nvCan();
                test.DataSource = DuLieu.CongNo_1Ngay_NVCan;
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview((DevExpress.XtraReports.IReport)test);
            }
        }
        /// <summary>
        /// Builds "XemNo_1Ngay_nvCan day, days, chars, customerID", putting Null for each filter
        /// that is unchecked or empty. It also records the day in NgayTinhNo, NgayTinhNo_text and
        /// ngaydetru, which the cell-edit path relies on.
        /// </summary>
        public void tailai()
        {
            SOLMEREN.KetNoi.Class_KetNoi kn = new SOLMEREN.KetNoi.Class_KetNoi();
            String query = "";
            if (check_ngay.Checked)
            {
                // With check_ngay on, the day is the picker's date counted from 1 Jan 1900, and
                // that day becomes the shared debt day.
                int day = (System.Convert.ToDateTime(txtngay.Text) - new System.DateTime(1900, 1, 1)).Days;
                ngaydetru = day;
                Get_CauHinh.NgayTinhNo = day;
                Get_CauHinh.NgayTinhNo_text = txtngay.Text;
                query = "XemNo_1Ngay_nvCan " + day.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    // In this branch the day-count filter is passed bare, e.g. 7 gives
                    // "XemNo_1Ngay_nvCan 45000,7,".
                    query += SoNgayLoc() + ",";
                }
                else
                {
                    query += "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    // The character filter is quoted with inner quotes doubled, so "O'Ha" is sent
                    // as 'O''Ha'.
                    query += "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && !Look_khachhang.EditValue.Equals(""))
                {
                    // The lookup's EditValue is the customer ID (ValueMember "ID"), sent
                    // upper-cased and quoted.
                    query += "'" + Look_khachhang.EditValue.ToString().ToUpper() + "'";
                }
                else
                {
                    query += "Null";
                }
            }
            else
            {
                // With check_ngay off, the configured default day and its text replace whatever
                // the picker shows.
                Get_CauHinh.NgayTinhNo = Get_CauHinh.Ngay_DN;
                Get_CauHinh.NgayTinhNo_text = Get_CauHinh.ngay_text;
                ngaydetru = Get_CauHinh.Ngay_DN;
                query = "XemNo_1Ngay_nvCan " + Get_CauHinh.NgayTinhNo.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    // In this branch the day-count filter is passed quoted, e.g. '7'.
                    query += "'" + SoNgayLoc() + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    query += "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && !Look_khachhang.EditValue.Equals(""))
                {
                    query += "'" + Look_khachhang.EditValue.ToString().ToUpper() + "'";
                }
                else
                {
                    query += "Null";
                }
            }
            DuLieu.CongNo_1Ngay_NVCan = kn.getDS(query);
            // Removes the result table named "Table" so that Tables[0] becomes the next result
            // table; DataTableCollection.Remove throws ArgumentException if no table has that
            // name.
            if (DuLieu.CongNo_1Ngay_NVCan != null) DuLieu.CongNo_1Ngay_NVCan.Tables.Remove("Table");
            if (DuLieu.CongNo_1Ngay_NVCan != null)
            {
                // Filters a copy, because the original table's rows are cleared next; filtering
                // the original's own view would lose the rows before they could be merged back.
                System.Data.DataView dv = DuLieu.CongNo_1Ngay_NVCan.Tables[0].Copy().DefaultView;
                dv.RowFilter = "Ton>0 or TongNo>0";
                DuLieu.CongNo_1Ngay_NVCan.Tables[0].Rows.Clear();
                // Merging keeps the same DataTable object, so anything already bound to Tables[0]
                // stays attached while only rows with Ton > 0 or TongNo > 0 remain.
                DuLieu.CongNo_1Ngay_NVCan.Tables[0].Merge(dv.ToTable());
                data();
                gv_daluu.ExpandAllGroups();
            }
        }
        /// <summary>
        /// Formats the spin value with the invariant culture, so 7.5 is written as "7.5" and not
        /// "7,5", which would add an extra argument to the procedure call.
        /// </summary>
        private string SoNgayLoc()
        {
            return txtsongay.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Returns the Name of the group whose ID equals the customer's _ID1, or "" when no row
        /// comes back.
        /// </summary>
        string LoadTenNhoKH(string IDKH)
        {
            SOLMEREN.KetNoi.Class_KetNoi kn = new SOLMEREN.KetNoi.Class_KetNoi();
            string query = "select [Name] from Tbl_NhomKhachHang where ID in(select top 1 _ID1 from Tbl_KhachHang where ID='" + IDKH + @"')";
            System.Data.DataTable dt = kn.T_opendataset(query).Tables[0];
            if (dt.Rows.Count > 0)
                return dt.Rows[0][0].ToString();
            return "";
        }
        /// <summary>
        /// Sets the RowFilter on the table's DefaultView, which stays on that view after the call,
        /// and reports whether any row has the given customer ID.
        /// </summary>
        bool KiemTraTonTaiKH_CongNo(string ID_KhachHang, System.Data.DataTable dtCongNo_old)
        {
            System.Data.DataView dv = dtCongNo_old.DefaultView;
            dv.RowFilter = "ID_KhachHang='" + ID_KhachHang + "'";
            if (dv.ToTable().Rows.Count > 0)
                return true;
            return false;
        }
        /// <summary>
        /// Previews T_BaocaonhapsiBien over DuLieu.BaoCao_SoBaoCao_Si_Bien; the new DataSet created
        /// first is replaced at once by the shared one.
        /// </summary>
        public void print1111()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                System.Data.DataSet dtBaoCao_SoBanHang = new System.Data.DataSet();
                dtBaoCao_SoBanHang = DuLieu.BaoCao_SoBaoCao_Si_Bien;
                Get_CauHinh.report_ngay = "BÁO CÁO NHẬP SĨ (BIỂN) NGÀY " + txtngay.Value.ToShortDateString();
                SOLMEREN.Report.T_BaocaonhapsiBien xrpt = new SOLMEREN.Report.T_BaocaonhapsiBien();
                xrpt.DataSource = dtBaoCao_SoBanHang;
                xrpt.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview((DevExpress.XtraReports.IReport)xrpt);
            }
        }
        /// <summary>
        /// Reloads the ket, sot, lu, cat and bom sets for the same filters, copies each customer's
        /// Ton from them into five extra columns, and previews the bill report.
        /// </summary>
        public void print_bill()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                Get_CauHinh.bill_no = "Ngày " + txtngay.Value.Day.ToString() + " Tháng " + txtngay.Value.Month.ToString() + " Năm " + txtngay.Value.Year.ToString();
                tailai_ket();
                tailai_sot();
                tailai_lu();
                tailai_cat();
                tailai_bom();

                SOLMEREN.Report.T_bill_tien_nvCan xrpt = new SOLMEREN.Report.T_bill_tien_nvCan();
                try
                {
                    // Columns.Add throws DuplicateNameException once these columns exist, e.g. on
                    // a second print; the empty catch lets later prints reuse them.
                    DuLieu.CongNo_1Ngay_NVCan.Tables[0].Columns.Add("TonS", typeof(System.Int32));
                    DuLieu.CongNo_1Ngay_NVCan.Tables[0].Columns.Add("TonK", typeof(System.Int32));
                    DuLieu.CongNo_1Ngay_NVCan.Tables[0].Columns.Add("TonL", typeof(System.Int32));
                    DuLieu.CongNo_1Ngay_NVCan.Tables[0].Columns.Add("TonC", typeof(System.Int32));
                    DuLieu.CongNo_1Ngay_NVCan.Tables[0].Columns.Add("TonB", typeof(System.Int32));
                }
                catch { }
                // For each debt row, the first row with the same upper-cased customer ID in each
                // set supplies Ton. A customer missing from a set gets 0.
                for (int i = 0; i < DuLieu.CongNo_1Ngay_NVCan.Tables[0].Rows.Count; i++)
                {
                    System.Data.DataRow r = DuLieu.CongNo_1Ngay_NVCan.Tables[0].Rows[i];
                    System.Data.DataRow[] rowsSot = DuLieu.CongNo_1Ngay_Sot.Tables[0].Select("ID_KhachHang = '" + r["ID_KhachHang"].ToString().ToUpper() + "'");
                    System.Data.DataRow[] a2 = DuLieu.CongNo_1Ngay_Ket.Tables[0].Select("ID_KhachHang = '" + r["ID_KhachHang"].ToString().ToUpper() + "'");
                    System.Data.DataRow[] a3 = DuLieu.CongNo_1Ngay_Lu.Tables[0].Select("ID_KhachHang = '" + r["ID_KhachHang"].ToString().ToUpper() + "'");
                    System.Data.DataRow[] a5 = DuLieu.CongNo_1Ngay_Cat.Tables[0].Select("ID_KhachHang = '" + r["ID_KhachHang"].ToString().ToUpper() + "'");
                    System.Data.DataRow[] a6 = DuLieu.CongNo_1Ngay_Bom.Tables[0].Select("ID_KhachHang = '" + r["ID_KhachHang"].ToString().ToUpper() + "'");

                    if (rowsSot.Length > 0)
                    {
                        r["TonS"] = rowsSot[0]["Ton"];
                    }
                    else
                    {
                        r["TonS"] = 0;
                    }
                    if (a2.Length > 0)
                    {
                        r["TonK"] = a2[0]["Ton"];
                    }
                    else
                    {
                        r["TonK"] = 0;
                    }
                    if (a3.Length > 0)
                    {
                        r["TonL"] = a3[0]["Ton"];
                    }
                    else
                    {
                        r["TonL"] = 0;
                    }
                    if (a5.Length > 0)
                    {
                        r["TonC"] = a5[0]["Ton"];
                    }
                    else
                    {
                        r["TonC"] = 0;
                    }
                    if (a6.Length > 0)
                    {
                        r["TonB"] = a6[0]["Ton"];
                    }
                    else
                        r["TonB"] = 0;
                    DuLieu.CongNo_1Ngay_NVCan.Tables[0].AcceptChanges();
                }
                xrpt.DataSource = DuLieu.CongNo_1Ngay_NVCan;
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreview((DevExpress.XtraReports.IReport)xrpt);
            }
        }
        /// <summary>
        /// Runs XemNo_1Ngay_Ket with the same parameter rules as tailai, stores the day in
        /// Get_CauHinh.NgayTinhNo_ket, drops the table named "Table" and calls data.
        /// </summary>
        public void tailai_ket()
        {
            SOLMEREN.KetNoi.Class_KetNoi kn = new SOLMEREN.KetNoi.Class_KetNoi();
            String query = "";
            if (check_ngay.Checked)
            {
                int day = (System.Convert.ToDateTime(txtngay.Text) - new System.DateTime(1900, 1, 1)).Days;
                Get_CauHinh.NgayTinhNo_ket = day;
                query = "XemNo_1Ngay_Ket " + day.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    query += SoNgayLoc() + ",";
                }
                else
                {
                    query += "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    query += "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && !Look_khachhang.EditValue.Equals(""))
                {
                    query += "'" + Look_khachhang.EditValue.ToString().ToUpper() + "'";
                }
                else
                {
                    query += "Null";
                }
            }
            else
            {
                Get_CauHinh.NgayTinhNo_ket = Get_CauHinh.Ngay_DN;
                query = "XemNo_1Ngay_Ket " + Get_CauHinh.Ngay_DN.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    query += "'" + SoNgayLoc() + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    query += "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && !Look_khachhang.EditValue.Equals(""))
                {
                    query += "'" + Look_khachhang.EditValue.ToString().ToUpper() + "'";
                }
                else
                {
                    query += "Null";
                }
            }
            DuLieu.CongNo_1Ngay_Ket = kn.T_opendataset(query);
            DuLieu.CongNo_1Ngay_Ket.Tables.Remove("Table");
            data();
        }
        /// <summary>
        /// Same as tailai_ket for XemNo_1Ngay_Sot; the day goes to Get_CauHinh.NgayTinhNo_sot.
        /// </summary>
        public void tailai_sot()
        {
            SOLMEREN.KetNoi.Class_KetNoi kn = new SOLMEREN.KetNoi.Class_KetNoi();
            String query = "";
            if (check_ngay.Checked)
            {
                int day = (System.Convert.ToDateTime(txtngay.Text) - new System.DateTime(1900, 1, 1)).Days;
                Get_CauHinh.NgayTinhNo_sot = day;
                query = "XemNo_1Ngay_Sot " + day.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    query += SoNgayLoc() + ",";
                }
                else
                {
                    query += "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    query += "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && !Look_khachhang.EditValue.Equals(""))
                {
                    query += "'" + Look_khachhang.EditValue.ToString().ToUpper() + "'";
                }
                else
                {
                    query += "Null";
                }
            }
            else
            {
                Get_CauHinh.NgayTinhNo_sot = Get_CauHinh.Ngay_DN;
                query = "XemNo_1Ngay_Sot " + Get_CauHinh.Ngay_DN.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    query += "'" + SoNgayLoc() + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    query += "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && !Look_khachhang.EditValue.Equals(""))
                {
                    query += "'" + Look_khachhang.EditValue.ToString().ToUpper() + "'";
                }
                else
                {
                    query += "Null";
                }
            }
            DuLieu.CongNo_1Ngay_Sot = kn.T_opendataset(query);
            DuLieu.CongNo_1Ngay_Sot.Tables.Remove("Table");
            data();
        }
        /// <summary>
        /// Same parameter rules for XemNo_1Ngay_Lu. It writes its day to NgayTinhNo_sot as well, so
        /// after print_bill that field holds the value written last, and it does not call data.
        /// </summary>
        public void tailai_lu()
        {
            SOLMEREN.KetNoi.Class_KetNoi kn = new SOLMEREN.KetNoi.Class_KetNoi();
            String query = "";
            if (check_ngay.Checked)
            {
                int day = (System.Convert.ToDateTime(txtngay.Text) - new System.DateTime(1900, 1, 1)).Days;
                Get_CauHinh.NgayTinhNo_sot = day;
                query = "XemNo_1Ngay_Lu " + day.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    query += SoNgayLoc() + ",";
                }
                else
                {
                    query += "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    query += "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && !Look_khachhang.EditValue.Equals(""))
                {
                    query += "'" + Look_khachhang.EditValue.ToString().ToUpper() + "'";
                }
                else
                {
                    query += "Null";
                }
            }
            else
            {
                Get_CauHinh.NgayTinhNo_sot = Get_CauHinh.Ngay_DN;
                query = "XemNo_1Ngay_Lu " + Get_CauHinh.Ngay_DN.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    query += "'" + SoNgayLoc() + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    query += "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && !Look_khachhang.EditValue.Equals(""))
                {
                    query += "'" + Look_khachhang.EditValue.ToString().ToUpper() + "'";
                }
                else
                {
                    query += "Null";
                }
            }
            DuLieu.CongNo_1Ngay_Lu = kn.T_opendataset(query);
            DuLieu.CongNo_1Ngay_Lu.Tables.Remove("Table");
        }
        /// <summary>
        /// Same as tailai_lu for XemNo_1Ngay_Cat, also writing NgayTinhNo_sot.
        /// </summary>
        public void tailai_cat()
        {
            SOLMEREN.KetNoi.Class_KetNoi kn = new SOLMEREN.KetNoi.Class_KetNoi();
            String query = "";
            if (check_ngay.Checked)
            {
                int day = (System.Convert.ToDateTime(txtngay.Text) - new System.DateTime(1900, 1, 1)).Days;
                Get_CauHinh.NgayTinhNo_sot = day;
                query = "XemNo_1Ngay_Cat " + day.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    query += SoNgayLoc() + ",";
                }
                else
                {
                    query += "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    query += "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && !Look_khachhang.EditValue.Equals(""))
                {
                    query += "'" + Look_khachhang.EditValue.ToString().ToUpper() + "'";
                }
                else
                {
                    query += "Null";
                }
            }
            else
            {
                Get_CauHinh.NgayTinhNo_sot = Get_CauHinh.Ngay_DN;
                query = "XemNo_1Ngay_Cat " + Get_CauHinh.Ngay_DN.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    query += "'" + SoNgayLoc() + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    query += "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && !Look_khachhang.EditValue.Equals(""))
                {
                    query += "'" + Look_khachhang.EditValue.ToString().ToUpper() + "'";
                }
                else
                {
                    query += "Null";
                }
            }
            DuLieu.CongNo_1Ngay_Cat = kn.T_opendataset(query);
            DuLieu.CongNo_1Ngay_Cat.Tables.Remove("Table");
        }
        /// <summary>
        /// Same as tailai_lu for XemNo_1Ngay_Bom, also writing NgayTinhNo_sot.
        /// </summary>
        public void tailai_bom()
        {
            SOLMEREN.KetNoi.Class_KetNoi kn = new SOLMEREN.KetNoi.Class_KetNoi();
            String query = "";
            if (check_ngay.Checked)
            {
                int day = (System.Convert.ToDateTime(txtngay.Text) - new System.DateTime(1900, 1, 1)).Days;
                Get_CauHinh.NgayTinhNo_sot = day;
                query = "XemNo_1Ngay_Bom " + day.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    query += SoNgayLoc() + ",";
                }
                else
                {
                    query += "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    query += "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && !Look_khachhang.EditValue.Equals(""))
                {
                    query += "'" + Look_khachhang.EditValue.ToString().ToUpper() + "'";
                }
                else
                {
                    query += "Null";
                }
            }
            else
            {
                Get_CauHinh.NgayTinhNo_sot = Get_CauHinh.Ngay_DN;
                query = "XemNo_1Ngay_Bom " + Get_CauHinh.Ngay_DN.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    query += "'" + SoNgayLoc() + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    query += "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    query += "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && !Look_khachhang.EditValue.Equals(""))
                {
                    query += "'" + Look_khachhang.EditValue.ToString().ToUpper() + "'";
                }
                else
                {
                    query += "Null";
                }
            }
            DuLieu.CongNo_1Ngay_Bom = kn.T_opendataset(query);
            DuLieu.CongNo_1Ngay_Bom.Tables.Remove("Table");
        }
        /// <summary>
        /// Wires only the filter button; the other handlers are connected in the designer code or
        /// the constructor.
        /// </summary>
        public void event_click()
        {
            btn_load.Click += new System.EventHandler(btn_load_Click);
        }
        private void btn_ghichu_Click(object sender, System.EventArgs e)
        {
            xemghichu();
            data();
        }
        public void xemghichu()
        {
        }
        /// <summary>
        /// Reached from the "Bill Nợ" menu item and prints the bill.
        /// </summary>
        private void btn_sua_Click(object sender, System.EventArgs e)
        {
            print_bill();
        }
        /// <summary>
        /// Reached from the "Nợ đầu" menu item and opens the opening-debt dialog.
        /// </summary>
        private void btn_in_Click(object sender, System.EventArgs e)
        {
            khaibao_nodau();
        }
        private void btn_load_Click(object sender, System.EventArgs e)
        {
            tailai();
        }
        private void btn_close_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Reached from the "Sổ 2" menu item.
        /// </summary>
        private void btn_none_Click(object sender, System.EventArgs e)
        {
            print2();
        }
        /// <summary>
        /// Reached from the "Nợ" menu item.
        /// </summary>
        private void btn_all_Click(object sender, System.EventArgs e)
        {
            print1();
        }
        /// <summary>
        /// Reached from the "Trả tiền" menu item and opens the payment dialog.
        /// </summary>
        private void btn_del_Click(object sender, System.EventArgs e)
        {
            btn_capnhat();
        }
        /// <summary>
        /// Reloads DuLieu.ChiTiet_TraNo from sp_TienTraTruoc_Ngay for the picker's day or the
        /// default day, which is the set the cell-edit path searches. It then clears grid filters
        /// and rebinds the grid to the debt set's first table.
        /// </summary>
        public void data()
        {

            SOLMEREN.KetNoi.Class_KetNoi kn = new SOLMEREN.KetNoi.Class_KetNoi();
            String query = "";
            if (check_ngay.Checked)
            {
                int day = (System.Convert.ToDateTime(txtngay.Text) - new System.DateTime(1900, 1, 1)).Days;
                query = "sp_TienTraTruoc_Ngay " + day.ToString();
            }
            else
            {
                query = "sp_TienTraTruoc_Ngay " + Get_CauHinh.Ngay_DN.ToString();
            }
            DuLieu.ChiTiet_TraNo = kn.T_opendataset(query);
            gv_daluu.ClearColumnsFilter();
            // When the debt set is still null, dtGrid keeps its previous value, which is null on
            // the first load.
            if (DuLieu.CongNo_1Ngay_NVCan != null) dtGrid = DuLieu.CongNo_1Ngay_NVCan.Tables[0];
            gc_daluu.DataSource = dtGrid;
            gv_daluu.ExpandAllGroups();
            gv_daluu.ExpandAllGroups();
            gv_daluu.RefreshData();

        }
        /// <summary>
        /// Wired by the designer as a Load handler and runs before the Load handler added in the
        /// constructor.
        /// </summary>
        private void BaoCao_ToaSi_Load(object sender, System.EventArgs e)
        {
            data();
        }
        private void gv_daluu_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }
        private void gv_daluu_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Shows the rows whose VuotHanMuc is 'x' from a copy of the bound table, so the grid
        /// itself is not filtered; dtGrid must already be set by data.
        /// </summary>
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            System.Data.DataView dv = dtGrid.Copy().DefaultView;
            dv.RowFilter = "VuotHanMuc='x'";
            frmVuot_DM_CongNo_SoThuTien frm = new frmVuot_DM_CongNo_SoThuTien(dv.ToTable());
            frm.ShowDialog();
        }
        private void simpleButton1_Click_1(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the filter panel by comparing the button's lower-cased, trimmed caption, so the
        /// caption text is also the toggle state.
        /// </summary>
        private void simpleButton1_Click_2(object sender, System.EventArgs e)
        {
            if (simpleButton1.Text.ToLower().Trim() == "mở điều kiện lọc")
            {
                panelControl2.Visible = true;
                simpleButton1.Text = "Tắt điều kiện lọc";
            }
            else
            {
                panelControl2.Visible = false;
                simpleButton1.Text = "Mở điều kiện lọc";
            }
        }
        /// <summary>
        /// The five popup items forward to the button handlers: 1 to print1, 2 to khaibao_nodau, 3
        /// to print_bill, 4 to print2 and 5 to btn_capnhat.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btn_all_Click(sender, e);
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btn_in_Click(sender, e);
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btn_sua_Click(sender, e);
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btn_none_Click(sender, e);
        }
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btn_del_Click(sender, e);
        }
        private void gv_daluu_DoubleClick(object sender, System.EventArgs e)
        {

        }
        #endregion
        #region Designtime
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; controls are released by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CongNo_SoThuTien_NVCan));
            this.gc_daluu = new DevExpress.XtraGrid.GridControl();
            this.gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctongtra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cnocu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cnomoi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctongno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHanMuc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVuotHanMuc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.txtngay = new System.Windows.Forms.DateTimePicker();
            this.Look_khachhang = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_load = new DevExpress.XtraEditors.SimpleButton();
            this.check_ngay = new DevExpress.XtraEditors.CheckEdit();
            this.txtkhachhang = new DevExpress.XtraEditors.TextEdit();
            this.check_ten = new DevExpress.XtraEditors.CheckEdit();
            this.txtsongay = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.checksongay = new DevExpress.XtraEditors.CheckEdit();
            this.check_kytu = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Look_khachhang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ngay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkhachhang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsongay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checksongay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_kytu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_daluu
            // 
            this.gc_daluu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_daluu.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6);
            this.gc_daluu.Location = new System.Drawing.Point(3, 3);
            this.gc_daluu.MainView = this.gv_daluu;
            this.gc_daluu.Margin = new System.Windows.Forms.Padding(6);
            this.gc_daluu.Name = "gc_daluu";
            this.gc_daluu.Size = new System.Drawing.Size(2304, 1015);
            this.gc_daluu.TabIndex = 7;
            this.gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_daluu});
            // 
            // gv_daluu
            // 
            this.gv_daluu.Appearance.FooterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_daluu.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_daluu.Appearance.GroupFooter.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_daluu.Appearance.GroupFooter.Options.UseFont = true;
            this.gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            this.gv_daluu.ColumnPanelRowHeight = 87;
            this.gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.ctongtra,
            this.cton,
            this.cnocu,
            this.cnomoi,
            this.gridColumn5,
            this.ctongno,
            this.colHanMuc,
            this.colVuotHanMuc,
            this.gridColumn2});
            this.gv_daluu.DetailHeight = 673;
            this.gv_daluu.FixedLineWidth = 5;
            this.gv_daluu.GridControl = this.gc_daluu;
            this.gv_daluu.GroupCount = 1;
            this.gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoMoi", this.cnomoi, "{0:#,##}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoCu", this.cnocu, " {0:#,#}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongNo", this.ctongno, "{0:#,##}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoiTra", this.ctongtra, "{0:#,##}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ton", this.cton, "{0:#,##}")});
            this.gv_daluu.LevelIndent = 0;
            this.gv_daluu.Name = "gv_daluu";
            this.gv_daluu.OptionsCustomization.AllowFilter = false;
            this.gv_daluu.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gv_daluu.OptionsView.ShowAutoFilterRow = true;
            this.gv_daluu.OptionsView.ShowFooter = true;
            this.gv_daluu.OptionsView.ShowGroupPanel = false;
            this.gv_daluu.OptionsView.ShowIndicator = false;
            this.gv_daluu.PreviewIndent = 0;
            this.gv_daluu.RowHeight = 48;
            this.gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_daluu.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gv_daluu_RowCellStyle);
            this.gv_daluu.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_daluu_RowStyle);
            this.gv_daluu.DoubleClick += new EventHandler(this.gv_daluu_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn1.Caption = "Khách Hàng";
            this.gridColumn1.FieldName = "Tbl_KhachHang_Name";
            this.gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn1.MaxWidth = 600;
            this.gridColumn1.MinWidth = 498;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Tbl_KhachHang_Name", "TỔNG CỘNG")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 542;
            // 
            // ctongtra
            // 
            this.ctongtra.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctongtra.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ctongtra.AppearanceCell.Options.UseFont = true;
            this.ctongtra.AppearanceCell.Options.UseForeColor = true;
            this.ctongtra.AppearanceCell.Options.UseTextOptions = true;
            this.ctongtra.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctongtra.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctongtra.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctongtra.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ctongtra.AppearanceHeader.Options.UseFont = true;
            this.ctongtra.AppearanceHeader.Options.UseForeColor = true;
            this.ctongtra.AppearanceHeader.Options.UseTextOptions = true;
            this.ctongtra.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctongtra.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctongtra.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctongtra.Caption = "Tổng Trả";
            this.ctongtra.CustomizationCaption = "ID";
            this.ctongtra.DisplayFormat.FormatString = "{0:#,#}";
            this.ctongtra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongtra.FieldName = "MoiTra";
            this.ctongtra.MaxWidth = 258;
            this.ctongtra.MinWidth = 240;
            this.ctongtra.Name = "ctongtra";
            this.ctongtra.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoiTra", "{0:#,##}")});
            this.ctongtra.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.ctongtra.Visible = true;
            this.ctongtra.VisibleIndex = 4;
            this.ctongtra.Width = 240;
            // 
            // cton
            // 
            this.cton.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cton.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cton.AppearanceCell.Options.UseFont = true;
            this.cton.AppearanceCell.Options.UseForeColor = true;
            this.cton.AppearanceCell.Options.UseTextOptions = true;
            this.cton.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cton.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cton.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cton.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cton.AppearanceHeader.Options.UseFont = true;
            this.cton.AppearanceHeader.Options.UseForeColor = true;
            this.cton.AppearanceHeader.Options.UseTextOptions = true;
            this.cton.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cton.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cton.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cton.Caption = "Còn Lại";
            this.cton.DisplayFormat.FormatString = "{0:N0}";
            this.cton.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cton.FieldName = "Ton";
            this.cton.MaxWidth = 258;
            this.cton.MinWidth = 240;
            this.cton.Name = "cton";
            this.cton.OptionsColumn.AllowEdit = false;
            this.cton.OptionsColumn.ReadOnly = true;
            this.cton.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ton", "{0:#,##}")});
            this.cton.Visible = true;
            this.cton.VisibleIndex = 5;
            this.cton.Width = 240;
            // 
            // cnocu
            // 
            this.cnocu.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cnocu.AppearanceCell.Options.UseFont = true;
            this.cnocu.AppearanceCell.Options.UseTextOptions = true;
            this.cnocu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cnocu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cnocu.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cnocu.AppearanceHeader.Options.UseFont = true;
            this.cnocu.AppearanceHeader.Options.UseTextOptions = true;
            this.cnocu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cnocu.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cnocu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cnocu.Caption = "Nợ Cũ";
            this.cnocu.DisplayFormat.FormatString = "{0:N0}";
            this.cnocu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnocu.FieldName = "NoCu";
            this.cnocu.MaxWidth = 258;
            this.cnocu.MinWidth = 240;
            this.cnocu.Name = "cnocu";
            this.cnocu.OptionsColumn.AllowEdit = false;
            this.cnocu.OptionsColumn.ReadOnly = true;
            this.cnocu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoCu", "{0:#,##}")});
            this.cnocu.Visible = true;
            this.cnocu.VisibleIndex = 2;
            this.cnocu.Width = 240;
            // 
            // cnomoi
            // 
            this.cnomoi.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cnomoi.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.cnomoi.AppearanceCell.Options.UseFont = true;
            this.cnomoi.AppearanceCell.Options.UseForeColor = true;
            this.cnomoi.AppearanceCell.Options.UseTextOptions = true;
            this.cnomoi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cnomoi.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cnomoi.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.cnomoi.AppearanceHeader.Options.UseFont = true;
            this.cnomoi.AppearanceHeader.Options.UseForeColor = true;
            this.cnomoi.AppearanceHeader.Options.UseTextOptions = true;
            this.cnomoi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cnomoi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cnomoi.Caption = "Nợ Mới";
            this.cnomoi.DisplayFormat.FormatString = "{0:N0}";
            this.cnomoi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnomoi.FieldName = "NoMoi";
            this.cnomoi.GroupFormat.FormatString = "{0:#,##}";
            this.cnomoi.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnomoi.MaxWidth = 258;
            this.cnomoi.MinWidth = 240;
            this.cnomoi.Name = "cnomoi";
            this.cnomoi.OptionsColumn.AllowEdit = false;
            this.cnomoi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.cnomoi.OptionsColumn.ReadOnly = true;
            this.cnomoi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoMoi", "{0:#,##}")});
            this.cnomoi.Visible = true;
            this.cnomoi.VisibleIndex = 1;
            this.cnomoi.Width = 240;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "Ghi Chú";
            this.gridColumn5.FieldName = "GhiChu";
            this.gridColumn5.MinWidth = 40;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 118;
            // 
            // ctongno
            // 
            this.ctongno.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctongno.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.ctongno.AppearanceCell.Options.UseFont = true;
            this.ctongno.AppearanceCell.Options.UseForeColor = true;
            this.ctongno.AppearanceCell.Options.UseTextOptions = true;
            this.ctongno.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctongno.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctongno.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.ctongno.AppearanceHeader.Options.UseFont = true;
            this.ctongno.AppearanceHeader.Options.UseForeColor = true;
            this.ctongno.AppearanceHeader.Options.UseTextOptions = true;
            this.ctongno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctongno.Caption = "Tổng Nợ";
            this.ctongno.DisplayFormat.FormatString = "{0:N0}";
            this.ctongno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ctongno.FieldName = "TongNo";
            this.ctongno.MaxWidth = 258;
            this.ctongno.MinWidth = 240;
            this.ctongno.Name = "ctongno";
            this.ctongno.OptionsColumn.AllowEdit = false;
            this.ctongno.OptionsColumn.ReadOnly = true;
            this.ctongno.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongNo", "{0:#,##}")});
            this.ctongno.Visible = true;
            this.ctongno.VisibleIndex = 3;
            this.ctongno.Width = 240;
            // 
            // colHanMuc
            // 
            this.colHanMuc.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colHanMuc.AppearanceCell.Options.UseFont = true;
            this.colHanMuc.AppearanceCell.Options.UseTextOptions = true;
            this.colHanMuc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colHanMuc.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colHanMuc.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.colHanMuc.AppearanceHeader.Options.UseFont = true;
            this.colHanMuc.AppearanceHeader.Options.UseTextOptions = true;
            this.colHanMuc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHanMuc.Caption = "Hạn mức";
            this.colHanMuc.DisplayFormat.FormatString = "{0:N0}";
            this.colHanMuc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colHanMuc.FieldName = "HanMuc";
            this.colHanMuc.MinWidth = 40;
            this.colHanMuc.Name = "colHanMuc";
            this.colHanMuc.Visible = true;
            this.colHanMuc.VisibleIndex = 6;
            this.colHanMuc.Width = 216;
            // 
            // colVuotHanMuc
            // 
            this.colVuotHanMuc.Caption = "Vượt hạn mức";
            this.colVuotHanMuc.FieldName = "VuotHanMuc";
            this.colVuotHanMuc.MinWidth = 40;
            this.colVuotHanMuc.Name = "colVuotHanMuc";
            this.colVuotHanMuc.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.Caption = "Nhân viên cân";
            this.gridColumn2.DisplayFormat.FormatString = "{0}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "tk_Can";
            this.gridColumn2.GroupFormat.FormatString = "{0}";
            this.gridColumn2.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.MinWidth = 40;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 254;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dropDownButton1);
            this.panelControl2.Controls.Add(this.txtngay);
            this.panelControl2.Controls.Add(this.Look_khachhang);
            this.panelControl2.Controls.Add(this.btn_load);
            this.panelControl2.Controls.Add(this.check_ngay);
            this.panelControl2.Controls.Add(this.txtkhachhang);
            this.panelControl2.Controls.Add(this.check_ten);
            this.panelControl2.Controls.Add(this.txtsongay);
            this.panelControl2.Controls.Add(this.simpleButton2);
            this.panelControl2.Controls.Add(this.checksongay);
            this.panelControl2.Controls.Add(this.check_kytu);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 1096);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(6);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelControl2.Size = new System.Drawing.Size(2316, 98);
            this.panelControl2.TabIndex = 8;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.dropDownButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropDownButton1.Appearance.Options.UseFont = true;
            this.dropDownButton1.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropDownButton1.AppearanceDropDown.Options.UseFont = true;
            this.dropDownButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.dropDownButton1.DropDownControl = this.popupMenu1;
            this.dropDownButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton1.ImageOptions.Image")));
            this.dropDownButton1.Location = new System.Drawing.Point(1838, 25);
            this.dropDownButton1.Margin = new System.Windows.Forms.Padding(6);
            this.dropDownButton1.MenuManager = this.barManager1;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(272, 54);
            this.dropDownButton1.TabIndex = 29;
            this.dropDownButton1.Text = "In ấn";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Nợ";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Nợ đầu";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Bill Nợ";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.LargeImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Sổ 2";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Trả tiền";
            this.barButtonItem5.Id = 4;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5});
            this.barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(6);
            this.barDockControlTop.Size = new System.Drawing.Size(2316, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 1194);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(6);
            this.barDockControlBottom.Size = new System.Drawing.Size(2316, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(6);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 1194);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(2316, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(6);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 1194);
            // 
            // txtngay
            // 
            this.txtngay.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtngay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtngay.Location = new System.Drawing.Point(12, 27);
            this.txtngay.Margin = new System.Windows.Forms.Padding(6);
            this.txtngay.Name = "txtngay";
            this.txtngay.Size = new System.Drawing.Size(248, 42);
            this.txtngay.TabIndex = 26;
            // 
            // Look_khachhang
            // 
            this.Look_khachhang.EditValue = "";
            this.Look_khachhang.Location = new System.Drawing.Point(336, 29);
            this.Look_khachhang.Margin = new System.Windows.Forms.Padding(6);
            this.Look_khachhang.Name = "Look_khachhang";
            this.Look_khachhang.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Look_khachhang.Properties.Appearance.Options.UseFont = true;
            this.Look_khachhang.Properties.Appearance.Options.UseTextOptions = true;
            this.Look_khachhang.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Look_khachhang.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Look_khachhang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Look_khachhang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Tên Khách Hàng", 18, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.Look_khachhang.Properties.DisplayMember = "Name";
            this.Look_khachhang.Properties.NullText = "";
            this.Look_khachhang.Properties.NullValuePrompt = "Tên Khách Hàng";
            this.Look_khachhang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.Look_khachhang.Properties.ValueMember = "ID";
            this.Look_khachhang.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Look_khachhang.Size = new System.Drawing.Size(400, 50);
            this.Look_khachhang.TabIndex = 11;
            // 
            // btn_load
            // 
            this.btn_load.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_load.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_load.Appearance.Options.UseFont = true;
            this.btn_load.Appearance.Options.UseForeColor = true;
            this.btn_load.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_load.ImageOptions.Image")));
            this.btn_load.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_load.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btn_load.Location = new System.Drawing.Point(1402, 25);
            this.btn_load.Margin = new System.Windows.Forms.Padding(6);
            this.btn_load.Name = "btn_load";
            this.btn_load.Size = new System.Drawing.Size(160, 54);
            this.btn_load.TabIndex = 6;
            this.btn_load.Text = "Lọc";
            // 
            // check_ngay
            // 
            this.check_ngay.Location = new System.Drawing.Point(276, 35);
            this.check_ngay.Margin = new System.Windows.Forms.Padding(6);
            this.check_ngay.Name = "check_ngay";
            this.check_ngay.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_ngay.Properties.Appearance.Options.UseFont = true;
            this.check_ngay.Properties.Caption = "";
            this.check_ngay.Size = new System.Drawing.Size(56, 38);
            this.check_ngay.TabIndex = 25;
            // 
            // txtkhachhang
            // 
            this.txtkhachhang.EditValue = "";
            this.txtkhachhang.Location = new System.Drawing.Point(1100, 29);
            this.txtkhachhang.Margin = new System.Windows.Forms.Padding(6);
            this.txtkhachhang.Name = "txtkhachhang";
            this.txtkhachhang.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtkhachhang.Properties.Appearance.Options.UseFont = true;
            this.txtkhachhang.Properties.Appearance.Options.UseTextOptions = true;
            this.txtkhachhang.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtkhachhang.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtkhachhang.Properties.NullValuePrompt = "Ký Tự";
            this.txtkhachhang.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtkhachhang.Size = new System.Drawing.Size(252, 50);
            this.txtkhachhang.TabIndex = 10;
            // 
            // check_ten
            // 
            this.check_ten.Location = new System.Drawing.Point(742, 37);
            this.check_ten.Margin = new System.Windows.Forms.Padding(6);
            this.check_ten.Name = "check_ten";
            this.check_ten.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_ten.Properties.Appearance.Options.UseFont = true;
            this.check_ten.Properties.Caption = "";
            this.check_ten.Size = new System.Drawing.Size(50, 38);
            this.check_ten.TabIndex = 22;
            // 
            // txtsongay
            // 
            this.txtsongay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtsongay.Location = new System.Drawing.Point(802, 29);
            this.txtsongay.Margin = new System.Windows.Forms.Padding(6);
            this.txtsongay.Name = "txtsongay";
            this.txtsongay.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsongay.Properties.Appearance.Options.UseFont = true;
            this.txtsongay.Properties.Appearance.Options.UseTextOptions = true;
            this.txtsongay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtsongay.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtsongay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtsongay.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtsongay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtsongay.Properties.NullValuePrompt = "Số Ngày";
            this.txtsongay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtsongay.Size = new System.Drawing.Size(252, 50);
            this.txtsongay.TabIndex = 11;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(1574, 25);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(6);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(252, 54);
            this.simpleButton2.TabIndex = 28;
            this.simpleButton2.Text = "Vượt hạn mức";
            this.simpleButton2.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // checksongay
            // 
            this.checksongay.Location = new System.Drawing.Point(1062, 35);
            this.checksongay.Margin = new System.Windows.Forms.Padding(6);
            this.checksongay.Name = "checksongay";
            this.checksongay.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checksongay.Properties.Appearance.Options.UseFont = true;
            this.checksongay.Properties.Caption = "";
            this.checksongay.Size = new System.Drawing.Size(36, 38);
            this.checksongay.TabIndex = 25;
            // 
            // check_kytu
            // 
            this.check_kytu.Location = new System.Drawing.Point(1360, 33);
            this.check_kytu.Margin = new System.Windows.Forms.Padding(6);
            this.check_kytu.Name = "check_kytu";
            this.check_kytu.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_kytu.Properties.Appearance.Options.UseFont = true;
            this.check_kytu.Properties.Caption = "";
            this.check_kytu.Size = new System.Drawing.Size(36, 38);
            this.check_kytu.TabIndex = 24;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(6);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(2316, 1096);
            this.panelControl1.TabIndex = 9;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.gc_daluu);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(3, 72);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(6);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(2310, 1021);
            this.panelControl4.TabIndex = 9;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(3, 3);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(6);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(2310, 69);
            this.panelControl3.TabIndex = 8;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.simpleButton1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl5.Location = new System.Drawing.Point(1991, 3);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(6);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(316, 63);
            this.panelControl5.TabIndex = 29;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(34, 8);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(272, 44);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Mở điều kiện lọc";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click_2);
            // 
            // CongNo_SoThuTien_NVCan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CongNo_SoThuTien_NVCan";
            this.Size = new System.Drawing.Size(2316, 1194);
            this.Load += new EventHandler(this.BaoCao_ToaSi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Look_khachhang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ngay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkhachhang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsongay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checksongay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_kytu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
