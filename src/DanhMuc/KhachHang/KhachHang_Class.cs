/*
 * Reloads customers with one stored-procedure call. It points DuLieu.List_KhachHang and
 * Main_Form._dtKH at the same first table, so screens reading either one see the same rows.
 */
using SOLMEREN.KetNoi;

namespace SOLMEREN.DanhMuc.KhachHang
{
    /// <summary>Customers: DuLieu.List_KhachHang and Main_Form._dtKH share one table.</summary>
    class KhachHang_Class
    {
        KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        public void get_store(string sql)
        {
            DuLieu.List_KhachHang = db.T_open_store(sql);
            Main_Form._dtKH = DuLieu.List_KhachHang.Tables[0];
        }
    }
}
