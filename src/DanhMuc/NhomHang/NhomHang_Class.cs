/*
 * get_store loads fish groups into both DuLieu.List_Nhom_Hang and Main_Form._dtNhomHang. set runs
 * a SQL command and reads nothing back, so call get_store afterwards to see the change.
 */
using SOLMEREN.KetNoi;

namespace SOLMEREN.DanhMuc.NhomHang
{
    /// <summary>Fish groups (toa): DuLieu.List_Nhom_Hang and Main_Form._dtNhomHang share one table.</summary>
    class NhomHang_Class
    {
        KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        public void get_store(string sql)
        {
            DuLieu.List_Nhom_Hang = db.T_open_store(sql);
            Main_Form._dtNhomHang = DuLieu.List_Nhom_Hang.Tables[0];
        }
        public void set(string sql)
        {
            db.T_exc(sql);
        }
    }
}
