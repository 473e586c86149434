namespace SOLMEREN.Report
{
    /// <summary>One customer's balance day by day: goods, payment and what remains (DuLieu.BaoCao_ChiTiet_Theo_KH_mau), from the customer detail screens; the balances come from Get_CauHinh.ch1kh_*.</summary>
    public class T_ct_kh1 : T_Mau
    {
        public T_ct_kh1() : base(13, "BÁO CÁO CHI TIẾT KHÁCH HÀNG", File.Get_CauHinh.ch1kh_ngay,
            "#|STT|0.5",
            "Ngay|Ngày|1.2",
            "TienHang|Tiền Hàng|1.5|{0:#,#}|+",
            "ThanhToan|Thanh Toán|1.5|{0:#,#}|+",
            "ConLai|Còn Lại|1.5|{0:#,#}")
        {
            dong("Khách Hàng : " + File.Get_CauHinh.ch1kh_kh, 13F, System.Drawing.FontStyle.Bold);
            dong("Nợ Cũ : " + File.Get_CauHinh.ch1kh_nocu);
            cuoi("Nợ Cũ : " + File.Get_CauHinh.ch1kh_nocu);
            cuoi("Tổng Tiền Hàng : " + File.Get_CauHinh.ch1kh_tongtienhang);
            cuoi("Thanh Toán : " + File.Get_CauHinh.ch1kh_thanhtoan);
            cuoi("Còn Lại : " + File.Get_CauHinh.ch1kh_conlai);
        }
    }
}
