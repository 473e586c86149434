using System;
using System.Data;

namespace SOLMEREN
{
    /// <summary>
    /// Rights: kiemtra answers whether the account (Dt_Login ID) holds the right ("Xem", "Them", "Sua",
    /// "Xoa", "Inan") on the screen key, as stored in Tbl_PhanQuyen and edited by Phân Quyền.
    /// </summary>
    public static class Pow
    {
        public static bool kiemtra(string form, string quyen, string taikhoan)
        {
            DataSet ds = new KetNoi.Class_KetNoi().T_opendataset_store("sp_Pow_KiemTra",
                new[] { "@TaiKhoan", "@Form" }, new object[] { (taikhoan ?? "").ToUpper(), form ?? "" }, 2);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || !ds.Tables[0].Columns.Contains(quyen ?? "")) return false;
            object v = ds.Tables[0].Rows[0][quyen];
            return v != DBNull.Value && Convert.ToInt32(v) != 0;
        }
        /// <summary>The same check for the logged-in account.</summary>
        public static bool kiemtra(string form, string quyen)
        {
            DataTable dn = File.Get_CauHinh.Dt_Login;
            return dn != null && dn.Rows.Count > 0 && kiemtra(form, quyen, dn.Rows[0]["ID"].ToString().ToUpper());
        }
    }
}

namespace SOLMEREN.CongNo
{
    /// <summary>The rights check as the debt screens name it.</summary>
    public static class Pow
    {
        public static bool kiemtra(string form, string quyen, string taikhoan)
        {
            return SOLMEREN.Pow.kiemtra(form, quyen, taikhoan);
        }
        public static bool kiemtra(string form, string quyen)
        {
            return SOLMEREN.Pow.kiemtra(form, quyen);
        }
    }
}
