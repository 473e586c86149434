/*
 * Lists a period's wholesale and retail lines from sp_Toa_DuLieu, filtered by the chosen trader
 * and by the Chưa vào toa box. Only the SL toa and Giá toa columns can be edited, because cot
 * leaves every column read-only and the constructor opens just these two. Each changed cell sends
 * the row's ID, NguonGoc and both values to sp_Toa_SuaDong, logs the old and new values and
 * reloads the list. A refused Sua right or a value that is not a number also reloads, so the typed
 * value is dropped.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Data;

namespace SOLMEREN.Toa
{
    /// <summary>Quản Lý Dữ Liệu: the wholesale and retail lines of a period with the bill they went
    /// on; a line's bill quantity and price (Toa_SL, Toa_Gia) are corrected in the grid and its bill's
    /// goods total follows (sp_Toa_SuaDong).</summary>
    public class Toa_QuanLyDuLieu : uc_DanhSach
    {
        LookUpEdit Look_tenlai;
        CheckEdit check_chuatoa = new CheckEdit();
        public Toa_QuanLyDuLieu() : base("Toa_QuanLyDuLieu")
        {
            hai_ngay(true);
            Look_tenlai = loc("Thương lái", DuLieu.List_NCC.Tables[0]);
            check_chuatoa.Text = "Chưa vào toa";
            them_bar(check_chuatoa, 110);
            nut("Xem", (s, e) => tailai());
            cot("Ngay", "Ngày", 90, "d");
            cot("NguonGoc", "Nguồn", 55);
            cot("Tbl_NCC_Name", "Thương lái", 150);
            cot("Tbl_KhachHang_Name", "Khách hàng", 150);
            cot("Tbl_Hang_Name", "Cá", 120);
            cot("SL", "Số lượng", 85, "#,0.##", true);
            cot("Gia_1", "Giá bán", 90, "#,0.##");
            cot("ThanhTien", "Thành tiền", 110, "#,0", true);
            cot("TOA1", "Số toa", 80);
            GridColumn sl = cot("Toa_SL", "SL toa", 85, "#,0.##", true);
            GridColumn gia = cot("Toa_Gia", "Giá toa", 90, "#,0.##");
            gv.OptionsBehavior.Editable = true;
            sl.OptionsColumn.AllowEdit = true;
            gia.OptionsColumn.AllowEdit = true;
            gv.CellValueChanged += gv_CellValueChanged;
        }
        public override void tailai()
        {
            // @ChuaToa is 1 when the box is ticked and 0 otherwise; an empty trader choice reaches
            // the procedure as DBNull through goi.
            hienthi(doc("sp_Toa_DuLieu", "@ng", ngay1, "@ng2", ngay2, "@NCC_ID", Look_tenlai.EditValue, "@ChuaToa", check_chuatoa.Checked ? 1 : 0));
        }
        private void gv_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow dr = gv.GetDataRow(e.RowHandle);
            decimal sl, gia;
            if (dr == null || !duoc("Sua") || !decimal.TryParse(dr["Toa_SL"].ToString(), out sl) || !decimal.TryParse(dr["Toa_Gia"].ToString(), out gia))
            {
                tailai();
                return;
            }
            goi("sp_Toa_SuaDong", "@ID", dr["ID"].ToString(), "@NguonGoc", dr["NguonGoc"].ToString(), "@Toa_SL", sl, "@Toa_Gia", gia);
            // The Original row version supplies the values as they were before this edit; sl and
            // gia, parsed from the edited row, are the new ones.
            DuLieu.LuuLuocSu(Main_Form._tk, Name, "Toa_SL=" + dr["Toa_SL", DataRowVersion.Original] + ";Toa_Gia=" + dr["Toa_Gia", DataRowVersion.Original],
                "ID=" + dr["ID"] + ";Toa_SL=" + sl + ";Toa_Gia=" + gia, "Sửa");
            // Reloading shows the line and its bill as the procedure left them.
            tailai();
        }
    }
}
