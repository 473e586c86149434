/*
 * Builds a per-customer sales ledger. For the chosen customer and either a date range or the
 * configured single working day, it queries sale lines, payments and the opening debt. It then
 * builds a table with one row per sale line plus a row for each day that has only a payment, and
 * carries a running balance through it. tailai builds that table into
 * DuLieu.BaoCao_ChiTiet_Theo_KH_mau and calls data, which binds the grid and writes the totals
 * into four labels. print and print_bill copy those label texts and the built table into shared
 * Get_CauHinh fields and a report, so they show whatever the last load produced. When a caller
 * sets the public fields before the control loads, the Load event calls xem_tu_cn to fill the
 * filters and load at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;

using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using System.Net.Mail;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpreadsheet.Services;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
namespace SOLMEREN.BaoCao
{
    public partial class BaoCao_SoBanHang_ChiTiet_KH : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// When true, the Load event fills the filters from the fields below and loads immediately.
        /// Set them before the control is shown, because they are read only once, at Load.
        /// </summary>
        public bool xemtuformcongno = false;
        /// <summary>
        /// "NoMoi" views the single day ngayxemcongno; any other value views from ngaytrasaucung up
        /// to ngayxemcongno.
        /// </summary>
        public string hinhthucxem;
        public DateTime ngayxemcongno;
        public DateTime ngaytrasaucung;
        /// <summary>
        /// kh_ten_congno becomes the lookup's displayed text, while kh_id_congno becomes its
        /// EditValue, which the queries filter on.
        /// </summary>
        public string kh_ten_congno;
        public string kh_id_congno;
        GiaoDich.NhapSi_Class _NhapSi_Class = new GiaoDich.NhapSi_Class();
        /// <summary>
        /// These labels are never added to a control; they only carry the formatted totals from
        /// data() to print and print_bill.
        /// </summary>
        Label lbnocu = new Label();
        Label lbtienhang = new Label();
        Label lbthanhtoan = new Label();
        Label lbconlai = new Label();
        /// <summary>
        /// Opening debt set by tailai and reused by data() for the closing total.
        /// </summary>
        double nocu = 0;

        /// <summary>
        /// Inclusive range of day numbers that tailai walks, counted as days since 1 January 1900,
        /// the same scale as Date_Num_Final_UpDate and NgayPhatSinhNo.
        /// </summary>
        int ngay_chay_from;
        int ngay_chay_to;
        public BaoCao_SoBanHang_ChiTiet_KH()
        {
            InitializeComponent();

            event_click();
            txtngay.Text = SOLMEREN.File.Get_CauHinh.ngay_text;
            // The lookup stores the customer ID as EditValue and shows the Name column.
            Look_tenkh.Properties.DataSource = DuLieu.List_KhachHang.Tables[0];

            // Loading runs in the Load event rather than here, so public fields set after
            // construction still take effect.
            this.Load += BaoCao_SoBaoCao_Si_Le_Load;
        }
        public void xem_tu_cn()
        {
            if(xemtuformcongno == true)
            {
               
                    if(hinhthucxem == "NoMoi")
                    {
                        // For "NoMoi" both pickers get the same date, so the ledger covers one
                        // day.
                        txtngay.Value = ngayxemcongno;
                    txtngay2.Value = ngayxemcongno;
                        Look_tenkh.EditValue = kh_id_congno;
                        Look_tenkh.Text = kh_ten_congno;
                        check_ngay.Checked = true;
                        tailai();
                    }    
                else
                {
                    // Otherwise the range runs from the last payment date up to the viewing date.
                    txtngay.Value = ngaytrasaucung;
                    txtngay2.Value = ngayxemcongno;
                    Look_tenkh.EditValue = kh_id_congno;
                    Look_tenkh.Text = kh_ten_congno;
                    check_ngay.Checked = true;
                    tailai();
                }    
            }    
        }    
        private void BaoCao_SoBaoCao_Si_Le_Load(object sender, EventArgs e)
        {
           
            xem_tu_cn();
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
            // Nothing is queried until a customer is chosen; otherwise only a warning is shown.
            if(Look_tenkh.EditValue != "" && Look_tenkh.EditValue != null)
            {
                string query = "select * from DuLieu_SI_LE_Extend_KH where Date_Num_Final_UpDate >0 ";
                // The customer ID is upper-cased and its single quotes doubled before it is placed
                // inside the SQL string literal; the same is done in the other two queries.
                string querytientra = "select *,CONVERT(datetime,NgayPhatSinhNo)as Ngay from tientra1kh where ID_KhachHang ='" + Look_tenkh.EditValue.ToString().ToUpper().Replace("'", "''") + "' ";
                string query1a = "";
                query = query + " And ID_KhachHang = '" + Look_tenkh.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                
                if (check_ngay.Checked == true)
                {
                    // Converts each picker date to a day number. For example, 31 January 1900
                    // minus 1 January 1900 is 30 days, so the number is 30; the cast drops any
                    // fraction.
                    int tungay_num = (int)(Convert.ToDateTime(txtngay.Text) - new DateTime(1900, 01, 01)).TotalDays;
                    int denngay_num = (int)(Convert.ToDateTime(txtngay2.Text) - new DateTime(1900, 01, 01)).TotalDays;
                    ngay_chay_from = tungay_num;
                    ngay_chay_to = denngay_num;
                    query = query + "AND Date_Num_Final_UpDate >= " + tungay_num.ToString() + " AND Date_Num_Final_UpDate <= " + denngay_num.ToString();
                    querytientra = querytientra + "AND NgayPhatSinhNo >= " + tungay_num.ToString() + " AND NgayPhatSinhNo <= " + denngay_num.ToString();
                    // The debt call gets only the start day, so the opening debt is taken as of
                    // the first day of the range.
                    query1a = "XemNo_1Ngay " + tungay_num.ToString() + ",Null,Null,'" + Look_tenkh.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                    // The source filter applies only when its box is ticked and a value is chosen,
                    // and it narrows only the sales query, not the payments query.
                    if (check_nguon.Checked == true)
                    {
                        if(txtnguon.EditValue != null)
                        {
                            if (txtnguon.EditValue != "")
                            {
                                query = query + " And NguonDL = N'" + txtnguon.EditValue.ToString().Replace("'", "''") + "'";
                            }    
                        }    
                       
                    }
                }
                else
                {
                    // With the date box unticked, both ends are the configured working day
                    // Ngay_DN, so the day loop below runs exactly once.
                    ngay_chay_from = SOLMEREN.File.Get_CauHinh.Ngay_DN;
                    ngay_chay_to = SOLMEREN.File.Get_CauHinh.Ngay_DN;
                    query = query + "AND Date_Num_Final_UpDate = " + SOLMEREN.File.Get_CauHinh.Ngay_DN;
                    querytientra = querytientra + "AND NgayPhatSinhNo = " + SOLMEREN.File.Get_CauHinh.Ngay_DN;
                    query1a = "XemNo_1Ngay " + SOLMEREN.File.Get_CauHinh.Ngay_DN + ",Null,Null,'" + Look_tenkh.EditValue.ToString().ToUpper().Replace("'", "''") + "'";
                    if (check_nguon.Checked == true)
                    {
                        if (txtnguon.EditValue != null)
                        {
                            if (txtnguon.EditValue != "")
                            {
                                query = query + " And NguonDL = N'" + txtnguon.EditValue.ToString().Replace("'", "''") + "'";
                            }
                        }
                    }
                }
                // Keeps only days that appear in Tbl_GIAODICH or Tbl_GIAODICH_LE with a null khoa.
                query = query + " and  (Date_Num_Final_UpDate in(select Date_Num_Final_UpDate from Tbl_GIAODICH where khoa is null) or ";
                query = query + " Date_Num_Final_UpDate in(select Date_Num_Final_UpDate from Tbl_GIAODICH_LE where khoa is null)) ";
                query = query + " order by Date_Num_Final_UpDate ASC";
                DuLieu.BaoCao_ChiTiet_Theo_KH = _NhapSi_Class.get_dataset(query);
                DataSet dulieutientra1 = _NhapSi_Class.get_dataset(querytientra);
                DuLieu.CongNo_1Ngay_1kh = _NhapSi_Class.get_dataset(query1a);
                // Removes the result table named "Table", so the Tables[0] read below for NoCu is
                // whichever table comes next in the set.
                DuLieu.CongNo_1Ngay_1kh.Tables.Remove("Table");
                // The output table copies every source column and its type, then adds ThanhToan,
                // TienHang and ConLai as doubles.
                DuLieu.BaoCao_ChiTiet_Theo_KH_mau = new DataTable();
                for (int i = 0; i < DuLieu.BaoCao_ChiTiet_Theo_KH.Tables[0].Columns.Count; i++)
                {
                    DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Columns.Add(DuLieu.BaoCao_ChiTiet_Theo_KH.Tables[0].Columns[i].ColumnName.ToString(), DuLieu.BaoCao_ChiTiet_Theo_KH.Tables[0].Columns[i].DataType);
                }
                DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Columns.Add("ThanhToan", typeof(double));
                DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Columns.Add("TienHang", typeof(double));
                DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Columns.Add("ConLai", typeof(double));

                // If no debt row comes back, the opening debt is 0.
                if (DuLieu.CongNo_1Ngay_1kh.Tables[0].Rows.Count >0)
                {
                    nocu = double.Parse(DuLieu.CongNo_1Ngay_1kh.Tables[0].Rows[0]["NoCu"].ToString());
                }
                else
                {
                    nocu = 0;
                }    
                double conlai1 = nocu;
                // Every day number in the range is visited, including days with no sales, so a day
                // with only a payment still gets a row; a day with neither gets none.
                for (int i = ngay_chay_from; i <= ngay_chay_to; i++)
                {

                    DataRow[] arrDr = DuLieu.BaoCao_ChiTiet_Theo_KH.Tables[0].Select("Date_Num_Final_UpDate = " + i.ToString());
                    if (arrDr.Length > 0)
                    {
                        for (int j = 0; j < arrDr.Length; j++)
                        {
                            // Only the first sale row of a day carries that day's totals and the
                            // running balance.
                            if (j == 0)
                            {
                                DataRow dr = DuLieu.BaoCao_ChiTiet_Theo_KH_mau.NewRow();
                                for (int z = 0; z < arrDr[j].Table.Columns.Count; z++)
                                {
                                    // Values are copied as strings, and the DataRow converts each
                                    // one back to its column's type.
                                    dr[arrDr[j].Table.Columns[z].ColumnName.ToString()] = arrDr[j][arrDr[j].Table.Columns[z].ColumnName.ToString()].ToString();
                                }
                                // Ngay is replaced with its short-date text, so the grid groups
                                // and sorts on that text.
                                dr["Ngay"] = Convert.ToDateTime(dr["Ngay"].ToString()).ToShortDateString();

                                double tienhang1 = 0;
                                for (int z = 0; z < arrDr.Length; z++)
                                {
                                    tienhang1 = tienhang1 + double.Parse(arrDr[z]["ThanhTien"].ToString());
                                }
                                dr["TienHang"] = tienhang1;
                                double thanhtoan1 = 0;
                                // Only the first payment row found for the day is counted.
                                DataRow[] arrDr123 = dulieutientra1.Tables[0].Select("NgayPhatSinhNo = " + i.ToString());
                                if (arrDr123.Length > 0)
                                {
                                    thanhtoan1 = double.Parse(arrDr123[0]["Tien"].ToString());
                                }
                                dr["ThanhToan"] = thanhtoan1;
                                // Example: opening debt 1,000,000, two sale rows of 300,000 and
                                // 200,000, and a payment of 400,000 give TienHang 500,000 and
                                // ConLai 1,000,000 + 500,000 − 400,000 = 1,100,000.
                                conlai1 = conlai1 + tienhang1 - thanhtoan1;
                                dr["ConLai"] = conlai1;
                                DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Rows.Add(dr);
                            }
                            else
                            {
                                // Later rows of the same day copy the line data only. TienHang,
                                // ThanhToan and ConLai stay empty, so the day's totals are not
                                // counted twice in the grid sums.
                                DataRow dr = DuLieu.BaoCao_ChiTiet_Theo_KH_mau.NewRow();
                                for (int z = 0; z < dr.Table.Columns.Count; z++)
                                {
                                    // ThanhToan, TienHang and ConLai do not exist in the source
                                    // row, so indexing them throws. The catch skips those columns.
                                    try
                                    {
                                        dr[dr.Table.Columns[z].ColumnName.ToString()] = arrDr[j][dr.Table.Columns[z].ColumnName.ToString()].ToString();
                                    }
                                    catch
                                    {

                                    }
                                }
                                dr["Ngay"] = Convert.ToDateTime(dr["Ngay"].ToString()).ToShortDateString();
                                DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Rows.Add(dr);
                            }
                        }
                    }
                    else
                    {
                        // A day with a payment but no sales gets a row with only a date, TienHang
                        // 0 and the payment, and the running balance drops by that payment.
                        double tienhang1 = 0;
                        double thanhtoan = 0;
                        DataRow[] arrDr123 = dulieutientra1.Tables[0].Select("NgayPhatSinhNo = " + i.ToString());
                        if (arrDr123.Length > 0)
                        {
                            thanhtoan = double.Parse(arrDr123[0]["Tien"].ToString());

                            DataRow dr = DuLieu.BaoCao_ChiTiet_Theo_KH_mau.NewRow();

                            dr["Ngay"] = arrDr123[0]["Ngay"].ToString();
                            dr["TienHang"] = tienhang1;
                            dr["ThanhToan"] = thanhtoan;
                            conlai1 = conlai1 + tienhang1 - thanhtoan;
                            dr["ConLai"] = conlai1;
                            dr["Ngay"] = Convert.ToDateTime(dr["Ngay"].ToString()).ToShortDateString();
                            DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Rows.Add(dr);
                        }
                    }
                }
                // The grid is rebound only after the whole table is built.
                data();
            }
            else
            {

                msgbox.dialog_OK_warning("Vui lòng chọn khách hàng");
            }

        }
        /// <summary>
        /// Runs only if the logged-in user has the "Inan" right for this screen. The header values
        /// go to the report through shared Get_CauHinh fields, so they come from the last data()
        /// call.
        /// </summary>
        public void print()
        {
            if (Pow.kiemtra("BaoCao_SoBanHang_ChiTiet_KH", "Inan", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {

                SOLMEREN.File.Get_CauHinh.ch1kh_ngay = "Từ Ngày : " + txtngay.Value.ToShortDateString() + "  Đến Ngày : " + txtngay2.Value.ToShortDateString();
                SOLMEREN.File.Get_CauHinh.ch1kh_nocu = lbnocu.Text;
                SOLMEREN.File.Get_CauHinh.ch1kh_tongtienhang = lbtienhang.Text;
                SOLMEREN.File.Get_CauHinh.ch1kh_thanhtoan = lbthanhtoan.Text;
                SOLMEREN.File.Get_CauHinh.ch1kh_conlai = lbconlai.Text;
                SOLMEREN.File.Get_CauHinh.ch1kh_kh = Look_tenkh.Text;
                SOLMEREN.Report.T_ct_kh report = new Report.T_ct_kh();
                report.DataSource = DuLieu.BaoCao_ChiTiet_Theo_KH_mau;
                report.ShowRibbonPreview();
            }
        }
        /// <summary>
        /// Same as print, but uses the T_ct_kh1 report; it is the handler behind the button
        /// captioned "In Sổ Tổng Hợp".
        /// </summary>
        public void print_bill()
        {
            if (Pow.kiemtra("BaoCao_SoBanHang_ChiTiet_KH", "Inan", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {

                SOLMEREN.File.Get_CauHinh.ch1kh_ngay = "Từ Ngày : " + txtngay.Value.ToShortDateString() + "  Đến Ngày : " + txtngay2.Value.ToShortDateString();
                SOLMEREN.File.Get_CauHinh.ch1kh_nocu = lbnocu.Text;
                SOLMEREN.File.Get_CauHinh.ch1kh_tongtienhang = lbtienhang.Text;
                SOLMEREN.File.Get_CauHinh.ch1kh_thanhtoan = lbthanhtoan.Text;
                SOLMEREN.File.Get_CauHinh.ch1kh_conlai = lbconlai.Text;
                SOLMEREN.File.Get_CauHinh.ch1kh_kh = Look_tenkh.Text;
                SOLMEREN.Report.T_ct_kh1 report = new Report.T_ct_kh1();
                report.DataSource = DuLieu.BaoCao_ChiTiet_Theo_KH_mau;
                report.ShowRibbonPreview();
            }
        }
        /// <summary>
        /// Called once from the constructor; calling it again would subscribe each handler twice,
        /// and each click would run twice.
        /// </summary>
        public void event_click()
        {
            btn_load.Click += btn_load_Click;
            btn_in.Click += btn_in_Click;
            btn_pdf.Click += btn_pdf_Click;
        }

        private void btn_pdf_Click(object sender, EventArgs e)
        {
            print_bill();
        }

        /// <summary>
        /// Creates the folder only when it is missing; Directory.CreateDirectory also creates any
        /// missing parent folders.
        /// </summary>
        public void check_va_taothumuc(string pa)
        {
            string subFullpath = pa;
            if (!Directory.Exists(subFullpath))
            {
                Directory.CreateDirectory(subFullpath);
            }
            else
            {

            }
        }
        /// <summary>
        /// Exports the raw sale-line query result, not the built ledger table, to a PDF file under
        /// the configured folder. It needs the same print right.
        /// </summary>
        public void pdf()
        {

            if (Pow.kiemtra("BaoCao_SoBanHang_ChiTiet_KH", "Inan", SOLMEREN.File.Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()) == true)
            {
                // The file name joins the current day, month, year, hour, minute and second
                // without zero padding, so names differ only per second.
                string tenfile = "SO BAN HANG (KHACH HANG)_" + System.DateTime.Now.Day.ToString() + "_" + System.DateTime.Now.Month.ToString() + "_" + System.DateTime.Now.Year.ToString() + "_" + System.DateTime.Now.Hour.ToString() + "_" + System.DateTime.Now.Minute.ToString() + "_" + System.DateTime.Now.Second.ToString();
                string forder = SOLMEREN.File.Get_CauHinh.Dt_DAT.Rows[0]["Fordel_pdf2"].ToString();
                // The base folder from the configuration must already exist; only the per-day
                // subfolder below it is created.
                if (Directory.Exists(forder) == false)
                {
                    msgbox.dialog_OK_warning("Không tìm thấy thư mục " + forder + " \n Vui lòng kiểm tra lại");
                    return;
                }
                SOLMEREN.File.Get_CauHinh.T_chitietbanhang_kh = " Ngày : " + txtngay.Value.ToShortDateString();
                Report.T_chitietbanhang_kh report = new Report.T_chitietbanhang_kh();

                report.DataSource = DuLieu.BaoCao_ChiTiet_Theo_KH;
                report.LocationFloat = new DevExpress.Utils.PointFloat(10, 10);
                // The subfolder name is the configured date text with backslashes, dashes and
                // slashes turned into underscores, so it is a single path segment.
                string full = forder + @"\" + SOLMEREN.File.Get_CauHinh.ngay_text.Replace(@"\", @"_").Replace("-", @"_").Replace("/", @"_");
                check_va_taothumuc(full);
                string fullpath = full + @"\" + tenfile + ".pdf";


                // The report is rendered to memory first and then written whole to the file;
                // File.Create overwrites an existing file of the same name.
                MemoryStream ms = new MemoryStream();
                report.ExportToPdf(ms);

                using (var fs = System.IO.File.Create(fullpath))
                {
                    ms.WriteTo(fs);
                }

                FileStream fss = System.IO.File.OpenRead(fullpath);
                fss.Close();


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

        /// <summary>
        /// The splash screen is closed in finally, so it is dismissed even when loading throws.
        /// </summary>
        private void btn_load_Click(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Binds the built table to the grid; the grid groups by the Ngay column as set in the
        /// designer.
        /// </summary>
        public void data()
        {
            gc_daluu.DataSource = DuLieu.BaoCao_ChiTiet_Theo_KH_mau;
            gv_daluu.ExpandAllGroups();
            gv_daluu.ExpandAllGroups();

            // Totals are read back from the grid footer text after binding, with thousands
            // separators stripped. An empty grid gives an empty summary text, which is read as
            // zero.
            double tienhang1 = 0;
            double.TryParse(clum_thanhtien.SummaryText.Replace(",", ""), out tienhang1);
            double thanhtoan1 = 0;
            double.TryParse(clum_thanhtoan.SummaryText.Replace(",", ""), out thanhtoan1);
            // The grid sums match the running balance, so with the example above 1,000,000 +
            // 500,000 − 400,000 = 1,100,000, the same value as the last row's ConLai.
            double conlai1 = nocu + tienhang1 - thanhtoan1;
            // The "#,#" format prints zero as an empty string, so a zero total shows as just "
            // (vnđ)".
            lbnocu.Text = string.Format("{0:#,#}", nocu) + " (vnđ)";
            lbtienhang.Text = string.Format("{0:#,#}", tienhang1) + " (vnđ)";
            lbthanhtoan.Text = string.Format("{0:#,#}", thanhtoan1) + " (vnđ)";
            lbconlai.Text = string.Format("{0:#,#}", conlai1) + " (vnđ)";
        }

        
    }
}
