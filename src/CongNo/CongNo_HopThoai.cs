/*
 * Dialogs for customer debts in money and in containers, and a printer chooser. Each save
 * validates the form, calls one stored procedure through Class_KetNoi, and writes an entry with
 * DuLieu.LuuLuocSu. Day values are counted in days from 1900-01-01. The pickers start on
 * Get_CauHinh.Ngay_DN, and songay turns the picked date back into a day value. The container
 * dialogs are one class with subclasses that change only the title, the default kind and the
 * source code. "Dau" marks an opening count and "Muon" marks a loan. The loan manager lists the
 * "Muon" rows of a day and can delete one.
 */
using DevExpress.XtraEditors;
using SOLMEREN.File;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SOLMEREN.CongNo
{
    /// <summary>
    /// Tiền trả: a customer pays part of the debt of the viewed day (Get_CauHinh.NgayTinhNo). The
    /// amount is typed in thousands, as in the debt grid, and may not exceed the customer's TongNo.
    /// Choosing a customer changes Text, so the calling screen filters its grid on select_khachhang_name.
    /// </summary>
    public class TienTra : HopThoai
    {
        public string select_khachhang_name = "";
        public LookUpEdit look_kh;
        public TextBox txt_tien = new TextBox();
        DataTable no;
        public TienTra() : base("Tiền trả")
        {
            // When the day's debt table is loaded, the lookup lists only its customers and the
            // amount is checked against TongNo. Otherwise all customers are listed and there is no
            // cap.
            no = DuLieu.CongNo_1Ngay != null && DuLieu.CongNo_1Ngay.Tables.Count > 0 ? DuLieu.CongNo_1Ngay.Tables[0] : null;
            look_kh = no != null ? tra_cuu(no, "ID_KhachHang", "Tbl_KhachHang_Name") : tra_cuu(DuLieu.List_KhachHang.Tables[0]);
            dong("Khách hàng", look_kh);
            dong("Tiền trả (nghìn đồng)", txt_tien);
            look_kh.EditValueChanged += (s, e) =>
            {
                // Follows each change of customer, so the title and the public name always show
                // the current choice.
                select_khachhang_name = look_kh.Text;
                Text = "Tiền trả - " + select_khachhang_name;
            };
            nut("Đóng", DialogResult.Cancel);
            AcceptButton = nut("Lưu", DialogResult.OK, (s, e) => { if (luu()) dong_lai(DialogResult.OK); });
        }
        public bool luu()
        {
            decimal? tien = so(txt_tien.Text);
            // A zero, negative or unreadable amount is refused.
            if (look_kh.EditValue == null || tien == null || tien <= 0)
            {
                msgbox.dialog_OK_warning("Chọn khách hàng và nhập số tiền trả.");
                return false;
            }
            string kh = look_kh.EditValue.ToString().ToUpper();
            // The amount is typed in thousands, so 250 becomes 250000.
            decimal tientra = tien.Value * 1000;
            if (no != null)
            {
                // Single quotes are doubled so that an id containing a quote still forms a valid
                // filter expression.
                DataRow[] r = no.Select("ID_KhachHang = '" + kh.Replace("'", "''") + "'");
                decimal tongno;
                // The cap applies only when a row is found and its TongNo parses. With TongNo
                // 200000, typing 250 gives 250000, which is refused.
                if (r.Length > 0 && decimal.TryParse(r[0]["TongNo"].ToString(), out tongno) && tientra > tongno)
                {
                    msgbox.dialog_OK_warning("Tiền trả vược mức tiền nợ.");
                    return false;
                }
            }
            // A NgayTinhNo of 0 means no day is being viewed, so the payment is booked on Ngay_DN.
            int ngay = Get_CauHinh.NgayTinhNo != 0 ? Get_CauHinh.NgayTinhNo : Get_CauHinh.Ngay_DN;
            // The time is passed as text in the form "hour giờ minute phút second giây" followed
            // by the short date.
            string luc = DateTime.Now.Hour + " giờ " + DateTime.Now.Minute + " phút " + DateTime.Now.Second + " giây " + DateTime.Now.Date.ToShortDateString();
            new KetNoi.Class_KetNoi().T_opendataset_store("Tbl_ChiTietTraNo_insert", new[] { "@ID_KhachHang", "@Luc", "@NgayPhatSinhNo", "@Tien" },
                new object[] { kh, luc, ngay, tientra }, 4);
            DuLieu.LuuLuocSu(Main_Form._tk, "CongNo_SoThuTien", "", "Tbl_ChiTietTraNo_insert " + kh + " " + ngay + " " + tientra, "Thêm");
            return true;
        }
    }

    /// <summary>Khai báo nợ đầu: a customer's opening money debt (Tbl_CONGNO, NguonPhatSinh 'Dau').</summary>
    public class T_KhaiBaoCongNo : HopThoai
    {
        public LookUpEdit look_kh = tra_cuu(DuLieu.List_KhachHang.Tables[0]);
        public TextBox txt_tien = new TextBox();
        public DateTimePicker txt_ngay = new DateTimePicker();
        public T_KhaiBaoCongNo() : base("Khai báo công nợ đầu")
        {
            txt_ngay.Format = DateTimePickerFormat.Short;
            txt_ngay.Value = new DateTime(1900, 1, 1).AddDays(Get_CauHinh.Ngay_DN);
            dong("Khách hàng", look_kh);
            dong("Ngày", txt_ngay);
            dong("Số tiền nợ (đồng)", txt_tien);
            nut("Đóng", DialogResult.Cancel);
            AcceptButton = nut("Lưu", DialogResult.OK, (s, e) => { if (luu()) dong_lai(DialogResult.OK); });
        }
        public bool luu()
        {
            decimal? tien = so(txt_tien.Text);
            // Only a missing customer or an unreadable amount blocks the save. The amount has no
            // sign or zero check.
            if (look_kh.EditValue == null || tien == null)
            {
                msgbox.dialog_OK_warning("Chọn khách hàng và nhập số tiền.");
                return false;
            }
            string kh = look_kh.EditValue.ToString().ToUpper();
            new KetNoi.Class_KetNoi().T_opendataset_store("sp_CongNo_KhaiBao", new[] { "@ID_KhachHang", "@Ngay", "@Tien", "@UserName" },
                new object[] { kh, songay(txt_ngay.Value), tien.Value, Main_Form._tk }, 4);
            DuLieu.LuuLuocSu(Main_Form._tk, "CongNo_SoThuTien", "", "Nợ đầu " + kh + "=" + tien.Value, "Thêm");
            return true;
        }
    }

    /// <summary>
    /// Containers (sọt, két, lu) and services (cắt, bơm) a customer owes: the opening count
    /// ('Dau') declared here or a loan ('Muon', MuonSot) goes into Tbl_CongNoSP.
    /// </summary>
    public class T_KhaiBaoCongNo_Sot : HopThoai
    {
        /// <summary>
        /// Parallel arrays: index i pairs a stored code with its label, so index 1 is stored as
        /// "Ket" and shown as "Két".
        /// </summary>
        public static readonly string[] loais = { "Sot", "Ket", "Lu", "Cat", "Bom" }, ten_loais = { "Sọt", "Két", "Lu", "Cắt", "Bơm" };
        public LookUpEdit look_kh = tra_cuu(DuLieu.List_KhachHang.Tables[0]);
        public ComboBox cbo_loai = new ComboBox();
        public TextBox txt_sl = new TextBox(), txt_ghichu = new TextBox();
        public DateTimePicker txt_ngay = new DateTimePicker();
        /// <summary>
        /// "Dau" is the default. MuonSot changes it to "Muon" in its own constructor, and luu reads
        /// the value only when the form is saved.
        /// </summary>
        protected string nguon = "Dau";
        public T_KhaiBaoCongNo_Sot() : this("Khai báo nợ sản phẩm đầu", "Sot")
        {
        }
        public T_KhaiBaoCongNo_Sot(string tieude, string loai) : base(tieude)
        {
            cbo_loai.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_loai.Items.AddRange(ten_loais);
            // A code that is not in loais gives -1 and leaves nothing selected, so luu refuses
            // until a kind is chosen.
            cbo_loai.SelectedIndex = Array.IndexOf(loais, loai);
            txt_ngay.Format = DateTimePickerFormat.Short;
            txt_ngay.Value = new DateTime(1900, 1, 1).AddDays(Get_CauHinh.Ngay_DN);
            dong("Khách hàng", look_kh);
            dong("Loại", cbo_loai);
            dong("Ngày", txt_ngay);
            dong("Số lượng", txt_sl);
            dong("Ghi chú", txt_ghichu);
            nut("Đóng", DialogResult.Cancel);
            AcceptButton = nut("Lưu", DialogResult.OK, (s, e) => { if (luu()) dong_lai(DialogResult.OK); });
        }
        public bool luu()
        {
            decimal? sl = so(txt_sl.Text);
            if (look_kh.EditValue == null || sl == null || cbo_loai.SelectedIndex < 0)
            {
                msgbox.dialog_OK_warning("Chọn khách hàng, loại và nhập số lượng.");
                return false;
            }
            string kh = look_kh.EditValue.ToString().ToUpper();
            new KetNoi.Class_KetNoi().T_opendataset_store("sp_CongNoSP_KhaiBao",
                new[] { "@ID_KhachHang", "@Loai", "@Ngay", "@SoLuong", "@NguonPhatSinh", "@GhiChu", "@UserName" },
                new object[] { kh, loais[cbo_loai.SelectedIndex], songay(txt_ngay.Value), sl.Value, nguon, txt_ghichu.Text, Main_Form._tk }, 7);
            // The log text includes the source, so opening counts and loans can be told apart.
            DuLieu.LuuLuocSu(Main_Form._tk, "CongNo_QLSanPham", "", nguon + " " + loais[cbo_loai.SelectedIndex] + " " + kh + "=" + sl.Value, "Thêm");
            return true;
        }
    }
    /// <summary>Opening crate (két) debt.</summary>
    public class T_KhaiBaoCongNo_Ket : T_KhaiBaoCongNo_Sot
    {
        public T_KhaiBaoCongNo_Ket() : base("Khai báo nợ két đầu", "Ket")
        {
        }
    }
    /// <summary>Cho mượn: containers lent to a customer on the viewed day (ngaymuon, date text).</summary>
    public class MuonSot : T_KhaiBaoCongNo_Sot
    {
        public string ngaymuon
        {
            // Write-only. Text that does not parse as a date leaves the picker on its current day.
            set
            {
                DateTime d;
                if (DateTime.TryParse(value, out d)) txt_ngay.Value = d;
            }
        }
        public MuonSot() : this("Cho mượn sọt", "Sot")
        {
        }
        /// <summary>
        /// Protected so that MuonKet can pass its own title and kind while keeping the "Muon"
        /// source.
        /// </summary>
        protected MuonSot(string tieude, string loai) : base(tieude, loai)
        {
            nguon = "Muon";
        }
    }
    /// <summary>Crates lent to a customer.</summary>
    public class MuonKet : MuonSot
    {
        public MuonKet() : base("Cho mượn két", "Ket")
        {
        }
    }

    /// <summary>
    /// Quản lý mượn: the loans of one day (ngayxem, days since 1900-01-01); a ticked loan can be removed.
    /// </summary>
    public class T_KhaiBaoCongNo_SotM : HopThoai
    {
        public DataGridView luoi = new DataGridView();
        /// <summary>
        /// -1 means no day has been set yet.
        /// </summary>
        int ngay = -1;
        public int ngayxem
        {
            set
            {
                // Setting the day reloads the grid at once.
                ngay = value;
                tailai();
            }
        }
        public T_KhaiBaoCongNo_SotM() : base("Quản lý mượn")
        {
            luoi.ReadOnly = true;
            luoi.AllowUserToAddRows = false;
            luoi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ca_dong(luoi, 300);
            nut("Đóng", DialogResult.Cancel);
            nut("Xóa dòng", DialogResult.None, (s, e) => xoa());
            // On Load, the dialog falls back to Ngay_DN only if the caller did not set ngayxem
            // before showing it.
            Load += (s, e) => { if (ngay < 0) ngayxem = Get_CauHinh.Ngay_DN; };
        }
        public void tailai()
        {
            DataSet ds = new KetNoi.Class_KetNoi().T_opendataset_store("sp_CongNoSP_TheoNgay", new[] { "@Ngay", "@NguonPhatSinh" }, new object[] { ngay, "Muon" }, 2);
            luoi.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
        void xoa()
        {
            // Deletion needs a current row and the Xoa right on CongNo_QLSanPham.
            if (luoi.CurrentRow == null || !Pow.kiemtra("CongNo_QLSanPham", "Xoa")) return;
            DataRowView r = luoi.CurrentRow.DataBoundItem as DataRowView;
            if (r == null || msgbox.dialog_yes_no("Xóa dòng mượn này?") != DialogResult.Yes) return;
            // Deletes by ID_Auto, logs the removed values, and then reloads the grid so the
            // deleted row disappears.
            new KetNoi.Class_KetNoi().T_opendataset_store("sp_CongNoSP_Xoa", new[] { "@ID_Auto" }, new object[] { r["ID_Auto"] }, 1);
            DuLieu.LuuLuocSu(Main_Form._tk, "CongNo_QLSanPham", "Muon " + r["Loai"] + " " + r["ID_KhachHang"] + "=" + r["SoLuong"], "", "Xoá");
            tailai();
        }
    }
    /// <summary>Crate loans of one day.</summary>
    public class T_KhaiBaoCongNo_KetM1 : T_KhaiBaoCongNo_SotM
    {
    }

    /// <summary>Chi tiết mượn: every loan recorded, by day, customer and kind.</summary>
    public class ChiTietMuonSot : HopThoai
    {
        public DataGridView luoi = new DataGridView();
        public ChiTietMuonSot() : base("Chi tiết mượn")
        {
            luoi.ReadOnly = true;
            luoi.AllowUserToAddRows = false;
            ca_dong(luoi, 320);
            nut("Đóng", DialogResult.Cancel);
            // Passes DBNull as the day, where the one-day view passes a number.
            DataSet ds = new KetNoi.Class_KetNoi().T_opendataset_store("sp_CongNoSP_TheoNgay", new[] { "@Ngay", "@NguonPhatSinh" }, new object[] { DBNull.Value, "Muon" }, 2);
            luoi.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }

    /// <summary>Chọn máy in: the printer the next report goes to (MayIn).</summary>
    public class frmChonIn : HopThoai
    {
        /// <summary>
        /// Static, so the chosen printer stays the same across windows for the life of the process.
        /// </summary>
        public static string MayIn;
        ComboBox cbo = new ComboBox();
        public frmChonIn() : base("Chọn máy in")
        {
            cbo.DropDownStyle = ComboBoxStyle.DropDownList;
            // If listing the printers throws, the error is swallowed and the list is left empty.
            try { foreach (string p in PrinterSettings.InstalledPrinters) cbo.Items.Add(p); }
            catch { }
            // Keeps the earlier choice if that printer is still installed. Otherwise the first
            // printer is selected.
            if (MayIn != null && cbo.Items.Contains(MayIn)) cbo.SelectedItem = MayIn;
            else if (cbo.Items.Count > 0) cbo.SelectedIndex = 0;
            dong("Máy in", cbo);
            AcceptButton = nut("Chọn", DialogResult.OK, (s, e) =>
            {
                // Is null when no printer was selected.
                MayIn = cbo.SelectedItem as string;
                dong_lai(DialogResult.OK);
            });
        }
    }
}
