/*
 * Dialogs of the retail screen, each built on HopThoai. A dialog adds rows with dong, adds buttons
 * with nut, and closes with dong_lai. Most dialogs read the shared lists in DuLieu. The group
 * chooser and the payment dialog only validate the input and expose the result to their caller.
 * The trader and fish setup dialogs stay open while they add or remove rows, and reload the
 * NhapLe_Class lists after each change. Sua_KH moves slips to another customer. It rewrites the
 * day's XML draft for slips that are only there, and uses a stored procedure for the others.
 */
using DevExpress.XtraEditors;
using SOLMEREN.File;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SOLMEREN.BanLe
{
    /// <summary>Chọn nhóm: which trader group the retail screen lists (NhapLe_Class._nhom; "All" = every group).</summary>
    public class ChonNhom_Form_Le : HopThoai
    {
        public ComboBox cbo = new ComboBox();
        public ChonNhom_Form_Le() : base("Chọn nhóm thương lái")
        {
            cbo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo.Items.Add("All");
            DataTable ncc = DuLieu.NhapLe_List_NCC.Tables[0];
            // Lists each distinct non-null group once, in upper case and sorted. For example, "a",
            // "A" and "b" give A and B.
            foreach (string n in ncc.Rows.Cast<DataRow>().Where(r => r["Nhom"] != DBNull.Value).Select(r => r["Nhom"].ToString().ToUpper()).Distinct().OrderBy(n => n)) cbo.Items.Add(n);
            // Preselects the saved group only if it still appears in the list. Otherwise it falls
            // back to "All".
            cbo.SelectedItem = NhapLe_Class._nhom != null && cbo.Items.Contains(NhapLe_Class._nhom.ToUpper()) ? NhapLe_Class._nhom.ToUpper() : "All";
            dong("Nhóm", cbo);
            nut("Đóng", DialogResult.Cancel);
            AcceptButton = nut("Chọn", DialogResult.OK, (s, e) =>
            {
                // Stores the shown text, so choosing "All" saves the string "All".
                NhapLe_Class._nhom = cbo.SelectedItem.ToString();
                dong_lai(DialogResult.OK);
            });
        }
    }

    /// <summary>
    /// Thanh toán: who pays the retail slip (DuLieu.Le_TongTien) and how much in cash. No customer
    /// means a walk-in buyer ("Vãng Lai") paying the whole slip; the part a customer leaves unpaid
    /// becomes debt when the slip is saved.
    /// </summary>
    public class ThanhToan_Le : HopThoai
    {
        public LookUpEdit look_kh = tra_cuu(DuLieu.List_KhachHang.Tables[0]);
        public TextBox txt_tienmat = new TextBox();
        public decimal TienMat { get; private set; }
        public string ID_KH { get; private set; }
        public string Ten_KH { get; private set; }
        public ThanhToan_Le() : base("Thanh toán")
        {
            Label tong = dong("Tổng tiền", new Label());
            dong("Khách hàng", look_kh);
            dong("Tiền mặt", txt_tienmat);
            Shown += (s, e) =>
            {
                // The total is read when the window is shown, not when it is built. Le_TongTien
                // must therefore be set before the dialog is shown. The cash field starts at the
                // full total.
                tong.Text = DuLieu.Le_TongTien.ToString("#,0");
                txt_tienmat.Text = DuLieu.Le_TongTien.ToString("0");
            };
            nut("Đóng", DialogResult.Cancel);
            AcceptButton = nut("Thanh toán", DialogResult.OK, (s, e) => { if (xong()) dong_lai(DialogResult.OK); });
        }
        public bool xong()
        {
            decimal? tm = so(txt_tienmat.Text);
            // Cash must lie between 0 and the slip total. With a total of 500000, a cash amount of
            // 600000 or -1 is rejected, and so is text that so cannot read.
            if (tm == null || tm < 0 || tm > DuLieu.Le_TongTien)
            {
                msgbox.dialog_OK_warning("Tiền mặt không hợp lệ.");
                return false;
            }
            // A walk-in buyer must pay exactly the total. A chosen customer may pay less, for
            // example 300000 of 500000.
            if (look_kh.EditValue == null && tm != DuLieu.Le_TongTien)
            {
                msgbox.dialog_OK_warning("Khách vãng lai phải trả đủ tiền toa.");
                return false;
            }
            TienMat = tm.Value;
            // The ID and name are set only after both checks pass. A walk-in buyer gets an empty
            // ID and the name "Vãng Lai".
            ID_KH = look_kh.EditValue == null ? "" : look_kh.EditValue.ToString().ToUpper();
            Ten_KH = look_kh.EditValue == null ? "Vãng Lai" : look_kh.Text;
            return true;
        }
    }

    /// <summary>Ghi chú: a note (e.g. the buyer's name) kept on an unpaid retail slip.</summary>
    public class GhiChu_Le : HopThoai
    {
        public TextBox txt = new TextBox();
        public string GhiChu
        {
            // Returns the note trimmed, so a note of only spaces becomes empty.
            get { return txt.Text.Trim(); }
        }
        public GhiChu_Le() : base("Ghi chú")
        {
            dong("Ghi chú", txt);
            nut("Đóng", DialogResult.Cancel);
            AcceptButton = nut("Lưu", DialogResult.OK);
        }
    }

    /// <summary>Thương lái bán lẻ: adds a trader of the chosen group to the retail list or takes one off.</summary>
    public class Setup : HopThoai
    {
        public LookUpEdit look_ncc = tra_cuu(DuLieu.List_NCC.Tables[0]);
        public string nhom { get; set; }
        NhapLe_Class nl = new NhapLe_Class();
        public Setup() : base("Thương lái bán lẻ")
        {
            dong("Thương lái", look_ncc);
            nut("Đóng", DialogResult.Cancel);
            // The None result keeps the dialog open, so several traders can be added or removed in
            // one visit.
            nut("Bỏ khỏi bán lẻ", DialogResult.None, (s, e) => bo());
            AcceptButton = nut("Thêm vào bán lẻ", DialogResult.None, (s, e) => them());
        }
        public void them()
        {
            if (look_ncc.EditValue == null) return;
            // The log entry and the list reload happen only when them_ncc reports success.
            if (nl.them_ncc(look_ncc.EditValue.ToString()))
            {
                DuLieu.LuuLuocSu(Main_Form._tk, "Le_Forms", "", "BanLe thêm lái " + look_ncc.Text, "Thêm");
                nl.get_NCC_store("sp_NhapSe_NCC_Load");
                msgbox.dialog_OK_info("Đã thêm " + look_ncc.Text + " vào bán lẻ.");
            }
        }
        public void bo()
        {
            if (look_ncc.EditValue == null || msgbox.dialog_yes_no("Bỏ " + look_ncc.Text + " khỏi bán lẻ?") != DialogResult.Yes) return;
            // Removes the trader by its upper-cased id. The list is then reloaded so the retail
            // screen drops the trader.
            new KetNoi.Class_KetNoi().T_opendataset_store("sp_BanLe_BoNCC", new[] { "@NCC_ID" }, new object[] { look_ncc.EditValue.ToString().ToUpper() }, 1);
            DuLieu.LuuLuocSu(Main_Form._tk, "Le_Forms", "BanLe lái " + look_ncc.Text, "", "Xoá");
            nl.get_NCC_store("sp_NhapSe_NCC_Load");
        }
    }

    /// <summary>Cá bán lẻ của lái: the fish kinds a trader sells retail (BanLe rows), add or take off.</summary>
    public class CaSetup : HopThoai
    {
        public LookUpEdit look_hang = tra_cuu(DuLieu.List_Hang.Tables[0]);
        public string thuonglai_id { get; set; }
        public string ThuongLai_name { get; set; }
        NhapLe_Class nl = new NhapLe_Class();
        public CaSetup() : base("Cá bán lẻ")
        {
            dong("Cá", look_hang);
            // The title is set on Shown because ThuongLai_name is assigned after the constructor
            // has run.
            Shown += (s, e) => Text = "Cá bán lẻ - " + ThuongLai_name;
            nut("Đóng", DialogResult.Cancel);
            nut("Bỏ cá", DialogResult.None, (s, e) => bo());
            AcceptButton = nut("Thêm cá", DialogResult.None, (s, e) => them());
        }
        public void them()
        {
            if (look_hang.EditValue == null) return;
            // Both ids are upper-cased before they are passed to them_ca, as they are in bo.
            if (nl.them_ca(look_hang.EditValue.ToString().ToUpper(), thuonglai_id.ToUpper(), ThuongLai_name))
            {
                DuLieu.LuuLuocSu(Main_Form._tk, "Le_Forms", "", "BanLe lái " + ThuongLai_name + " thêm cá " + look_hang.Text, "Thêm");
                nl.get_ca_store("sp_NhapLe_Ca_Load");
            }
        }
        public void bo()
        {
            if (look_hang.EditValue == null) return;
            // Removes the fish and trader pair, then logs the change and reloads the fish list.
            new KetNoi.Class_KetNoi().T_opendataset_store("sp_BanLe_BoCa", new[] { "@NCC_ID", "@Hang_ID" }, new object[] { thuonglai_id.ToUpper(), look_hang.EditValue.ToString().ToUpper() }, 2);
            DuLieu.LuuLuocSu(Main_Form._tk, "Le_Forms", "BanLe lái " + ThuongLai_name + " cá " + look_hang.Text, "", "Xoá");
            nl.get_ca_store("sp_NhapLe_Ca_Load");
        }
    }

    /// <summary>
    /// Đổi khách hàng: the retail slips listed in dtr_ds_toa (of the customer in Text) go to another
    /// customer: a saved slip through NhapLe_Edit_Toa (with its debt), a slip of the day's draft (SoBanLe) in its XML.
    /// </summary>
    public class Sua_KH : HopThoai
    {
        public DataTable dtr_ds_toa;
        public DataGridView luoi = new DataGridView();
        public LookUpEdit look_kh = tra_cuu(DuLieu.List_KhachHang.Tables[0]);
        public Sua_KH() : base("Đổi khách hàng")
        {
            luoi.ReadOnly = true;
            luoi.AllowUserToAddRows = false;
            ca_dong(luoi, 200);
            dong("Khách hàng mới", look_kh);
            // The grid is bound when the window is shown, so dtr_ds_toa must be set before the
            // dialog is shown.
            Shown += (s, e) => { luoi.DataSource = dtr_ds_toa; };
            nut("Đóng", DialogResult.Cancel);
            AcceptButton = nut("Lưu", DialogResult.OK, (s, e) => { if (luu()) dong_lai(DialogResult.OK); });
        }
        public bool luu()
        {
            // Nothing changes unless there is a list of slips and a new customer.
            if (dtr_ds_toa == null || look_kh.EditValue == null)
            {
                msgbox.dialog_OK_warning("Chọn khách hàng mới.");
                return false;
            }
            string moi = look_kh.EditValue.ToString().ToUpper();
            KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
            foreach (DataRow r in dtr_ds_toa.Rows)
            {
                // The slip id is taken from _ID_HD_LE when the table has that column, and from ID
                // otherwise.
                string hd = (dtr_ds_toa.Columns.Contains("_ID_HD_LE") ? r["_ID_HD_LE"] : r["ID"]).ToString().ToUpper();
                string cu = r["ID_KhachHang"].ToString().ToUpper();
                // A table with _ID_HD_LE is always treated as holding saved slips. Other ids are
                // looked up among the headers of the day's draft.
                DataRow[] nhap = dtr_ds_toa.Columns.Contains("_ID_HD_LE") ? new DataRow[0] : DuLieu.List_NhapLe_HoaDon.Tables[0].Select("ID = '" + hd + "'");
                if (nhap.Length > 0)
                {   // a slip of the retail book not yet on the server: its header in the day's draft
                    nhap[0]["Tbl_KhachHang_ID"] = moi;
                    nhap[0]["Tbl_KhachHang_Name"] = look_kh.Text;
                    // The old node is removed before the file is loaded. The rebuilt Table element
                    // then replaces the old one instead of being added next to it.
                    new Xml_control().delete_xml_node(NhapLe_Class._xmlfile, nhap[0]["ID"].ToString());
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.Load(NhapLe_Class._xmlfile);
                    System.Xml.XmlElement t = doc.CreateElement("Table");
                    foreach (DataColumn c in nhap[0].Table.Columns)
                        if (c.ColumnName != "Select") t.AppendChild(doc.CreateElement(c.ColumnName)).InnerText = nhap[0][c].ToString();
                    doc.DocumentElement.AppendChild(t);
                    doc.Save(NhapLe_Class._xmlfile);
                    DuLieu.LuuLuocSu(Main_Form._tk, "SoBanLe", "HD " + hd + " KH=" + cu, "HD " + hd + " KH=" + moi, "Sửa");
                    continue;
                }
                // Uses the slip's own day when the table carries Date_Num_Final_UpDate. Otherwise
                // it uses Ngay_DN.
                object ngay = dtr_ds_toa.Columns.Contains("Date_Num_Final_UpDate") ? r["Date_Num_Final_UpDate"] : Get_CauHinh.Ngay_DN;
                db.T_opendataset_store("NhapLe_Edit_Toa", new[] { "@_ID_HD_LE", "@ID_KhachHang", "@TienMat", "@Ngay", "@ID_KhachHang_Truoc" },
                    new object[] { hd, moi, r["TienMat"], ngay, cu.Length > 10 ? (object)cu : DBNull.Value }, 5);
                DuLieu.LuuLuocSu(Main_Form._tk, "BaoCao_SoBaoCao_Le", "HD " + hd + " KH=" + cu, "HD " + hd + " KH=" + moi, "Sửa");
            }
            // Returns true even when the table has no rows.
            return true;
        }
    }
}
