/*
 * Shows a sales ledger grouped by the Tbl_NCC_Name column. tailai builds a SQL filter from the
 * date, trader and source controls and runs it through NhapSi_Class.get_dataset. It stores the
 * result in the shared DuLieu.BaoCao_TheoThuongLai, and data() then binds it to the grid. The
 * print and PDF paths do not query again: they hand that same shared dataset to a
 * T_chitietbanhang_tl report, so they show whatever the last tailai loaded. The constructor wires
 * the buttons and fills the trader lookup, the Load event runs the first query, and printing and
 * export first check the "Inan" permission for the logged-in user's ID.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraPrinting;
using SOLMEREN.GiaoDich;
using SOLMEREN.File;

namespace SOLMEREN.BaoCao
{
    public partial class BaoCao_SoBanHang_TL : DevExpress.XtraEditors.XtraUserControl
    {
        NhapSi_Class _NhapSi_Class = new NhapSi_Class();
        public BaoCao_SoBanHang_TL()
        {
            InitializeComponent();
            event_click();
            // The start picker takes its text from Get_CauHinh.ngay_text, while the end picker
            // txtngay2 keeps its default value.
            txtngay.Text = Get_CauHinh.ngay_text;
            // The lookup's ValueMember is ID, so Look_tenkh.EditValue holds the trader ID that
            // tailai filters on, not the displayed name.
            Look_tenkh.Properties.DataSource = DuLieu.List_NCC.Tables[0];
            // The first load runs with check_ngay unchecked, so it shows only the day
            // Get_CauHinh.Ngay_DN.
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
            // The base filter keeps rows with a positive day number; the "AND" appended next
            // relies on the trailing space here.
            String query = "select * from DuLieu_SI_LE_Extend_TL where Date_Num_Final_UpDate >0 ";
            if (check_ngay.Checked == true)
            {
                // Dates become whole days since 1900-01-01, the scale this query compares with
                // Date_Num_Final_UpDate. A date ten days after that base gives 10, and the int
                // cast drops any time of day. Both bounds are inclusive, so a from date later than
                // the to date yields no rows.
                int tungay_num = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
                int denngay_num = (int)(Convert.ToDateTime(txtngay2.Text) - new DateTime(1900, 1, 1)).TotalDays;
                query += "AND Date_Num_Final_UpDate >= " + tungay_num.ToString() + " AND Date_Num_Final_UpDate <= " + denngay_num.ToString() + "";
                if (check_ten_thuonglai.Checked == true && Look_tenkh.EditValue != null)
                {
                    // The trader ID is upper-cased, and single quotes are doubled so the value
                    // stays inside the SQL string literal.
                    query = query + " And ID_NCC = '" + Look_tenkh.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                if (check_nguon.Checked == true && txtnguon.EditValue != null && !(txtnguon.EditValue == ""))
                {
                    // The N prefix makes the source a Unicode literal, which the Vietnamese items
                    // of txtnguon need.
                    query = query + " And NguonDL = N'" + txtnguon.EditValue.ToString().Replace("'", "''") + "'";
                }
                
            }
            else
            {
                // Without the range, only the single day number Get_CauHinh.Ngay_DN is shown; the
                // trader and source filters below work as in the range branch.
                query += "AND Date_Num_Final_UpDate = " + Get_CauHinh.Ngay_DN.ToString() + "";
                if (check_ten_thuonglai.Checked == true && Look_tenkh.EditValue != null)
                {
                    query = query + " And ID_NCC = '" + Look_tenkh.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                }
                if (check_nguon.Checked == true && txtnguon.EditValue != null && !(txtnguon.EditValue == ""))
                {
                    query = query + " And NguonDL = N'" + txtnguon.EditValue.ToString().Replace("'", "''") + "'";
                }
            }
            // Keeps only day numbers found in Tbl_GIAODICH or Tbl_GIAODICH_LE with a null khoa,
            // whichever branch built the date filter. The outer parentheses keep the OR inside the
            // AND chain.
            query = query + " and  (Date_Num_Final_UpDate in(select Date_Num_Final_UpDate from Tbl_GIAODICH where khoa is null) or ";
            query= query + " Date_Num_Final_UpDate in(select Date_Num_Final_UpDate from Tbl_GIAODICH_LE where khoa is null)) ";

            // The result goes into shared state that print and pdf read later, so they reflect
            // this query until the next reload.
            DuLieu.BaoCao_TheoThuongLai = _NhapSi_Class.get_dataset(query);
            
            data();
        }
        public void print()
        {
            // The permission is checked for the first row of the login table; without it nothing
            // happens and no message is shown.
            if (Pow.kiemtra("BaoCao_SoBanHang_TL", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // The header text is set before the report is built and uses only the start date,
                // even when a range was filtered.
                Get_CauHinh.T_chitietbanhang_kh = " Ngày : " + txtngay.Value.ToShortDateString();

                Report.T_chitietbanhang_tl rpt = new Report.T_chitietbanhang_tl();
                rpt.DataSource = DuLieu.BaoCao_TheoThuongLai;
                rpt.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowPreview(rpt);
            }
        }
        public void print_bill()
        {
            if (Pow.kiemtra("BaoCao_SoBanHang_TL", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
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
            String MyDocPath = pa;
            // Creates the folder only when it is absent; CreateDirectory also creates any missing
            // parent folders.
            if (!Directory.Exists(MyDocPath))
            {
                Directory.CreateDirectory(MyDocPath);
            }
            else
            {

            }
        }
        public void pdf()
        {
            if (Pow.kiemtra("BaoCao_SoBanHang_TL", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                // The file name uses the current day, month, year, hour, minute and second without
                // zero padding, so day 5 appears as 5, not 05.
                string strFileName = "SO BAN HANG (THUONG LAI)_" + DateTime.Now.Day.ToString() + "_" + DateTime.Now.Month.ToString() + "_" + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Hour.ToString() + "_" + DateTime.Now.Minute.ToString() + "_" + DateTime.Now.Second.ToString();
                string Fordel = Get_CauHinh.Dt_DAT.Rows[0]["Fordel_pdf2"].ToString();
                // A missing base folder stops the export with a warning; only the dated subfolder
                // below is created on demand.
                if (!Directory.Exists(Fordel))
                {
                    msgbox.dialog_OK_warning("Không tìm thấy thư mục " + Fordel + " \n Vui lòng kiểm tra lại");
                    return;
                }
                Get_CauHinh.T_chitietbanhang_kh = " Ngày : " + txtngay.Value.ToShortDateString();

                Report.T_chitietbanhang_tl rpt = new Report.T_chitietbanhang_tl();
                rpt.DataSource = DuLieu.BaoCao_TheoThuongLai;
                rpt.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
                // The subfolder name is ngay_text with backslash, hyphen and slash turned into
                // underscores, so the date string cannot split the path into extra levels.
                string MyDocPath = Fordel + "\\" + Get_CauHinh.ngay_text.Replace("\\", "_").Replace("-", "_").Replace("/", "_");
                check_va_taothumuc(MyDocPath);
                string Url = MyDocPath + "\\" + strFileName + ".pdf";
                // The report is rendered to memory first and then copied into a file that
                // File.Create makes, or overwrites if the name already exists.
                MemoryStream ms = new MemoryStream();
                rpt.ExportToPdf(ms);
                using (var fs = System.IO.File.Create(Url))
                {
                    ms.WriteTo(fs);
                }
                FileStream fileStream;
                fileStream = System.IO.File.OpenRead(Url);
                fileStream.Close();
                msgbox.dialog_OK_info("Đã xuất pdf.");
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
            // The finally block closes the splash screen even if the query throws.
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
            // The grid shows the first table of the shared dataset, and all groups are expanded so
            // every row is visible.
            gc_daluu.DataSource = DuLieu.BaoCao_TheoThuongLai.Tables[0];
            gv_daluu.ExpandAllGroups();
            gv_daluu.ExpandAllGroups();
            // The footer summaries (total kg, average price, total amount) are copied into these
            // labels after binding.
            Thongkesoluong.Text = clum_sl.SummaryText;
            thongketien.Text = clum_thanhtien.SummaryText;
            ThongkeGiaBQ.Text = clum_Gia.SummaryText;
        }
    }
}
