/*
 * Shows one row of cut-debt figures per customer for a single viewing date and lets a permitted
 * user type a repayment into a row. The constructor stores the caller's query string and date and
 * wires the grid events, and the Load handler makes the first call to tailai. tailai turns the
 * date into a day count in shared configuration, reruns the query into the shared
 * DuLieu.CongNo_1Ngay_Cat dataset, and calls data to adjust or build the rows before binding them.
 * A repayment edit runs a stored procedure, writes a history entry and reloads. Each dialog opened
 * from here also reloads the grid when it closes, in some cases only when it returns OK.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;
using static SOLMEREN.KetNoi.Class_KetNoi;

namespace SOLMEREN.CongNo
{
    public partial class TraNo_CongNo_SoThuCat : DevExpress.XtraEditors.XtraForm
    {
        private string _filter_string_Cat = "";
        KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();

        /// <summary>
        /// _ngay must be a string Convert.ToDateTime can parse, because tailai and QL_Muon convert
        /// it on every call. The grid stays empty until Load runs tailai.
        /// </summary>
        public TraNo_CongNo_SoThuCat(string _ngay, DataSet dt, string filter_string_Cat)
        {
            InitializeComponent();
            _filter_string_Cat = filter_string_Cat;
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
            SOLMEREN.CongNo.ChiTietMuonSot f_Chitiet = new ChiTietMuonSot();
            f_Chitiet.ShowDialog();
            f_Chitiet.Dispose();
        }

        private void btn_qlmuon_Click(object sender, EventArgs e)
        {
            QL_Muon();
        }

        T_KhaiBaoCongNo_SotM _T_KhaiBaoCongNo_SotM;
        public void QL_Muon()
        {
            _T_KhaiBaoCongNo_SotM = new SOLMEREN.CongNo.T_KhaiBaoCongNo_SotM();
            _T_KhaiBaoCongNo_SotM.FormClosed += _T_KhaiBaoCongNo_SotM_FormClosed;
            // Counts whole days since 1 January 1900, so 11 January 1900 gives 10. The double from
            // TotalDays is truncated by the int cast.
            int ngaythang = (int)(Convert.ToDateTime(NgayXem) - new DateTime(1900, 1, 1)).TotalDays;
            _T_KhaiBaoCongNo_SotM.ngayxem = ngaythang;
            _T_KhaiBaoCongNo_SotM.ShowDialog();
            _T_KhaiBaoCongNo_SotM.Dispose();
        }

        private void _T_KhaiBaoCongNo_SotM_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }


        string NgayXem;
        System.Data.DataSet _dt;

        private void CongNo_SoThuSot_Load(object sender, EventArgs e)
        {
            tailai();
        }


        private void gv_daluu_RowCellClick(object sender, RowCellClickEventArgs e)
        {
        }
        private void gv_daluu_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Permission is checked for the upper-cased ID in the first row of the login table.
            // When it fails, the typed value is rolled back and nothing is saved.
            if (CongNo.Pow.kiemtra("CongNo_QLSanPham", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                DataRow dr = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                // The row's current TongNo is the upper limit for the repayment. With TongNo
                // 500000, typing 600000 shows the warning and cancels the edit, while typing
                // 500000 is accepted. An empty value counts as 0, and text that is not a number
                // makes decimal.Parse throw.
                decimal nodau = decimal.Parse(dr["TongNo"].ToString());
                decimal _No = decimal.Parse(Convert.ToString(e.Value) == "" ? "0" : e.Value.ToString());
                if (_No > nodau)
                {
                    msgbox.dialog_OK_warning("Cắt trả vược mức Cắt nợ.");
                    gv_daluu.CancelUpdateCurrentRow();
                    return;
                }
                // The procedure call takes the customer ID, the day number tailai last stored in
                // NgayTinhNo_sot, and the typed value, with single quotes doubled. It relies on
                // tailai having already run for this form's date.
                string str = "Tbl_TraCat_insert ";
                str += "N'" + dr["ID_KhachHang"].ToString().ToUpper().Replace("'", "''") + "',";
                str += "N'" + SOLMEREN.File.Get_CauHinh.NgayTinhNo_sot + "',";
                str += "N'" + e.Value?.ToString()?.Replace("'", "''") + "'";
                db.T_exc(str);
                // The history entry is written before the reload, and the reload replaces the
                // bound table, so the edited row then shows the figures recomputed from the
                // database.
                DuLieu.LuuLuocSu(Main_Form._tk, Name, "", dr["ID_KhachHang"].ToString().ToUpper() + ": " + e.Value?.ToString(), "Thêm");
                tailai();
            }
            else { gv_daluu.CancelUpdateCurrentRow(); }
        }



        public void excel()
        {
        }




        public void btn_capnhat()
        {
            if (CongNo.Pow.kiemtra("CongNo_SoThuSot", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {

            }
        }
        int ngay = 0;
        TienTra _TienTra;
        string select_khachhang_name;
        /// <summary>
        /// Narrows the grid to the customer name picked in the TienTra form. Single quotes are
        /// doubled so the filter expression still parses.
        /// </summary>
        private void _TienTra_TextChanged(object sender, EventArgs e)
        {
            select_khachhang_name = _TienTra.select_khachhang_name;
            gv_daluu.ActiveFilterString = "[Tbl_KhachHang_Name] = '" + select_khachhang_name?.Replace("'", "''") + "'";
        }


        /// <summary>
        /// Data is reloaded only when TienTra closed with OK. The name filter is always cleared,
        /// and a new TienTra instance replaces the closed one.
        /// </summary>
        private void _TienTra_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_TienTra.DialogResult == DialogResult.OK)
            {
                tailai();
            }
            gv_daluu.ClearColumnsFilter();
            _TienTra = new TienTra();
        }

        /// <summary>
        /// The dialog opens only with edit permission, and its close handler reloads only on an OK
        /// result.
        /// </summary>
        public void khaibao_nodau()
        {
            if (CongNo.Pow.kiemtra("CongNo_QLSanPham", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                _T_KhaiBaoCongNo_Sot = new T_KhaiBaoCongNo_Sot();
                _T_KhaiBaoCongNo_Sot.FormClosed += _T_KhaiBaoCongNo_Sot_FormClosed;
                _T_KhaiBaoCongNo_Sot.ShowDialog();
            }
            else
            {
                msgbox.dialog_OK_warning("Bạn không có quyền cập nhật");
            }
        }

        T_KhaiBaoCongNo_Sot _T_KhaiBaoCongNo_Sot;
        private void _T_KhaiBaoCongNo_Sot_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_T_KhaiBaoCongNo_Sot.DialogResult == DialogResult.OK)
            {
                tailai();
            }
        }


        public void sua()
        {
            if (CongNo.Pow.kiemtra("CongNo_QLSanPham", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {

            }
        }

        public void tailai()
        {
            // This shared day number is set before the query runs, and the insert in
            // gv_daluu_CellValueChanged reads it later.
            SOLMEREN.File.Get_CauHinh.NgayTinhNo_sot = (int)(Convert.ToDateTime(NgayXem) - new DateTime(1900, 1, 1)).TotalDays;
            DuLieu.CongNo_1Ngay_Cat = db.T_opendataset(_filter_string_Cat);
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
        MuonSot _MuonSot;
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

        private DataTable dtGrid;
        public void data()
        {
            // dtGrid is table 0 of the shared dataset, so the adjustments below change that
            // dataset in place.
            dtGrid = DuLieu.CongNo_1Ngay_Cat.Tables[0];
            if (dtGrid.Rows.Count > 0)
            {
                // The snapshot is loaded once and filtered per customer through a view on a copy.
                // Only Ton_cat from the first matching row is added, and a customer with no match
                // gets 0 added.
                DataTable dt = db.T_opendataset("sp_CongNoSP_Chot").Tables[0];
                DataView dtv = dt.Copy().DefaultView;

                for (int i = 0; i < dtGrid.Rows.Count; i++)
                {
                    dtv.RowFilter = "ID_KhachHang='" + dtGrid.Rows[i]["ID_KhachHang"].ToString() + "'";

                    double tonbom = 0, tonket = 0, tonlu = 0, toncat = 0, ton = 0;
                    if (dtv.ToTable().Rows.Count > 0)
                    {
                        tonbom = double.Parse(dtv.ToTable().Rows[0]["Ton_sot"].ToString());
                        tonket = double.Parse(dtv.ToTable().Rows[0]["Ton_ket"].ToString());
                        tonlu = double.Parse(dtv.ToTable().Rows[0]["Ton_lu"].ToString());
                        toncat = double.Parse(dtv.ToTable().Rows[0]["Ton_cat"].ToString());
                        ton = double.Parse(dtv.ToTable().Rows[0]["Ton_bom"].ToString());
                    }
                    // The same amount is added to all three columns. For example, Ton 100, NoCu
                    // 200 and TongNo 300 with Ton_cat 50 become 150, 250 and 350.
                    dtGrid.Rows[i]["Ton"] = double.Parse(dtGrid.Rows[i]["Ton"].ToString()) + toncat;
                    dtGrid.Rows[i]["NoCu"] = double.Parse(dtGrid.Rows[i]["NoCu"].ToString()) + toncat;
                    dtGrid.Rows[i]["TongNo"] = double.Parse(dtGrid.Rows[i]["TongNo"].ToString()) + toncat;
                }
            }
            else
            {
                // When the query returns no rows, one row is built per customer from
                // sp_CongNoSP_Cat, with Ton, NoCu and TongNo all set to that customer's Ton_cat.
                // dtGrid must already have these columns.
                DataTable dt = db.T_opendataset("sp_CongNoSP_Cat").Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dtGrid.NewRow();
                    dr["ID_KhachHang"] = dt.Rows[i]["ID_KhachHang"].ToString();
                    dr["Tbl_KhachHang_Name"] = dt.Rows[i]["Tbl_KhachHang_Name"].ToString();
                    dr["Ton"] = dt.Rows[i]["Ton_cat"].ToString();
                    dr["NoCu"] = dt.Rows[i]["Ton_cat"].ToString();
                    dr["TongNo"] = dt.Rows[i]["Ton_cat"].ToString();
                    dtGrid.Rows.Add(dr);
                }
            }
            // Binding the same table again after each reload is what refreshes the grid.
            // ExpandAllGroups opens any groups so the group sums stay visible.
            gc_daluu.DataSource = dtGrid;
            gv_daluu.ExpandAllGroups();
        }
        private void gv_daluu_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            
        }
    }
}
