/*
 * Shows the carried-forward product debt for each customer and records returns typed into the
 * grid. On Load, tailai runs sp_CongNoSP_Chot and binds its first table to gv_daluu. By design,
 * only the left-fixed customer band and the "Còn lại" band with NgayChot are visible. When a
 * MoiTra_* cell is edited and the Pow.kiemtra check passes, the entry is compared with that row's
 * TongNo_* value. The edit is then either cancelled or sent to the matching Tbl_Tra*_insert
 * procedure dated with NgayTinhNo, after which the grid reloads. The # column is filled by an
 * unbound-data handler, and zero quantities display blank.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Timers;
using System.Windows.Forms;

namespace SOLMEREN.CongNo
{
    public partial class fmCongNo_QLSanPham_KetChuyen : DevExpress.XtraEditors.XtraForm
    {
        DataTable dtGrid;

        public fmCongNo_QLSanPham_KetChuyen()
        {
            InitializeComponent();
            // Overwrites the static NgayTinhNo with Ngay_DN each time an instance is constructed,
            // replacing whatever other code had stored there before this form records any return.
            SOLMEREN.File.Get_CauHinh.NgayTinhNo = SOLMEREN.File.Get_CauHinh.Ngay_DN;
            event_click();
            // Data is first fetched on Load rather than in the constructor, so the grid and its
            // event wiring from InitializeComponent already exist when tailai binds the table.
            this.Load += CongNo_SoThuKet_Load;


            // colSTT has no FieldName, so it needs an unbound type before the grid will ask
            // gridView1_CustomUnboundColumnData for its values.
            colSTT.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gv_daluu.CustomUnboundColumnData += gridView1_CustomUnboundColumnData;
        }
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Numbers follow each row's position in the DataTable, not the displayed order. The
            // view sorts by customer name, so the DataTable's third row shows 3 even if it sorts
            // to the top. Requests to store a value are ignored.
            if (e.IsGetData)
                e.Value = e.ListSourceRowIndex + 1;
        }


        private T_KhaiBaoCongNo_KetM1 _T_KhaiBaoCongNo_KetM;

        private string kh_ten_choos = "";
        private string kh_id_choos = "";
        private void btn_chitiet_Click(object sender, EventArgs e)
        {

        }
        public void QL_Muon()
        {
        
        }  
        /// <summary>
        /// Unlike the other dialog-closed handlers here, this one reloads whatever the DialogResult
        /// is.
        /// </summary>
        private void _T_KhaiBaoCongNo_KetM_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }

        private void btn_qlmuon_Click(object sender, EventArgs e)
        {
            QL_Muon();
        }
        /// <summary>
        /// Connection helper used by tailai to load with T_opendataset and by the return inserts to
        /// execute with T_exc.
        /// </summary>
        SOLMEREN.KetNoi.Class_KetNoi db = new SOLMEREN.KetNoi.Class_KetNoi();
        private void CongNo_SoThuKet_Load(object sender, EventArgs e)
        {
            tailai();
        }
        private TienTra _TienTra;
        private string select_khachhang_name;
        private T_KhaiBaoCongNo_Ket _T_KhaiBaoCongNo_Ket;
        private int ngay = 0;
        private int ngaydetru;
        private DataSet dts;
        DataTable dt_SP_ketChuyen;
        private void gv_daluu_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {


        }

        /// <summary>
        /// Prepares text for a quoted N'...' literal by doubling single quotes, so ab'c becomes
        /// ab''c. Null becomes an empty string.
        /// </summary>
        private static string sql_chuoi(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        private void gv_daluu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The edit is acted on only when Pow.kiemtra passes for CongNo_QLSanPham/Sua with the
            // upper-cased ID from the first Dt_Login row. Otherwise the else branch rolls the row
            // back.
            if (Pow.kiemtra("CongNo_QLSanPham", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                string fieldName = e.Column.FieldName;
                // Only MoiTra_* columns trigger saving. A permitted edit to any other column stays
                // in the grid without being saved or reloaded.
                if (fieldName.ToLower().Contains("moitra"))
                {
                    // The focused row supplies the customer ID sent to the procedure and the
                    // TongNo_* limit the entry is checked against.
                    DataRow dr = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                    // Each lower-cased MoiTra field name (moitra_sot, _ket, _lu, _cat, _bom)
                    // matches exactly one of the five suffix checks, so one edit runs one branch.
                    if (fieldName.ToLower().Contains("sot"))
                    {
                        decimal Tonno = decimal.Parse(dr["TongNo_sot"].ToString());
                        // An empty entry counts as 0 for the check, but the insert receives
                        // e.Value's own text. Example: with TongNo_sot 10, entering 12 warns and
                        // cancels, while entering 8 runs Tbl_TraSot_insert N'<customer
                        // ID>',N'<NgayTinhNo>',N'8'.
                        decimal MoiTra = decimal.Parse(e.Value.ToString() == "" ? "0" : e.Value.ToString());
                        if (MoiTra > Tonno)
                        {
                            msgbox.dialog_OK_warning("Sọt trả vược mức nợ.");
                            gv_daluu.CancelUpdateCurrentRow();
                        }
                        else
                        {
                            string storproc_trano = "Tbl_TraSot_insert ";
                            storproc_trano += "N'" + sql_chuoi(dr["ID_KhachHang"].ToString().ToUpper()) + "',";
                            // Every return is recorded against NgayTinhNo, set when this form loads,
                            // not the row's NgayChot.
                            storproc_trano += "N'" + sql_chuoi(File.Get_CauHinh.NgayTinhNo.ToString()) + "',";
                            storproc_trano += "N'" + sql_chuoi(e.Value?.ToString()) + "'";
                            // T_exc runs the assembled text as a single command, with each
                            // argument quoted through sql_chuoi.
                            db.T_exc(storproc_trano);
                        }
                    }
                    if (fieldName.ToLower().Contains("ket"))
                    {
                        // This branch and the three below repeat the Sọt logic, each with its own
                        // TongNo_* limit, warning text and Tbl_Tra*_insert procedure.
                        decimal Tonno = decimal.Parse(dr["TongNo_ket"].ToString());
                        decimal MoiTra = decimal.Parse(e.Value.ToString() == "" ? "0" : e.Value.ToString());
                        if (MoiTra > Tonno)
                        {
                            msgbox.dialog_OK_warning("Két trả vược mức nợ.");
                            gv_daluu.CancelUpdateCurrentRow();
                        }
                        else
                        {
                            string storproc_trano = "Tbl_TraKet_insert ";
                            storproc_trano += "N'" + sql_chuoi(dr["ID_KhachHang"].ToString().ToUpper()) + "',";
                            storproc_trano += "N'" + sql_chuoi(File.Get_CauHinh.NgayTinhNo.ToString()) + "',";
                            storproc_trano += "N'" + sql_chuoi(e.Value?.ToString()) + "'";
                            db.T_exc(storproc_trano);
                        }
                    }
                    if (fieldName.ToLower().Contains("lu"))
                    {
                        decimal Tonno = decimal.Parse(dr["TongNo_lu"].ToString());
                        decimal MoiTra = decimal.Parse(e.Value.ToString() == "" ? "0" : e.Value.ToString());
                        if (MoiTra > Tonno)
                        {
                            msgbox.dialog_OK_warning("Lu trả vược mức nợ.");
                            gv_daluu.CancelUpdateCurrentRow();
                        }
                        else
                        {
                            string storproc_trano = "Tbl_TraLu_insert ";
                            storproc_trano += "N'" + sql_chuoi(dr["ID_KhachHang"].ToString().ToUpper()) + "',";
                            storproc_trano += "N'" + sql_chuoi(File.Get_CauHinh.NgayTinhNo.ToString()) + "',";
                            storproc_trano += "N'" + sql_chuoi(e.Value?.ToString()) + "'";
                            db.T_exc(storproc_trano);
                        }
                    }
                    if (fieldName.ToLower().Contains("cat"))
                    {
                        decimal Tonno = decimal.Parse(dr["TongNo_cat"].ToString());
                        decimal MoiTra = decimal.Parse(e.Value.ToString() == "" ? "0" : e.Value.ToString());
                        if (MoiTra > Tonno)
                        {
                            msgbox.dialog_OK_warning("Cắt trả vược mức nợ.");
                            gv_daluu.CancelUpdateCurrentRow();
                        }
                        else
                        {
                            string storproc_trano = "Tbl_TraCat_insert ";
                            storproc_trano += "N'" + sql_chuoi(dr["ID_KhachHang"].ToString().ToUpper()) + "',";
                            storproc_trano += "N'" + sql_chuoi(File.Get_CauHinh.NgayTinhNo.ToString()) + "',";
                            storproc_trano += "N'" + sql_chuoi(e.Value?.ToString()) + "'";
                            db.T_exc(storproc_trano);
                        }
                    }
                    if (fieldName.ToLower().Contains("bom"))
                    {
                        decimal Tonno = decimal.Parse(dr["TongNo_bom"].ToString());
                        decimal MoiTra = decimal.Parse(e.Value.ToString() == "" ? "0" : e.Value.ToString());
                        if (MoiTra > Tonno)
                        {
                            msgbox.dialog_OK_warning("Bơm trả vược mức nợ.");
                            gv_daluu.CancelUpdateCurrentRow();
                        }
                        else
                        {
                            string storproc_trano = "Tbl_TraBom_insert ";
                            storproc_trano += "N'" + sql_chuoi(dr["ID_KhachHang"].ToString().ToUpper()) + "',";
                            storproc_trano += "N'" + sql_chuoi(File.Get_CauHinh.NgayTinhNo.ToString()) + "',";
                            storproc_trano += "N'" + sql_chuoi(e.Value?.ToString()) + "'";
                            db.T_exc(storproc_trano);
                        }
                    }




                    // The reload runs after every MoiTra edit, whether it was inserted or
                    // cancelled. The grid then shows the balances returned by sp_CongNoSP_Chot
                    // instead of the typed value.
                    tailai();
                }
            }
            else
            {
                // Without permission, any edited cell is reverted to its previous value.
                gv_daluu.CancelUpdateCurrentRow();
            }

        }


        public void excel()
        {
      
        }
        public void btn_capnhat()
        {
            if (Pow.kiemtra("CongNo_SoThuKet", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {

            }
        }


        private void _TienTra_TextChanged(object sender, EventArgs e)
        {
            select_khachhang_name = _TienTra.select_khachhang_name;
            // Filters the grid to rows whose name exactly matches the one chosen in _TienTra.
            // Quotes are doubled for the filter syntax, so A'B becomes 'A''B'.
            gv_daluu.ActiveFilterString = "[Tbl_KhachHang_Name] = '" + select_khachhang_name?.Replace("'", "''") + "'";
        }

        private void _TienTra_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only an OK result reloads. The name filter is cleared and a fresh TienTra is
            // prepared whatever the result.
            if (_TienTra.DialogResult == DialogResult.OK)
            {
                tailai();
            }
            gv_daluu.ClearColumnsFilter();
            _TienTra = new TienTra();
        }

        public void khaibao_nodau()
        {
            // This gate uses CongNo_SoThuKet/Sua, not the CongNo_QLSanPham/Sua key checked by the
            // grid edit.
            if (Pow.kiemtra("CongNo_SoThuKet", "Sua", File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                _T_KhaiBaoCongNo_Ket = new T_KhaiBaoCongNo_Ket();
                _T_KhaiBaoCongNo_Ket.FormClosed += _T_KhaiBaoCongNo_Ket_FormClosed;
                // ShowDialog blocks until the dialog closes, and _T_KhaiBaoCongNo_Ket_FormClosed
                // reloads only on OK.
                _T_KhaiBaoCongNo_Ket.ShowDialog();

            }
            else
            {
                msgbox.dialog_OK_warning("Bạn không có quyền cập nhật");
            }
        }

        private void _T_KhaiBaoCongNo_Ket_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_T_KhaiBaoCongNo_Ket.DialogResult == DialogResult.OK)
            {
                tailai();
            }
        }

        public void sua()
        {
            if (Pow.kiemtra("CongNo_SoThuKet", "Sua", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
            }
        }

        public void tailai()
        {
        
            // Only the first result table is used. The designer's FieldNames, and the ID_KhachHang
            // and TongNo_* columns read in gv_daluu_CellValueChanged, must all come from this
            // table.
            dt_SP_ketChuyen = db.T_opendataset("sp_CongNoSP_Chot").Tables[0];
            // Rebinding replaces the previous table, so any unsaved cell values and the scroll
            // position are lost.
            gc_daluu.DataSource = dt_SP_ketChuyen;
            gv_daluu.ExpandAllGroups();

            colSTT.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gv_daluu.CustomUnboundColumnData += gridView1_CustomUnboundColumnData;

            data();
        }


        public void event_click()
        {


        }

        private MuonKet _MuonKet;
        private DataView dtv_songay;
        private void _MuonKet_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Like the other dialogs, an OK result from MuonKet triggers a reload.
            if (_MuonKet.DialogResult == DialogResult.OK)
            {
                tailai();
            }

        }


        public void xemghichu()
        {
         
        }



        /// <summary>
        /// This button runs the permission-gated declaration dialog through khaibao_nodau.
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
          
        }
        private void btn_del_Click(object sender, EventArgs e)
        {
            btn_capnhat();
        }
   

        public void data()
        {
           
        }

        private void gv_daluu_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
           
        }
        DevExpress.XtraNavBar.NavBarGroup group;
        private void gc_daluu_Click(object sender, EventArgs e)
        {

        }
        private void gv_daluu_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {

               
            }
           
        }
    

        private void gv_daluu_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
          
        }

        private void gv_daluu_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Names are matched case-sensitively. Ton_*, MoiTra_*, TongNo_*, NoCu_* and NoMoi_*
            // columns qualify, while Tbl_KhachHang_Name and NgayChot do not.
            if (e.Column.FieldName.Contains("sot")||
               e.Column.FieldName.Contains("ket") ||
               e.Column.FieldName.Contains("lu") ||
               e.Column.FieldName.Contains("cat")  ||
               e.Column.FieldName.Contains("bom"))
            {
                if (e.Value != null)
                {
                    // Only text that is exactly "0" is blanked. A decimal 0.00 prints as "0.00"
                    // and stays visible, and null values are left to the grid's default display.
                    if (e.Value.ToString().Trim() == "0")
                        e.DisplayText = "";
                }
            }
        }

        private void btn_muon_Click_1(object sender, EventArgs e)
        {

        }

        private void btnxemghichu_Click(object sender, EventArgs e)
        {

        }

        private void ddlTraNo_Click(object sender, EventArgs e)
        {
        }

        private void btn_chitiet_Click_1(object sender, EventArgs e)
        {

        }



    }
}
