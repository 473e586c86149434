/*
 * Builds the same debt sheet as T_Tien, with the weighing employee column tk_Can added in front
 * and the other widths narrowed to make room for it.
 */
namespace SOLMEREN.Report
{
    /// <summary>The money-debt sheet by weighing employee (DuLieu.CongNo_1Ngay_NVCan, XemNo_1Ngay_nvCan), from CongNo_SoThuTien_NVCan.</summary>
    public class T_Tien_nvCan : T_Mau
    {
        public T_Tien_nvCan() : base(17, "SỔ THU TIỀN KHÁCH HÀNG (NV CÂN)", File.Get_CauHinh.sono1,
            "#|TT|0.5",
            "tk_Can|NV Cân|0.9",
            "Tbl_KhachHang_Name|Khách Hàng|2.4",
            "NoCu|Nợ Cũ|1.2|{0:#,#}|+",
            "NoMoi|Nợ Mới|1.2|{0:#,#}|+",
            "TongNo|Tổng Nợ|1.2|{0:#,#}|+",
            "MoiTra|Trả|1.1|{0:#,#}|+",
            "Ton|Còn Lại|1.2|{0:#,#}|+",
            "GhiChu|Ghi Chú|1")
        {
            // Ordering by tk_Can puts each employee's customers next to each other.
            sapxep("tk_Can");
        }
    }
}
