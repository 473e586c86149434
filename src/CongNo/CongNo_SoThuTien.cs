/*
 * Shows a customer debt book in a grouped grid and lets the user record payments by editing a
 * cell. tailai builds a XemNo_1Ngay command from the bottom filter panel (date, day count,
 * characters, customer), keeps only rows with a positive Ton or TongNo in DuLieu.CongNo_1Ngay, and
 * then data() reloads DuLieu.ChiTiet_TraNo and binds CongNo_1Ngay to the grid. A cell edit passes
 * the customer's detail rows for the current debt day to the delete procedure, inserts the new
 * amount, and recomputes Ton from the server's total. Clicking NoCu or NoMoi opens a modal detail
 * form, and the print menu can load five more datasets for a bill. Several shared statics such as
 * Get_CauHinh.NgayTinhNo carry state between these steps, so tailai must run before an edit if the
 * date filter has changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SOLMEREN.File;
using DevExpress.XtraGrid.Views.Grid;
using SOLMEREN.KetNoi;
using DevExpress.XtraCharts;
using SOLMEREN.Report;
using SOLMEREN.BaoCao;
using DevExpress.XtraReports.UI;
using SOLMEREN.Class;
using Telegram.Bot.Types;
using Telegram.Bot;

namespace SOLMEREN.CongNo
{
    public partial class CongNo_SoThuTien : DevExpress.XtraEditors.XtraUserControl
    {
        #region Khai báo biến
        /// <summary>
        /// Name and ID of the customer row last clicked in the NoCu or NoMoi column.
        /// gv_daluu_RowCellClick sets them, and xemnocu and xemnomoi read them, so those two
        /// methods only make sense after such a click.
        /// </summary>
        string kh_ten_choos = "";
        string kh_id_choos = "";
        /// <summary>
        /// The picked date as a count of whole days since 1900-01-01. xemnomoi and xemnocu write it
        /// just before they use it.
        /// </summary>
        int ngay = 0;
        /// <summary>
        /// Customer table bound to Look_khachhang. Its ID column is the lookup value and its Name
        /// column is the shown text.
        /// </summary>
        DataTable dtKH;
        /// <summary>
        /// The payment dialog is kept in a field so its FormClosed and TextChanged handlers can
        /// read its DialogResult and select_khachhang_name.
        /// </summary>
        TienTra _TienTra;
        string select_khachhang_name;
        T_KhaiBaoCongNo _T_KhaiBaoCongNo;
        /// <summary>
        /// Day count used by the last tailai. Both of tailai's branches set it.
        /// </summary>
        int ngaydetru;
        KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        DataSet dts;
        DataView dtv_songay;
        /// <summary>
        /// Table bound to gc_daluu. The over-limit button copies it, so it stays null until data()
        /// has run while CongNo_1Ngay is non-null.
        /// </summary>
        DataTable dtGrid;
        DevExpress.XtraNavBar.NavBarGroup group;
        #endregion

        /// <summary>
        /// The order matters here. InitializeComponent creates the controls, and NgayTinhNo is
        /// reset to Ngay_DN so an edit made before any filtered load targets that day. Two Load
        /// handlers end up attached: BaoCao_ToaSi_Load from InitializeComponent and
        /// CongNo_SoThuTien_Load here. They fire in that order, so data() runs once before tailai
        /// fills the debt rows.
        /// </summary>
        public CongNo_SoThuTien()
        {
            InitializeComponent();
            Get_CauHinh.NgayTinhNo = Get_CauHinh.Ngay_DN;
            // Only btn_load is wired here. The print and payment actions are reached through the
            // bar items set up in InitializeComponent.
            event_click();
            dtKH = DuLieu.List_KhachHang.Tables[0];
            Look_khachhang.Properties.DataSource = dtKH;
            gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;
            gv_daluu.RowCellClick += gv_daluu_RowCellClick;
            txtngay.Text = Get_CauHinh.ngay_text;
            this.Load += CongNo_SoThuTien_Load;
        }
        /// <summary>
        /// tailai loads and binds the rows. The toggle then flips the filter panel once: its button
        /// starts with the caption 'Mở điều kiện lọc', so panelControl2 is made visible and the
        /// caption becomes 'Tắt điều kiện lọc'.
        /// </summary>
        private void CongNo_SoThuTien_Load(object sender, EventArgs e)
        {
            tailai();
            simpleButton1_Click_2(sender, e);
        }
        private void gv_daluu_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            string caption_name = e.Column.Caption.ToString();
            string fieldname = e.Column.FieldName.ToString();
            // Only the NoCu and NoMoi columns open a detail view; clicks on other columns do
            // nothing. Name and ID are read from the focused row's DataRow, which holds
            // ID_KhachHang even though the grid shows no column for it.
            if (fieldname == "NoCu")
            {
                kh_ten_choos = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Tbl_KhachHang_Name"].ToString();
                kh_id_choos = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_KhachHang"].ToString();
                xemnocu();

            }
            if (fieldname == "NoMoi")
            {
                kh_ten_choos = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["Tbl_KhachHang_Name"].ToString();
                kh_id_choos = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle)["ID_KhachHang"].ToString();
                xemnomoi();
            }
        }
        /// <summary>
        /// Opens the detail form in NoMoi mode for the picked date itself (txtngay.Value) and the
        /// clicked customer. ShowDialog is modal, so this control waits until the form closes.
        /// </summary>
        public void xemnomoi()
        {
            ngay = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
            frmBaoCao_SoBanHang_ChiTiet_KH frmBaoCao = new frmBaoCao_SoBanHang_ChiTiet_KH();
            frmBaoCao.xemtuformcongno = true;
            frmBaoCao.hinhthucxem = "NoMoi";
            frmBaoCao.ngayxemcongno = txtngay.Value;
            frmBaoCao.kh_ten_congno = kh_ten_choos;
            frmBaoCao.kh_id_congno = kh_id_choos;
            frmBaoCao.ShowDialog();
        }

        /// <summary>
        /// Opens the detail form in NoCu mode. The form gets the day before the picked date and the
        /// customer's last payment day, both as dates rebuilt from day counts since 1900-01-01.
        /// </summary>
        public void xemnocu()
        {
            frmBaoCao_SoBanHang_ChiTiet_KH frmBaoCao = new frmBaoCao_SoBanHang_ChiTiet_KH();
            frmBaoCao.xemtuformcongno = true;
            // Example: a picker value 10 days after 1900-01-01 gives ngay 10, so ngayxemcongno
            // becomes 1900-01-01 plus 9 days, one day earlier than the picked date.
            ngay = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
            frmBaoCao.ngayxemcongno = new DateTime(1900, 1, 1).AddDays(ngay - 1);
            frmBaoCao.hinhthucxem = "NoCu";
            // Calls sp_TongTra_moi_ngay with the day count and the quoted customer ID. Single
            // quotes in the ID are doubled so that the literal stays closed.
            string sqltongago_sc = "sp_TongTra_moi_ngay " + ngay.ToString() + ",'" + kh_id_choos.Replace("'", "''") + "'";
            DataTable dt_sousuango_sc = db.T_opendataset(sqltongago_sc).Tables[0];
            // When a row returns, NGAYTRASAUCUNG is a day count turned back into a date with the
            // same 1900-01-01 base. When no row returns, the form gets the base date itself. Both
            // branches then open the same dialog.
            if (dt_sousuango_sc.Rows.Count > 0)
            {
                int ngaytrasaucung_sc = int.Parse(dt_sousuango_sc.Rows[0]["NGAYTRASAUCUNG"].ToString());
                frmBaoCao.ngaytrasaucung = new DateTime(1900, 1, 1).AddDays(ngaytrasaucung_sc);
                frmBaoCao.kh_ten_congno = kh_ten_choos;
                frmBaoCao.kh_id_congno = kh_id_choos;
                frmBaoCao.ShowDialog();
            }
            else
            {
                frmBaoCao.ngaytrasaucung = new DateTime(1900, 1, 1);
                frmBaoCao.kh_ten_congno = kh_ten_choos;
                frmBaoCao.kh_id_congno = kh_id_choos;
                frmBaoCao.ShowDialog();
            }
        }



        /// <summary>
        /// Records a payment typed into the grid. It checks the amount against the row's TongNo,
        /// rewrites the detail rows for the debt day, recomputes the row's Ton and MoiTra from the
        /// server total, and rebinds through data().
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // The whole edit path runs only when Pow.kiemtra returns true for this form key,
                // the action Sua and the upper-cased ID from the first row of
                // Get_CauHinh.Dt_Login.
                if (Pow.kiemtra("CongNo_SoThuTien", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
                {
                    System.Data.DataRow dr_pn = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                    // decimal.Parse throws on empty or non-numeric TongNo or edited text. The
                    // outer catch then shows the message and reloads through tailai.
                    decimal congno_sua = decimal.Parse(dr_pn["TongNo"].ToString());
                    decimal tientra = decimal.Parse(e.Value.ToString());
                    // The typed value is scaled by 1000 before it is compared with TongNo.
                    // Entering 250 becomes 250000; with a TongNo of 200000 the warning appears and
                    // the row edit is cancelled.
                    tientra = tientra * 1000;
                    if (tientra > congno_sua)
                    {
                        msgbox.dialog_OK_warning("Tiền trả vược mức tiền nợ.");
                        gv_daluu.CancelUpdateCurrentRow();
                    }
                    else
                    {
                        #region cập nhật lại theo table chi tiết

                        //Xóa chi tiết nếu có ngày tính nợ đổi nhưng xóa hết
                        System.Data.DataRow[] _arr_xoa = DuLieu.ChiTiet_TraNo.Tables[0].Select("ID_KhachHang = '" + dr_pn["ID_KhachHang"].ToString().ToUpper() + "' and SuDung = 1 and NgayPhatSinhNo = " + Get_CauHinh.NgayTinhNo);
                        // Each active (SuDung = 1) detail row of this customer in
                        // DuLieu.ChiTiet_TraNo for day NgayTinhNo is passed to
                        // Tbl_ChiTietTraNo_XoaChiTiet, keyed by ID, Luc and NgayPhatSinhNo.
                        // ChiTiet_TraNo holds whatever data() last loaded, so it reflects the day
                        // data() used.
                        int i_mix = 0;
                        for (i_mix = 0; i_mix < _arr_xoa.Length; i_mix++)
                        {
                            string sql_xoa = "Tbl_ChiTietTraNo_XoaChiTiet ";
                            sql_xoa = sql_xoa + "N'" + _arr_xoa[i_mix]["ID_KhachHang"].ToString().ToUpper() + "',";
                            sql_xoa = sql_xoa + "N'" + _arr_xoa[i_mix]["Luc"].ToString() + "',";
                            sql_xoa = sql_xoa + "N'" + _arr_xoa[i_mix]["NgayPhatSinhNo"].ToString() + "'";
                            db.T_exc(sql_xoa);
                        }

                        // When the loop completes, i_mix equals the array length, including the
                        // case of no matches, so the insert runs for every accepted edit that gets
                        // this far.
                        if (i_mix == _arr_xoa.Length)
                        {
                            string sql_chitiet = "Tbl_ChiTietTraNo_insert ";
                            sql_chitiet = sql_chitiet + "N'" + dr_pn["ID_KhachHang"].ToString().ToUpper() + "',";
                            // Luc is text built from the clock, for example '9 giờ 5 phút 30 giây
                            // ' followed by the current culture's short date. The parts are not
                            // zero-padded.
                            sql_chitiet = sql_chitiet + "N'" + "" + DateTime.Now.Hour + " giờ " + "" + DateTime.Now.Minute + " phút " + "" + DateTime.Now.Second + " giây " + "" + DateTime.Now.Date.ToShortDateString() + "',";
                            // The debt day sent is NgayTinhNo when check_ngay is clear, and
                            // otherwise the picker's day count. Because tailai writes that same
                            // count into NgayTinhNo, the deletion above and this insert agree when
                            // tailai last ran with the current picker value.
                            if (!check_ngay.Checked)
                            {
                                sql_chitiet = sql_chitiet + "N'" + Get_CauHinh.NgayTinhNo.ToString() + "',";
                            }
                            else
                            {
                                int ngay_nodau1 = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
                                sql_chitiet = sql_chitiet + "N'" + ngay_nodau1.ToString() + "',";
                            }
                            // The amount is the scaled decimal, for example 250000, sent as text.
                            sql_chitiet = sql_chitiet + "N'" + tientra.ToString() + "'";
                            db.T_exc(sql_chitiet);
                        }
                        #endregion

                        #region Lấy tổng trả trước + tổng trả của ngày thêm vào table để cho ghi Ton
                        // Commits the grid's pending change to CongNo_1Ngay before the row is
                        // recalculated.
                        DuLieu.CongNo_1Ngay.Tables[0].AcceptChanges();

                        // sp_TongTra returns the customer's total paid for NgayTinhNo in column
                        // tongtra. An unparsable value counts as 0, and a total of 0 leaves the
                        // row unchanged.
                        string mySQL = "sp_TongTra " + Get_CauHinh.NgayTinhNo.ToString() + ",'" + dr_pn["ID_KhachHang"].ToString().ToUpper() + "'";
                        DataSet table = db.T_opendataset(mySQL);
                        if (table.Tables[0].Rows.Count > 0)
                        {
                            double tonggiatritra;

                            try
                            {
                                tonggiatritra = double.Parse(table.Tables[0].Rows[0]["tongtra"].ToString());
                            }
                            catch
                            {
                                tonggiatritra = 0;
                            }
                            if (tonggiatritra != 0)
                            {
                                DataRow[] headSoBanHang_no1 = DuLieu.CongNo_1Ngay.Tables[0].Select("ID_KhachHang = '" + dr_pn["ID_KhachHang"].ToString().ToUpper() + "'");
                                double NoMoi = double.Parse(headSoBanHang_no1[0]["NoMoi"].ToString());
                                double NoCu = double.Parse(headSoBanHang_no1[0]["NoCu"].ToString());
                                // The remaining balance is new debt plus old debt minus the total
                                // paid: NoMoi 300000, NoCu 200000 and tongtra 150000 give a Ton of
                                // 350000. Only the first row with this ID is updated. MoiTra takes
                                // the server total rather than the typed amount, and GhiChu is
                                // cleared.
                                double Ton = NoMoi + NoCu - tonggiatritra;

                                headSoBanHang_no1[0]["Ton"] = Ton;
                                headSoBanHang_no1[0]["MoiTra"] = tonggiatritra;
                                headSoBanHang_no1[0]["GhiChu"] = "";
                                DuLieu.CongNo_1Ngay.Tables[0].AcceptChanges();
                            }
                        }
                        #endregion

                        // Reloads ChiTiet_TraNo and rebinds the grid, so the next edit finds the
                        // newly inserted detail row.
                        data();

                    }

                }
                else
                {
                    gv_daluu.CancelUpdateCurrentRow();
                }
            }
            catch (Exception ex)
            {
                // Any exception, from parsing or from the database calls, is shown as a warning
                // and followed by a full tailai reload. That reload drops grid values that were
                // not saved.
                msgbox.dialog_OK_warning(ex.Message);
                tailai();
            }
        }
        public void excel()
        {
        }
        /// <summary>
        /// Under the Sua check, a new TienTra dialog is created on each call and its two handlers
        /// are attached before the modal ShowDialog.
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
        /// Runs whenever the dialog's Text changes. It filters the grid to the customer name the
        /// dialog exposes, doubling single quotes so the filter expression parses; a null name
        /// becomes an empty-name filter.
        /// </summary>
        private void _TienTra_TextChanged(object sender, EventArgs e)
        {
            select_khachhang_name = _TienTra.select_khachhang_name;
            gv_daluu.ActiveFilterString = "[Tbl_KhachHang_Name] = '" + (select_khachhang_name ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// A DialogResult of OK rebinds through data(). The name filter set by the TextChanged
        /// handler is cleared on every close.
        /// </summary>
        private void _TienTra_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_TienTra.DialogResult == DialogResult.OK)
            {
                data();
            }
            gv_daluu.ClearColumnsFilter();
        }
        /// <summary>
        /// Opens T_KhaiBaoCongNo modally when the Sua check passes; otherwise it warns 'Bạn không
        /// có quyền cập nhật'.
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

        /// <summary>
        /// OK triggers tailai, which queries the debt rows again, rather than only rebinding.
        /// </summary>
        private void _T_KhaiBaoCongNo_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_T_KhaiBaoCongNo.DialogResult == DialogResult.OK)
            {
                tailai();
            }
        }

        public void sua()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {

            }
        }
        /// <summary>
        /// Under the Inan check, Get_CauHinh.sono1 gets the picked date as 'Ngày d Tháng m Năm y'.
        /// Then frmChonIn is shown modally, and after it closes, whatever its result, report
        /// T_Tien1 is previewed over DuLieu.CongNo_1Ngay.
        /// </summary>
        public void print1()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                Get_CauHinh.sono1 = "Ngày " + txtngay.Value.Day.ToString() + " Tháng " + txtngay.Value.Month.ToString() + " Năm " + txtngay.Value.Year.ToString();
                Form frm_inchon = new frmChonIn();
                frm_inchon.ShowDialog();
                T_Tien1 rep_congno = new T_Tien1();
                rep_congno.DataSource = DuLieu.CongNo_1Ngay;
                rep_congno.ShowRibbonPreview();
            }
        }
        /// <summary>
        /// Same steps as print1, but the report is T_Tien.
        /// </summary>
        public void print2()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                Get_CauHinh.sono1 = "Ngày " + txtngay.Value.Day.ToString() + " Tháng " + txtngay.Value.Month.ToString() + " Năm " + txtngay.Value.Year.ToString();
                Form frm_inchon = new frmChonIn();
                frm_inchon.ShowDialog();
                T_Tien rep_congno = new T_Tien();
                rep_congno.DataSource = DuLieu.CongNo_1Ngay;
                rep_congno.ShowRibbonPreview();
            }
        }
        /// <summary>
        /// Builds 'XemNo_1Ngay day,songay,kytu,ten' from the filter panel; each unticked or empty
        /// filter sends Null. It then keeps rows whose Ton or TongNo is positive and rebinds the
        /// grid. It also writes NgayTinhNo and NgayTinhNo_text, which the cell-edit path reads
        /// later.
        /// </summary>
        public void tailai()
        {
            int print = 0;
            string mySQL = "";
            if (check_ngay.Checked)
            {

                // With check_ngay ticked, the day count comes from the picker. For example, day
                // 45000 with songay 7 ticked and the other filters unticked gives 'XemNo_1Ngay
                // 45000,7,Null,Null'.
                int ngay_nodau1 = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
                ngaydetru = ngay_nodau1;
                Get_CauHinh.NgayTinhNo = ngay_nodau1;
                Get_CauHinh.NgayTinhNo_text = txtngay.Text;
                mySQL = "XemNo_1Ngay " + ngay_nodau1.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    mySQL = mySQL + SoNgayLoc() + ",";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    mySQL = mySQL + "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && Look_khachhang.EditValue != "")
                {
                    // The lookup value is the customer ID, upper-cased and with single quotes
                    // doubled.
                    mySQL = mySQL + "'" + Look_khachhang.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    mySQL = mySQL + "Null";
                }
            }
            else
            {
                // With check_ngay clear, Ngay_DN and ngay_text are used instead of the picker, and
                // the picker value is ignored.
                Get_CauHinh.NgayTinhNo = Get_CauHinh.Ngay_DN;
                Get_CauHinh.NgayTinhNo_text = Get_CauHinh.ngay_text;
                ngaydetru = Get_CauHinh.Ngay_DN;
                mySQL = "XemNo_1Ngay " + Get_CauHinh.NgayTinhNo.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    // In this branch the day count is sent as a quoted literal, so 7 becomes '7',
                    // while the ticked-date branch sends it bare.
                    mySQL = mySQL + "'" + SoNgayLoc() + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    mySQL = mySQL + "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && Look_khachhang.EditValue != "")
                {
                    mySQL = mySQL + "'" + Look_khachhang.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    mySQL = mySQL + "Null";
                }
            }

            // Removing the table named Table makes the next table in the returned DataSet
            // Tables[0], which the code below treats as the debt list. This relies on the result
            // holding such a table and at least one more.
            DuLieu.CongNo_1Ngay = db.T_opendataset(mySQL);
            if (DuLieu.CongNo_1Ngay != null) DuLieu.CongNo_1Ngay.Tables.Remove("Table");

            // Filters a copy and merges the result back, so the same DataTable object, and the
            // grid bound to it, keeps its schema. A row with Ton 0 and TongNo 0 is dropped, a row
            // with Ton -5000 and TongNo 0 is dropped, and a row with Ton 0 and TongNo 10000 stays.
            DataView dv = DuLieu.CongNo_1Ngay.Tables[0].Copy().DefaultView;
            dv.RowFilter = "Ton>0 or TongNo>0";
            DuLieu.CongNo_1Ngay.Tables[0].Rows.Clear();
            DuLieu.CongNo_1Ngay.Tables[0].Merge(dv.ToTable());




            // data() also reloads ChiTiet_TraNo for the same day, so the cell-edit path works on
            // matching data.
            data();

            gv_daluu.ExpandAllGroups();


        }
        /// <summary>
        /// Looks up the group name of a customer through the customer's _ID1 and returns an empty
        /// string when no group row is found. A null ID is treated as empty, and quotes in it are
        /// doubled.
        /// </summary>
        private string LoadTenNhoKH(string IDKH)
        {
            SOLMEREN.KetNoi.Class_KetNoi _db = new SOLMEREN.KetNoi.Class_KetNoi();
            string sql = "select [Name] from Tbl_NhomKhachHang where ID in(select top 1 _ID1 from Tbl_KhachHang where ID='" + (IDKH ?? "").Replace("'", "''") + "')";
            DataTable dt = _db.T_opendataset(sql).Tables[0];
            if (dt.Rows.Count > 0)
                return dt.Rows[0][0].ToString();
            return "";

        }
        /// <summary>
        /// Sets a RowFilter on the passed table's DefaultView and reports whether any row matches
        /// the ID. The filter stays on that DefaultView after the method returns.
        /// </summary>
        private bool KiemTraTonTaiKH_CongNo(string ID_KhachHang, DataTable dtCongNo_old)
        {
            DataView dv = dtCongNo_old.DefaultView;
            dv.RowFilter = "ID_KhachHang='" + ID_KhachHang + "'";
            if (dv.ToTable().Rows.Count > 0) return true;
            return false;
        }

        /// <summary>
        /// Under the Inan check, previews T_BaocaonhapsiBien over DuLieu.BaoCao_SoBaoCao_Si_Bien,
        /// with a title text that includes the picked short date.
        /// </summary>
        public void print1111()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                DataSet dts = new DataSet();

                dts = DuLieu.BaoCao_SoBaoCao_Si_Bien;

                Get_CauHinh.report_ngay = "BÁO CÁO NHẬP SĨ (BIỂN) NGÀY " + txtngay.Value.ToShortDateString();
                T_BaocaonhapsiBien rep_baocaosibien = new T_BaocaonhapsiBien();
                rep_baocaosibien.DataSource = dts;
                rep_baocaosibien.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
                rep_baocaosibien.ShowRibbonPreview();
            }
        }

        /// <summary>
        /// Builds the bill: it sets bill_no from the picked date, reloads the five extra datasets
        /// with the current filters, and copies each customer's Ton from them into new columns of
        /// CongNo_1Ngay before previewing T_bill_tien.
        /// </summary>
        public void print_bill()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                Get_CauHinh.bill_no = "Ngày " + txtngay.Value.Day.ToString() + " Tháng " + txtngay.Value.Month.ToString() + " Năm " + txtngay.Value.Year.ToString();

                // tailai_ket and tailai_sot each end with data(), so the grid is rebound twice
                // during these loads. tailai_lu, tailai_cat and tailai_bom do not call data().
                tailai_ket();
                tailai_sot();
                tailai_lu();
                tailai_cat();
                tailai_bom();
                T_bill_tien rep_congno1 = new T_bill_tien();
                try
                {
                    // The five integer columns are added only on the first bill. On later calls
                    // the first Add throws because the column already exists, and the empty catch
                    // skips the rest, which are already present too.
                    DuLieu.CongNo_1Ngay.Tables[0].Columns.Add("TonS", typeof(int));
                    DuLieu.CongNo_1Ngay.Tables[0].Columns.Add("TonK", typeof(int));
                    DuLieu.CongNo_1Ngay.Tables[0].Columns.Add("TonL", typeof(int));
                    DuLieu.CongNo_1Ngay.Tables[0].Columns.Add("TonC", typeof(int));
                    DuLieu.CongNo_1Ngay.Tables[0].Columns.Add("TonB", typeof(int));
                }
                catch
                { }


                // For each customer row, the first matching row by ID in each dataset gives the
                // value: Sot to TonS, Ket to TonK, Lu to TonL, Cat to TonC and Bom to TonB. A
                // customer missing from a dataset gets 0.
                for (int i = 0; i < DuLieu.CongNo_1Ngay.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = DuLieu.CongNo_1Ngay.Tables[0].Rows[i];


                    DataRow[] dr_sot = DuLieu.CongNo_1Ngay_Sot.Tables[0].Select("ID_KhachHang = '" + DuLieu.CongNo_1Ngay.Tables[0].Rows[i]["ID_KhachHang"].ToString().ToUpper() + "'");
                    DataRow[] dr_ket = DuLieu.CongNo_1Ngay_Ket.Tables[0].Select("ID_KhachHang = '" + DuLieu.CongNo_1Ngay.Tables[0].Rows[i]["ID_KhachHang"].ToString().ToUpper() + "'");
                    DataRow[] dr_lu = DuLieu.CongNo_1Ngay_Lu.Tables[0].Select("ID_KhachHang = '" + DuLieu.CongNo_1Ngay.Tables[0].Rows[i]["ID_KhachHang"].ToString().ToUpper() + "'");
                    DataRow[] dr_cat = DuLieu.CongNo_1Ngay_Cat.Tables[0].Select("ID_KhachHang = '" + DuLieu.CongNo_1Ngay.Tables[0].Rows[i]["ID_KhachHang"].ToString().ToUpper() + "'");
                    DataRow[] dr_bom = DuLieu.CongNo_1Ngay_Bom.Tables[0].Select("ID_KhachHang = '" + DuLieu.CongNo_1Ngay.Tables[0].Rows[i]["ID_KhachHang"].ToString().ToUpper() + "'");

                    if (dr_sot.Length != 0)
                    {
                        dr["TonS"] = dr_sot[0]["Ton"];
                    }
                    else
                    {
                        dr["TonS"] = 0;
                    }
                    if (dr_ket.Length != 0)
                    {
                        dr["TonK"] = dr_ket[0]["Ton"];
                    }
                    else
                    {
                        dr["TonK"] = 0;
                    }
                    if (dr_lu.Length != 0)
                    {
                        dr["TonL"] = dr_lu[0]["Ton"];
                    }
                    else
                    {
                        dr["TonL"] = 0;
                    }
                    if (dr_cat.Length != 0)
                    {
                        dr["TonC"] = dr_cat[0]["Ton"];
                    }
                    else
                    {
                        dr["TonC"] = 0;
                    }
                    if (dr_bom.Length != 0)
                    {
                        dr["TonB"] = dr_bom[0]["Ton"];
                    }
                    else
                    {
                        dr["TonB"] = 0;
                    }
                    // Accepting changes after each row keeps the added values out of the table's
                    // pending changes.
                    DuLieu.CongNo_1Ngay.Tables[0].AcceptChanges();
                }
                rep_congno1.DataSource = DuLieu.CongNo_1Ngay;
                rep_congno1.ShowRibbonPreview();
            }
        }


        /// <summary>
        /// Same filter-to-parameter building as tailai, but it calls XemNo_1Ngay_Ket, stores the
        /// day in NgayTinhNo_ket, drops the table named Table, and does not filter by Ton. It then
        /// calls data().
        /// </summary>
        public void tailai_ket()
        {

            string mySQL = "";
            if (check_ngay.Checked)
            {

                int ngay_nodau1 = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
                Get_CauHinh.NgayTinhNo_ket = ngay_nodau1;
                mySQL = "XemNo_1Ngay_Ket " + ngay_nodau1.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    mySQL = mySQL + SoNgayLoc() + ",";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    mySQL = mySQL + "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && Look_khachhang.EditValue != "")
                {
                    mySQL = mySQL + "'" + Look_khachhang.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    mySQL = mySQL + "Null";
                }
            }
            else
            {
                Get_CauHinh.NgayTinhNo_ket = Get_CauHinh.Ngay_DN;
                mySQL = "XemNo_1Ngay_Ket " + Get_CauHinh.Ngay_DN.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    mySQL = mySQL + "'" + SoNgayLoc() + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    mySQL = mySQL + "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && Look_khachhang.EditValue != "")
                {
                    mySQL = mySQL + "'" + Look_khachhang.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    mySQL = mySQL + "Null";
                }
            }

            DuLieu.CongNo_1Ngay_Ket = db.T_opendataset(mySQL);
            DuLieu.CongNo_1Ngay_Ket.Tables.Remove("Table");
            data();
        }
        /// <summary>
        /// Same building as tailai_ket, for XemNo_1Ngay_Sot, storing the day in NgayTinhNo_sot and
        /// ending with data().
        /// </summary>
        public void tailai_sot()
        {

            string mySQL = "";
            if (check_ngay.Checked)
            {

                int ngay_nodau1 = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
                Get_CauHinh.NgayTinhNo_sot = ngay_nodau1;
                mySQL = "XemNo_1Ngay_Sot " + ngay_nodau1.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    mySQL = mySQL + SoNgayLoc() + ",";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    mySQL = mySQL + "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && Look_khachhang.EditValue != "")
                {
                    mySQL = mySQL + "'" + Look_khachhang.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    mySQL = mySQL + "Null";
                }
            }
            else
            {
                Get_CauHinh.NgayTinhNo_sot = Get_CauHinh.Ngay_DN;
                mySQL = "XemNo_1Ngay_Sot " + Get_CauHinh.Ngay_DN.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    mySQL = mySQL + "'" + SoNgayLoc() + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    mySQL = mySQL + "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && Look_khachhang.EditValue != "")
                {
                    mySQL = mySQL + "'" + Look_khachhang.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    mySQL = mySQL + "Null";
                }
            }

            DuLieu.CongNo_1Ngay_Sot = db.T_opendataset(mySQL);
            DuLieu.CongNo_1Ngay_Sot.Tables.Remove("Table");
            data();
        }
        /// <summary>
        /// Same building for XemNo_1Ngay_Lu. It writes NgayTinhNo_sot and does not call data().
        /// </summary>
        public void tailai_lu()
        {

            string mySQL = "";
            if (check_ngay.Checked)
            {

                int ngay_nodau1 = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
                Get_CauHinh.NgayTinhNo_sot = ngay_nodau1;
                mySQL = "XemNo_1Ngay_Lu " + ngay_nodau1.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    mySQL = mySQL + SoNgayLoc() + ",";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    mySQL = mySQL + "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && Look_khachhang.EditValue != "")
                {
                    mySQL = mySQL + "'" + Look_khachhang.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    mySQL = mySQL + "Null";
                }
            }
            else
            {
                Get_CauHinh.NgayTinhNo_sot = Get_CauHinh.Ngay_DN;
                mySQL = "XemNo_1Ngay_Lu " + Get_CauHinh.Ngay_DN.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    mySQL = mySQL + "'" + SoNgayLoc() + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    mySQL = mySQL + "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && Look_khachhang.EditValue != "")
                {
                    mySQL = mySQL + "'" + Look_khachhang.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    mySQL = mySQL + "Null";
                }
            }

            DuLieu.CongNo_1Ngay_Lu = db.T_opendataset(mySQL);
            DuLieu.CongNo_1Ngay_Lu.Tables.Remove("Table");
        }
        /// <summary>
        /// Same building for XemNo_1Ngay_Cat. It writes NgayTinhNo_sot and does not call data().
        /// </summary>
        public void tailai_cat()
        {

            string mySQL = "";
            if (check_ngay.Checked)
            {

                int ngay_nodau1 = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
                Get_CauHinh.NgayTinhNo_sot = ngay_nodau1;
                mySQL = "XemNo_1Ngay_Cat " + ngay_nodau1.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    mySQL = mySQL + SoNgayLoc() + ",";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    mySQL = mySQL + "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && Look_khachhang.EditValue != "")
                {
                    mySQL = mySQL + "'" + Look_khachhang.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    mySQL = mySQL + "Null";
                }
            }
            else
            {
                Get_CauHinh.NgayTinhNo_sot = Get_CauHinh.Ngay_DN;
                mySQL = "XemNo_1Ngay_Cat " + Get_CauHinh.Ngay_DN.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    mySQL = mySQL + "'" + SoNgayLoc() + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    mySQL = mySQL + "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && Look_khachhang.EditValue != "")
                {
                    mySQL = mySQL + "'" + Look_khachhang.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    mySQL = mySQL + "Null";
                }
            }

            DuLieu.CongNo_1Ngay_Cat = db.T_opendataset(mySQL);
            DuLieu.CongNo_1Ngay_Cat.Tables.Remove("Table");
        }

        /// <summary>
        /// Same building for XemNo_1Ngay_Bom. It writes NgayTinhNo_sot and does not call data().
        /// </summary>
        public void tailai_bom()
        {

            string mySQL = "";
            if (check_ngay.Checked)
            {
                int ngay_nodau1 = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
                Get_CauHinh.NgayTinhNo_sot = ngay_nodau1;
                mySQL = "XemNo_1Ngay_Bom " + ngay_nodau1.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    mySQL = mySQL + SoNgayLoc() + ",";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    mySQL = mySQL + "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && Look_khachhang.EditValue != "")
                {
                    mySQL = mySQL + "'" + Look_khachhang.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    mySQL = mySQL + "Null";
                }
            }
            else
            {
                Get_CauHinh.NgayTinhNo_sot = Get_CauHinh.Ngay_DN;
                mySQL = "XemNo_1Ngay_Bom " + Get_CauHinh.Ngay_DN.ToString() + ",";
                if (checksongay.Checked && txtsongay.Text != null && txtsongay.Text != "")
                {
                    mySQL = mySQL + "'" + SoNgayLoc() + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_kytu.Checked && txtkhachhang.Text != null && txtkhachhang.Text != "")
                {
                    mySQL = mySQL + "'" + txtkhachhang.Text.Replace("'", "''") + "',";
                }
                else
                {
                    mySQL = mySQL + "Null,";
                }
                if (check_ten.Checked && Look_khachhang.EditValue != null && Look_khachhang.EditValue != "")
                {
                    mySQL = mySQL + "'" + Look_khachhang.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else
                {
                    mySQL = mySQL + "Null";
                }
            }

            DuLieu.CongNo_1Ngay_Bom = db.T_opendataset(mySQL);
            DuLieu.CongNo_1Ngay_Bom.Tables.Remove("Table");
        }

        /// <summary>
        /// Invariant culture keeps '.' as the decimal separator whatever the UI culture is, so 7
        /// gives '7' and 7.5 gives '7.5' inside the command text.
        /// </summary>
        private string SoNgayLoc()
        {
            return txtsongay.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public void event_click()
        {
            btn_load.Click += btn_load_Click;
        }
        private void btn_ghichu_Click(object sender, EventArgs e)
        {
            xemghichu();
            data();
        }
        public void xemghichu()
        {

        }
        /// <summary>
        /// Despite its name, this handler prints the bill through print_bill; bar item 'Bill Nợ'
        /// calls it.
        /// </summary>
        private void btn_sua_Click(object sender, EventArgs e)
        {
            print_bill();
        }

        /// <summary>
        /// Opens the opening-debt dialog through khaibao_nodau; bar item 'Nợ đầu' calls it.
        /// </summary>
        private void btn_in_Click(object sender, EventArgs e)
        {
            khaibao_nodau();
        }

        /// <summary>
        /// The splash form is closed in finally, so it also closes when tailai throws.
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

        /// <summary>
        /// Prints report T_Tien through print2; bar item 'Sổ 2' calls it.
        /// </summary>
        private void btn_none_Click(object sender, EventArgs e)
        {
            print2();
        }

        /// <summary>
        /// Prints report T_Tien1 through print1; bar item 'Nợ' calls it.
        /// </summary>
        private void btn_all_Click(object sender, EventArgs e)
        {
            print1();
        }

        /// <summary>
        /// Opens the payment dialog through btn_capnhat; bar item 'Trả tiền' calls it.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            btn_capnhat();
        }
        /// <summary>
        /// Reloads DuLieu.ChiTiet_TraNo through sp_TienTraTruoc_Ngay for the picker's day count
        /// when check_ngay is ticked, and for Ngay_DN otherwise. It then clears the column filters
        /// and rebinds the grid to CongNo_1Ngay.
        /// </summary>
        public void data()
        {
            String mySQL;
            if (check_ngay.Checked)
            {
                int ngay_nodau = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
                mySQL = "sp_TienTraTruoc_Ngay " + ngay_nodau.ToString();
            }
            else
            {
                mySQL = "sp_TienTraTruoc_Ngay " + Get_CauHinh.Ngay_DN.ToString();
            }

            DuLieu.ChiTiet_TraNo = db.T_opendataset(mySQL);
            gv_daluu.ClearColumnsFilter();

            // When CongNo_1Ngay is null, dtGrid keeps its previous value, which is null before the
            // first load, and that value is bound.
            if (DuLieu.CongNo_1Ngay != null)
                dtGrid = DuLieu.CongNo_1Ngay.Tables[0];
            gc_daluu.DataSource = dtGrid;
            gv_daluu.ExpandAllGroups();
            gv_daluu.ExpandAllGroups();
            gv_daluu.RefreshData();
        }

        private void BaoCao_ToaSi_Load(object sender, EventArgs e)
        {
            data();
        }

        private void gv_daluu_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        private void gv_daluu_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Wired to simpleButton2 ('Vượt hạn mức'). A copy of dtGrid is filtered to rows whose
        /// VuotHanMuc is 'x' and passed to a modal form, so the grid's own rows and view stay
        /// unchanged. It needs dtGrid to be loaded already.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DataView dv = dtGrid.Copy().DefaultView;
            dv.RowFilter = "VuotHanMuc='x'";
            frmVuot_DM_CongNo_SoThuTien f = new frmVuot_DM_CongNo_SoThuTien(dv.ToTable());
            f.ShowDialog();
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the bottom filter panel by comparing the button caption, lower-cased and
        /// trimmed, with the 'open' text, then switches the caption to the other text.
        /// </summary>
        private void simpleButton1_Click_2(object sender, EventArgs e)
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
        /// Each of the five bar items forwards to a button handler: 'Nợ' to btn_all_Click, 'Nợ đầu'
        /// to btn_in_Click, 'Bill Nợ' to btn_sua_Click, 'Sổ 2' to btn_none_Click and 'Trả tiền' to
        /// btn_del_Click.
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

        private void gv_daluu_DoubleClick(object sender, EventArgs e)
        {
            
        }
    }
}
