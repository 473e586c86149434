/*
 * Shows a grid of carried-over debt per customer, filled from the shared DuLieu.CongNo_1Ngay
 * dataset that the stored procedure sp_CongNo_ChotDuong loads. tailai() resets the shared date
 * settings, runs the query again and rebinds, while data() only rebinds what is already cached.
 * The payment and opening-debt dialogs open only after a permission check. While open, the payment
 * dialog filters the grid, and closing either dialog with OK rebinds or reloads it. Rows over
 * their limit are shaded, and those rows can be listed in a separate form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using SOLMEREN.File;
using SOLMEREN.KetNoi;

namespace SOLMEREN.CongNo
{
    public partial class frmCongNo_SoThuTien_KetChuyen : DevExpress.XtraEditors.XtraForm
    {
        private System.Data.DataTable dtKH;

        TienTra _TienTra;
        string select_khachhang_name;
        T_KhaiBaoCongNo _T_KhaiBaoCongNo;




        string kh_ten_choos = "";
        string kh_id_choos = "";
        int ngaydetru;
        int ngay = 0;
        Class_KetNoi db = new Class_KetNoi();
        DataSet dts;
        DataView dtv_songay;

        DataTable dtGrid;
        /// <summary>
        /// Resets the shared debt date to Ngay_DN, caches the shared customer table and wires the
        /// grid events; the grid stays empty until the Load handler calls tailai().
        /// </summary>
        public frmCongNo_SoThuTien_KetChuyen()
        {
            InitializeComponent();
            Get_CauHinh.NgayTinhNo =Get_CauHinh.Ngay_DN;
            dtKH = DuLieu.List_KhachHang.Tables[0];

            this.gv_daluu.CellValueChanged += gv_daluu_CellValueChanged;
            this.gv_daluu.RowCellClick += gv_daluu_RowCellClick;
            this.Load += new System.EventHandler(this.CongNo_SoThuTien_Load);
            
        }




        void CongNo_SoThuTien_Load(object sender, System.EventArgs e)
        {
            
            // Load always queries the database again instead of reusing whatever
            // DuLieu.CongNo_1Ngay already holds.
            tailai();
        }

        void gv_daluu_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        void gv_daluu_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        public void excel()
        {
           

        }
        #region btn_capnhat
        //------------------------------------------------------

        public void btn_capnhat()
        {
            // Checks the "Sua" right on this screen for the first login row's ID in upper case;
            // without it nothing opens and, unlike khaibao_nodau, no warning is shown.
            if (Pow.kiemtra("CongNo_SoThuTien", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                _TienTra = new TienTra();
                _TienTra.FormClosed += new FormClosedEventHandler(_TienTra_FormClosed);
                _TienTra.TextChanged += new EventHandler(_TienTra_TextChanged);
                _TienTra.ShowDialog();
            }
        }
        /// <summary>
        /// Runs each time the dialog's text changes, reading its currently selected customer name
        /// so the grid shows only that customer.
        /// </summary>
        void _TienTra_TextChanged(object sender, EventArgs e)
        {
            select_khachhang_name = _TienTra.select_khachhang_name;
            // The filter is built by joining the name into the string, with single quotes
            // doubled so the filter expression stays valid.
            gv_daluu.ActiveFilterString = "[Tbl_KhachHang_Name] = '" + (select_khachhang_name ?? "").Replace("'", "''") + "'";
        
        }

        void _TienTra_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_TienTra.DialogResult == DialogResult.OK)
            {
                // Only rebinds the dataset already in memory; it does not run the stored procedure
                // again.
                data();
            }
            // Cleared on both OK and cancel, so the grid does not stay narrowed to one customer
            // after the dialog closes.
            gv_daluu.ClearColumnsFilter();

        }

        //------------------------------------------------------
        #endregion btn_capnhat



        #region Khai báo nợ đầu
        //--------------------------------------------
        public void khaibao_nodau()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                _T_KhaiBaoCongNo = new T_KhaiBaoCongNo();
                _T_KhaiBaoCongNo.FormClosed += new FormClosedEventHandler(_T_KhaiBaoCongNo_FormClosed);
                _T_KhaiBaoCongNo.ShowDialog();
            }
            else
            {
                msgbox.dialog_OK_warning("Bạn không có quyền cập nhật");
            }



        }

        void _T_KhaiBaoCongNo_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_T_KhaiBaoCongNo.DialogResult == DialogResult.OK)
            {
                // A saved opening debt triggers a full reload through tailai(), which queries the
                // database, unlike the payment dialog, which only rebinds.
                tailai();
            }

        }
        //--------------------------------------------
        #endregion Khai báo nợ đầu

        public void sua()
        {
            if (Pow.kiemtra("CongNo_SoThuTien", "Sua", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
            }
        }





        #region Tải lại
        //----------------------------------------------
        public void tailai()
        {
            // Both shared date values are put back to the defaults on every reload, overwriting
            // any date set elsewhere in Get_CauHinh.
            Get_CauHinh.NgayTinhNo = Get_CauHinh.Ngay_DN;
            Get_CauHinh.NgayTinhNo_text = Get_CauHinh.ngay_text;
            ngaydetru = Get_CauHinh.Ngay_DN;
            
            // Stored in the shared DuLieu.CongNo_1Ngay, so other code reading that dataset sees
            // this result too; data() binds its first table.
            DuLieu.CongNo_1Ngay = db.T_opendataset("sp_CongNo_ChotDuong");
            data();

        }
	#endregion

        #region Ghi chú

        private void btn_ghichu_Click(object sender, System.EventArgs e)
        {
            xemghichu();
            data();
        }
        public void xemghichu()
        {
        }
		#endregion   
        #region Close
        //------------------------------------------------
        //Đóng form    
        private void btn_close_Click(object sender, System.EventArgs e)
        {
            
        }

        #endregion

        #region Xóa
        //----------------------------------------------------
        private void btn_del_Click(object sender, System.EventArgs e)
        {

            btn_capnhat();
        }
        //----------------------------------------------------     
		#endregion
        public void data()
        {
            // Clears any active grid filter before rebinding. dtGrid keeps the bound table for
            // simpleButton1_Click.
            gv_daluu.ClearColumnsFilter();
            dtGrid = DuLieu.CongNo_1Ngay.Tables[0];
            this.gc_daluu.DataSource = dtGrid;
            gv_daluu.ExpandAllGroups();
            gv_daluu.ExpandAllGroups();
            gv_daluu.RefreshData();

        }

        private void BaoCao_ToaSi_Load(object sender, System.EventArgs e)
        {
        }

        private void gv_daluu_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

        }

        private void gv_daluu_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Example: HanMuc 50,000,000 and Ton 62,000,000 gives 50M < 62M and 50M > 0, so
                // the cell turns light gray with black text. A zero or negative HanMuc is never
                // shaded. A null or unparsable value throws, the catch swallows it, and the cell
                // keeps its normal look.
                double hanmuc = double.Parse(gv_daluu.GetRowCellValue(e.RowHandle, "HanMuc").ToString().Trim());
                double tontien = double.Parse(gv_daluu.GetRowCellValue(e.RowHandle, "Ton").ToString().Trim());
                if (hanmuc < tontien && hanmuc > 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightGray;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception) { }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Filtering the copy's view leaves the grid's own table untouched. Only rows whose
            // VuotHanMuc is exactly 'x' are passed on, and dtGrid must already be set by data().
            DataView dtv = dtGrid.Copy().DefaultView;
            dtv.RowFilter = "VuotHanMuc='x'";
            frmVuot_DM_CongNo_SoThuTien f = new frmVuot_DM_CongNo_SoThuTien(dtv.ToTable());
            f.ShowDialog();
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {

        }

    }

}
