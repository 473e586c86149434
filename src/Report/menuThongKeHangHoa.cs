/*
 * Lists, per fish and for a chosen period, the wholesale and retail quantity and amount together
 * with their totals. It is built on the uc_DanhSach base.
 */
namespace SOLMEREN.Report
{
    /// <summary>TK_Hàng hóa: weight and amount sold of each fish over a period, wholesale and retail.</summary>
    public class menuThongKeHangHoa : uc_DanhSach
    {
        /// <summary>
        /// The key given to the base is this screen's own type name.
        /// </summary>
        public menuThongKeHangHoa() : base("menuThongKeHangHoa")
        {
            hai_ngay(true);
            nut("Xem", (s, e) => tailai());
            cot("Tbl_Hang_Name", "Cá", 180);
            cot("SL_Si", "Số lượng sỉ", 110, "#,0.##", true);
            cot("ThanhTien_Si", "Thành tiền sỉ", 130, "#,0", true);
            cot("SL_Le", "Số lượng lẻ", 110, "#,0.##", true);
            cot("ThanhTien_Le", "Thành tiền lẻ", 130, "#,0", true);
            cot("SL", "Tổng số lượng", 120, "#,0.##", true);
            cot("ThanhTien", "Tổng thành tiền", 140, "#,0", true);
        }
        public override void tailai()
        {
            // Runs sp_ThongKe_HangHoa with ngay1 and ngay2 as @ng and @ng2. The grid columns above
            // bind to the result's column names.
            hienthi(doc("sp_ThongKe_HangHoa", "@ng", ngay1, "@ng2", ngay2));
        }
    }
}
