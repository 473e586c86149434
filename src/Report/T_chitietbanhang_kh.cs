namespace SOLMEREN.Report
{
    /// <summary>Wholesale and retail lines of the customers (DuLieu.BaoCao_TheoKhachHang / BaoCao_ChiTiet_Theo_KH, view DuLieu_SI_LE_Extend_KH), from BaoCao_SoBanHang_KH and the customer detail screens.</summary>
    public class T_chitietbanhang_kh : T_Mau
    {
        public T_chitietbanhang_kh() : base(13, "CHI TIẾT BÁN HÀNG KHÁCH HÀNG", File.Get_CauHinh.T_chitietbanhang_kh,
            "Ngay|Ngày|1|{0:dd/MM/yyyy}",
            "NguonDL|Nguồn|0.6",
            "Tbl_KhachHang_Name|Khách Hàng|2",
            "Tbl_Hang_Name|Cá|1.6",
            "SL|SL|0.9|{0:#,0.##}|+",
            "Gia|Giá|1|{0:#,#}",
            "ThanhTien|Thành Tiền|1.4|{0:#,#}|+")
        {
            sapxep("Tbl_KhachHang_Name");
            sapxep("Ngay");
        }
    }
}
