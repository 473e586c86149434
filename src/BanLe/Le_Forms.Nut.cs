/*
 * Records a retail entry invoice ("toa") from the selected customer, the cash amount and the
 * grid's total into the shared DuLieu invoice table. It then refreshes the invoice lists, posts an
 * itemised summary to Slack, prints when the phatlenhin flag is set, and resets the form. Most
 * button handlers just forward to fu_btn_* routines. Three quick clicks on Btn_T, counted against
 * clickSequenceTimer, save everything and write a new database name into the config file.
 */
using System;
using System.Text;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using SOLMEREN.Report;
using SOLMEREN.KetNoi;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace SOLMEREN.BanLe
{
    public partial class Le_Forms : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// dr_kiemtra_chitiet must hold at least one row, because the supplier is read from element
        /// 0. An empty array throws IndexOutOfRangeException before anything is stored.
        /// </summary>
        public void fu_save_new(DataRow[] dr_kiemtra_chitiet)
        {
            DuLieu.Le_Tbl_KhachHang_ID = select_khachhang_id;
            DuLieu.Le_Tbl_KhachHang_Name = select_khachhang_name;
            DuLieu.Le_TienMat = TienMat;
            DuLieu.Le_ID_NCC = dr_kiemtra_chitiet[0]["ID_NCC"].ToString();
            DuLieu.Le_Tbl_NCC_Name = dr_kiemtra_chitiet[0]["Tbl_NCC_Name"].ToString();

            // Strips commas, dots, "(vnđ)" and spaces from the grid footer's summary text, so
            // "1,250,000 (vnđ)" becomes "1250000". decimal.Parse throws FormatException on any
            // other character that is left.
            string money = VthanhTien.SummaryText.Replace(",", "").Replace(".", "").Replace("(vnđ)", "").Replace(" ", "");
            DuLieu.Le_TongTien = decimal.Parse(money);
            if (DuLieu.Le_Tbl_KhachHang_ID == "")
            {
                DuLieu.Le_TongTien = decimal.Parse(money);
            }

            _NhapLe_Class.add_toa_saukhixoa();
            DataRow dr_ = DuLieu.List_NhapLe_HoaDon.Tables[0].NewRow();
            dr_["ID"] = DuLieu.Le_ID;
            dr_["KyTu"] = DuLieu.Le_KyTu;
            dr_["SoHD"] = DuLieu.Le_SoHD;
            dr_["Tbl_KhachHang_ID"] = DuLieu.Le_Tbl_KhachHang_ID;
            dr_["Tbl_KhachHang_Name"] = DuLieu.Le_Tbl_KhachHang_Name;
            // A customer with a null or empty ID is booked as paying the whole total in cash.
            // Otherwise the entered TienMat is stored, so a 500000 total with 200000 TienMat
            // records 200000.
            if (DuLieu.Le_Tbl_KhachHang_ID == null || DuLieu.Le_Tbl_KhachHang_ID == "")
            {
                dr_["TienMat"] = DuLieu.Le_TongTien;
            }
            else
            {
                dr_["TienMat"] = DuLieu.Le_TienMat;
            }
            
            dr_["ID_NCC"] = DuLieu.Le_ID_NCC;
            dr_["Tbl_NCC_Name"] = DuLieu.Le_Tbl_NCC_Name;
            dr_["Toa"] = DuLieu.Le_Toa;
            dr_["TongTien"] = DuLieu.Le_TongTien;
            DuLieu.List_NhapLe_HoaDon.Tables[0].Rows.Add(dr_);
            // AcceptChanges marks the new row Unchanged, so a DataAdapter update over this table
            // would not treat it as an insert.
            DuLieu.List_NhapLe_HoaDon.Tables[0].AcceptChanges();
            load_all_toa();
            load_toa_ghichu();
            // TaoPDF and print run before fu_btn_new, so they still see the current customer name
            // and Le_ID.
            TaoPDF();
            // print sets phatlenhin back to 0, so printing happens once per request.
            if (phatlenhin == 1)
            {
                print();  
            }
            fu_btn_new();
             
        }
        private void TaoPDF()
        {
              
            INTOALE.KH = select_khachhang_name;
            INTOALE.TOA = DuLieu.Le_Toa; 
            T_billle r_Nilognhapmo = new T_billle(); // Report thiết kế
            var dv = new DataView(DuLieu.List_NhapLe_ChiTiet.Tables[0]);
            // Keeps only the detail rows whose ID_HD matches the current invoice ID.
            dv.RowFilter = "ID_HD = '" + DuLieu.Le_ID.ToUpper() + "'";
            DataTable dt = dv.ToTable();
            r_Nilognhapmo.DataSource = dt;

            try
            {
                // Tạo nội dung gửi lên Slack
                StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(string.Format("🕓 Ngày: {0}", DateTime.Now.ToString("dd/MM/yyyy HH:mm")));
                sb.AppendLine(string.Format("📌 Khách nợ: {0}", INTOALE.KH));
                sb.AppendLine(); // Dòng trống

                // Cộng dồn tổng tiền trên toàn bộ danh sách
                double tong = 0;
                // Each row adds its ThanhTien to the total and one "name: qty * price" line. For
                // example, rows with ThanhTien 120000 and 30000 give a total of 150000. The "#,##"
                // format uses the current culture's group separator and renders 0 as an empty
                // string.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A ThanhTien, SL or Gia value that is not numeric makes Parse throw, which
                    // ends the message early and lands in the catch below.
                    tong += double.Parse(dt.Rows[i]["ThanhTien"].ToString());
                    string tenHang = dt.Rows[i]["Tbl_Hang_Name"].ToString();
                    string sl = double.Parse(dt.Rows[i]["SL"].ToString()).ToString("#,##");
                    string gia = double.Parse(dt.Rows[i]["Gia"].ToString()).ToString("#,##");

                    // Format: Tên hàng: SL * Giá
                    sb.AppendLine(string.Format("{0}:  {1} * {2}", tenHang, sl, gia));
                }
                sb.Append("_______________");
                sb.AppendLine(); // Dòng trống
                sb.Append(string.Format("*Tổng tiền: {0}*", tong.ToString("#,##"))); 
                // The "Vãng lai" customer, compared after trimming and ignoring case, gets no
                // Slack post. A null customer name throws here and is reported by the catch.
                if (!INTOALE.KH.Trim().Equals("Vãng lai", StringComparison.OrdinalIgnoreCase))
                {
                    // The triple backticks make Slack show the text as a code block, which keeps
                    // the item lines aligned.
                    SOLMEREN.KetNoi.SlackHelper.GoiNoiDungQuaSlack(string.Format("```{0}```", sb.ToString()), "nhaple", "🧾 Nhập Lẻ");

                }
            }
            catch (Exception ex)
            {
                // Errors are only shown to the user. Execution continues, so the report object is
                // still disposed afterwards.
                MessageBox.Show("Lỗi khi gửi qua /slack: " + ex.Message);
            }
            r_Nilognhapmo.Dispose();
        }



        /// <summary>
        /// This handler and both simpleButton2 handlers all run fu_btn_thanhtoan.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            fu_btn_thanhtoan();
        }
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            fu_btn_thanhtoan();
        }
        private void btn_saveall_Click_1(object sender, EventArgs e)
        {
            fu_btn_saveall();
        }
        private void btn_setup_Click_1(object sender, EventArgs e)
        {
            fu_btn_setup();
        }
        private void btn_setupca_Click_1(object sender, EventArgs e)
        {
            fu_btn_setup_ca();
        }

        private void btn_sobanle_Click_1(object sender, EventArgs e)
        {
            show_sobanle();
        }
        private void btn_new_Click_2(object sender, EventArgs e)
        {
            fu_btn_new();

        }
        private void btn_in_Click_1(object sender, EventArgs e)
        {
            fu_btn_in();
            
        }  
        private void btn_luutoa_Click(object sender, EventArgs e)
        {
            fu_btn_save();
            // The toast appears whenever fu_btn_save returns without throwing.
            new ToastForm("✅ Đã lưu toa thành công").Show();
        }

        private void btn_xoa_Click_1(object sender, EventArgs e)
        {
            fu_btn_xoa();
        } 
        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            fu_btn_thanhtoan();
        }
        private void btn_ghichu_Click(object sender, EventArgs e)
        {
            fu_btn_ghichu();
        }

        private void tabbedControlGroup1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

        }

        private void tabbedControlGroup1_Click(object sender, EventArgs e)
        {

        }

        private void xtraTabPage2_Click(object sender, EventArgs e)
        {

        }

        private void xtraTabPage2_DoubleClick(object sender, EventArgs e)
        {

        }
        private void Btn_T_Click(object sender, EventArgs e)
        {
            // Mỗi lần nhấp, tăng bộ đếm
            btnT_ClickCount++;
            // The first click starts the timer, and its Tick resets the count. Three clicks
            // therefore have to land within one Interval.
            if (btnT_ClickCount == 1) clickSequenceTimer.Start();   // the three clicks count within one Interval

            // Nếu đã đạt 3 lần nhấp, thực hiện hành động và reset bộ đếm
            if (btnT_ClickCount == 3)
            {
                btnT_ClickCount = 0; // Reset lại bộ đếm
                // All pending data is saved before the database name in the config file is
                // changed.
                fu_btn_saveall();
                string newDatabaseName = "fish";

                // A true result only means the file was updated. The message tells the user that a
                // restart or config reload may be needed before the change takes effect.
                if (ConfigManager.UpdateDatabaseNameInFile(newDatabaseName))
                {
                    MessageBox.Show(
                        " cập nhật thành công thành Các thay đổi có thể yêu cầu khởi động lại ứng dụng hoặc tải lại cấu hình ở các thành phần liên quan.",
                        "Thành công",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }
                else
                {
                    MessageBox.Show(
                        "Không thể cập nhật tên cơ sở dữ liệu. Vui lòng kiểm tra lại.",
                        "Lỗi cập nhật",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
            }
        }
        /// <summary>
        /// Builds the same filtered report as TaoPDF and sends it to the printer. An empty printer
        /// name in XtraReport.Print selects the default printer.
        /// </summary>
        public void print()
        {
            INTOALE.KH = select_khachhang_name;
            INTOALE.TOA = DuLieu.Le_Toa;
            T_billle r_Nilognhapmo = new T_billle(); // Report thiết kế
            var dv = new DataView(DuLieu.List_NhapLe_ChiTiet.Tables[0]);
            dv.RowFilter = "ID_HD = '" + DuLieu.Le_ID.ToUpper() + "'";
            DataTable dt = dv.ToTable();
            r_Nilognhapmo.DataSource = dt;
            r_Nilognhapmo.Print("");
            r_Nilognhapmo.Dispose();
          
            // Clearing the flag stops the next fu_save_new from printing unless it is set again.
            phatlenhin = 0;
        }

        private void btn_thanhtoan_Click_1(object sender, EventArgs e)
        {

        }

        private void gc_loaica_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stopping the timer and zeroing the count keeps clicks that are spread over more than one
        /// Interval from adding up to three.
        /// </summary>
        private void ClickSequenceTimer_Tick(object sender, EventArgs e)
        {
            // Dừng timer và reset bộ đếm khi hết thời gian
            clickSequenceTimer.Stop();
            btnT_ClickCount = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // This is the standard designer pattern: managed components are released only when
            // disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
