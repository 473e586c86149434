namespace SOLMEREN.Report
{
    /// <summary>The pangasius wholesale book by trader and fish with the trader price (DuLieu.BaoCao_SoBaoCao_Si_Tra), from BaoCao_SoBaoCao_Si_Tra.</summary>
    public class T_baocao_tra : T_Mau
    {
        public T_baocao_tra() : base(13, "BÁO CÁO TỔNG HỢP (CÁ TRA)", File.Get_CauHinh.T_Baocaotonghop_tra2,
            "Tbl_NCC_Name|Thương Lái|2",
            "Tbl_Hang_Name|Cá|1.6",
            "SL|SL|1|{0:#,0.##}|+",
            "Gia|Giá Lái|1.1|{0:#,#}",
            "Gia_1|Giá Bán|1.1|{0:#,#}",
            "ThanhTien|Thành Tiền|1.5|{0:#,#}|+")
        {
            sapxep("Tbl_NCC_Name");
            sapxep("Tbl_Hang_Name");
        }
    }
}
