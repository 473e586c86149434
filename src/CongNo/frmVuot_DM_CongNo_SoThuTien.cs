/*
 * Shows a grid of customer debt rows from the DataTable passed to the constructor and lets a user
 * with the "Sua" right type a payment into a row. The constructor stores that table in dtGrid and
 * wires the events, and Load then calls data(), which binds the grid and copies the column sums
 * into the footer labels. A committed cell edit runs gv_daluu_CellValueChanged. It deletes the
 * customer's payment details for the day, inserts one new detail and reads back the day's total
 * through stored procedures. It then updates the matching row in the shared DuLieu.CongNo_1Ngay
 * table and calls data() again. Every database call and lookup uses the static
 * Get_CauHinh.NgayTinhNo as the debt day, and print1 hands dtGrid to a report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using SOLMEREN.File;   // Get_CauHinh
using SOLMEREN.KetNoi; // Class_KetNoi
using SOLMEREN.CongNo.frmdmcongno;// msgbox là class trong cùng thư mục
using SOLMEREN.TraNo.DuLieu;
using SOLMEREN.Report;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Linq;

namespace SOLMEREN.CongNo

{
    public class frmVuot_DM_CongNo_SoThuTien : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set from the focused row whenever a NoCu or NoMoi cell is clicked, and kept for the view
        /// methods called right after.
        /// </summary>
        string kh_ten_choos = ""; string kh_id_choos = "";
        /// <summary>
        /// dtGrid is the grid's only data source. Each rebind in data() reassigns this table, so it
        /// should be set before Load fires.
        /// </summary>
        DataTable dtGrid, dtKH;
        /// <summary>
        /// Kept as a field so its TextChanged and FormClosed handlers can read the dialog's
        /// select_khachhang_name and DialogResult after ShowDialog starts.
        /// </summary>
        TienTra _TienTra;
        string select_khachhang_name;
        int ngay = 0;
        T_KhaiBaoCongNo _T_KhaiBaoCongNo;
        int ngaydetru = 0;
        private DataSet dts;
        private DataView dtv_songay;
        /// <summary>
        /// Sends the stored-procedure command strings built in the edit handler: T_exc for the
        /// delete and insert, T_opendataset for reading back the day's total.
        /// </summary>
        private KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraNavBar.NavBarGroup group;
        /// <summary>
        /// The grid, plus the Sum-summary columns cnocu, cnomoi, ctongno, ctongtra and cton that
        /// data() reads into the footer labels.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn ctongtra;
        private DevExpress.XtraGrid.Columns.GridColumn cton;
        private DevExpress.XtraGrid.Columns.GridColumn cnocu;
        private DevExpress.XtraGrid.Columns.GridColumn cnomoi;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl lbnocu;
        private DevExpress.XtraEditors.LabelControl lbnomoi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.LabelControl lbtongno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lbtongtra;
        private DevExpress.XtraEditors.LabelControl lbton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn ctongno;
        private DevExpress.XtraGrid.Columns.GridColumn colHanMuc;
        private GridColumn colVuotHanMuc;
        private SimpleButton btn_close;
        private SimpleButton btn_print1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

        /// <summary>
        /// The constructor sets the debt day to Get_CauHinh.Ngay_DN. This is a shared setting, so
        /// other screens reading NgayTinhNo see this value too.
        /// </summary>
        public frmVuot_DM_CongNo_SoThuTien(DataTable _dt)
        {
            InitializeComponent();
            Get_CauHinh.NgayTinhNo = Get_CauHinh.Ngay_DN;
            // Must follow InitializeComponent, because it attaches handlers to btn_print1 and
            // btn_close, which only exist once the designer code has created them.
            event_click();
            dtKH = DuLieu.List_KhachHang.Tables[0];
            // These two grid events are wired here; RowCellStyle and RowStyle are wired inside
            // InitializeComponent.
            gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;
            gv_daluu.RowCellClick += gv_daluu_RowCellClick;
            // Assigned before Load fires, so the first data() call already binds this table.
            dtGrid = _dt;
            // This Load handler and the designer's BaoCao_ToaSi_Load both call data(), so the grid
            // is bound twice on opening.
            Load += CongNo_SoThuTien_Load;
        }
        /// <summary>
        /// Reaches data() through tailai.
        /// </summary>
        private void CongNo_SoThuTien_Load(object sender, EventArgs e)
        {
            tailai();
        }
        private void gv_daluu_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            var caption = e.Column.Caption;
            var fieldName = e.Column.FieldName;

            // Clicking an old-debt or new-debt cell records the focused row's customer name and ID
            // before the matching view method is called.
            if (fieldName == "NoCu")
            {
                // The customer is read from the focused row, with the name and ID columns taken
                // from the bound table and not from the clicked cell.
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
        public void xemnomoi()
        {

        }
        public void xemnocu()
        {
        }
        /// <summary>
        /// Runs after every committed cell edit, but only the permission check gates it. Without
        /// "Sua" rights the edit is rolled back and nothing is written.
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // The right is looked up by the screen key, the action name and the upper-cased ID
                // from the first row of Get_CauHinh.Dt_Login. btn_capnhat, khaibao_nodau and sua
                // check it the same way.
                if (SOLMEREN.CongNo.Pow.kiemtra("CongNo_SoThuTien", "Sua"
                    , Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
                {
                    DataRow currentRow = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                    // A DBNull TongNo becomes an empty string and decimal.Parse throws, so control
                    // goes to the outer catch: a warning, a revert and a rebind.
                    decimal tongno = decimal.Parse(currentRow["TongNo"].ToString());
                    // e.Value is taken as the payment whatever column was edited. Among the
                    // visible columns, only MoiTra (Tổng Trả) and HanMuc are not marked read-only.
                    decimal tongTra = decimal.Parse(e.Value.ToString());
                    // Entered amounts are read in thousands: typing 150 records 150000. The
                    // comparison with TongNo below uses the scaled value.
                    tongTra = tongTra * 1000;
                    // A payment larger than the row's total debt is rejected and the cell reverts,
                    // so no delete or insert runs.
                    if (tongTra > tongno)
                    {
                        msgbox.dialog_OK_warning("Tiền trả vược mức tiền nợ.");
                        // Reverts the focused row to the values it had before the edit.
                        gv_daluu.CancelUpdateCurrentRow();

                    }
                    else
                    {
                        // xóa chi tiết chỉ để lại chi tiết mới
                        DataRow[] ctTraNo = DuLieu.ChiTiet_TraNo.Tables[0].Select("ID_KhachHang = '" + currentRow["ID_KhachHang"].ToString().ToUpper() + "' and SuDung = 1 and NgayPhatSinhNo = " + Get_CauHinh.NgayTinhNo.ToString());
                        int chk = 0;
                        // Each matching detail is deleted one by one by customer, Luc and
                        // NgayPhatSinhNo before the new one is inserted. The result is a single
                        // payment record for the day.
                        for (chk = 0; chk < ctTraNo.Length; chk++)
                        {
                            // Each argument is sent as an N'' Unicode literal with single quotes
                            // doubled, so a value such as O'Ha becomes N'O''Ha'.
                            String Cmd = "Tbl_ChiTietTraNo_XoaChiTiet ";
                            Cmd += "N'" + ctTraNo[chk]["ID_KhachHang"].ToString().ToUpper().Replace("'", "''") + "',";
                            Cmd += "N'" + ctTraNo[chk]["Luc"].ToString().Replace("'", "''") + "',";
                            Cmd += "N'" + ctTraNo[chk]["NgayPhatSinhNo"].ToString().Replace("'", "''") + "'";
                            db.T_exc(Cmd);
                        }
                        // After the loop chk always equals ctTraNo.Length, so the insert runs even
                        // when no old details were found.
                        if (chk == ctTraNo.Length)
                        {
                            String Cmd = "Tbl_ChiTietTraNo_insert ";
                            Cmd += "N'" + currentRow["ID_KhachHang"].ToString().ToUpper().Replace("'", "''") + "',";
                            // Luc is built as hour, minute, second and the short date. The date
                            // text follows the machine's culture settings.
                            Cmd += "N'" + System.DateTime.Now.Hour.ToString() + " giờ "
                                + System.DateTime.Now.Minute.ToString() + " phút "
                                + System.DateTime.Now.Second.ToString() + " giây "
                                + System.DateTime.Now.Date.ToShortDateString() + "',";
                            // The debt day goes in as text. It is the same value used in the
                            // Select above and in the read-back query below.
                            Cmd += "N'" + Get_CauHinh.NgayTinhNo.ToString() + "',";
                            // The already scaled amount is sent, so the stored value is the full
                            // amount and not the typed thousands.
                            Cmd += "N'" + tongTra.ToString() + "'";
                            db.T_exc(Cmd);
                        }
                        // Commits any pending changes on the shared day table before the read-back
                        // result is applied to it.
                        DuLieu.CongNo_1Ngay.Tables[0].AcceptChanges();
                        //cập nhật lại table hiển thị + table lịch sử
                        String cmdstr = "sp_ChiTietTraNo_TrongNgay " + Get_CauHinh.NgayTinhNo.ToString() + ",'" + currentRow["ID_KhachHang"].ToString().ToUpper().Replace("'", "''") + "'";
                        DataSet dt = db.T_opendataset(cmdstr);
                        if (dt.Tables[0].Rows.Count > 0)
                        {
                            double tongTra_1 = 0;
                            // An empty or unparsable tongtra is treated as 0, and then the
                            // in-memory row is left unchanged.
                            try
                            {
                                tongTra_1 = double.Parse(dt.Tables[0].Rows[0]["tongtra"].ToString());
                            }
                            catch
                            {
                                tongTra_1 = 0;
                            }
                            if (tongTra_1 != 0)
                            {
                                // The customer ID is upper-cased for the lookup, e.g. "kh01"
                                // becomes "KH01". If no row matches, ctCongNo[0] throws and the
                                // outer catch handles it.
                                DataRow[] ctCongNo = DuLieu.CongNo_1Ngay.Tables[0].Select("ID_KhachHang = '" + currentRow["ID_KhachHang"].ToString().ToUpper() + "'");
                                double NoMoi_1 = double.Parse(ctCongNo[0]["NoMoi"].ToString());
                                double NoCu_1 = double.Parse(ctCongNo[0]["NoCu"].ToString());
                                // Remaining balance is new plus old debt minus paid, e.g. 2000000
                                // + 3000000 - 1500000 = 3500000.
                                double ton = NoMoi_1 + NoCu_1 - tongTra_1;
                                ctCongNo[0]["Ton"] = ton;
                                ctCongNo[0]["MoiTra"] = tongTra_1;
                                // Clears the note on the updated row.
                                ctCongNo[0]["GhiChu"] = "";
                                // AcceptChanges keeps these in-memory edits from being seen as
                                // pending row changes.
                                DuLieu.CongNo_1Ngay.Tables[0].AcceptChanges();
                            }
                        }
                        // The grid is rebound to dtGrid, and the footer labels are refreshed from
                        // the column sums.
                        data();
                    }
                }
                else
                {
                    gv_daluu.CancelUpdateCurrentRow();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any parse, database or lookup failure ends here. Commands already sent by T_exc
                // before the failure are not undone by this catch.
                msgbox.dialog_OK_warning(ex.Message);
                gv_daluu.CancelUpdateCurrentRow();
                data();
            }
        }
        public void excel()
        {

        }
        /// <summary>
        /// Without the right, nothing happens and no message is shown, unlike khaibao_nodau.
        /// </summary>
        public void btn_capnhat()
        {
            if (SOLMEREN.CongNo.Pow.kiemtra("CongNo_SoThuTien", "Sua"
                    , Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {

                _TienTra = new TienTra();
                // Both handlers are attached before ShowDialog, so text changes in the dialog can
                // filter this grid while the dialog is still open.
                _TienTra.FormClosed += _TienTra_FormClosed;
                _TienTra.TextChanged += _TienTra_TextChanged;
                _TienTra.ShowDialog();
            }
        }

        /// <summary>
        /// Each change to the dialog's Text is used as the cue to re-read its chosen customer name.
        /// A null name gives a filter on the empty name.
        /// </summary>
        private void _TienTra_TextChanged(object sender, EventArgs e)
        {
            select_khachhang_name = _TienTra.select_khachhang_name;
            // Filters the grid to the customer chosen in the TienTra dialog. Single quotes are
            // doubled so a name with an apostrophe still forms a valid filter string.
            gv_daluu.ActiveFilterString = "[Tbl_KhachHang_Name] = '" + (select_khachhang_name ?? "").Replace("'", "''") + "'";
        }

        private void _TienTra_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On OK, data() also clears the filter and refreshes the footer totals. Otherwise only
            // the filter is cleared below.
            if (_TienTra.DialogResult == DialogResult.OK)
            {
                data();
            }
            // The filter set while the dialog was open is always removed on close, whether or not
            // the payment was confirmed.
            gv_daluu.ClearColumnsFilter();
        }
        public void khaibao_nodau()
        {
            if (SOLMEREN.CongNo.Pow.kiemtra("CongNo_SoThuTien", "Sua"
                    , Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // The dialog is shown modally. On OK its FormClosed handler rebinds the grid
                // through tailai.
                _T_KhaiBaoCongNo = new T_KhaiBaoCongNo();
                _T_KhaiBaoCongNo.FormClosed += _T_KhaiBaoCongNo_FormClosed;
                _T_KhaiBaoCongNo.ShowDialog();
            }
            else
            {
                msgbox.dialog_OK_warning("Bạn không có quyền cập nhật");
                return;
            }
        }
        private void _T_KhaiBaoCongNo_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_T_KhaiBaoCongNo.DialogResult == DialogResult.OK)
            {
                tailai();
            }
        }
        public void sua()
        {
            if (SOLMEREN.CongNo.Pow.kiemtra("CongNo_SoThuTien", "Sua"
                    , Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {

            }
        }
        public void print1()
        {
            // Printing needs the separate "Inan" right. Without it the button does nothing and
            // shows no message.
            if (SOLMEREN.CongNo.Pow.kiemtra("CongNo_SoThuTien", "Inan"
                    , Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                T_Tien1 r = new T_Tien1();
                // The report is bound to the same table the grid shows. It takes no account of any
                // grid filter.
                r.DataSource = dtGrid;
                r.ShowPreview();
            }
        }
        public void print2()
        {

        }
        /// <summary>
        /// tailai, tailai_ket and tailai_sot only call data(). None of them re-queries the
        /// database; they rebind whatever dtGrid currently holds.
        /// </summary>
        public void tailai()
        {
            data();
        }
        public void print1111()
        {
        }

        public void print_bill()
        {
        }
        public void tailai_ket()
        {
            data();
        }
        public void tailai_sot() { data(); }
        /// <summary>
        /// btn_print1 reaches print1 through btn_all_Click, and btn_close closes the form. The
        /// other btn_*_Click handlers are not attached here.
        /// </summary>
        public void event_click()
        {
            btn_print1.Click += btn_all_Click;
            btn_close.Click += btn_close_Click;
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
        /// Calls print_bill, despite the handler's name.
        /// </summary>
        private void btn_sua_Click(object sender, EventArgs e)
        {
            print_bill();
        }

        /// <summary>
        /// Opens the T_KhaiBaoCongNo dialog through khaibao_nodau, despite the handler's name.
        /// </summary>
        private void btn_in_Click(object sender, EventArgs e)
        {
            khaibao_nodau();
        }

        private void btn_load_Click(object sender, EventArgs e)
        {
            tailai();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_none_Click(object sender, EventArgs e)
        {
            print2();
        }

        private void btn_all_Click(object sender, EventArgs e)
        {
            print1();
        }

        /// <summary>
        /// Opens the TienTra dialog through btn_capnhat, despite the handler's name.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            btn_capnhat();
        }
        public void data()
        {
            // Filters are cleared before rebinding, so the totals below cover every row.
            gv_daluu.ClearColumnsFilter();
            // Reassigning the same table re-binds the grid, so in-memory edits to dtGrid show up
            // and the Sum summaries are recomputed.
            gc_daluu.DataSource = dtGrid;
            gv_daluu.ExpandAllGroups();
            gv_daluu.ExpandAllGroups();
            gv_daluu.RefreshData();
            // The footer labels copy each column's Sum summary text. They must be read after
            // RefreshData, or they show stale totals.
            lbnocu.Text = cnocu.SummaryText + " (vnđ)";
            // The sums use the format {0:#,#}. Under a culture with comma grouping, 3500000 shows
            // as 3,500,000 (vnđ), and a zero total gives an empty string, so the label reads just
            // " (vnđ)".
            lbnomoi.Text = cnomoi.SummaryText + " (vnđ)";
            lbtongno.Text = ctongno.SummaryText + " (vnđ)";
            lbtongtra.Text = ctongtra.SummaryText + " (vnđ)";
            lbton.Text = cton.SummaryText + " (vnđ)";

        }
        /// <summary>
        /// Wired as a Load handler by InitializeComponent, next to the CongNo_SoThuTien_Load
        /// handler added in the constructor.
        /// </summary>
        private void BaoCao_ToaSi_Load(object sender, EventArgs e)
        {
            data();
        }

        private void gv_daluu_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Rows whose remaining balance is above a positive limit get a white background and black
        /// text. A limit of 0 or less is never treated as exceeded. Rows with a value that cannot
        /// be parsed are skipped without any message.
        /// </summary>
        private void gv_daluu_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // A missing cell value makes ToString throw, and that cell is skipped by the empty
                // catch.
                double hanmuc = double.Parse(gv_daluu.GetRowCellValue(e.RowHandle, "HanMuc").ToString().Trim());
                double ton = double.Parse(gv_daluu.GetRowCellValue(e.RowHandle, "Ton").ToString().Trim());
                // The test is strict: with HanMuc 5000000, a Ton of 6000000 is styled and a Ton of
                // exactly 5000000 is not. The handler runs for every cell, so every cell of a
                // matching row gets the appearance.
                if (hanmuc < ton && hanmuc >0)
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                }
               
            }
            catch (Exception ex) { }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid binds by the FieldNames set here: Tbl_KhachHang_Name, MoiTra, Ton, NoCu, NoMoi,
        /// GhiChu, TongNo, HanMuc and VuotHanMuc. The column for VuotHanMuc gets no Visible setting
        /// and stays hidden. The Sum summaries defined here are what data() copies into the footer
        /// labels.
        /// </summary>
        private void InitializeComponent()
        {
            gc_daluu = new DevExpress.XtraGrid.GridControl();
            gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ctongtra = new DevExpress.XtraGrid.Columns.GridColumn();
            cton = new DevExpress.XtraGrid.Columns.GridColumn();
            cnocu = new DevExpress.XtraGrid.Columns.GridColumn();
            cnomoi = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ctongno = new DevExpress.XtraGrid.Columns.GridColumn();
            colHanMuc = new DevExpress.XtraGrid.Columns.GridColumn();
            colVuotHanMuc = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            lbtongtra = new DevExpress.XtraEditors.LabelControl();
            lbton = new DevExpress.XtraEditors.LabelControl();
            lbtongno = new DevExpress.XtraEditors.LabelControl();
            lbnocu = new DevExpress.XtraEditors.LabelControl();
            lbnomoi = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            btn_print1 = new SimpleButton();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            btn_close = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gc_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            SuspendLayout();
            // 
            // gc_daluu
            // 
            gc_daluu.Dock = DockStyle.Fill;
            gc_daluu.Location = new Point(2, 2);
            gc_daluu.MainView = gv_daluu;
            gc_daluu.Name = "gc_daluu";
            gc_daluu.Size = new Size(1347, 415);
            gc_daluu.TabIndex = 7;
            gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_daluu });
            // 
            // gv_daluu
            // 
            gv_daluu.Appearance.GroupRow.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            gv_daluu.ColumnPanelRowHeight = 38;
            gv_daluu.Columns.AddRange(new GridColumn[] { gridColumn1, ctongtra, cton, cnocu, cnomoi, gridColumn5, ctongno, colHanMuc, colVuotHanMuc });
            gv_daluu.DetailHeight = 295;
            gv_daluu.GridControl = gc_daluu;
            gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", null, "                                                              {0:N1} Kg"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " {0:#,#} vnđ") });
            gv_daluu.Name = "gv_daluu";
            gv_daluu.OptionsCustomization.AllowFilter = false;
            gv_daluu.OptionsView.EnableAppearanceEvenRow = true;
            gv_daluu.OptionsView.ShowAutoFilterRow = true;
            gv_daluu.OptionsView.ShowGroupPanel = false;
            gv_daluu.OptionsView.ShowIndicator = false;
            gv_daluu.RowHeight = 21;
            gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending) });
            gv_daluu.RowCellStyle += gv_daluu_RowCellStyle;
            gv_daluu.RowStyle += gv_daluu_RowStyle;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Font = new Font("Times New Roman", 12F);
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.Font = new Font("Times New Roman", 12F);
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridColumn1.Caption = "Khách Hàng";
            gridColumn1.FieldName = "Tbl_KhachHang_Name";
            gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn1.MaxWidth = 233;
            gridColumn1.MinWidth = 194;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 219;
            // 
            // ctongtra
            // 
            ctongtra.AppearanceCell.Font = new Font("Times New Roman", 12F);
            ctongtra.AppearanceCell.ForeColor = Color.FromArgb(255, 128, 0);
            ctongtra.AppearanceCell.Options.UseFont = true;
            ctongtra.AppearanceCell.Options.UseForeColor = true;
            ctongtra.AppearanceCell.Options.UseTextOptions = true;
            ctongtra.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctongtra.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ctongtra.AppearanceHeader.Font = new Font("Times New Roman", 12F);
            ctongtra.AppearanceHeader.ForeColor = Color.FromArgb(255, 128, 0);
            ctongtra.AppearanceHeader.Options.UseFont = true;
            ctongtra.AppearanceHeader.Options.UseForeColor = true;
            ctongtra.AppearanceHeader.Options.UseTextOptions = true;
            ctongtra.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctongtra.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ctongtra.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            ctongtra.Caption = "Tổng Trả";
            ctongtra.CustomizationCaption = "ID";
            ctongtra.DisplayFormat.FormatString = "{0:#,#}";
            ctongtra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ctongtra.FieldName = "MoiTra";
            ctongtra.MaxWidth = 101;
            ctongtra.MinWidth = 93;
            ctongtra.Name = "ctongtra";
            ctongtra.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoiTra", "{0:#,#}") });
            ctongtra.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            ctongtra.Visible = true;
            ctongtra.VisibleIndex = 4;
            ctongtra.Width = 101;
            // 
            // cton
            // 
            cton.AppearanceCell.Font = new Font("Times New Roman", 12F);
            cton.AppearanceCell.ForeColor = Color.FromArgb(0, 64, 0);
            cton.AppearanceCell.Options.UseFont = true;
            cton.AppearanceCell.Options.UseForeColor = true;
            cton.AppearanceCell.Options.UseTextOptions = true;
            cton.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cton.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cton.AppearanceHeader.Font = new Font("Times New Roman", 12F);
            cton.AppearanceHeader.ForeColor = Color.FromArgb(0, 64, 0);
            cton.AppearanceHeader.Options.UseFont = true;
            cton.AppearanceHeader.Options.UseForeColor = true;
            cton.AppearanceHeader.Options.UseTextOptions = true;
            cton.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cton.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cton.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            cton.Caption = "Còn Lại";
            cton.DisplayFormat.FormatString = "{0:N0}";
            cton.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            cton.FieldName = "Ton";
            cton.MaxWidth = 101;
            cton.MinWidth = 93;
            cton.Name = "cton";
            cton.OptionsColumn.AllowEdit = false;
            cton.OptionsColumn.ReadOnly = true;
            cton.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ton", "{0:#,#}") });
            cton.Visible = true;
            cton.VisibleIndex = 5;
            cton.Width = 101;
            // 
            // cnocu
            // 
            cnocu.AppearanceCell.Font = new Font("Times New Roman", 12F);
            cnocu.AppearanceCell.Options.UseFont = true;
            cnocu.AppearanceCell.Options.UseTextOptions = true;
            cnocu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cnocu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cnocu.AppearanceHeader.Font = new Font("Times New Roman", 12F);
            cnocu.AppearanceHeader.Options.UseFont = true;
            cnocu.AppearanceHeader.Options.UseTextOptions = true;
            cnocu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cnocu.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cnocu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            cnocu.Caption = "Nợ Cũ";
            cnocu.DisplayFormat.FormatString = "{0:N0}";
            cnocu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            cnocu.FieldName = "NoCu";
            cnocu.MaxWidth = 101;
            cnocu.MinWidth = 93;
            cnocu.Name = "cnocu";
            cnocu.OptionsColumn.AllowEdit = false;
            cnocu.OptionsColumn.ReadOnly = true;
            cnocu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoCu", "{0:#,#}") });
            cnocu.Visible = true;
            cnocu.VisibleIndex = 2;
            cnocu.Width = 101;
            // 
            // cnomoi
            // 
            cnomoi.AppearanceCell.Font = new Font("Times New Roman", 12F);
            cnomoi.AppearanceCell.ForeColor = Color.Blue;
            cnomoi.AppearanceCell.Options.UseFont = true;
            cnomoi.AppearanceCell.Options.UseForeColor = true;
            cnomoi.AppearanceCell.Options.UseTextOptions = true;
            cnomoi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cnomoi.AppearanceHeader.Font = new Font("Times New Roman", 12F);
            cnomoi.AppearanceHeader.ForeColor = Color.Blue;
            cnomoi.AppearanceHeader.Options.UseFont = true;
            cnomoi.AppearanceHeader.Options.UseForeColor = true;
            cnomoi.AppearanceHeader.Options.UseTextOptions = true;
            cnomoi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cnomoi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            cnomoi.Caption = "Nợ Mới";
            cnomoi.DisplayFormat.FormatString = "{0:N0}";
            cnomoi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            cnomoi.FieldName = "NoMoi";
            cnomoi.MaxWidth = 101;
            cnomoi.MinWidth = 93;
            cnomoi.Name = "cnomoi";
            cnomoi.OptionsColumn.AllowEdit = false;
            cnomoi.OptionsColumn.ReadOnly = true;
            cnomoi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoMoi", "{0:#,#}") });
            cnomoi.Visible = true;
            cnomoi.VisibleIndex = 1;
            cnomoi.Width = 101;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.Font = new Font("Times New Roman", 12F);
            gridColumn5.AppearanceCell.Options.UseFont = true;
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.AppearanceHeader.Font = new Font("Times New Roman", 12F);
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.Caption = "Ghi Chú";
            gridColumn5.FieldName = "GhiChu";
            gridColumn5.MinWidth = 16;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.OptionsColumn.ReadOnly = true;
            gridColumn5.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 7;
            gridColumn5.Width = 57;
            // 
            // ctongno
            // 
            ctongno.AppearanceCell.Font = new Font("Times New Roman", 12F);
            ctongno.AppearanceCell.ForeColor = Color.Red;
            ctongno.AppearanceCell.Options.UseFont = true;
            ctongno.AppearanceCell.Options.UseForeColor = true;
            ctongno.AppearanceCell.Options.UseTextOptions = true;
            ctongno.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctongno.AppearanceHeader.Font = new Font("Times New Roman", 12F);
            ctongno.AppearanceHeader.ForeColor = Color.Red;
            ctongno.AppearanceHeader.Options.UseFont = true;
            ctongno.AppearanceHeader.Options.UseForeColor = true;
            ctongno.AppearanceHeader.Options.UseTextOptions = true;
            ctongno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctongno.Caption = "Tổng Nợ";
            ctongno.DisplayFormat.FormatString = "{0:N0}";
            ctongno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ctongno.FieldName = "TongNo";
            ctongno.MaxWidth = 101;
            ctongno.MinWidth = 93;
            ctongno.Name = "ctongno";
            ctongno.OptionsColumn.AllowEdit = false;
            ctongno.OptionsColumn.ReadOnly = true;
            ctongno.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongNo", "{0:#,#}") });
            ctongno.Visible = true;
            ctongno.VisibleIndex = 3;
            ctongno.Width = 101;
            // 
            // colHanMuc
            // 
            colHanMuc.AppearanceCell.Font = new Font("Times New Roman", 12F);
            colHanMuc.AppearanceCell.Options.UseFont = true;
            colHanMuc.AppearanceCell.Options.UseTextOptions = true;
            colHanMuc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colHanMuc.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colHanMuc.AppearanceHeader.Font = new Font("Times New Roman", 12F);
            colHanMuc.AppearanceHeader.Options.UseFont = true;
            colHanMuc.AppearanceHeader.Options.UseTextOptions = true;
            colHanMuc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colHanMuc.Caption = "Hạn mức";
            colHanMuc.DisplayFormat.FormatString = "{0:N0}";
            colHanMuc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colHanMuc.FieldName = "HanMuc";
            colHanMuc.MinWidth = 16;
            colHanMuc.Name = "colHanMuc";
            colHanMuc.Visible = true;
            colHanMuc.VisibleIndex = 6;
            colHanMuc.Width = 93;
            // 
            // colVuotHanMuc
            // 
            colVuotHanMuc.Caption = "Vượt hạn mức";
            colVuotHanMuc.FieldName = "VuotHanMuc";
            colVuotHanMuc.MinWidth = 16;
            colVuotHanMuc.Name = "colVuotHanMuc";
            colVuotHanMuc.Width = 58;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(layoutControl2);
            panelControl2.Dock = DockStyle.Bottom;
            panelControl2.Location = new Point(0, 419);
            panelControl2.Name = "panelControl2";
            panelControl2.RightToLeft = RightToLeft.Yes;
            panelControl2.Size = new Size(1351, 200);
            panelControl2.TabIndex = 8;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(lbtongtra);
            layoutControl2.Controls.Add(lbton);
            layoutControl2.Controls.Add(lbtongno);
            layoutControl2.Controls.Add(lbnocu);
            layoutControl2.Controls.Add(lbnomoi);
            layoutControl2.Controls.Add(btn_close);
            layoutControl2.Controls.Add(btn_print1);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(2, 2);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsView.RightToLeftMirroringApplied = true;
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new Size(1347, 196);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // lbtongtra
            // 
            lbtongtra.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold);
            lbtongtra.Appearance.ForeColor = Color.FromArgb(255, 128, 0);
            lbtongtra.Appearance.Options.UseFont = true;
            lbtongtra.Appearance.Options.UseForeColor = true;
            lbtongtra.Appearance.Options.UseTextOptions = true;
            lbtongtra.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbtongtra.Location = new Point(1084, 88);
            lbtongtra.Name = "lbtongtra";
            lbtongtra.Size = new Size(35, 22);
            lbtongtra.StyleController = layoutControl2;
            lbtongtra.TabIndex = 27;
            lbtongtra.Text = "0,00";
            // 
            // lbton
            // 
            lbton.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold);
            lbton.Appearance.ForeColor = Color.FromArgb(0, 64, 0);
            lbton.Appearance.Options.UseFont = true;
            lbton.Appearance.Options.UseForeColor = true;
            lbton.Appearance.Options.UseTextOptions = true;
            lbton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbton.Location = new Point(880, 88);
            lbton.Name = "lbton";
            lbton.Size = new Size(35, 22);
            lbton.StyleController = layoutControl2;
            lbton.TabIndex = 10;
            lbton.Text = "0,00";
            // 
            // lbtongno
            // 
            lbtongno.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold);
            lbtongno.Appearance.ForeColor = Color.Red;
            lbtongno.Appearance.Options.UseFont = true;
            lbtongno.Appearance.Options.UseForeColor = true;
            lbtongno.Appearance.Options.UseTextOptions = true;
            lbtongno.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbtongno.Location = new Point(1307, 88);
            lbtongno.Name = "lbtongno";
            lbtongno.Size = new Size(35, 22);
            lbtongno.StyleController = layoutControl2;
            lbtongno.TabIndex = 10;
            lbtongno.Text = "0,00";
            // 
            // lbnocu
            // 
            lbnocu.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold);
            lbnocu.Appearance.ForeColor = Color.Black;
            lbnocu.Appearance.Options.UseFont = true;
            lbnocu.Appearance.Options.UseForeColor = true;
            lbnocu.Appearance.Options.UseTextOptions = true;
            lbnocu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbnocu.Location = new Point(1093, 58);
            lbnocu.Name = "lbnocu";
            lbnocu.Size = new Size(35, 22);
            lbnocu.StyleController = layoutControl2;
            lbnocu.TabIndex = 9;
            lbnocu.Text = "0,00";
            // 
            // lbnomoi
            // 
            lbnomoi.Appearance.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold);
            lbnomoi.Appearance.ForeColor = Color.Blue;
            lbnomoi.Appearance.Options.UseFont = true;
            lbnomoi.Appearance.Options.UseForeColor = true;
            lbnomoi.Appearance.Options.UseTextOptions = true;
            lbnomoi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbnomoi.Location = new Point(878, 30);
            lbnomoi.Name = "lbnomoi";
            lbnomoi.Size = new Size(466, 22);
            lbnomoi.StyleController = layoutControl2;
            lbnomoi.TabIndex = 8;
            lbnomoi.Text = "0,00";
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem8, layoutControlItem10, layoutControlItem12, layoutControlItem2, layoutControlItem13, layoutControlItem14, emptySpaceItem1, emptySpaceItem2 });
            layoutControlGroup2.Name = "layoutControlGroup1";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlGroup2.Size = new Size(1347, 196);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.AppearanceItemCaption.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold);
            layoutControlItem10.AppearanceItemCaption.ForeColor = Color.FromArgb(64, 64, 64);
            layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem10.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            layoutControlItem10.Control = lbnomoi;
            layoutControlItem10.ControlAlignment = ContentAlignment.MiddleCenter;
            layoutControlItem10.CustomizationFormText = "_____________Thống Kê Nợ (Cũ/M)_____________";
            layoutControlItem10.Location = new Point(875, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(470, 53);
            layoutControlItem10.Text = "___________________Thống Kê ___________________";
            layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem10.TextSize = new Size(466, 22);
            layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem12.Control = lbnocu;
            layoutControlItem12.ControlAlignment = ContentAlignment.MiddleCenter;
            layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            layoutControlItem12.Location = new Point(875, 53);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem12.Size = new Size(470, 30);
            layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem12.TextSize = new Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = lbtongno;
            layoutControlItem2.ControlAlignment = ContentAlignment.MiddleCenter;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(1302, 83);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem2.Size = new Size(43, 111);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = lbton;
            layoutControlItem13.ControlAlignment = ContentAlignment.MiddleRight;
            layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            layoutControlItem13.Location = new Point(875, 83);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem13.Size = new Size(43, 111);
            layoutControlItem13.TextSize = new Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = lbtongtra;
            layoutControlItem14.ControlAlignment = ContentAlignment.MiddleCenter;
            layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            layoutControlItem14.Location = new Point(1079, 83);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem14.Size = new Size(43, 111);
            layoutControlItem14.TextSize = new Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(1122, 83);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(180, 111);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new Point(918, 83);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(161, 111);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(gc_daluu);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1351, 419);
            panelControl1.TabIndex = 9;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btn_print1;
            layoutControlItem4.ControlAlignment = ContentAlignment.MiddleRight;
            layoutControlItem4.CustomizationFormText = "layoutControlItem1";
            layoutControlItem4.Location = new Point(773, 0);
            layoutControlItem4.Name = "layoutControlItem1";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 14, 3);
            layoutControlItem4.Size = new Size(102, 194);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // btn_print1
            // 
            btn_print1.Appearance.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            btn_print1.Appearance.ForeColor = Color.Black;
            btn_print1.Appearance.Options.UseFont = true;
            btn_print1.Appearance.Options.UseForeColor = true;
            btn_print1.ImageOptions.Image = Properties.Resources.pri;
            btn_print1.Location = new Point(777, 15);
            btn_print1.Name = "btn_print1";
            btn_print1.Size = new Size(96, 45);
            btn_print1.StyleController = layoutControl2;
            btn_print1.TabIndex = 4;
            btn_print1.Text = "NỢ _\r\nF2";
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = btn_close;
            layoutControlItem8.ControlAlignment = ContentAlignment.MiddleRight;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.ImageOptions.Alignment = ContentAlignment.MiddleRight;
            layoutControlItem8.Location = new Point(0, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 14, 3);
            layoutControlItem8.Size = new Size(773, 194);
            layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextToControlDistance = 0;
            layoutControlItem8.TextVisible = false;
            // 
            // btn_close
            // 
            btn_close.Appearance.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            btn_close.Appearance.ForeColor = Color.Black;
            btn_close.Appearance.Options.UseFont = true;
            btn_close.Appearance.Options.UseForeColor = true;
            btn_close.ImageOptions.Image = Properties.Resources.close;
            btn_close.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btn_close.Location = new Point(4, 15);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(767, 99);
            btn_close.StyleController = layoutControl2;
            btn_close.TabIndex = 7;
            btn_close.Text = "Đóng\r\nCtrl\r\n+D";
            // 
            // frmVuot_DM_CongNo_SoThuTien
            // 
            Appearance.BackColor = Color.DimGray;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1351, 619);
            Controls.Add(panelControl1);
            Controls.Add(panelControl2);
            Name = "frmVuot_DM_CongNo_SoThuTien";
            StartPosition = FormStartPosition.Manual;
            Text = "Sổ Thu tiền: khách hàng vượt hạn mức";
            Load += BaoCao_ToaSi_Load;
            ((System.ComponentModel.ISupportInitialize)gc_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)gv_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ResumeLayout(false);
        }
    }
}
