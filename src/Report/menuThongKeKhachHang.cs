namespace SOLMEREN.Report
{
    /// <summary>Tk_khách hàng: weight and amount each customer bought over a period, with the customer group.</summary>
    public class menuThongKeKhachHang : uc_DanhSach
    {
        public menuThongKeKhachHang() : base("menuThongKeKhachHang")
        {
            hai_ngay(true);
            nut("Xem", (s, e) => tailai());
            cot("Tbl_KhachHang_Name", "Khách hàng", 200);
            cot("NhomKH", "Nhóm khách hàng", 150);
            cot("SoLan", "Số lần mua", 90, "#,0", true);
            cot("SL", "Số lượng", 110, "#,0.##", true);
            cot("ThanhTien", "Thành tiền", 140, "#,0", true);
        }
        public override void tailai()
        {
            hienthi(doc("sp_ThongKe_KhachHang", "@ng", ngay1, "@ng2", ngay2));
        }
    }
}
