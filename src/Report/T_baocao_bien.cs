namespace SOLMEREN.Report
{
    /// <summary>The sea-fish wholesale book by trader and fish with the trader price (DuLieu.BaoCao_SoBaoCao_Si_Bien), from BaoCao_SoBaoCao_Si_Bien.</summary>
    public class T_baocao_bien : T_Mau
    {
        public T_baocao_bien() : base(13, "BÁO CÁO TỔNG HỢP (BIỂN)", File.Get_CauHinh.T_Baocaotonghop_bien2,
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
