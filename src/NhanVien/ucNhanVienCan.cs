/*
 * Lists the wholesale lines recorded by each weigher between the two dates, read through
 * sp_NhanVienCan_TheoNgay and filtered by the chosen weigher.
 */
using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;

namespace SOLMEREN.NhanVien
{
    /// <summary>Nhân viên cân: the wholesale lines each weigher (tk_Can) recorded over a period,
    /// with the weight and amount totals per weigher.</summary>
    public class ucNhanVienCan : uc_DanhSach
    {
        LookUpEdit look_can;
        public ucNhanVienCan() : base("ucNhanVienCan")
        {
            hai_ngay(true);
            look_can = loc("Nhân viên cân", doc("sp_NguoiCan_Load"), "MaCan", "HoTen");
            nut("Xem", (s, e) => tailai());
            nut("Tất cả", (s, e) =>
            {
                // Clears the weigher filter before reloading, so @MaCan is sent as null.
                look_can.EditValue = null;
                tailai();
            });
            cot("HoTen", "Nhân viên cân", 150);
            cot("Ngay", "Ngày", 90, "d");
            cot("tk_Login", "Người nhập", 100);
            cot("Tbl_NCC_Name", "Thương lái", 150);
            cot("Tbl_KhachHang_Name", "Khách hàng", 150);
            cot("Tbl_Hang_Name", "Cá", 130);
            // SL and ThanhTien are the only columns passed true; the price column is not.
            cot("SL", "Số lượng", 90, "#,0.##", true);
            cot("Gia_1", "Giá", 90, "#,0.##");
            cot("ThanhTien", "Thành tiền", 120, "#,0", true);
        }
        public override void tailai()
        {
            hienthi(doc("sp_NhanVienCan_TheoNgay", "@ng", ngay1, "@ng2", ngay2, "@MaCan", look_can.EditValue));
        }
    }
}
