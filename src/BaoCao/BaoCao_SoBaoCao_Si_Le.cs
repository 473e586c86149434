using DevExpress.XtraEditors;

namespace SOLMEREN.BaoCao
{
    /// <summary>Sổ - Sĩ &amp; Lẻ: wholesale and retail lines of a period side by side per trader
    /// (view DuLieu_SI_LE_Extend_TL), optionally of one trader group, with weight and amount totals.</summary>
    public class BaoCao_SoBaoCao_Si_Le : uc_DanhSach
    {
        LookUpEdit lool_nhomLai;
        public BaoCao_SoBaoCao_Si_Le() : base("BaoCao_SoBaoCao_Si_Le")
        {
            hai_ngay(true);
            lool_nhomLai = loc("Nhóm lái", DuLieu.List_Nhom_NCC.Tables[0]);
            nut("Xem", (s, e) => tailai());
            nut("Tất cả", (s, e) =>
            {
                lool_nhomLai.EditValue = null;
                tailai();
            });
            cot("Ngay", "Ngày", 90, "d");
            cot("Tbl_NCC_Name", "Thương lái", 160);
            cot("NguonDL", "Nguồn", 60);
            cot("Tbl_Hang_Name", "Cá", 140);
            cot("SL", "Số lượng", 90, "#,0.##", true);
            cot("Gia", "Giá", 90, "#,0.##");
            cot("ThanhTien", "Thành tiền", 130, "#,0", true);
        }
        public override void tailai()
        {
            hienthi(doc("sp_BaoCao_Si_Le", "@ng", ngay1, "@ng2", ngay2, "@NHOM_NCC_ID", lool_nhomLai.EditValue));
        }
    }
}
