/*
 * Builds a summary of toa rows for a date range and optional filters, shows it in a grid with
 * column totals, and prints, exports to PDF or deletes the focused row. On load and on each
 * refresh, tailai builds a call to THONGKETOA_TONGHOP from the filter checkboxes, stores the
 * result in the shared DuLieu.ThongKeToa_tonghop and hands off to data, which binds the grid and
 * copies each column's sum into the labels below it. Every print and export path reads that shared
 * dataset or the focused grid row, so tailai has to have run first. Before creating the T_TL1
 * report, each of them sets Get_CauHinh.thongketoatonghop as the header text.
 */
using SOLMEREN.File;
using SOLMEREN.GiaoDich;
using SOLMEREN.KetNoi;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using SOLMEREN.Report;

namespace SOLMEREN.Toa
{
    public partial class Toa_ThongTongHop : DevExpress.XtraEditors.XtraUserControl
    {
        NhapSi_Class _NhapSi_Class = new NhapSi_Class();
        Class_KetNoi db = new Class_KetNoi();
        Toa_Class _Toa_Class = new Toa_Class();
        private Toa_New _Toa_New;
        chang _chang = new chang();
        public Toa_ThongTongHop()
        {
            InitializeComponent();
            event_click();
            // The start picker takes the configured day text, while the end picker keeps its own
            // initial value until the user changes it.
            txtngay.Text = Get_CauHinh.ngay_text;
            // Both lookups show the Name column and return ID as EditValue, so the filters built
            // in tailai pass IDs, not names.
            Look_tenlai.Properties.DataSource = DuLieu.List_NCC.Tables[0];
            lool_nhomLai.Properties.DataSource = DuLieu.List_Nhom_NCC.Tables[0];
            this.Load += Toa_QuanLyDuLieu_Load;
            Link_add.Click += Link_add_Click;
            link_in.Click += link_in_Click;
            Link_xoa.Click += Link_xoa_Click;
            link_pdf.Click += link_pdf_Click;
        }
        private void link_pdf_Click(object sender, EventArgs e)
        {
            xuatpdf();
        }
        private void Link_xoa_Click(object sender, EventArgs e)
        {
            DataRow _drc = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
            // This reads the row under grid focus. With no row focused, _drc is null and nothing
            // is deleted.
            if (_drc == null) return;
            // The prompt shows the row's TOA1 value, but the delete command is keyed by the row's
            // ID.
            if (msgbox.dialog_yes_no("Xóa toa " + _drc["TOA1"].ToString() + " ?") == DialogResult.Yes)
            {
                string value = "Xoa_toa '" + _drc["ID"].ToString().ToUpper() + "'";
                db.T_exc(value);
                // Reloading runs the query again, so the deleted toa leaves both the grid and the
                // totals.
                tailai();
            }

        }
        private void link_in_Click(object sender, EventArgs e)
        {
            print1();
        }

        private void Link_add_Click(object sender, EventArgs e)
        {
        }
        private void Toa_QuanLyDuLieu_Load(object sender, EventArgs e)
        {
            // The splash stays up during the first query, and the finally block closes it even if
            // tailai throws.
            SplashScreenManager.ShowForm(typeof(SplashScreen1));
            try
            {
                tailai();
            }
            finally
            {
                SplashScreenManager.CloseForm();
            }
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
            // The arguments are always in the same order: start day, end day, driver ID, group ID
            // and search text. Any filter whose checkbox is off is sent as NULL.
            string value = "THONGKETOA_TONGHOP ";
            if (check_ngay.Checked)
            {
                // Dates are sent as whole days since 1 January 1900; for example, 45 days after
                // that date gives 45. Parsing the short-format Text rather than Value drops the
                // time of day, so TotalDays is a whole number.
                int ngay1 = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 1, 1)).TotalDays;
                int ngay2 = (int)(Convert.ToDateTime(txtngay2.Text) - new DateTime(1900, 1, 1)).TotalDays;
                value = value + ngay1.ToString() + "," + ngay2.ToString() + ",";
                if ((check_ten_thuonglai.Checked) && (Look_tenlai.EditValue != null))
                {
                    // Doubling single quotes keeps the value inside its T-SQL string literal.
                    value = value + "'" + Look_tenlai.EditValue.ToString().ToUpper().Replace("'", "''") + "',";
                }
                else value += "NULL,";

