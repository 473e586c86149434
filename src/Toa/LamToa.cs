/*
 * Builds a trader's daily bill in stages that share the static Toa_Class and DuLieu fields. tailai
 * loads the unbilled lines, lays the saved draft over them and calls tinh. tinh recomputes each
 * line's amount and commission and rebuilds the two summary tables. tong then sums the lines into
 * DuLieu, reads the cost boxes, writes or deletes the draft file and refreshes the totals label
 * and grid. luu recomputes, saves the bill and attaches its lines, then reloads. The check dialog
 * works on the same tables, which is why tong runs again after it closes.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLMEREN.Toa
{
    /// <summary>Toa Lái: makes a trader's bill for a day. The trader's wholesale and retail lines not
    /// yet on a bill (sp_LamToa_DuLieu) fill Toa_Class.Table_Data (lines / per fish group and price /
    /// per fish group, the tables kiemtra edits); the costs typed on the right and the commission
    /// give the amount payable through Toa_Class.fu_tinhchiphi; "Lưu toa" writes the bill (sp_Toa_Luu)
    /// and puts the lines on it (sp_Toa_GanDong).</summary>
    public class LamToa : uc_DanhSach
    {
        Toa_Class _Toa_Class = new Toa_Class();
        LookUpEdit Look_tenlai;
        PanelControl pn_phi = new PanelControl();
        Dictionary<string, TextEdit> phi = new Dictionary<string, TextEdit>();
        LabelControl lbtong = new LabelControl();
        /// <summary>
        /// Each entry pairs a code with a caption. The code is the key that so() looks up; HHPC
        /// holds a percentage, and the others hold amounts.
        /// </summary>
        static readonly string[][] cacphi = {
            new[] { "HHPC", "Hoa hồng (%)" }, new[] { "TKHIEN", "Tiền khiêng" }, new[] { "TNUOC", "Tiền nước đá" },
            new[] { "TUNG", "Tiền ứng" }, new[] { "TXE", "Tiền xe" }, new[] { "TKY", "Tiền ký" },
            new[] { "TTHEM1", "Chi phí thêm 1" }, new[] { "TTHEM2", "Chi phí thêm 2" }, new[] { "TTHEM3", "Chi phí thêm 3" } };

        public LamToa() : base("LamToa")
        {
            hai_ngay(false);
            Look_tenlai = loc("Thương lái", DuLieu.List_NCC.Tables[0], "ID", "Name", "");
            nut("Tải", (s, e) => tailai());
            nut("Kiểm tra", (s, e) => kiemtra_dulieu());
            nut("Tính lại", (s, e) => tinh());
            nut("Lưu toa", (s, e) => luu());
            pn_phi.Dock = DockStyle.Right;
            pn_phi.Width = 300;
            Controls.Add(pn_phi);
            pn_phi.BringToFront();
            gc.BringToFront();
            int y = 10;
            foreach (string[] p in cacphi)
            {
                LabelControl l = new LabelControl();
                l.Text = p[1];
                l.Location = new Point(10, y + 3);
                TextEdit t = new TextEdit();
                t.EditValue = "0";
                t.Location = new Point(130, y);
                t.Width = 150;
                pn_phi.Controls.Add(l);
                pn_phi.Controls.Add(t);
                // phi maps each code to its box, so every code passed to so() must appear in
                // cacphi or the dictionary lookup throws.
                phi[p[0]] = t;
                y += 30;
            }
            lbtong.Location = new Point(10, y + 10);
            lbtong.AutoSize = true;
            pn_phi.Controls.Add(lbtong);
            cot("Toa_NhomHang_Ten", "Nhóm cá", 170);
            cot("Sum_SL", "Số lượng", 100, "#,0.##", true);
            cot("Gia", "Giá", 100, "#,0.##");
            cot("Sum_ThanhTien", "Thành tiền", 130, "#,0", true);
            cot("Sum_TienHoaHong", "Hoa hồng", 110, "#,0", true);
            cot("Lech", "Lệch", 100, "#,0", true);
        }
        double so(string ten)
        {
            double d;
            // Commas are stripped before parsing, so "1,500,000" reads as 1500000. Anything
            // unparsable, including an empty box, counts as 0.
            return double.TryParse(phi[ten].Text.Replace(",", ""), out d) ? d : 0;
        }
        static DataTable bang(string ten, params string[] cots)
        {
            DataTable t = new DataTable(ten);
            // A leading # marks a double column and is dropped from its name: "#SLG" gives a
            // double column SLG, while "ID" gives a string column.
            foreach (string c in cots) t.Columns.Add(c.TrimStart('#'), c[0] == '#' ? typeof(double) : typeof(string));
            return t;
        }
        /// <summary>Loads the trader's lines of the day without a bill into Toa_Class.Table_Data.</summary>
        public override void tailai()
        {
            // The day, the printed date and the trader name are kept here for the heading that
            // in_toa builds later.
            Toa_Class.Ngay_chon_toa = ngay1;
            Toa_Class.ngay_in_toa = txtngay.Value.ToShortDateString();
            Toa_Class.tenlai_in_toa = Look_tenlai.Text;
            Toa_Class.Table_deleted = bang("Deleted", "ID");
            DataTable t0 = bang("Table", "ID", "NguonGoc", "Ngay", "Tbl_NCC_Name", "Tbl_Hang_Name", "Toa_NhomHang_ID", "Toa_NhomHang_ID_an", "Toa_NhomHang_Ten",
                "#SLG", "#Gia_1", "#ThanhTienG", "#Toa_SL", "#Toa_Gia", "#Toa_Gia_an", "#ThanhTien", "#HHSL", "#HHPC", "#TienHoaHong", "#ID_Auto", "#Toa_HHPC");
            t0.Columns.Add("chon", typeof(bool));
            // With no trader chosen, no lines are read and the bill is built from an empty table.
            if (Look_tenlai.EditValue != null)
                foreach (DataRow r in doc("sp_LamToa_DuLieu", "@Ngay", ngay1, "@NCC_ID", Look_tenlai.EditValue.ToString()).Rows)
                {
                    DataRow n = t0.NewRow();
                    foreach (DataColumn c in t0.Columns)
                        if (r.Table.Columns.Contains(c.ColumnName) && r[c.ColumnName] != DBNull.Value) n[c] = c.DataType == typeof(double) ? Convert.ToDouble(r[c.ColumnName]) : r[c.ColumnName];
                    n["ID_Auto"] = t0.Rows.Count + 1;
                    n["chon"] = false;
                    // The _an copies keep the group and price as loaded, because Toa_NhomHang_ID
                    // and Toa_Gia are overwritten below by the draft and later by edits.
                    n["Toa_NhomHang_ID_an"] = n["Toa_NhomHang_ID"];
                    n["Toa_Gia_an"] = n["Toa_Gia"];
                    // The original amount, for example 12 × 40,000 = 480,000, which tong and the
                    // group Lech compare with the bill amount.
                    n["ThanhTienG"] = (double)n["SLG"] * (double)n["Gia_1"];
                    t0.Rows.Add(n);
                }
            // the bill's draft of the day (Toa_Class.load_xml_Toa): lines changed before keep their changes
            _Toa_Class.load_xml_Toa();
            // Draft rows are matched by ID, with quotes doubled for the filter, and override only
            // quantity, price and group. Their numbers are parsed with the invariant culture, the
            // form WriteXml writes them in.
            foreach (DataRow n in t0.Rows)
                foreach (DataRow x in DuLieu.DS_Toa_XML.Tables[0].Select("ID = '" + n["ID"].ToString().Replace("'", "''") + "'"))
                    foreach (string c in new[] { "Toa_SL", "Toa_Gia", "Toa_NhomHang_ID", "Toa_NhomHang_Ten" })
                        if (x.Table.Columns.Contains(c) && x[c] != DBNull.Value) n[c] = t0.Columns[c].DataType == typeof(double) ? Convert.ToDouble(x[c], System.Globalization.CultureInfo.InvariantCulture) : x[c];
            // The tables are reached by position everywhere (0 for lines, 1 per group and price, 2
            // per group), so this order must hold.
            Toa_Class.Table_Data = new DataSet();
            Toa_Class.Table_Data.Tables.Add(t0);
            Toa_Class.Table_Data.Tables.Add(bang("Table1", "Toa_NhomHang_ID", "Toa_NhomHang_ID_an", "Toa_NhomHang_Ten", "#Gia", "#Sum_SL", "#Sum_ThanhTien", "#Sum_TienHoaHong", "#MHHSL", "#MHHPC", "#Gia_an"));
            Toa_Class.Table_Data.Tables.Add(bang("Table2", "Toa_NhomHang_ID", "Toa_NhomHang_Ten", "#Gia", "#Sum_SL", "#Sum_ThanhTien", "#Sum_ThanhTien_Goc", "#Lech", "#Sum_TienHoaHong", "#MHHSL", "#MHHPC"));
            tinh();
        }
        /// <summary>Commission of each line, the per-price and per-group sums, the DuLieu totals and costs.</summary>
        public void tinh()
        {
            // Until a load has happened, the Tính lại button does nothing.
            if (Toa_Class.Table_Data == null) return;
            DataTable t0 = Toa_Class.Table_Data.Tables[0], t1 = Toa_Class.Table_Data.Tables[1], t2 = Toa_Class.Table_Data.Tables[2];
            // The summary tables are rebuilt from scratch on each call, so recomputing twice gives
            // the same sums.
            t1.Rows.Clear();
            t2.Rows.Clear();
            double hhpc = so("HHPC");
            foreach (DataRow r in t0.Rows)
            {
                double sl = (double)r["Toa_SL"], gia = (double)r["Toa_Gia"], tt = sl * gia;
                r["ThanhTien"] = tt;
                // The line's own commission: per unit (HHSL, the sale's Toa_HHSL), else its Toa_HHPC or the bill's percentage.
                r["HHPC"] = r["Toa_HHPC"] != DBNull.Value ? r["Toa_HHPC"] : hhpc;
                // A nonzero HHSL wins over any percentage. For example, 10 units at 50,000 with
                // HHSL 0 and HHPC 2 give 500,000 × 2 / 100 = 10,000, while with HHSL 500 they give
                // 5,000.
                double hh = (double)r["HHSL"] != 0 ? sl * (double)r["HHSL"] : tt * (double)r["HHPC"] / 100;
                r["TienHoaHong"] = hh;
                string nhom = r["Toa_NhomHang_ID"].ToString();
                // Lines of one group share a Table1 row only at exactly the same price, so 50,000
                // and 50,000.5 make two rows.
                DataRow g1 = Array.Find(t1.Select("Toa_NhomHang_ID = '" + nhom.Replace("'", "''") + "'"), x => (double)x["Gia"] == gia);
                // The values are positional and follow Table1's column order set in tailai: the ID
                // twice, then the name, the price, three zero sums, the two rates and the price
                // again. Reordering those columns breaks this.
                if (g1 == null) g1 = t1.Rows.Add(nhom, nhom, r["Toa_NhomHang_Ten"], gia, 0, 0, 0, r["HHSL"], r["HHPC"], gia);
                g1["Sum_SL"] = (double)g1["Sum_SL"] + sl;
                g1["Sum_ThanhTien"] = (double)g1["Sum_ThanhTien"] + tt;
                g1["Sum_TienHoaHong"] = (double)g1["Sum_TienHoaHong"] + hh;
                DataRow[] g2s = t2.Select("Toa_NhomHang_ID = '" + nhom.Replace("'", "''") + "'");
                // Each group gets one Table2 row, with its rates taken from the first line seen.
                // The positional values follow Table2's column order set in tailai.
                DataRow g2 = g2s.Length > 0 ? g2s[0] : t2.Rows.Add(nhom, r["Toa_NhomHang_Ten"], 0, 0, 0, 0, 0, 0, r["HHSL"], r["HHPC"]);
                g2["Sum_SL"] = (double)g2["Sum_SL"] + sl;
                g2["Sum_ThanhTien"] = (double)g2["Sum_ThanhTien"] + tt;
                g2["Sum_ThanhTien_Goc"] = (double)g2["Sum_ThanhTien_Goc"] + (double)r["ThanhTienG"];
                g2["Sum_TienHoaHong"] = (double)g2["Sum_TienHoaHong"] + hh;
            }
            foreach (DataRow g2 in t2.Rows)
            {
                // The group price is a weighted average: 10 at 50,000 plus 5 at 56,000 give
                // 780,000 / 15 = 52,000. A zero quantity gives 0 instead of a division.
                g2["Gia"] = (double)g2["Sum_SL"] == 0 ? 0 : (double)g2["Sum_ThanhTien"] / (double)g2["Sum_SL"];
                // The result is positive when the bill pays less than the original amounts.
                g2["Lech"] = (double)g2["Sum_ThanhTien_Goc"] - (double)g2["Sum_ThanhTien"];
            }
            // Every row is marked Unchanged, so the tables hold no pending row changes after each
            // recomputation.
            t0.AcceptChanges();
            t1.AcceptChanges();
            t2.AcceptChanges();
            tong();
        }
        /// <summary>The DuLieu totals of the lines as they stand (after tinh or the check dialog), the costs, the day's draft.</summary>
        void tong()
        {
            DataTable t0 = Toa_Class.Table_Data.Tables[0];
            // The totals are reset before summing. ThanhTien and TienHoaHong are read as they
            // stand and are not recomputed here.
            DuLieu._DST = DuLieu._SLT = DuLieu.T_HH = DuLieu._DSG = DuLieu._SLG = 0;
            foreach (DataRow r in t0.Rows)
            {
                DuLieu._DST += (double)r["ThanhTien"];
                DuLieu._SLT += (double)r["Toa_SL"];
                DuLieu.T_HH += (double)r["TienHoaHong"];
                DuLieu._DSG += (double)r["ThanhTienG"];
                DuLieu._SLG += (double)r["SLG"];
            }
            // The lines are saved as the day's draft on every refresh. With no lines, the file is
            // removed only when the loaded draft was empty too, so an empty load keeps an earlier
            // draft.
            if (t0.Rows.Count > 0) using (var w = new System.IO.StreamWriter(Toa_Class._xmlfile)) t0.WriteXml(w);   // draft of the bill being made
            else if (DuLieu.DS_Toa_XML.Tables[0].Rows.Count == 0) System.IO.File.Delete(Toa_Class._xmlfile);
            // These are the average prices of the bill and of the original, with 0 used instead of
            // dividing by a zero quantity.
            DuLieu._GiaT = DuLieu._SLT == 0 ? 0 : DuLieu._DST / DuLieu._SLT;
            DuLieu._GiaG = DuLieu._SLG == 0 ? 0 : DuLieu._DSG / DuLieu._SLG;
            DuLieu.TKHIEN = so("TKHIEN");
            DuLieu.TNUOC = so("TNUOC");
            DuLieu.TUNG = so("TUNG");
            DuLieu.TXE = so("TXE");
            DuLieu.TKY = so("TKY");
            DuLieu.TTHEM1 = so("TTHEM1");
            DuLieu.TTHEM2 = so("TTHEM2");
            DuLieu.TTHEM3 = so("TTHEM3");
            // fu_tinhchiphi is called only after every DuLieu input above is set. The label is
            // built after it and reads TongchiPhi, ChiPhikhac, _GiaT_cophi, _DSLech and PhaiTra.
            _Toa_Class.fu_tinhchiphi();
            lbtong.Text = "Số lượng : " + DuLieu._SLT.ToString("#,0.##") + "\nDoanh số : " + DuLieu._DST.ToString("#,0") + "\nHoa hồng : " + DuLieu.T_HH.ToString("#,0")
                + "\nChi phí : " + (DuLieu.TongchiPhi + DuLieu.ChiPhikhac).ToString("#,0") + "\nGiá có phí : " + DuLieu._GiaT_cophi.ToString("#,0.##")
                + "\nLệch bán : " + DuLieu._DSLech.ToString("#,0") + "\n\nPHẢI TRẢ : " + DuLieu.PhaiTra.ToString("#,0");
            hienthi(Toa_Class.Table_Data.Tables[2]);
        }
        void kiemtra_dulieu()
        {
            if (Toa_Class.Table_Data == null || Toa_Class.Table_Data.Tables[0].Rows.Count == 0) return;
            // The lines are recomputed first so the dialog sees current amounts. The tong call
            // afterwards picks up whatever the dialog changed, without rerunning tinh.
            tinh();
            kiemtra f = new kiemtra();
            f.ShowDialog();
            tong();
        }
        /// <summary>The printout of a saved bill: its row of THONGKETOA_TONGHOP (goods, commission, costs, payable) in T_TL1.</summary>
        void in_toa(string id, string toa1)
        {
            DataSet ds = goi("THONGKETOA_TONGHOP", "@ng", ngay1, "@ng2", ngay1, "@NCC_ID", Look_tenlai.EditValue.ToString());
            // The procedure covers the trader's whole day, so every row except the saved bill is
            // removed.
            foreach (DataRow r in ds.Tables[0].Select("ID <> '" + id + "'")) ds.Tables[0].Rows.Remove(r);
            File.Get_CauHinh.thongketoatonghop = "Toa " + toa1 + " - " + Toa_Class.tenlai_in_toa + " - Ngày " + Toa_Class.ngay_in_toa;
            DuLieu.ThongKeToa_tonghop = ds;
            Report.T_TL1 report = new Report.T_TL1();
            report.DataSource = ds;
            report.ShowRibbonPreview();
        }
        void luu()
        {
            if (Look_tenlai.EditValue == null || Toa_Class.Table_Data == null || Toa_Class.Table_Data.Tables[0].Rows.Count == 0)
            {
                msgbox.dialog_OK_warning("Chưa có dữ liệu để làm toa.");
                return;
            }
            if (!duoc("Them")) return;
            // Recomputing here makes the payable shown in the question, and the values saved,
            // match the current cost boxes.
            tinh();
            if (msgbox.dialog_yes_no("Lưu toa " + Look_tenlai.Text + " phải trả " + DuLieu.PhaiTra.ToString("#,0") + " ?") != DialogResult.Yes) return;
            // If the prefix file cannot be read, a warning is shown and the bill is still saved,
            // with prefix T.
            string kytu = "T";
            try
            {
                kytu = _Toa_Class.load_xml_kytu();
            }
            catch (Exception ex)
            {
                msgbox.dialog_OK_warning("Không đọc được ký tự toa (Toa\\DataToa\\KyTu.xml), toa lấy ký tự T.\n" + ex.Message);
            }
            // One new upper-case GUID serves as the bill's ID for sp_Toa_Luu, for every
            // sp_Toa_GanDong call and for in_toa's filter.
            string id = Guid.NewGuid().ToString().ToUpper();
            DataTable kq = doc("sp_Toa_Luu", "@ID", id, "@NCC_ID", Look_tenlai.EditValue.ToString(), "@Ngay", ngay1, "@KyTu", kytu,
                "@TTHANG", DuLieu._DST, "@TIENHH", DuLieu.T_HH, "@TKHIEN", DuLieu.TKHIEN, "@TNUOC", DuLieu.TNUOC, "@TUNG", DuLieu.TUNG,
                "@TXE", DuLieu.TXE, "@TKY", DuLieu.TKY, "@TTHEM1", DuLieu.TTHEM1, "@TTHEM2", DuLieu.TTHEM2, "@TTHEM3", DuLieu.TTHEM3,
                "@THANH_TOAN", DuLieu.PhaiTra, "@UserName", tk);
            foreach (DataRow r in Toa_Class.Table_Data.Tables[0].Rows)
                goi("sp_Toa_GanDong", "@ID", r["ID"].ToString(), "@NguonGoc", r["NguonGoc"].ToString(), "@Toa_ID", id,
                    "@Toa_SL", r["Toa_SL"], "@Toa_Gia", r["Toa_Gia"], "@Toa_NhomHang_ID", r["Toa_NhomHang_ID"].ToString());
            // The bill number is the first cell of the first row sp_Toa_Luu returns, or empty when
            // it returns no rows.
            string toa1 = kq.Rows.Count > 0 ? kq.Rows[0][0].ToString() : "";
            DuLieu.LuuLuocSu(Main_Form._tk, Name, "", "TOA1=" + toa1 + ";NCC=" + Look_tenlai.Text + ";TTHANG=" + DuLieu._DST + ";THANH_TOAN=" + DuLieu.PhaiTra, "Thêm");
            // The draft file is deleted before the reload, so tailai starts without a draft.
            System.IO.File.Delete(Toa_Class._xmlfile);   // saved: no draft left
            if (msgbox.dialog_yes_no("Đã lưu toa " + toa1 + ". In toa ?") == DialogResult.Yes && duoc("Inan")) in_toa(id, toa1);
            // The reload fetches the trader's lines again, and tong writes a new draft only if
            // lines remain.
            tailai();
        }
    }
}
