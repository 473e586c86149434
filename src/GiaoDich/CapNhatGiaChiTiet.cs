/*
 * Grid screen for repricing saved wholesale lines. tailai loads the chosen day's lines, filtered
 * by the group given to the constructor. Each committed edit of a price cell is saved at once,
 * written to the history and followed by a full reload, so the grid always shows what the database
 * holds.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;

namespace SOLMEREN.GiaoDich
{
    /// <summary>CẬP NHẬT GIÁ 2: the saved wholesale lines of a day (view NhapSi_DaLuu) with their
    /// trader price (Gia) and selling price (Gia_1) edited in the grid; sp_CapNhatGia_Luu writes the
    /// line and its debt again. nhom limits the lines to one trader group (null = all).</summary>
    public class CapNhatGiaChiTiet : uc_DanhSach
    {
        string nhom;
        /// <summary>
        /// The parameterless constructor uses this screen's own permission name and no group;
        /// subclasses pass their own permission name and a group id.
        /// </summary>
        public CapNhatGiaChiTiet() : this("CapNhatGiaChiTiet", null)
        {
        }
        public CapNhatGiaChiTiet(string quyen, string nhom_ncc) : base(quyen)
        {
            nhom = nhom_ncc;
            hai_ngay(false);
            nut("Tải lại", (s, e) => tailai());
            cot("STT", "STT", 50);
            cot("Tbl_NCC_Name", "Thương lái", 160);
            cot("Tbl_KhachHang_Name", "Khách hàng", 160);
            cot("Tbl_Hang_Name", "Cá", 140);
            cot("SL", "Số lượng", 90, "#,0.##", true);
            GridColumn gia = cot("Gia", "Giá lái", 100, "#,0.##");
            GridColumn gia1 = cot("Gia_1", "Giá bán", 100, "#,0.##");
            cot("ThanhTien", "Thành tiền", 120, "#,0", true);
            // In DevExpress, editing has to be enabled on the view before the per-column AllowEdit
            // flags on the two price columns can take effect.
            gv.OptionsBehavior.Editable = true;
            gia.OptionsColumn.AllowEdit = true;
            gia1.OptionsColumn.AllowEdit = true;
            gv.CellValueChanged += gv_CellValueChanged;
        }
        public override void tailai()
        {
            hienthi(doc("sp_CapNhatGia_Load", "@Ngay", ngay1, "@NHOM_NCC_ID", nhom));
        }

        private void gv_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // GetDataRow gives null for a handle without a data row, such as a group row, and such
            // edits are ignored.
            DataRow dr = gv.GetDataRow(e.RowHandle);
            if (dr == null) return;
            decimal gia, gia1;
            // If the user lacks Sua permission, or either price fails to parse, nothing is saved
            // and the reload discards the typed value.
            if (!duoc("Sua") || !decimal.TryParse(dr["Gia"].ToString(), out gia) || !decimal.TryParse(dr["Gia_1"].ToString(), out gia1))
            {
                tailai();
                return;
            }
            // The Original version still holds the loaded prices, so the history gets old and new
            // values; for example, Gia 20000 edited to 21000 logs "Gia=20000" before and
            // "Gia=21000" after.
            string cu = dr["Tbl_Hang_Name"] + " " + dr["SL"] + " Gia=" + dr["Gia", DataRowVersion.Original] + " Gia_1=" + dr["Gia_1", DataRowVersion.Original];
            // Both prices are sent even when only one cell changed.
            goi("sp_CapNhatGia_Luu", "@ID", dr["ID"].ToString(), "@Gia", gia, "@Gia_1", gia1);
            DuLieu.LuuLuocSu(Main_Form._tk, Name, cu, dr["Tbl_Hang_Name"] + " " + dr["SL"] + " Gia=" + gia + " Gia_1=" + gia1, "Sửa");
            // The reload replaces the edited row with the stored line, including any ThanhTien the
            // procedure recomputed.
            tailai();
        }
    }
}
