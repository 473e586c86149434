/*
 * Lists the unpaid bills of the chosen bill group, each with an editable tick and amount. Each
 * ticked bill is paid with its amount through sp_Toa_TraTien, every payment is logged, and the
 * list is then reloaded.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;

namespace SOLMEREN.Toa
{
    /// <summary>Chuyển tiền toa: the unpaid bills of one bill group (Nhóm Toa lái) listed together; the
    /// ticked bills are paid with the amount typed in "Trả lần này" (the whole remainder by default).</summary>
    public class Toa_ChuyenTienToa : Toa_NhungToaChuaTra
    {
        LookUpEdit look_nhomtoa;
        public Toa_ChuyenTienToa() : base("Toa_ChuyenTienToa", 1, false)
        {
            look_nhomtoa = loc("Nhóm toa", Main_Form._dtNhomTOA);
            nut("Chuyển tiền", (s, e) => chuyentien());
            GridColumn chon = cot("Select", "Chọn", 50);
            GridColumn tra = cot("TraLan", "Trả lần này", 120, "#,0", true);
            gv.OptionsBehavior.Editable = true;
            chon.OptionsColumn.AllowEdit = true;
            tra.OptionsColumn.AllowEdit = true;
        }
        public override void tailai()
        {
            // The chosen group is stored before base.tailai runs, so the load can use it.
            nhomtoa = look_nhomtoa.EditValue;
            base.tailai();
            // These two columns are added after every base load, which needs dt to be a new table
            // each time, because adding a column with the same name to the same table throws.
            dt.Columns.Add("Select", typeof(bool));
            dt.Columns.Add("TraLan", typeof(decimal));
            foreach (DataRow r in dt.Rows)
            {
                r["Select"] = false;
                r["TraLan"] = r["ConLai"];
            }
        }
        void chuyentien()
        {
            // This commits the cell still being edited, so a tick or amount just typed counts in
            // the filter.
            gv.PostEditor();
            // Rows that are ticked but have a zero or negative amount are skipped.
            DataRow[] chon = dt.Select("Select = true and TraLan > 0");
            if (chon.Length == 0)
            {
                msgbox.dialog_OK_warning("Vui lòng chọn toa cần chuyển tiền.");
                return;
            }
            if (!duoc("Sua")) return;
            decimal tong = 0;
            foreach (DataRow r in chon) tong += Convert.ToDecimal(r["TraLan"]);
            if (msgbox.dialog_yes_no("Chuyển " + tong.ToString("#,0") + " cho " + chon.Length + " toa ?") != System.Windows.Forms.DialogResult.Yes) return;
            foreach (DataRow r in chon)
            {
                // Each bill is paid in its own call, dated with Ngay_DN. It is logged with its
                // previous DaTra and the amount paid.
                goi("sp_Toa_TraTien", "@ID", r["ID"].ToString(), "@SoTien", r["TraLan"], "@Ngay", File.Get_CauHinh.Ngay_DN, "@UserName", tk);
                DuLieu.LuuLuocSu(Main_Form._tk, Name, "TOA1=" + r["TOA1"] + ";DaTra=" + r["DaTra"], "TOA1=" + r["TOA1"] + ";Tra=" + r["TraLan"], "Thêm");
            }
            tailai();
        }
    }
}
