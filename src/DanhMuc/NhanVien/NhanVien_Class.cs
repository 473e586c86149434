/*
 * Reloads staff accounts with one stored-procedure call and keeps only its first table, in
 * Main_Form._dtNhanVien; no DuLieu copy is kept.
 */
using SOLMEREN.KetNoi;

namespace SOLMEREN.DanhMuc.NhanVien
{
    /// <summary>Staff accounts: Main_Form._dtNhanVien.</summary>
    class NhanVien_Class
    {
        KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        public void get_store(string sql)
        {
            Main_Form._dtNhanVien = db.T_open_store(sql).Tables[0];
        }
    }
}
