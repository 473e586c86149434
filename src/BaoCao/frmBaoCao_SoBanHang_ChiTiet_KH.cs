/*
 * Builds a per-customer sales ledger with a running debt balance and shows it in the grid. tailai
 * runs four queries for the chosen customer ID over a day-number range: sales rows, payments, and
 * two debt procedures. It then copies the sales rows into a new table that adds TienHang,
 * ThanhToan and ConLai, starting the balance from the opening debt in nocu. data() binds that
 * table and turns the grid footer sums into text in four in-memory labels. print and print_bill
 * copy that text into Get_CauHinh fields and show a report over the same table, so tailai must run
 * first. xem_tu_cn, run on Load, applies filters that a caller set in the public fields before
 * showing the form.
 */
using SOLMEREN.File;
using SOLMEREN.GiaoDich;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace SOLMEREN.BaoCao
{
    public partial class frmBaoCao_SoBanHang_ChiTiet_KH : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public fields that a caller fills before the form loads. Only xem_tu_cn reads them, to
        /// preset the dates and customer and reload.
        /// </summary>
        public bool xemtuformcongno;
        public string hinhthucxem;
        public DateTime ngayxemcongno;
        public DateTime ngaytrasaucung;
        public string kh_ten_congno;
        public string kh_id_congno;
        /// <summary>
        /// Day numbers counted from 1 Jan 1900. tailai sets them and uses them as the inclusive
        /// bounds of its day loop.
        /// </summary>
        private int iNgayFrom;
        private int iNgayTo;
        /// <summary>
        /// Times the query, processing and binding stages of tailai; each stage's time is written
        /// to the console.
        /// </summary>
        private System.Diagnostics.Stopwatch sw;
        NhapSi_Class _NhapSi_Class = new NhapSi_Class();
        /// <summary>
        /// These labels only carry formatted totals from data() to the print methods; their Text
        /// stays empty until data() has run.
        /// </summary>
        Label lbnocu = new Label();
        Label lbtienhang = new Label();
        Label lbthanhtoan = new Label();
        Label lbconlai = new Label();
        /// <summary>
        /// Opening debt that the running balance starts from. It keeps its previous value when
        /// tailai cannot reassign it.
        /// </summary>
        double nocu = 0;
        /// <summary>
        /// Look_tenkh uses "ID" as ValueMember, so its EditValue is the customer ID, not the shown
        /// name. A second Load handler is added here besides the one the designer wires.
        /// </summary>
        public frmBaoCao_SoBanHang_ChiTiet_KH()
        {
            InitializeComponent();
            event_click();
            txtngay.Text = Get_CauHinh.ngay_text;
            Look_tenkh.Properties.DataSource = DuLieu.List_KhachHang.Tables[0];
            this.Load += new EventHandler(BaoCao_SoBaoCao_Si_Le_Load);
        }
        /// <summary>
        /// In "NoMoi" mode both pickers get ngayxemcongno, so the ledger covers one day. Any other
        /// mode covers ngaytrasaucung through ngayxemcongno. Both branches turn the date filter on
        /// and reload.
        /// </summary>
        public void xem_tu_cn()
        {
            if (xemtuformcongno)
            {
                if (hinhthucxem == "NoMoi")
                {
                    txtngay.Value = ngayxemcongno;
                    txtngay2.Value = ngayxemcongno;
                    Look_tenkh.EditValue = kh_id_congno;
                    Look_tenkh.Text = kh_ten_congno;
                    check_ngay.Checked = true;
                    tailai();
                }
                else
                {
                    //trả sau
                    txtngay.Value = ngaytrasaucung;
                    txtngay2.Value = ngayxemcongno;
                    Look_tenkh.EditValue = kh_id_congno;
                    Look_tenkh.Text = kh_ten_congno;
                    check_ngay.Checked = true;
                    tailai();
                }
            }
        }
        #region lam viec voi form
        /// <summary>
        /// Runs once per load, so preset filters apply before the user touches anything.
        /// </summary>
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
        #endregion
        #region form event

        private void _BaoCao_SoBaoCao_Si_Bien_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            tailai();
        }
        #endregion
        public void chon()
        {
        }
        public void bochon()
        {
        }
        //hàm lấy dữ liệu gán vào datatable nguồn có dkien lọc
        public void tailai()
        {
            sw = System.Diagnostics.Stopwatch.StartNew();
            // This is the customer ID, upper-cased, with each single quote doubled because it is
            // pasted inside SQL string literals below.
            string tenkh = Look_tenkh.EditValue?.ToString()?.ToUpper()?.Replace("'", "''");
            string nguon = txtnguon.EditValue?.ToString()?.Replace("'", "''");
            // With no customer chosen, only a warning is shown and the shared tables keep their
            // earlier contents.
            if (!string.IsNullOrEmpty(tenkh))
            {
                string sql_sll1 = "select * from DuLieu_SI_LE_Extend_KH where Date_Num_Final_UpDate >0 ";
                // Payments for the customer; NgayPhatSinhNo is a day number, also converted to a
                // datetime column named Ngay for display.
                string sql_si_tien = "select *,CONVERT(datetime,NgayPhatSinhNo)as Ngay from tientra1kh where ID_KhachHang ='" + tenkh + "' ";
                string sqlXemNo = "";
                string sqlNoBanDau = "";
                sql_sll1 += " And ID_KhachHang = '" + tenkh + "'";
                // Xử lý điều kiện ngày
                if (check_ngay.Checked)
                {
                    // The fraction of a day is truncated. For example, 11 Jan 1900 at 15:00 minus
                    // 1 Jan 1900 is 10.625 days, so the day number is 10.
                    int ngayTu = (int)(txtngay.Value - new DateTime(1900, 1, 1)).TotalDays;
                    int ngayDen = (int)(txtngay2.Value - new DateTime(1900, 1, 1)).TotalDays;
                    iNgayFrom = ngayTu;
                    iNgayTo = ngayDen;

                    sql_sll1 += "AND Date_Num_Final_UpDate >= " + ngayTu + " AND Date_Num_Final_UpDate <= " + ngayDen;
                    sql_si_tien += "AND NgayPhatSinhNo >= " + ngayTu + " AND NgayPhatSinhNo <= " + ngayDen;
                    // Both debt procedures receive only the start day and the customer ID.
                    sqlXemNo = "XemNo_1Ngay_nvCan " + ngayTu + ",Null,Null,'" + tenkh + "'";
                    sqlNoBanDau = "XemNo_1Ngay " + ngayTu + ",Null,Null,'" + tenkh + "'";
                    // Xử lý thêm nguồn nếu chọn
                    if (check_nguon.Checked && !string.IsNullOrEmpty(nguon))
                    {
                        sql_sll1 += " And NguonDL = N'" + nguon + "'";
                    }
                }
                else
                {
                    // Without the date filter the report covers the single configured day
                    // Get_CauHinh.Ngay_DN.
                    iNgayFrom = Get_CauHinh.Ngay_DN;
                    iNgayTo = Get_CauHinh.Ngay_DN;
                    sql_sll1 += "AND Date_Num_Final_UpDate = " + Get_CauHinh.Ngay_DN;
                    sql_si_tien += "AND NgayPhatSinhNo = " + Get_CauHinh.Ngay_DN;
                    sqlXemNo = "XemNo_1Ngay_nvCan " + Get_CauHinh.Ngay_DN + ",Null,Null,'" + tenkh + "'";
                    sqlNoBanDau = "XemNo_1Ngay " + Get_CauHinh.Ngay_DN + ",Null,Null,'" + tenkh + "'";
                    // Xử lý thêm nguồn nếu chọn
                    if (check_nguon.Checked && !string.IsNullOrEmpty(nguon))
                    {
                        sql_sll1 += " And NguonDL = N'" + nguon + "'";
                    }
                }
                // Hoàn thiện câu lệnh
                sql_sll1 += " order by Date_Num_Final_UpDate ASC";

                // Thực thi truy vấn
                DuLieu.BaoCao_ChiTiet_Theo_KH = _NhapSi_Class.get_dataset(sql_sll1);
                System.Data.DataSet ds_sll2 = _NhapSi_Class.get_dataset(sql_si_tien);
                DuLieu.CongNo_1Ngay_1kh = _NhapSi_Class.get_dataset(sqlXemNo);
                System.Data.DataSet dsNoBanDau = _NhapSi_Class.get_dataset(sqlNoBanDau);
                sw.Stop();
                Console.WriteLine($"get data from DB in {sw.ElapsedMilliseconds}ms");
                sw.Reset();
                sw.Start();
                // Drops the result table named "Table", so Tables[0] afterwards refers to the next
                // remaining result table.
                if (dsNoBanDau != null) dsNoBanDau.Tables.Remove("Table");
                if (DuLieu.CongNo_1Ngay_1kh != null)
                {
                    DuLieu.CongNo_1Ngay_1kh.Tables.Remove("Table");
                    SOLMEREN.KetNoi.Class_KetNoi _KetNoi_Class = new KetNoi.Class_KetNoi();
                    // The ChotTien from the first row is added to NoCu, TongNo and Ton. For
                    // example, NoCu 5,000,000 plus ChotTien 1,000,000 gives 6,000,000. With no
                    // debt row, a new row holding only ChotTien is added.
                    System.Data.DataTable dt_ChotTien = _KetNoi_Class.T_opendataset("sp_CongNo_TheoIDKhachHang '" + tenkh + "'").Tables[0];
                    double dChotTien = 0;
                    if (dt_ChotTien.Rows.Count > 0)
                    {
                        dChotTien = dt_ChotTien.Rows[0]["ChotTien"].TryGetDouble();
                    }
                    DataTable dt = DuLieu.CongNo_1Ngay_1kh.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        dr["NoCu"] = dr["NoCu"].TryGetDouble() + dChotTien;
                        dr["TongNo"] = dr["TongNo"].TryGetDouble() + dChotTien;
                        dr["Ton"] = dr["Ton"].TryGetDouble() + dChotTien;
                    }
                    else
                    {
                        DataRow dr = dt.NewRow();
                        dr["NoCu"] = dChotTien;
                        dr["TongNo"] = dChotTien;
                        dr["Ton"] = dChotTien;
                        dt.Rows.Add(dr);
                    }
                }
                // Định nghĩa kiểu dữ liệu số
                var doubleType = typeof(double);

                // Khởi tạo bảng mẫu cho báo cáo
                DuLieu.BaoCao_ChiTiet_Theo_KH_mau = new DataTable();

                // Gán tham chiếu tới bảng gốc để dùng lặp lại
                DataTable sourceTable = DuLieu.BaoCao_ChiTiet_Theo_KH.Tables[0];

                // Sao chép cấu trúc cột từ bảng gốc
                for (int col = 0; col < sourceTable.Columns.Count; col++)
                {
                    DataColumn column = sourceTable.Columns[col];
                    DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Columns.Add(column.ColumnName, column.DataType);
                }

                // Thêm các cột tùy chỉnh khác
                DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Columns.Add("ThanhToan", doubleType);
                DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Columns.Add("TienHang", doubleType);
                DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Columns.Add("ConLai",  doubleType);
                // Gán giá trị nợ ban đầu
                if (dsNoBanDau != null)
                {
                    if (dsNoBanDau.Tables[0].Rows.Count > 0)
                    {
                        nocu = dsNoBanDau.Tables[0].Rows[0]["NoCu"].TryGetDouble();
                        if(nocu == 0)
                            nocu = NoCuKH(tenkh);
                    }
                    else
                    {
                        nocu = NoCuKH(tenkh);
                    }
                }
                // Biến duy trì công nợ cộng dồn theo ngày
                double currentBalance = nocu;

                // Lặp theo ngày từ iNgayFrom → iNgayTo
                for (int day = iNgayFrom; day <= iNgayTo; day++)
                {
                    DataRow[] rows = sourceTable.Select("Date_Num_Final_UpDate = " + day);
                    double tienHang = 0;

                    // Only the first sales row of a day carries the day totals. For example, with
                    // nocu 1,000,000, sales of 300,000 and 200,000 and a payment of 400,000, that
                    // row gets TienHang 500,000, ThanhToan 400,000 and ConLai 1,100,000. The day's
                    // later rows copy source columns only.
                    if (rows.Length > 0)
                    {
                        foreach (DataRow dr in rows)
                        {
                            tienHang += dr["ThanhTien"].TryGetDouble();
                        }
                        List<string> columnNames = rows[0].Table.Columns.Cast<DataColumn>()
                                         .Select(col => col.ColumnName)
                                         .ToList();
                        for (int j = 0; j < rows.Length; j++)
                        {
                            DataRow dr = rows[j];
                            if (j == 0)
                            {
                                DataRow drNew = DuLieu.BaoCao_ChiTiet_Theo_KH_mau.NewRow();
                                foreach (string col in columnNames)
                                {
                                    var val = dr[col];
                                    // The first row writes Ngay as a DateTime value. Later rows
                                    // write short-date text, and any copy that throws is skipped
                                    // by the empty catch, leaving that cell empty.
                                    drNew[col] = col == "Ngay" ? val.TryGetDateTime() : val;
                                }

                                drNew["TienHang"] = tienHang;

                                double thanhToan = 0;
                                // Only the first payment row for the day is counted. Further
                                // payments on the same day do not reach ThanhToan or the balance.
                                DataRow[] drst = ds_sll2.Tables[0].Select("NgayPhatSinhNo = " + day);
                                if (drst.Length > 0)
                                {
                                    thanhToan = drst[0]["Tien"].TryGetDouble();
                                }
                                drNew["ThanhToan"] = thanhToan;

                                // Tính lại công nợ còn lại
                                currentBalance += tienHang - thanhToan;
                                drNew["ConLai"] = currentBalance;

                                DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Rows.Add(drNew);
                            }
                            else
                            {
                                DataRow drNew = DuLieu.BaoCao_ChiTiet_Theo_KH_mau.NewRow();
                                foreach (string col in columnNames)
                                {
                                    try
                                    {
                                        var val = dr[col];
                                        drNew[col] = col == "Ngay" ? val.TryGetDateTime().ToShortDateString() : val;
                                    }
                                    catch { }
                                }
                                DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Rows.Add(drNew);
                            }                            
                        }
                    }
                    else
                    {
                        // A day with a payment but no sales gets one row holding only Ngay,
                        // TienHang 0, ThanhToan and ConLai. Its day number and customer ID stay
                        // empty.
                        double thanhToan = 0;
                        double tienBanHang = 0;
                        DataRow[] drst = ds_sll2.Tables[0].Select("NgayPhatSinhNo = " + day);
                        if (drst.Length > 0)
                        {
                            DataRow dr = drst[0];
                            thanhToan = dr["Tien"].TryGetDouble();
                            DataRow drNew = DuLieu.BaoCao_ChiTiet_Theo_KH_mau.NewRow();
                            drNew["Ngay"] = dr["Ngay"].TryGetDateTime().ToShortDateString();
                            tienBanHang = 0;
                            drNew["TienHang"] = tienBanHang;
                            drNew["ThanhToan"] = thanhToan;
                            // Tính lại công nợ còn lại
                            currentBalance += tienBanHang - thanhToan;
                            drNew["ConLai"] = currentBalance;
                            DuLieu.BaoCao_ChiTiet_Theo_KH_mau.Rows.Add(drNew);
                        }
                    }
                }

                sw.Stop();
                Console.WriteLine($"Processing data in {sw.ElapsedMilliseconds}ms");
                sw.Reset();
                sw.Start();
                // Binding happens after the table is complete, because data() reads the grid
                // footer sums right after binding.
                data();
                sw.Stop();
                Console.WriteLine($"Binding data source in {sw.ElapsedMilliseconds}ms");
            }
            else
            {
                msgbox.dialog_OK_warning("Vui lòng chọn khách hàng");
            }
        }

        /// <summary>
        /// Returns the Tien of the first Tbl_CONGNO row for this ID whose NguonPhatSinh is 'Dau',
        /// or 0 when there is none.
        /// </summary>
        private double NoCuKH(string ID)
        {
                SOLMEREN.KetNoi.Class_KetNoi _KetNoi_Class = new KetNoi.Class_KetNoi();
                System.Data.DataSet ds_nocu1 = _KetNoi_Class.T_opendataset("select top 1 Tien from Tbl_CONGNO WHERE ID_KhachHang='"+ID+"' and NguonPhatSinh='Dau'");
            if (ds_nocu1.Tables[0].Rows.Count > 0)
                return double.Parse(ds_nocu1.Tables[0].Rows[0][0].ToString());
            else return 0;
        }
        /// <summary>
        /// Checks the "Inan" right for the logged-in user's upper-cased ID. It then fills the
        /// Get_CauHinh header fields from the pickers, the customer text and the labels data() set.
        /// Last, it previews T_ct_kh over the built table.
        /// </summary>
        public void print()
        {
            if (Pow.kiemtra("BaoCao_SoBanHang_ChiTiet_KH", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                Get_CauHinh.ch1kh_ngay = "Từ Ngày : " + txtngay.Value.ToShortDateString() + "  Đến Ngày : " + txtngay2.Value.ToShortDateString();
                Get_CauHinh.ch1kh_nocu = lbnocu.Text;
                Get_CauHinh.ch1kh_tongtienhang = lbtienhang.Text;
                Get_CauHinh.ch1kh_thanhtoan = lbthanhtoan.Text;
                Get_CauHinh.ch1kh_conlai = lbconlai.Text;
                Get_CauHinh.ch1kh_kh = Look_tenkh.Text;
                SOLMEREN.Report.T_ct_kh kh = new Report.T_ct_kh();
                kh.DataSource = DuLieu.BaoCao_ChiTiet_Theo_KH_mau;
                kh.ShowRibbonPreview();
            }
        }
        /// <summary>
        /// Same steps as print, but previews T_ct_kh1. The "In Sổ Tổng Hợp" button reaches it
        /// through btn_pdf_Click.
        /// </summary>
        public void print_bill()
        {
            if (Pow.kiemtra("BaoCao_SoBanHang_ChiTiet_KH", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                Get_CauHinh.ch1kh_ngay = "Từ Ngày : " + txtngay.Value.ToShortDateString() + "  Đến Ngày : " + txtngay2.Value.ToShortDateString();
                Get_CauHinh.ch1kh_nocu = lbnocu.Text;
                Get_CauHinh.ch1kh_tongtienhang = lbtienhang.Text;
                Get_CauHinh.ch1kh_thanhtoan = lbthanhtoan.Text;
                Get_CauHinh.ch1kh_conlai = lbconlai.Text;
                Get_CauHinh.ch1kh_kh = Look_tenkh.Text;
                SOLMEREN.Report.T_ct_kh1 kh = new Report.T_ct_kh1();
                kh.DataSource = DuLieu.BaoCao_ChiTiet_Theo_KH_mau;
                kh.ShowRibbonPreview();
            }
        }
        /// <summary>
        /// Handlers are wired here in code. btn_in also has a designer handler, btn_in_Click_1,
        /// whose body is empty, so a click prints once.
        /// </summary>
        public void event_click()
        {
            btn_load.Click += new EventHandler(btn_load_Click);
            btn_in.Click += new EventHandler(btn_in_Click);
            btn_pdf.Click += new EventHandler(btn_pdf_Click);
        }
        private void btn_pdf_Click(object sender, EventArgs e)
        {
            print_bill();
        }

        /// <summary>
        /// Creates the folder when it is missing; an existing folder is left alone.
        /// </summary>
        public void check_va_taothumuc(string pa)
        {
            string folderName = pa;
            if (!Directory.Exists(folderName))
            {
                Directory.CreateDirectory(folderName);
            }
            else
            {
            }
        }
        /// <summary>
        /// Exports the raw sales dataset, not the built ledger table, to PDF. The file name uses
        /// unpadded time parts, so 9:07:03 becomes "9_7_3". It goes into a subfolder named after
        /// ngay_text, with backslashes, hyphens and slashes turned into underscores.
        /// </summary>
        public void pdf()
        {
            if (Pow.kiemtra("BaoCao_SoBanHang_ChiTiet_KH", "Inan", Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper()))
            {
                string name = "SO BAN HANG (KHACH HANG)_" + DateTime.Now.Day.ToString() + "_" + DateTime.Now.Month.ToString() + "_" + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Hour.ToString() + "_" + DateTime.Now.Minute.ToString() + "_" + DateTime.Now.Second.ToString();
                string folder = Get_CauHinh.Dt_DAT.Rows[0]["Fordel_pdf2"].ToString();
                if (!Directory.Exists(folder))
                {
                    msgbox.dialog_OK_warning("Không tìm thấy thư mục " + folder + " \n Vui lòng kiểm tra lại");
                }
                else
                {
                    Get_CauHinh.T_chitietbanhang_kh = " Ngày : " + txtngay.Value.ToShortDateString();
                    SOLMEREN.Report.T_chitietbanhang_kh xtraReport1 = new SOLMEREN.Report.T_chitietbanhang_kh();
                    xtraReport1.DataSource = DuLieu.BaoCao_ChiTiet_Theo_KH;
                    xtraReport1.LocationFloat = new DevExpress.Utils.PointFloat(10f, 10f);
                    // The Fordel_pdf2 folder must already exist, but this dated subfolder is
                    // created on demand.
                    string folder11 = folder + "\\" + Get_CauHinh.ngay_text.Replace(@"\", "_").Replace("-", "_").Replace("/", "_");
                    check_va_taothumuc(folder11);
                    string pathSave = folder11 + "\\" + name + ".pdf";
                    MemoryStream ms = new MemoryStream();

                    // The report is rendered into memory first, then written to the file in one
                    // step.
                    xtraReport1.ExportToPdf(ms);
                    using (FileStream file = System.IO.File.Create(pathSave))
                    {
                        ms.WriteTo(file);
                    }

                    using (FileStream file = System.IO.File.OpenRead(pathSave))
                    { }
                    msgbox.dialog_OK_info("Đã xuất pdf.");
                }
            }
        }
        #region skin

        private void btn_sua_Click(object sender, EventArgs e)
        {
            print_bill();
        }

        private void btn_in_Click(object sender, EventArgs e)
        {
            print();
        }

        /// <summary>
        /// The splash screen closes in finally, so it is removed even when tailai throws.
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
        #endregion



        /// <summary>
        /// Reads the hidden day-number and customer-ID cells of the focused row and opens their
        /// detail form modally. Payment-only rows and group rows have no day number, so int.Parse
        /// throws and the catch silently ignores the click.
        /// </summary>
        private void gv_daluu_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int ngay = int.Parse(gv_daluu.GetFocusedRowCellDisplayText("Date_Num_Final_UpDate"));
                string idKhachhang = gv_daluu.GetFocusedRowCellDisplayText("ID_KhachHang");
                Form frm = new frmChiTietKH(ngay, idKhachhang);
                frm.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        private void frmBaoCao_SoBanHang_ChiTiet_KH_Load(object sender, EventArgs e)
        {
        }

        private void btn_in_Click_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Binding triggers the footer sums, whose text is formatted "{0:N0}". Commas are stripped
        /// before parsing, so "1,250,000" becomes 1250000. The remaining balance is nocu plus goods
        /// minus payments. With the "#,#" format, a zero total prints as an empty number before "
        /// (vnđ)".
        /// </summary>
        public void data()
        {
            gc_daluu.DataSource = DuLieu.BaoCao_ChiTiet_Theo_KH_mau;
            gv_daluu.ExpandAllGroups();
            gv_daluu.ExpandAllGroups();
            double tienhang = Double.Parse(clum_thanhtien.SummaryText.Replace(",", ""));
            double thanhtoan = Double.Parse(clum_thanhtoan.SummaryText.Replace(",", ""));
            double conlai = nocu + tienhang - thanhtoan;
            lbnocu.Text = string.Format("{0:#,#}", nocu) + " (vnđ)";
            lbtienhang.Text = string.Format("{0:#,#}", tienhang) + " (vnđ)";
            lbthanhtoan.Text = string.Format("{0:#,#}", thanhtoan) + " (vnđ)";
            lbconlai.Text = string.Format("{0:#,#}", conlai) + " (vnđ)";
        }
    }
}
