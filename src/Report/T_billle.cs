namespace SOLMEREN.Report
{
    /// <summary>One retail slip's lines (the slip's rows of DuLieu.List_NhapLe_ChiTiet), printed directly from Le_Forms; INTOALE.TOA and INTOALE.KH give the slip number and customer.</summary>
    public class T_billle : T_Mau
    {
        public T_billle() : base(13, "HÓA ĐƠN BÁN LẺ", "Toa : " + INTOALE.TOA,
            "Tbl_Hang_Name|Cá|2",
            "SL|SL|1|{0:#,0.##}|+",
            "Gia|Giá|1.2|{0:#,#}",
            "ThanhTien|Thành Tiền|1.6|{0:#,#}|+")
        {
            dong("Khách hàng : " + INTOALE.KH, 13F, System.Drawing.FontStyle.Bold);
        }
    }
}
