/*
 * Nợ Sọt: shows, for each customer, the basket debt for the day in NgayXem, and records repayments
 * typed into the grid. The constructor wires handlers, and Load calls tailai. tailai sets the
 * shared day number File.Get_CauHinh.NgayTinhNo_sot, runs the caller's query into
 * DuLieu.CongNo_1Ngay_Sot, then calls data(), which adjusts or builds the rows and binds them to
 * the grid. Editing a cell checks the amount against TongNo, runs Tbl_TraSot_insert and reloads.
 * The dialogs opened here also end in tailai when they close, so the grid is rebuilt after any
 * change they make.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace SOLMEREN.CongNo
{
    //Nợ Sọt
    public partial class TraNo_CongNo_SoThuSot : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Date text for the viewed day; QL_Muon and tailai parse it with Convert.ToDateTime, so it
        /// must be a parseable date.
        /// </summary>
        private string NgayXem;
        private DataSet _dt;
        private T_KhaiBaoCongNo_SotM _T_KhaiBaoCongNo_SotM;
        private DataTable dtGrid;
        private TienTra _TienTra;
        private string select_khachhang_name;
        private T_KhaiBaoCongNo_Sot _T_KhaiBaoCongNo_Sot;
        private int ngaydetru;
        private DataSet dts;
        private MuonSot _MuonSot;
        private DataView dtv_songay;
        private DevExpress.XtraNavBar.NavBarGroup group;
        /// <summary>
        /// SQL text that tailai runs exactly as given to fetch the day's rows.
        /// </summary>
        private string _filter_string_Sot = "";
        private string kh_ten_choos = "";
        private string kh_id_choos = "";
        private int ngay = 0;

        private KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        /// <summary>
        /// InitializeComponent must run first so that gv_daluu exists before its handlers are
        /// attached; the first data load waits for the Load event.
        /// </summary>
        public TraNo_CongNo_SoThuSot(string _ngay, DataSet dt, string filter_string_Sot)
        {
            InitializeComponent();
            _filter_string_Sot = filter_string_Sot;
            NgayXem = _ngay;
            _dt = dt;
            File.Get_CauHinh.NgayTinhNo = File.Get_CauHinh.Ngay_DN;
            event_click();

            gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;
            gv_daluu.RowCellClick += gv_daluu_RowCellClick;
            this.Load += CongNo_SoThuSot_Load;
        }

        private void btn_chitiet_Click(object sender, EventArgs e)
        {
            ChiTietMuonSot frm = new ChiTietMuonSot();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btn_qlmuon_Click(object sender, EventArgs e)
        {
            QL_Muon();
        }
        public void QL_Muon()
        {
            _T_KhaiBaoCongNo_SotM = new T_KhaiBaoCongNo_SotM();
            _T_KhaiBaoCongNo_SotM.FormClosed += _T_KhaiBaoCongNo_SotM_FormClosed;
            // Day count since 1900-01-01; for example, a NgayXem of 1900-01-11 gives 10.
            int _ngay = (Convert.ToDateTime(NgayXem) - new DateTime(1900, 1, 1)).Days;
            _T_KhaiBaoCongNo_SotM.ngayxem = _ngay;
            // ShowDialog returns only after the dialog has closed, so the FormClosed reload has
            // already run before Dispose.
            _T_KhaiBaoCongNo_SotM.ShowDialog();
            _T_KhaiBaoCongNo_SotM.Dispose();
        }

        private void _T_KhaiBaoCongNo_SotM_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }

        private void CongNo_SoThuSot_Load(object sender, EventArgs e)
        {
            tailai();
        }
        private void gv_daluu_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }
        /// <summary>
        /// Runs after a cell edit. Without the Sua right on CongNo_QLSanPham, the edit is rolled
        /// back.
        /// </summary>
        private void gv_daluu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (Pow.kiemtra("CongNo_QLSanPham", "Sua", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                DataRow dt = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                // TongNo is the ceiling for a single payment. For example, with TongNo 50,
                // entering 60 warns and cancels, while 30 is saved.
                decimal _Ton = decimal.Parse(dt["TongNo"].ToString());
                // An empty or null cell counts as 0, so it passes the check.
                decimal _DaTra = decimal.Parse(Convert.ToString(e.Value) == "" ? "0" : e.Value.ToString());
                if (_DaTra > _Ton)
                {
                    msgbox.dialog_OK_warning("Sọt trả vược mức Sọt nợ.");
                    gv_daluu.CancelUpdateCurrentRow();
                }
                else
                {
                    string SQL_EXEC = "";
                    SQL_EXEC = SQL_EXEC + "Tbl_TraSot_insert ";
                    SQL_EXEC = SQL_EXEC + "N'" + dt["ID_KhachHang"].ToString().ToUpper().Replace("'", "''") + "',";
                    // The payment is dated by the day number that the last tailai call derived
                    // from NgayXem.
                    SQL_EXEC = SQL_EXEC + "N'" + File.Get_CauHinh.NgayTinhNo_sot.ToString() + "',";
                    // Single quotes are doubled so that the value stays inside the N'...' literal.
                    SQL_EXEC = SQL_EXEC + "N'" + e.Value?.ToString().Replace("'", "''") + "'";
                    db.T_exc(SQL_EXEC);
                    DuLieu.LuuLuocSu(Main_Form._tk, Name, "", dt["ID_KhachHang"].ToString().ToUpper() + ": " + e.Value?.ToString(), "Thêm");
                    // Reloading replaces the edited cell with the server's recalculated figures.
                    tailai();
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
        public void btn_capnhat()
        {
            if (Pow.kiemtra("CongNo_SoThuSot", "Sua", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
            }
        }
        private void _TienTra_TextChanged(object sender, EventArgs e)
        {
            select_khachhang_name = _TienTra.select_khachhang_name;
            // Narrows the grid to the customer picked in TienTra. Quotes in the name are doubled
            // for the filter expression.
            gv_daluu.ActiveFilterString = "[Tbl_KhachHang_Name] = '" + select_khachhang_name?.Replace("'", "''") + "'";
        }

        private void _TienTra_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The grid is reloaded only when the dialog was accepted, but the filter is always
            // cleared.
            if (_TienTra.DialogResult == DialogResult.OK)
            {
                tailai();
            }
            gv_daluu.ClearColumnsFilter();
            _TienTra = new TienTra();
        }

        public void khaibao_nodau()
        {
            if (Pow.kiemtra("CongNo_QLSanPham", "Sua", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // A new instance is created on each call, so each has its own FormClosed handler.
                _T_KhaiBaoCongNo_Sot = new T_KhaiBaoCongNo_Sot();
                _T_KhaiBaoCongNo_Sot.FormClosed += _T_KhaiBaoCongNo_Sot_FormClosed;
                _T_KhaiBaoCongNo_Sot.ShowDialog();
            }
            else
            {
                msgbox.dialog_OK_warning("Bạn không có quyền cập nhật");
            }
        }

        private void _T_KhaiBaoCongNo_Sot_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_T_KhaiBaoCongNo_Sot.DialogResult == DialogResult.OK)
            {
                tailai();
            }
        }

        public void sua()
        {
            if (Pow.kiemtra("CongNo_QLSanPham", "Sua", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
            }
        }
        public void tailai()
        {
            // This must be set before the query. Cell edits read it later as the payment day.
            File.Get_CauHinh.NgayTinhNo_sot = (Convert.ToDateTime(NgayXem) - new DateTime(1900, 1, 1)).Days;
            // Replaces the shared dataset that data() reads from.
            DuLieu.CongNo_1Ngay_Sot = db.T_opendataset(_filter_string_Sot);
            data();
        }
        public void event_click()
        {
        }

        private void btn_muon_Click(object sender, EventArgs e)
        {
            muon();
        }

        public void muon()
        {
            // Passes the raw date text, not the day count that QL_Muon passes.
            _MuonSot = new MuonSot();
            _MuonSot.ngaymuon = NgayXem;
            _MuonSot.FormClosed += _MuonSot_FormClosed;
            _MuonSot.ShowDialog();
            _MuonSot.Dispose();
        }

        private void _MuonSot_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }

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
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            btn_capnhat();
        }
        /// <summary>
        /// Fills the grid from DuLieu.CongNo_1Ngay_Sot. When it has rows, each row gets the
        /// customer's closing basket balance added. When it is empty, one row per customer is built
        /// from sp_CongNoSP_Sot.
        /// </summary>
        public void data()
        {
            dtGrid = DuLieu.CongNo_1Ngay_Sot.Tables[0];
            if (dtGrid.Rows.Count > 0)
            {
                DataTable dt_sanpham_chot = db.T_opendataset("sp_CongNoSP_Chot").Tables[0];
                // Filtering a copy leaves dt_sanpham_chot unchanged while the filter is reset for
                // each customer.
                DataView dtv_sanpham_chot = dt_sanpham_chot.Copy().DefaultView;
                for (int k = 0; k < dtGrid.Rows.Count; k++)
                {
                    // Only the first matching row is used if a customer appears more than once.
                    dtv_sanpham_chot.RowFilter = "ID_KhachHang=" + "'" + dtGrid.Rows[k]["ID_KhachHang"].ToString() + "'";
                    double Ton_sot = 0;
                    double Ton_ket = 0;
                    double Ton_lu = 0;
                    double Ton_cat = 0;
                    double Ton_bom = 0;
                    // A customer with no closing row keeps all balances at 0, so its figures stay
                    // unchanged.
                    if (dtv_sanpham_chot.ToTable().Rows.Count > 0)
                    {
                        Ton_sot = double.Parse(dtv_sanpham_chot.ToTable().Rows[0]["Ton_sot"].ToString());
                        Ton_ket = double.Parse(dtv_sanpham_chot.ToTable().Rows[0]["Ton_ket"].ToString());
                        Ton_lu = double.Parse(dtv_sanpham_chot.ToTable().Rows[0]["Ton_lu"].ToString());
                        Ton_cat = double.Parse(dtv_sanpham_chot.ToTable().Rows[0]["Ton_cat"].ToString());
                        Ton_bom = double.Parse(dtv_sanpham_chot.ToTable().Rows[0]["Ton_bom"].ToString());
                    }

                    // Ton_sot is added to all three columns. For example, Ton 20, NoCu 20 and
                    // TongNo 20 with Ton_sot 5 become 25 each.
                    dtGrid.Rows[k]["Ton"] = double.Parse(dtGrid.Rows[k]["Ton"].ToString()) + Ton_sot;
                    dtGrid.Rows[k]["NoCu"] = double.Parse(dtGrid.Rows[k]["NoCu"].ToString()) + Ton_sot;
                    dtGrid.Rows[k]["TongNo"] = double.Parse(dtGrid.Rows[k]["TongNo"].ToString()) + Ton_sot;
                }
            }
            else
            {
                // The query returned nothing, so rows are made from sp_CongNoSP_Sot. Its Ton_sot
                // becomes the opening Ton, NoCu and TongNo.
                string SQL_select = "sp_CongNoSP_Sot";
                DataTable dt_sanpham = db.T_opendataset(SQL_select).Tables[0];
                for (int k = 0; k < dt_sanpham.Rows.Count; k++)
                {
                    DataRow dr = dtGrid.NewRow();
                    dr["ID_KhachHang"] = dt_sanpham.Rows[k]["ID_KhachHang"].ToString();
                    dr["Tbl_KhachHang_Name"] = dt_sanpham.Rows[k]["Tbl_KhachHang_Name"].ToString();
                    dr["Ton"] = dt_sanpham.Rows[k]["Ton_sot"].ToString();
                    dr["NoCu"] = dt_sanpham.Rows[k]["Ton_sot"].ToString();
                    dr["TongNo"] = dt_sanpham.Rows[k]["Ton_sot"].ToString();
                    dtGrid.Rows.Add(dr);
                }
            }

            // The same DataTable is bound in both branches, so grid edits write into
            // DuLieu.CongNo_1Ngay_Sot.Tables[0].
            gc_daluu.DataSource = dtGrid;
            gv_daluu.ExpandAllGroups();
        }

        private void gv_daluu_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }
    }
}
