namespace SOLMEREN.Report
{
    /// <summary>Sales bills of the day, customer by customer (DuLieu.BaoCao_ToaSi), from BaoCao_ToaSi.</summary>
    public class T_bill : T_Mau
    {
        public T_bill() : base(13, "HÓA ĐƠN BÁN HÀNG", null,
            "Tbl_KhachHang_Name|Khách Hàng|2.2",
            "Tbl_Hang_Name|Cá|1.8",
            "SL|SL|1|{0:#,0.##}|+",
            "Gia_1|Giá|1.1|{0:#,#}",
            "ThanhTien|Thành Tiền|1.5|{0:#,#}|+")
        {
            sapxep("Tbl_KhachHang_Name");
        }
    }
}
