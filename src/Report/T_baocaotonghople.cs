namespace SOLMEREN.Report
{
    /// <summary>Retail totals by trader with the cash and credit parts (DuLieu.BaoCaoLe with Sum_TongTienMat / Sum_TongTienNo), from BaoCao_SoBaoCao_Le.</summary>
    public class T_baocaotonghople : T_Mau
    {
        public T_baocaotonghople() : base(13, "BÁO CÁO TỔNG HỢP NHẬP LẺ", File.Get_CauHinh.baocaotonghopnhaple_text,
            "Tbl_NCC_Name|Thương Lái|2.2",
            "Tbl_Hang_Name|Cá|1.6",
            "Sum_SL|SL|1|{0:#,0.##}|+",
            "Sum_ThanhTien|Thành Tiền|1.4|{0:#,#}|+",
            "Sum_TongTienMat|Tiền Mặt|1.3|{0:#,#}",
            "Sum_TongTienNo|Tiền Nợ|1.3|{0:#,#}")
        {
            sapxep("Tbl_NCC_Name");
        }
    }
}
