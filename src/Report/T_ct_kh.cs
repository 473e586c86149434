namespace SOLMEREN.Report
{
    /// <summary>One customer's purchases and payments line by line with the running balance (DuLieu.BaoCao_ChiTiet_Theo_KH_mau), from the customer detail screens; the balances come from Get_CauHinh.ch1kh_*.</summary>
    public class T_ct_kh : T_Mau
    {
        public T_ct_kh() : this(
            "Ngay|Ngày|1",
            "Tbl_Hang_Name|Cá|1.6",
            "SL|SL|0.8|{0:#,0.##}",
            "Gia|Giá|0.9|{0:#,#}",
            "TienHang|Tiền Hàng|1.3|{0:#,#}|+",
            "ThanhToan|Thanh Toán|1.3|{0:#,#}|+",
            "ConLai|Còn Lại|1.3|{0:#,#}")
        {
        }

        /// <summary>The customer's header and balance lines around the given columns (T_ct_kh1 uses it with its own).</summary>
        protected T_ct_kh(params string[] cots) : base(13, "BÁO CÁO CHI TIẾT KHÁCH HÀNG", File.Get_CauHinh.ch1kh_ngay, cots)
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
