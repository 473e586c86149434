/*
 * Sums, per bill group and for a chosen period, the bill count, goods money, costs, amount
 * payable, paid and remaining. It is built on the uc_DanhSach base.
 */
namespace SOLMEREN.Report
{
    /// <summary>TK_Nhóm Toa: bills of a period summed per bill group (Nhóm Toa lái) of their traders.</summary>
    public class menuThongKeNhomToaLai : uc_DanhSach
    {
        public menuThongKeNhomToaLai() : base("menuThongKeNhomToaLai")
        {
            hai_ngay(true);
            nut("Xem", (s, e) => tailai());
            cot("NhomToa", "Nhóm toa", 180);
            cot("SoToa", "Số toa", 80, "#,0", true);
            cot("TTHANG", "Tiền hàng", 140, "#,0", true);
            cot("ChiPhi", "Chi phí", 120, "#,0", true);
            cot("THANH_TOAN", "Phải trả", 140, "#,0", true);
            cot("DaTra", "Đã trả", 140, "#,0", true);
            cot("ConLai", "Còn lại", 140, "#,0", true);
        }
        public override void tailai()
        {
            // The Xem button runs this too: sp_ThongKe_NhomToa gets ngay1 and ngay2 as @ng and
            // @ng2, and the rows are shown.
            hienthi(doc("sp_ThongKe_NhomToa", "@ng", ngay1, "@ng2", ngay2));
        }
    }
}
