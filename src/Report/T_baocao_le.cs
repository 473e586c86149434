/*
 * Lays out the retail report on T_Mau. Its quantity and amount columns read the summed fields
 * Sum_SL and Sum_ThanhTien rather than SL and ThanhTien.
 */
namespace SOLMEREN.Report
{
    /// <summary>Retail lines with customer and invoice number (DuLieu.BaoCaoLe), from BaoCao_SoBaoCao_Le.</summary>
    public class T_baocao_le : T_Mau
    {
        public T_baocao_le() : base(13, "SỔ BÁO CÁO LẺ", File.Get_CauHinh.sobaocao_nhaple_text,
            "_SoHD_LE|Số HĐ|0.7",
            "Tbl_NCC_Name|Thương Lái|1.8",
            "Tbl_KhachHang_Name|Khách Hàng|1.8",
            "Tbl_Hang_Name|Cá|1.5",
            "Sum_SL|SL|0.9|{0:#,0.##}|+",
            "Gia_1|Giá|1|{0:#,#}",
            "Sum_ThanhTien|Thành Tiền|1.4|{0:#,#}|+")
        {
            // Rows are ordered by trader name.
            sapxep("Tbl_NCC_Name");
        }
    }
}
