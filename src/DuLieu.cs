using System;
using System.Data;

namespace SOLMEREN
{
    /// <summary>
    /// Shared data of the screens: the lookup lists loaded at start-up (Main_Form, *_Class), the
    /// working sets of the wholesale, retail, debt and report screens, and the bill totals of the
    /// toa screens (Toa_Class.fu_tinhchiphi). LuuLuocSu writes one history row (Tbl_LuocSu).
    /// </summary>
    public static class DuLieu
    {
        public static DataSet List_Hang, List_KhachHang, List_NCC, List_Nhom_Hang, List_Nhom_NCC, List_Nhom_KhachHang;
        public static DataSet List_NhapSi_ChuaLuu, List_NhapSi_DaLuu, List_NCC_Tra;
        public static DataSet List_NhapLe_ChiTiet, List_NhapLe_HoaDon, NhapLe_List_NCC, NhapLe_List_Ca;
        public static DataSet CongNo_1Ngay, CongNo_1Ngay_NVCan, CongNo_1Ngay_Sot, CongNo_1Ngay_Ket, CongNo_1Ngay_Lu, CongNo_1Ngay_Cat, CongNo_1Ngay_Bom, CongNo_1Ngay_1kh;
        public static DataSet ChiTiet_TraNo, BaoCao_ChiTiet_Theo_KH, BaoCao_SoBaoCao_Si_Bien, BaoCao_SoBaoCao_Si_Tra;
        public static DataSet BaoCao_TheoKhachHang, BaoCao_TheoThuongLai, BaoCao_ToaSi, BaoCaoLe, ToaLe_Full, ThongKeToa_tonghop, DS_Toa_XML;
        public static DataTable BaoCao_ChiTiet_Theo_KH_mau, Le_chuaLuu;

        // hoá đơn lẻ đang làm
        public static string KyTu, Le_ID, Le_ID_NCC, Le_KyTu, Le_Tbl_KhachHang_ID, Le_Tbl_KhachHang_Name, Le_Tbl_NCC_Name, Le_Toa;
        public static decimal Le_SoHD, Le_TienMat, Le_TongTien;
        public static decimal tongtienmat_nhaple_baoca, tongtienno_nhaple_baoca;

        // chi phí toa lái
        public static double TKHIEN, TNUOC, TUNG, TXE, TKY, TTHEM1, TTHEM2, TTHEM3, T_HH;
        public static double _DST, _DSG, _SLT, _SLG, _GiaT, _GiaG;
        public static double TongchiPhi, ChiPhikhac, PhaiTra, _GiaT_cophi, _DSLech, _SLLech, _GiaLech;

        /// <summary>Lược sử: who (tk) did what (hanhdong: Thêm / Sửa / Xoá …) on which screen, with the
        /// content before and after, stamped with the login day.</summary>
        public static void LuuLuocSu(string tk, string form, string noidungcu, string noidungmoi, string hanhdong)
        {
            KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
            db.T_opendataset_store("sp_LuocSu_insert",
                new[] { "@TaiKhoan", "@Form", "@NoiDungCu", "@NoiDungMoi", "@HanhDong", "@Ngay" },
                new object[] { tk ?? "", form ?? "", noidungcu ?? "", noidungmoi ?? "", hanhdong ?? "", File.Get_CauHinh.Ngay_DN }, 6);
        }
    }
}