                // An EditValue still equal to the designer's initial empty string counts as no
                // group selected.
                if ((check_nhom_lai.Checked) && (lool_nhomLai.EditValue != null) && (lool_nhomLai.EditValue != (object)""))
                {
                    value = value + "'" + lool_nhomLai.EditValue.ToString().ToUpper().Replace("'", "''") + "',";
                }
                else value += "NULL,";
                if ((check_kytu.Checked) && (txtthuonglai.Text != null) && (txtthuonglai.Text != ""))
                {
                    // The N prefix makes the search text a Unicode literal, so Vietnamese
                    // characters survive, and the text is upper-cased first.
                    value = value + "N'" + txtthuonglai.Text.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else value += "NULL";
            }
            else
            {
                // Without the date filter, both bounds are the single day Ngay_DN, in the same day
                // count that print converts back.
                value = value + Get_CauHinh.Ngay_DN.ToString() + "," + Get_CauHinh.Ngay_DN.ToString() + ",";
                if ((check_ten_thuonglai.Checked) && (Look_tenlai.EditValue != null))
                {
                    value = value + "'" + Look_tenlai.EditValue.ToString().ToUpper().Replace("'", "''") + "',";
                }
                else value += "NULL,";

                if ((check_nhom_lai.Checked) && (lool_nhomLai.EditValue != null) && (lool_nhomLai.EditValue != (object)""))
                {
                    value = value + "'" + lool_nhomLai.EditValue.ToString().ToUpper().Replace("'", "''") + "',";
                }
                else value += "NULL,";
                if ((check_kytu.Checked) && (txtthuonglai.Text != null) && (txtthuonglai.Text != ""))
                {
                    value = value + "N'" + txtthuonglai.Text.ToString().ToUpper().Replace("'", "''") + "'";
                }
                else value += "NULL";
            }
            DuLieu.ThongKeToa_tonghop = _NhapSi_Class.get_dataset(value);
            // The extra Select column is added to the returned table before binding, so the grid
            // and reports see it as well.
            DuLieu.ThongKeToa_tonghop.Tables[0].Columns.Add("Select", typeof(bool));
            data();
        }
        public void print()
        {
            // Printing is allowed only if Pow.kiemtra grants the Inan right on this screen to the
            // first logged-in user row's ID.
            if (Pow.kiemtra("Toa_ThongTongHop", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                DataSet t = new DataSet();
                // The report gets the whole current result, not only the focused row.
                t = DuLieu.ThongKeToa_tonghop;
                // The header range text is built from the picker values, or from Ngay_DN when the
                // date filter is unchecked.
                if (check_ngay.Checked)
                    Get_CauHinh.thongketoatonghop="Từ ngày : "+txtngay.Value.ToShortDateString()+ " Đến Ngày "+ txtngay2.Value.ToShortDateString();
                else
                {
                    // This reverses tailai's day count; for example, Ngay_DN of 45 gives 15
                    // February 1900.
                    string ngayDN = new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(Get_CauHinh.Ngay_DN)).ToShortDateString();
                    Get_CauHinh.thongketoatonghop = "Từ ngày : " + ngayDN + " Đến Ngày " + ngayDN;
                }
                T_TL1 report = new T_TL1();
                report.DataSource = t;
                report.LocationFloat = new DevExpress.Utils.PointFloat(10, 10);
                report.ShowRibbonPreview();
            }
        }
        public void print_bill()
        {    
            if (Pow.kiemtra("Toa_ThongKeTongHop", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {

            }
        }
         public void event_click()
            {
            btn_load.Click += btn_load_Click;
            btn_print.Click += btn_print_Click;
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
           print();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {

        }
        private void _Toa_New_FormClosed(object sender, FormClosedEventArgs e)
        {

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
            tailai();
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
        public void data()
        {
            // Binding must happen before the SummaryText reads below, because the footer sums are
            // computed from the bound rows.
            gc_daluu.DataSource = DuLieu.ThongKeToa_tonghop.Tables[0];
                gv_daluu.ExpandAllGroups();           
            // Each label gets its column's footer sum text plus " (vnđ)". Most sums use the N0
            // format, but the Khoản thu label also carries that column's "SUM=" prefix.
            lbdoanhso.Text = cds.SummaryText + " (vnđ)";
            lbphaitra.Text = cpt.SummaryText + " (vnđ)";
            lbhh.Text = chh.SummaryText + " (vnđ)";
            lbkhien.Text = ctk.SummaryText + " (vnđ)";
            lbnd.Text = cnd.SummaryText + " (vnđ)";
            lbut.Text = cut.SummaryText + " (vnđ)";
            lbux.Text = cux.SummaryText + " (vnđ)";
            lbtky.Text = ctky.SummaryText + " (vnđ)";
            lbk1.Text = ck1.SummaryText + " (vnđ)";
            lblKhoanThuKhac.Text = colKhoanThuKhac.SummaryText + " (vnđ)";
        }

        public void print1()
        {
            if (Pow.kiemtra("Toa_ThongKeTongHop", "Inan"))
            {
                // Nothing is printed when no row is focused.
                DataRow drcc = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                if (drcc == null) return;
                T_TL1 report = in_toa(drcc);
                report.ShowRibbonPreview();
            }
        }
        public T_TL1 in_toa(DataRow drcc)
        {
            // Clone copies only the schema, and ImportRow adds a copy of the row, so the report
            // receives a one-row table with the same columns.
            DataTable t = DuLieu.ThongKeToa_tonghop.Tables[0].Clone();
            t.ImportRow(drcc);
            // The header names the toa, the driver and that row's date instead of a date range.
            Get_CauHinh.thongketoatonghop = "Toa " + drcc["TOA1"] + " - " + drcc["Tbl_NCC_Name"] + " - Ngày " + Convert.ToDateTime(drcc["NGAY"]).ToShortDateString();
            T_TL1 report = new T_TL1();
            report.DataSource = t;
            return report;
        }
        public void xuatpdf()
        {
            DataRow drcc = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
            // All the work, including reading the focused row again, happens in pdf1.
            pdf1();
        }

        public void pdf1()
        {

            if (Pow.kiemtra("Toa_ThongKeTongHop", "Inan"))
            {
                // The PDF folder of the account, set in Cấu hình File.
                string Fordel = Main_Form._dtCauHinh.Rows.Count > 0 ? Main_Form._dtCauHinh.Rows[0]["ThuMucPDF2"].ToString() : "";
                // With no configuration rows the folder is an empty string, which fails this check
                // and shows the warning.
                if (!System.IO.Directory.Exists(Fordel))
                {
                    msgbox.dialog_OK_warning("Không tìm thấy thư mục " + Fordel + " \n Vui lòng kiểm tra lại");
                    return;
                }
                DataRow drcc = gv_daluu.GetDataRow(gv_daluu.FocusedRowHandle);
                if (drcc == null) return;
                // Files go into a per-day subfolder whose name is the configured day text with
                // backslashes, dashes and slashes changed to underscores; for example, dd/MM/yyyy
                // becomes dd_MM_yyyy.
                string MyDocPath = System.IO.Path.Combine(Fordel, Get_CauHinh.ngay_text.Replace("\\", "_").Replace("-", "_").Replace("/", "_"));
                check_va_taothumuc(MyDocPath);
                T_TL1 report = in_toa(drcc);
                // The file is named from the row's TOA1 value.
                report.ExportToPdf(System.IO.Path.Combine(MyDocPath, "TOA " + drcc["TOA1"] + ".pdf"));
                msgbox.dialog_OK_info("Đã xuất pdf.");
            }
        }
        public void check_va_taothumuc(string pa)
        {
            string path = pa;
            // The folder is created only if it is missing, and CreateDirectory also creates any
            // missing parent folders.
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            else
            {
            }
        }
    }
}
