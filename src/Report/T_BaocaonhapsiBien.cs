namespace SOLMEREN.Report
{
    /// <summary>Saved wholesale lines of the sea-fish traders (DuLieu.BaoCao_SoBaoCao_Si_Bien, view NhapSi_DaLuu), from BaoCao_SoBaoCao_Si_Bien; CongNo_SoThuTien sets report_ngay instead.</summary>
    public class T_BaocaonhapsiBien : T_Mau
    {
        public T_BaocaonhapsiBien() : base(13, "BÁO CÁO NHẬP SỈ (BIỂN)", File.Get_CauHinh.T_Baocaotonghop,
            "Tbl_NCC_Name|Thương Lái|1.8",
            "Tbl_KhachHang_Name|Khách Hàng|1.8",
            "Tbl_Hang_Name|Cá|1.4",
            "SL|SL|0.9|{0:#,0.##}|+",
            "Gia_1|Giá|1|{0:#,#}",
            "ThanhTien|Thành Tiền|1.4|{0:#,#}|+",
            "Sot|Sọt|0.6|{0:#,#}|+",
            "Ket|Két|0.6|{0:#,#}|+")
        {
            sapxep("Tbl_NCC_Name");
        }
    }
}
