namespace SOLMEREN.Report
{
    /// <summary>One customer's balance day by day: goods, payment and what remains (DuLieu.BaoCao_ChiTiet_Theo_KH_mau), from the customer detail screens; the header and balances are T_ct_kh's.</summary>
    public class T_ct_kh1 : T_ct_kh
    {
        public T_ct_kh1() : base(
            "#|STT|0.5",
            "Ngay|Ngày|1.2",
            "TienHang|Tiền Hàng|1.5|{0:#,#}|+",
            "ThanhToan|Thanh Toán|1.5|{0:#,#}|+",
            "ConLai|Còn Lại|1.5|{0:#,#}")
        {
        }
    }
}
