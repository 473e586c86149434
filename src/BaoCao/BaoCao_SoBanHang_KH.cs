/*
 * Builds a SQL query from the filter controls (a date range or the configured single day, plus an
 * optional customer and source), runs it, and stores the result in the shared
 * DuLieu.BaoCao_TheoKhachHang dataset. data() shows that dataset in a grid grouped by customer,
 * leaving out the customer chosen in cboKHLoai. print() and pdf() apply the same exclusion to a
 * fresh copy and feed it to the T_chitietbanhang_kh report. tailai() must run first, since the
 * other three read the dataset it fills. The load runs on control Load and on the filter button.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Helpers;
using System.Data.SqlClient;
using SOLMEREN.KetNoi;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using SOLMEREN.Report;
using SOLMEREN.File;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UserDesigner;
using System.IO;
using DevExpress.XtraReports.UI;
using H = SOLMEREN.GiaoDich;
using DevExpress.Charts.Native;

namespace SOLMEREN.BaoCao

{
    public partial class BaoCao_SoBanHang_KH : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Used here only for get_dataset, which runs the built query text.
        /// </summary>
        GiaoDich.NhapSi_Class _NhapSi_Class = new GiaoDich.NhapSi_Class();
        public BaoCao_SoBanHang_KH()
        {
            // Must come before event_click, because the buttons it wires are created here.
            InitializeComponent();
            event_click();
            // Seeds the lower date bound from configuration; txtngay2 is the upper bound of the
            // range filter.
            txtngay.Text = Get_CauHinh.ngay_text;
            // Both lookups share one customer table with ValueMember "ID", so their EditValue is a
            // customer ID, not a name.
            Look_tenkh.Properties.DataSource = DuLieu.List_KhachHang.Tables[0];
            cboKHLoai.Properties.DataSource = DuLieu.List_KhachHang.Tables[0];



            // Loads the data when the control is first shown, so the grid is never empty until the
            // user filters.
            this.Load += BaoCao_SoBaoCao_Si_Le_Load;

        }
        private void BaoCao_SoBaoCao_Si_Le_Load(object sender, EventArgs e)
        {

            tailai();

        }

        public void excel()
        {
          
        }

        public void xoa()
        {
           
        }

        public void sua()
        {
          
        }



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
        public void tailai()
        {


            // The base condition lets every later clause be appended with a plain AND.
            string q = "select * from DuLieu_SI_LE_Extend_KH where Date_Num_Final_UpDate >0 ";
            if (check_ngay.Checked)
            {
                // Day number counts days since 1 Jan 1900, so 2 Jan 1900 gives 1 and 1 Feb 1900
                // gives 31. The cast drops any fraction. The bounds are inclusive, and a start
                // later than the end matches no rows.
                int langngaytruoc = (int)((Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays);
                int langngaysau = (int)((Convert.ToDateTime(txtngay2.Text) - new DateTime(1900, 1, 1)).TotalDays);
                q += "AND Date_Num_Final_UpDate >= " + langngaytruoc + " AND Date_Num_Final_UpDate <= " + langngaysau;
                //load tên thương lái//
                if (check_ten_thuonglai.Checked && Look_tenkh.EditValue != null)
                {
                    // Upper-cases the ID and doubles single quotes so the value stays inside the
                    // SQL literal.
                    q += " And ID_KhachHang = '" + Look_tenkh.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }

                if (check_nguon.Checked == true && txtnguon.EditValue != null && txtnguon.EditValue != "")
                {
                    // The N prefix keeps non-ASCII source values such as "Sĩ" and "Lẽ" intact as
                    // Unicode.
                    q += " And NguonDL = N'" + txtnguon.EditValue.ToString().Replace("'", "''") + "'";
                }
            }
            else
            {
                // With the date box unchecked, only the configured current day Get_CauHinh.Ngay_DN
                // is matched. The customer and source filters still apply.
                q += "AND Date_Num_Final_UpDate = " + Get_CauHinh.Ngay_DN;
                //load tên thương lái//
                if (check_ten_thuonglai.Checked && Look_tenkh.EditValue != null)
                {
                    q += " And ID_KhachHang = '" + Look_tenkh.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }

                if (check_nguon.Checked == true && txtnguon.EditValue != null && txtnguon.EditValue != "")
                {
                    q += " And NguonDL = N'" + txtnguon.EditValue.ToString().Replace("'", "''") + "'";
                }

            }
            // Keeps only day numbers that appear, with khoa null, in either Tbl_GIAODICH or
            // Tbl_GIAODICH_LE.
            q += " and  (Date_Num_Final_UpDate in(select Date_Num_Final_UpDate from Tbl_GIAODICH where khoa is null) or ";
            q += " Date_Num_Final_UpDate in(select Date_Num_Final_UpDate from Tbl_GIAODICH_LE where khoa is null)) ";
            // Replaces the shared dataset that data(), print() and pdf() all read.
            DuLieu.BaoCao_TheoKhachHang = _NhapSi_Class.get_dataset(q);
            data();
        }
        public void print()
        {
            // Runs only if the logged-in user's upper-cased ID has the "Inan" right for this
            // report.
            if (Pow.kiemtra("BaoCao_SoBanHang_KH", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {

                // The report header shows only txtngay, even when a date range was used.
                Get_CauHinh.T_chitietbanhang_kh = " Ngày : " + txtngay.Value.ToShortDateString();
                Report.T_chitietbanhang_kh subreport = new Report.T_chitietbanhang_kh();
                DataTable sourceTable = DuLieu.BaoCao_TheoKhachHang.Tables[0];
                // Filters a copy, so the shared dataset keeps the excluded customer's rows.
                DataView dv = sourceTable.Copy().DefaultView;
                if (cboKHLoai.EditValue != null) dv.RowFilter = "ID_KhachHang<>'" + cboKHLoai.EditValue.ToString().ToUpper() + "'";
                subreport.DataSource = dv.ToTable();
                subreport.LocationFloat = new DevExpress.Utils.PointFloat(10, 10);
                subreport.ShowRibbonPreview();
            }
        }
        public void print_bill()
        {
            if (Pow.kiemtra("BaoCao_SoBanHang_KH", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
             
            }
        }
        public void event_click()
        {
            btn_load.Click += btn_load_Click;
            btn_in.Click += btn_in_Click;
            btn_pdf.Click += btn_pdf_Click;
        }




        private void btn_pdf_Click(object sender, EventArgs e)
        {
            pdf();
        }

        public void check_va_taothumuc(string pa)
        {
            string myPath = pa;
            // CreateDirectory also creates any missing parent folders.
            if (!(Directory.Exists(myPath)))
            {
                Directory.CreateDirectory(myPath);
            }
            else
            {
            }
        }

        public void pdf()
        {
            if (Pow.kiemtra("BaoCao_SoBanHang_KH", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                string NGAY = @"SỔ CHI TIẾT ( KHÁCH HÀNG )";


                //load lại fordel pdf///

                KetNoi.Class_KetNoi _ketnoi = new Class_KetNoi();

                int sophantu = 1;

                string[] _duongdandeluuDB = new string[sophantu];
                Object[] _dataDB = new Object[sophantu];

                _duongdandeluuDB[0] = "@ID"; _dataDB[0] = Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper();

                // Reloads the PDF folder settings for this user. If no row comes back, the earlier
                // values in Get_CauHinh.Dt_DAT stay as they were.
                DataSet data = _ketnoi.T_opendataset_store("sp_CauHinh_TheoID", _duongdandeluuDB, _dataDB, sophantu);

                DataTable dt = data.Tables[0];

                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    Get_CauHinh.Dt_DAT.Rows[0]["Fordel_pdf1"] = row["ThuMucPDF1"].ToString();
                    Get_CauHinh.Dt_DAT.Rows[0]["Fordel_pdf2"] = row["ThuMucPDF2"].ToString();
                }

                // Only the second folder setting is used as the export root. If that folder does
                // not exist, the method warns and stops before exporting.
                string ordelpdfold = Get_CauHinh.Dt_DAT.Rows[0]["Fordel_pdf2"].ToString();
                if (!Directory.Exists(ordelpdfold))
                {
                    msgbox.dialog_OK_warning("Không tìm thấy thư mục " + ordelpdfold + " \n Vui lòng kiểm tra lại");
                    return;
                }


                Get_CauHinh.T_chitietbanhang_kh = " Ngày : " + txtngay.Value.ToShortDateString();

                Report.T_chitietbanhang_kh subreport = new Report.T_chitietbanhang_kh();

                DataTable sourceTable = DuLieu.BaoCao_TheoKhachHang.Tables[0];
                DataView dv = sourceTable.Copy().DefaultView;
                    if (cboKHLoai.EditValue != null) dv.RowFilter = "ID_KhachHang<>'" + cboKHLoai.EditValue.ToString().ToUpper() + "'";

                subreport.DataSource = dv.ToTable();
                subreport.LocationFloat = new DevExpress.Utils.PointFloat(10, 10);

                // Chuyển đổi ngày sang định dạng tháng, năm
                System.Globalization.CultureInfo vietnameseCulture = new System.Globalization.CultureInfo("vi-VN");
                // Gives a month folder name of the form "tháng M năm yyyy", taken from the clock
                // rather than from the report dates.
                string formattedDate = DateTime.Now.ToString("'tháng' M 'năm' yyyy", vietnameseCulture);

                // Đường dẫn cho thư muc tháng
                string monthFolderPath = Path.Combine(ordelpdfold, formattedDate);

                // Tạo thư mục tháng nếu chưa tồn tại
                if (!Directory.Exists(monthFolderPath))
                {
                    Directory.CreateDirectory(monthFolderPath);
                }

                // Đường dẫn cho thư mục ngày
                string dayFolderPath = Path.Combine(monthFolderPath,
                    Get_CauHinh.ngay_text.Replace("\\", "_").Replace("-", "_").Replace("/", "_"));

                // Tạo thư mục ngày nếu chưa tồn tại
                check_va_taothumuc(dayFolderPath);

                // Đường dẫn cho tệp PDF
                string pathfile = Path.Combine(dayFolderPath, NGAY + ".pdf");

                // The report is rendered fully in memory before the file is opened, so no file is
                // created if the PDF export throws.
                MemoryStream ms = new MemoryStream();
                subreport.ExportToPdf(ms);


                using (var fileStream = System.IO.File.Create(pathfile))
                {
                    ms.WriteTo(fileStream);
                }

                FileStream fs = System.IO.File.OpenRead(pathfile);
                fs.Close();

                msgbox.dialog_OK_info("Đã xuất PDF.");


            }
        }
        private void btn_sua_Click(object sender, EventArgs e)
        {
            print_bill();
        }

        private void btn_in_Click(object sender, EventArgs e)
        {
            print();
        }

        private void btn_load_Click(object sender, EventArgs e)
        {

            // The finally block closes the splash screen even when the query throws.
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

        public void data()
        {

            DataTable sourceTable = DuLieu.BaoCao_TheoKhachHang.Tables[0];
            // Applies the same customer exclusion as print() and pdf(), so the grid matches what
            // they output.
            DataView dv = sourceTable.Copy().DefaultView;
                if (cboKHLoai.EditValue != null) dv.RowFilter = "ID_KhachHang<>'" + cboKHLoai.EditValue.ToString().ToUpper() + "'";

            gc_daluu.DataSource = dv.ToTable();
            // The view groups by customer name, so expanding all groups shows the detail rows
            // without extra clicks.
            gv_daluu.ExpandAllGroups();
            gv_daluu.ExpandAllGroups();
            // Copies the column footer texts (weight sum, price average, amount sum) into the
            // summary labels after the grid is rebound.
            Thongkesoluong.Text = clum_sl.SummaryText;
            thongketien.Text = clum_thanhtien.SummaryText;
            ThongkeGiaBQ.Text = clum_Gia.SummaryText;


        }
    }

}
