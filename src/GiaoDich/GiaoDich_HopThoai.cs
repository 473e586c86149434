using DevExpress.XtraEditors;
using SOLMEREN.File;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace SOLMEREN.GiaoDich
{
    /// <summary>
    /// Thêm dòng sỉ: each "Thêm" puts one wholesale line into the draft of the day (the XML file
    /// NhapSi_Class._xmlfile and DuLieu.List_NhapSi_ChuaLuu) and changes Text, so the wholesale
    /// screen reloads its pending list; the dialog stays open for the next line.
    /// </summary>
    public class NhapSi_New : HopThoai
    {
        public LookUpEdit look_ncc = tra_cuu(DuLieu.List_NCC.Tables[0]), look_kh = tra_cuu(DuLieu.List_KhachHang.Tables[0]), look_hang = tra_cuu(DuLieu.List_Hang.Tables[0]);
        public LookUpEdit look_can;
        public TextBox txt_sl = new TextBox(), txt_gia = new TextBox(), txt_sot = new TextBox(), txt_ket = new TextBox(), txt_lu = new TextBox(), txt_cat = new TextBox(), txt_bom = new TextBox();
        int dem = 0;
        public NhapSi_New() : base("Thêm dòng nhập sỉ")
        {
            DataSet can = new KetNoi.Class_KetNoi().T_opendataset("select * from LichSu_NguoiCan");
            look_can = tra_cuu(can != null ? can.Tables[0] : new DataTable(), "MaCan", "HoTen");
            dong("Thương lái", look_ncc);
            dong("Khách hàng", look_kh);
            dong("Cá", look_hang);
            dong("Số lượng (kg)", txt_sl);
            dong("Giá", txt_gia);
            dong("Sọt", txt_sot);
            dong("Két", txt_ket);
            dong("Lu", txt_lu);
            dong("Cắt", txt_cat);
            dong("Bơm", txt_bom);
            dong("Người cân", look_can);
            nut("Đóng", DialogResult.Cancel);
            AcceptButton = nut("Thêm", DialogResult.None, (s, e) =>
            {
                if (them())
                {
                    txt_sl.Text = "";
                    txt_sl.Focus();
                }
            });
        }
        static int dem_so(TextBox t)
        {
            decimal? d = so(t.Text);
            return d == null ? 0 : (int)d.Value;
        }
        /// <summary>Adds the typed line to the draft; false (with a message) when a field is missing.</summary>
        public bool them()
        {
            decimal? sl = so(txt_sl.Text), gia = so(txt_gia.Text);
            if (look_ncc.EditValue == null || look_kh.EditValue == null || look_hang.EditValue == null || sl == null || gia == null)
            {
                msgbox.dialog_OK_warning("Nhập đủ thương lái, khách hàng, cá, số lượng và giá.");
                return false;
            }
            DataTable dt = DuLieu.List_NhapSi_ChuaLuu.Tables[0];
            DataRow r = dt.NewRow();
            r["ID"] = Guid.NewGuid().ToString().ToUpper();
            r["STT_Them"] = dt.Rows.Count + 1;
            r["ID_NCC"] = look_ncc.EditValue.ToString().ToUpper();
            r["Tbl_NCC_Name"] = look_ncc.Text;
            r["ID_KhachHang"] = look_kh.EditValue.ToString().ToUpper();
            r["Tbl_KhachHang_Name"] = look_kh.Text;
            r["ID_Hang"] = look_hang.EditValue.ToString().ToUpper();
            r["Tbl_Hang_Name"] = look_hang.Text;
            r["SL"] = sl.Value;
            r["Gia_1"] = gia.Value;
            r["ThanhTien"] = sl.Value * gia.Value;
            r["Sot"] = dem_so(txt_sot);
            r["Ket"] = dem_so(txt_ket);
            r["Lu"] = dem_so(txt_lu);
            r["Cat"] = dem_so(txt_cat);
            r["Bom"] = dem_so(txt_bom);
            r["tk_Can"] = look_can.EditValue == null ? "" : look_can.EditValue.ToString();
            r["tk_Login"] = Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper();
            r["Select"] = false;
            dt.Rows.Add(r);
            dt.AcceptChanges();

            XmlDocument doc = new XmlDocument();
            doc.Load(NhapSi_Class._xmlfile);
            XmlElement t = doc.CreateElement("Table");
            foreach (string c in NhapSi_Class.cot_chualuu)
            {
                XmlElement e = doc.CreateElement(c);
                e.InnerText = Convert.ToString(r[c], CultureInfo.InvariantCulture);
                t.AppendChild(e);
            }
            doc.DocumentElement.AppendChild(t);
            doc.Save(NhapSi_Class._xmlfile);
            dem++;
            Text = "Thêm dòng nhập sỉ (" + dem + ")";
            return true;
        }
    }

    /// <summary>
    /// Xóa dòng đã lên toa: the line (dr) belongs to bill sotoa (tinhtrang). Yes deletes it and
    /// recomputes the bill, No deletes it leaving the bill as it is, Cancel does nothing.
    /// </summary>
    public class Logic : HopThoai
    {
        public DataRow dr;
        protected Label lb = new Label();
        public string sotoa { get; set; }
        public string tinhtrang { get; set; }
        protected string viec = "Xóa";
        public Logic() : base("Dòng đã lên toa")
        {
            ca_dong(lb, 60);
            nut("Hủy", DialogResult.Cancel);
            nut("Không đổi toa", DialogResult.No);
            nut("Cập nhật toa", DialogResult.Yes);
            Shown += (s, e) => lb.Text = viec + " dòng thuộc toa " + sotoa + " (" + tinhtrang + ")"
                + (dr != null && dr.Table.Columns.Contains("Tbl_Hang_Name") ? ": " + dr["Tbl_Hang_Name"] + " " + dr["SL"] + " kg" : "") + ".\nCập nhật lại tổng toa?";
        }
    }
    /// <summary>Sửa dòng đã lên toa: Yes re-enters the line and recomputes the bill, No edits it in place.</summary>
    public class Logic_Sua : Logic
    {
        public Logic_Sua()
        {
            viec = "Sửa";
        }
    }
    /// <summary>
    /// Sửa dòng lẻ đã lên toa: "Cập nhật toa" makes the retail book also change the bill
    /// (BaoCao_SoBaoCao_Le._LoaiChon = 2); "Không đổi toa" changes only the line (1).
    /// </summary>
    public class Logic_Sua_Le : HopThoai
    {
        public Logic_Sua_Le() : base("Dòng đã lên toa")
        {
            ca_dong(new Label { Text = "Dòng này đã lên toa. Cập nhật lại toa theo giá / số lượng mới?" }, 40);
            nut("Không đổi toa", DialogResult.No, (s, e) =>
            {
                BaoCao.BaoCao_SoBaoCao_Le._LoaiChon = 1;
                dong_lai(DialogResult.No);
            });
            nut("Cập nhật toa", DialogResult.Yes, (s, e) =>
            {
                BaoCao.BaoCao_SoBaoCao_Le._LoaiChon = 2;
                dong_lai(DialogResult.Yes);
            });
        }
    }
}
