namespace SOLMEREN.Report
{
    /// <summary>The wholesale lines of the day per customer (DuLieu.BaoCao_ToaSi); the plain print passes a copy without ThanhTien, whose cells then stay empty. From BaoCao_ToaSi.</summary>
    public class T_PhieuXuat : T_Mau
    {
        public T_PhieuXuat() : base(13, "PHIẾU XUẤT HÀNG", null,
            "Tbl_KhachHang_Name|Khách Hàng|2",
            "Tbl_NCC_Name|Thương Lái|1.8",
            "Tbl_Hang_Name|Cá|1.5",
            "SL|SL|0.9|{0:#,0.##}|+",
            "Gia_1|Giá|1|{0:#,#}",
            "ThanhTien|Thành Tiền|1.4|{0:#,#}|+",
            "Sot|Sọt|0.6|{0:#,#}|+",
            "Ket|Két|0.6|{0:#,#}|+")
        {
            sapxep("Tbl_KhachHang_Name");
        }
    }
}
