using DevExpress.XtraEditors;
using System.Data;

namespace SOLMEREN.Toa
{
    /// <summary>Toa Còn Thiếu: bills (TOA) not yet fully paid, up to the chosen day. Also the frame of
    /// the other bill lists: tinhtrang 0 = all bills of the period, 1 = unpaid, 2 = paid.</summary>
    public class Toa_NhungToaChuaTra : uc_DanhSach
    {
        internal int tinhtrang;
        internal LookUpEdit Look_tenlai;
        internal object nhomtoa;
        public Toa_NhungToaChuaTra() : this("Toa_NhungToaChuaTra", 1, false)
        {
        }
        public Toa_NhungToaChuaTra(string quyen, int tt, bool hai) : base(quyen)
        {
            tinhtrang = tt;
            hai_ngay(hai);
            Look_tenlai = loc("Thương lái", DuLieu.List_NCC.Tables[0]);
            nut("Xem", (s, e) => tailai());
            nut("Tất cả", (s, e) =>
            {
                Look_tenlai.EditValue = null;
                tailai();
            });
            cot("TOA1", "Số toa", 90);
            cot("Ngay", "Ngày", 90, "d");
            cot("Tbl_NCC_Name", "Thương lái", 170);
            cot("NhomToa", "Nhóm toa", 120);
            cot("TTHANG", "Tiền hàng", 120, "#,0", true);
            cot("TIENHH", "Hoa hồng", 100, "#,0", true);
            cot("ChiPhi", "Chi phí", 100, "#,0", true);
            cot("THANH_TOAN", "Phải trả", 120, "#,0", true);
            cot("DaTra", "Đã trả", 120, "#,0", true);
            cot("ConLai", "Còn lại", 120, "#,0", true);
            cot("TINHTRANG", "Tình trạng", 90);
        }
        /// <summary>The unpaid list has no start day: it reaches back to the first bill.</summary>
        public override void tailai()
        {
            hienthi(doc("sp_Toa_DanhSach", "@ng", txtngay2 == null && tinhtrang == 1 ? 0 : ngay1, "@ng2", ngay2,
                "@NCC_ID", Look_tenlai.EditValue, "@NhomToa", nhomtoa, "@TinhTrang", tinhtrang));
        }
    }
}
