/*
 * Builds the debt note layout with the tk_Can column in front of the customer. The five container
 * balance columns are narrowed to 0.55 each so all eleven columns fit.
 */
namespace SOLMEREN.Report
{
    /// <summary>Debt notes of the day by weighing employee (DuLieu.CongNo_1Ngay_NVCan with TonS/TonK/TonL/TonC/TonB), from CongNo_SoThuTien_NVCan.</summary>
    public class T_bill_tien_nvCan : T_Mau
    {
        public T_bill_tien_nvCan() : base(17, "PHIẾU BÁO NỢ", File.Get_CauHinh.bill_no,
            "tk_Can|NV Cân|0.8",
            "Tbl_KhachHang_Name|Khách Hàng|2.2",
            "NoCu|Nợ Cũ|1.1|{0:#,#}",
            "NoMoi|Nợ Mới|1.1|{0:#,#}",
            "MoiTra|Trả|1|{0:#,#}",
            "Ton|Còn Nợ|1.1|{0:#,#}|+",
            "TonS|Sọt|0.55|{0:#,#}",
            "TonK|Két|0.55|{0:#,#}",
            "TonL|Lu|0.55|{0:#,#}",
            "TonC|Cắt|0.55|{0:#,#}",
            "TonB|Bơm|0.55|{0:#,#}")
        {
            // Ordering by tk_Can keeps each weighing employee's customers together.
            sapxep("tk_Can");
        }
    }
}
