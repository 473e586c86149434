using System;
using System.Data;
using System.Windows.Forms;

namespace SOLMEREN.BaoCao
{
    /// <summary>
    /// Chỉnh sửa sổ sỉ cá tra: the edit window of the sea-fish book working on the tra-fish book's
    /// lines (DuLieu.BaoCao_SoBaoCao_Si_Tra) while it is open.
    /// </summary>
    public class BaoCao_SoBaoCao_Si_Tra_Edit : BaoCao_SoBaoCao_Si_Bien_Edit
    {
        public BaoCao_SoBaoCao_Si_Tra_Edit()
        {
            DataSet bien = DuLieu.BaoCao_SoBaoCao_Si_Bien;
            DuLieu.BaoCao_SoBaoCao_Si_Bien = DuLieu.BaoCao_SoBaoCao_Si_Tra;
            FormClosed += (s, e) => DuLieu.BaoCao_SoBaoCao_Si_Bien = bien;
        }
    }

    /// <summary>Chi tiết khách hàng: the wholesale and retail lines a customer bought on one day.</summary>
    public class frmChiTietKH : HopThoai
    {
        public DataGridView luoi = new DataGridView();
        public frmChiTietKH(int ngay, string idKhachHang) : base("Chi tiết khách hàng - " + new DateTime(1900, 1, 1).AddDays(ngay).ToShortDateString())
        {
            luoi.ReadOnly = true;
            luoi.AllowUserToAddRows = false;
            ca_dong(luoi, 320);
            nut("Đóng", DialogResult.Cancel);
            DataSet ds = new clsConnect().LoadTable("select NguonDL, Tbl_KhachHang_Name, Tbl_Hang_Name, SL, Gia, ThanhTien, tk_Can from DuLieu_SI_LE_Extend_KH where ID_KhachHang = @kh and Date_Num_Final_UpDate = @ngay",
                new[] { "@kh", "@ngay" }, new object[] { (idKhachHang ?? "").ToUpper(), ngay }, 2);
            luoi.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }
}

namespace SOLMEREN.DanhMuc
{
    /// <summary>Xem trước: the rows of a lookup query (e.g. names close to the one being typed).</summary>
    public class frmPreview : HopThoai
    {
        public DataGridView luoi = new DataGridView();
        public frmPreview(string sql) : base("Xem trước")
        {
            luoi.ReadOnly = true;
            luoi.AllowUserToAddRows = false;
            ca_dong(luoi, 260);
            nut("Đóng", DialogResult.Cancel);
            DataSet ds = new KetNoi.Class_KetNoi().T_opendataset(sql);
            luoi.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }
}

namespace SOLMEREN.Toa
{
    /// <summary>Toa mới: the bill-making window (LamToa in its container).</summary>
    public class Toa_New : frmLamToaContainer
    {
    }
}
