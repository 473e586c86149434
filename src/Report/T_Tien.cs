/*
 * Sets up the daily money-debt sheet on T_Mau, one row per customer with the old, new, paid and
 * remaining amounts. The subtitle comes from File.Get_CauHinh.sono1.
 */
namespace SOLMEREN.Report
{
    /// <summary>Each customer's money debt of the day (DuLieu.CongNo_1Ngay, XemNo_1Ngay), from CongNo_SoThuTien.</summary>
    public class T_Tien : T_Mau
    {
        public T_Tien() : base(17, "SỔ THU TIỀN KHÁCH HÀNG", File.Get_CauHinh.sono1,
            "#|TT|0.5",
            "Tbl_KhachHang_Name|Khách Hàng|2.6",
            "NoCu|Nợ Cũ|1.3|{0:#,#}|+",
            "NoMoi|Nợ Mới|1.3|{0:#,#}|+",
            "TongNo|Tổng Nợ|1.3|{0:#,#}|+",
            "MoiTra|Trả|1.2|{0:#,#}|+",
            "Ton|Còn Lại|1.3|{0:#,#}|+",
            "GhiChu|Ghi Chú|1.2")
        {
            // Orders the rows by customer name.
            sapxep("Tbl_KhachHang_Name");
        }
    }
}
