namespace SOLMEREN.Report
{
    /// <summary>Collection sheet by weighing employee with an empty column for the money collected (DuLieu.CongNo_1Ngay_NVCan), from CongNo_SoThuTien_NVCan.</summary>
    public class T_Tien1_nvCan : T_Mau
    {
        public T_Tien1_nvCan() : base(17, "SỔ THU TIỀN KHÁCH HÀNG (NV CÂN)", File.Get_CauHinh.sono1,
            "#|TT|0.5",
            "tk_Can|NV Cân|1",
            "Tbl_KhachHang_Name|Khách Hàng|2.8",
            "TongNo|Tổng Nợ|1.5|{0:#,#}|+",
            "|Thu Tiền|1.5",
            "GhiChu|Ghi Chú|1.5")
        {
            sapxep("tk_Can");
        }
    }
}
