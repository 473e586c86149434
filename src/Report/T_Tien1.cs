namespace SOLMEREN.Report
{
    /// <summary>Collection sheet of the day: each customer's total debt with an empty column to note the money collected (DuLieu.CongNo_1Ngay), from CongNo_SoThuTien and frmVuot_DM_CongNo_SoThuTien.</summary>
    public class T_Tien1 : T_Mau
    {
        public T_Tien1() : base(17, "SỔ THU TIỀN KHÁCH HÀNG", File.Get_CauHinh.sono1,
            "#|TT|0.5",
            "Tbl_KhachHang_Name|Khách Hàng|3",
            "TongNo|Tổng Nợ|1.6|{0:#,#}|+",
            "|Thu Tiền|1.6",
            "GhiChu|Ghi Chú|1.6")
        {
            sapxep("Tbl_KhachHang_Name");
        }
    }
}
