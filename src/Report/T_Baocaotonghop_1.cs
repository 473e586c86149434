namespace SOLMEREN.Report
{
    /// <summary>Retail lines by trader, fish and price (DuLieu.BaoCaoLe, view Nhaple_BaoCao_Theo_Lai_ca_gia_KH_extend), from BaoCao_SoBaoCao_Le.</summary>
    public class T_Baocaotonghop_1 : T_Mau
    {
        public T_Baocaotonghop_1() : base(13, "SỔ BÁO CÁO NHẬP LẺ", File.Get_CauHinh.sobaocao_nhaple_text,
            "Tbl_NCC_Name|Thương Lái|2",
            "Tbl_Hang_Name|Cá|1.8",
            "Gia_1|Giá|1.1|{0:#,#}",
            "Sum_SL|SL|1|{0:#,0.##}|+",
            "Sum_ThanhTien|Thành Tiền|1.5|{0:#,#}|+")
        {
            sapxep("Tbl_NCC_Name");
            sapxep("Tbl_Hang_Name");
        }
    }
}
