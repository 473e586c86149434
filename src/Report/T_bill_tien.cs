namespace SOLMEREN.Report
{
    /// <summary>Debt notes of the day, one line per customer with money and container balances (DuLieu.CongNo_1Ngay with TonS/TonK/TonL/TonC/TonB), from CongNo_SoThuTien.</summary>
    public class T_bill_tien : T_Mau
    {
        public T_bill_tien() : base(17, "PHIẾU BÁO NỢ", File.Get_CauHinh.bill_no,
            "Tbl_KhachHang_Name|Khách Hàng|2.4",
            "NoCu|Nợ Cũ|1.2|{0:#,#}",
            "NoMoi|Nợ Mới|1.2|{0:#,#}",
            "MoiTra|Trả|1.1|{0:#,#}",
            "Ton|Còn Nợ|1.2|{0:#,#}|+",
            "TonS|Sọt|0.6|{0:#,#}",
            "TonK|Két|0.6|{0:#,#}",
            "TonL|Lu|0.6|{0:#,#}",
            "TonC|Cắt|0.6|{0:#,#}",
            "TonB|Bơm|0.6|{0:#,#}")
        {
            sapxep("Tbl_KhachHang_Name");
        }
    }
}
