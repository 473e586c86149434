/*
 * Sets up the pangasius wholesale report on the shared T_Mau layout, with eight columns, totals
 * for SL, ThanhTien, Sot and Ket, and the date line from Get_CauHinh.T_Baocaotonghop_tra.
 */
namespace SOLMEREN.Report
{
    /// <summary>Saved wholesale lines of the pangasius traders (DuLieu.BaoCao_SoBaoCao_Si_Tra, view NhapSi_DaLuu), from BaoCao_SoBaoCao_Si_Tra.</summary>
    public class T_Baocaotonghop_tra : T_Mau
    {
        /// <summary>
        /// 13 picks the Get_CauHinh.RE row whose STT gives the shop header.
        /// </summary>
        public T_Baocaotonghop_tra() : base(13, "BÁO CÁO NHẬP SỈ (CÁ TRA)", File.Get_CauHinh.T_Baocaotonghop_tra,
            "Tbl_NCC_Name|Thương Lái|1.8",
            "Tbl_KhachHang_Name|Khách Hàng|1.8",
            "Tbl_Hang_Name|Cá|1.4",
            "SL|SL|0.9|{0:#,0.##}|+",
            "Gia_1|Giá|1|{0:#,#}",
            "ThanhTien|Thành Tiền|1.4|{0:#,#}|+",
            "Sot|Sọt|0.6|{0:#,#}|+",
            "Ket|Két|0.6|{0:#,#}|+")
        {
            // Detail rows print in trader-name order.
            sapxep("Tbl_NCC_Name");
        }
    }
}
