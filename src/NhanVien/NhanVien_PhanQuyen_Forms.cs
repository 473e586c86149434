/*
 * Lets an admin choose an account, load its rights per screen key into an editable grid with one
 * check column per right, set or clear them in bulk, and save. tailai converts the right columns
 * to bool and accepts the changes, so luu sends through sp_PhanQuyen_Luu only the rows edited
 * since then, logs a short summary and reloads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;

namespace SOLMEREN.NhanVien
{
    /// <summary>Phân Quyền (admin only): for one account, the rights Xem / Them / Sua / Xoa / Inan on
    /// every screen key (Tbl_ChucNang), the data Pow.kiemtra reads; "Lưu" writes all rows.</summary>
    public class NhanVien_PhanQuyen_Forms : uc_DanhSach
    {
        LookUpEdit look_nv;
        /// <summary>
        /// The order of this array fixes both the check columns and the parameter slots filled in
        /// luu.
        /// </summary>
        static readonly string[] quyens = { "Xem", "Them", "Sua", "Xoa", "Inan" };
        public NhanVien_PhanQuyen_Forms() : base("NhanVien_PhanQuyen_Forms")
        {
            look_nv = loc("Tài khoản", Main_Form._dtNhanVien, "ID", "Name", "");
            nut("Xem", (s, e) => tailai());
            nut("Chọn tất cả", (s, e) => dat(true));
            nut("Bỏ chọn", (s, e) => dat(false));
            nut("Lưu", (s, e) => luu());
            cot("TenChucNang", "Chức năng", 220);
            cot("Form", "Mã", 180);
            gv.OptionsBehavior.Editable = true;
            foreach (string q in quyens) cot(q, q, 70).OptionsColumn.AllowEdit = true;
        }
        string taikhoan
        {
            // Upper-cased, as Pow.kiemtra upper-cases the account it checks; with nothing chosen
            // it is "" and an empty table is shown.
            get { return look_nv.EditValue == null ? "" : look_nv.EditValue.ToString().ToUpper(); }
        }
        public override void tailai()
        {
            DataTable d = taikhoan == "" ? new DataTable() : doc("sp_PhanQuyen_Load", "@TaiKhoan", taikhoan);
            foreach (string q in quyens)
                if (d.Columns.Contains(q) && d.Columns[q].DataType != typeof(bool))
                {
                    // A new bool column replaces each numeric one so the grid shows check boxes;
                    // null and 0 become false, and 2 becomes true.
                    DataColumn c = d.Columns.Add(q + "_", typeof(bool));
                    foreach (DataRow r in d.Rows) r[c] = r[q] != DBNull.Value && Convert.ToInt32(r[q]) != 0;
                    d.Columns.Remove(q);
                    c.ColumnName = q;
                }
            // Marks the converted rows unchanged, so only later edits count as Modified in luu.
            d.AcceptChanges();
            hienthi(d);
        }
        void dat(bool v)
        {
            if (dt == null) return;
            foreach (DataRow r in dt.Rows) foreach (string q in quyens) r[q] = v;
        }
        void luu()
        {
            // Commits the cell still being edited, so its value is in dt before the row states are
            // read.
            gv.PostEditor();
            if (dt == null || taikhoan == "" || !duoc("Sua")) return;
            string moi = "";
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState != DataRowState.Modified) continue;
                object[] p = { "@TaiKhoan", taikhoan, "@Form", r["Form"].ToString(), "@Xem", 0, "@Them", 0, "@Sua", 0, "@Xoa", 0, "@Inan", 0 };
                // Value slots are at indexes 5, 7, 9, 11 and 13, each right after its parameter
                // name; for example, Them (i 1) goes to p[7].
                for (int i = 0; i < quyens.Length; i++) p[5 + 2 * i] = r[quyens[i]] != DBNull.Value && Convert.ToBoolean(r[quyens[i]]) ? 1 : 0;
                goi("sp_PhanQuyen_Luu", p);
                // Each right adds its first letter if held and "-" if not; Xem, Them and Xoa held
                // gives "Form:XT-X-;".
                moi += r["Form"] + ":" + string.Join("", Array.ConvertAll(quyens, q => r[q] != DBNull.Value && Convert.ToBoolean(r[q]) ? q[0].ToString() : "-")) + ";";
            }
            DuLieu.LuuLuocSu(Main_Form._tk, Name, "", taikhoan + " " + moi, "Sửa");
            msgbox.dialog_OK_info("Đã lưu phân quyền cho " + look_nv.Text + ".");
            tailai();
        }
    }
}
