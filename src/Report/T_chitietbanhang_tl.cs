/*
 * Builds the trader version of the sales detail list. Its subtitle uses the same configuration
 * value, T_chitietbanhang_kh, as the customer version.
 */
namespace SOLMEREN.Report
{
    /// <summary>Wholesale and retail lines of the traders (DuLieu.BaoCao_TheoThuongLai, view DuLieu_SI_LE_Extend_TL), from BaoCao_SoBanHang_TL.</summary>
    public class T_chitietbanhang_tl : T_Mau
    {
        public T_chitietbanhang_tl() : base(13, "CHI TIẾT BÁN HÀNG THƯƠNG LÁI", File.Get_CauHinh.T_chitietbanhang_kh,
            "Ngay|Ngày|1|{0:dd/MM/yyyy}",
            "NguonDL|Nguồn|0.6",
            "Tbl_NCC_Name|Thương Lái|2",
            "Tbl_Hang_Name|Cá|1.6",
            "SL|SL|0.9|{0:#,0.##}|+",
            "Gia|Giá|1|{0:#,#}",
            "ThanhTien|Thành Tiền|1.4|{0:#,#}|+")
        {
            // This is the same two-step ordering as the customer version, with the trader name
            // taking the customer's place.
            sapxep("Tbl_NCC_Name");
            sapxep("Ngay");
        }
    }
}
