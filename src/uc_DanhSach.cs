/*
 * Common frame of the list screens that Main_Form opens in a tab: a bar of buttons above one grid.
 * uc_DanhSach reads and writes through Class_KetNoi stored procedures whose values go as parameters;
 * uc_DanhMuc adds the catalog pattern (Thêm / Sửa / Xóa through a field dialog, gated by Pow on the
 * screen's rights key, logged with DuLieu.LuuLuocSu, lookup lists reloaded after each write).
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SOLMEREN.File;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLMEREN
{
    /// <summary>
    /// Subclasses build their screen in the constructor with nut, loc, hai_ngay and cot, then
    /// override tailai to fill the grid through doc and hienthi.
    /// </summary>
    public class uc_DanhSach : XtraUserControl
    {
        /// <summary>
        /// Each screen has its own connection helper, and goi is the only member that calls it.
        /// </summary>
        internal KetNoi.Class_KetNoi db = new KetNoi.Class_KetNoi();
        public GridControl gc = new GridControl();
        public GridView gv = new GridView();
        public PanelControl pn = new PanelControl();
        public DateTimePicker txtngay, txtngay2;
        /// <summary>
        /// The table last passed to hienthi, which is also the grid's data source.
        /// </summary>
        public DataTable dt;

        /// <summary>quyen is the menu Tag: the Name of the screen and its Pow rights key.</summary>
        public uc_DanhSach(string quyen)
        {
            // Name serves as the Pow rights key read by duoc and as the screen name the subclasses
            // pass to DuLieu.LuuLuocSu.
            Name = quyen;
            gc.MainView = gv;
            gc.ViewCollection.AddRange(new BaseView[] { gv });
            gv.GridControl = gc;
            gv.OptionsBehavior.Editable = false;
            gv.OptionsView.ShowGroupPanel = false;
            gc.Dock = DockStyle.Fill;
            pn.Dock = DockStyle.Top;
            pn.Height = 42;
            // The grid is added before the bar because docking lays out the last-added control
            // first. The bar claims the top 42 pixels and the grid fills the rest; in the other
            // order the grid would fill the whole control and the bar would cover its top.
            Controls.Add(gc);
            Controls.Add(pn);
            // The base tailai does nothing, so a screen that does not override it shows an empty
            // grid until hienthi is called.
            Load += (s, e) => tailai();
        }
        public static string tk
        {
            // The ID of the login table's first row, upper-cased; it is the user key given to Pow
            // and the @UserName sent by uc_DanhMuc.sua.
            get { return Get_CauHinh.Dt_Login.Rows[0]["ID"].ToString().ToUpper(); }
        }
        public static int songay(DateTime d)
        {
            // Counts days from 1 January 1900 and drops the time of day, the same count that
            // hai_ngay turns back into a date from Ngay_DN. For example, 1 January 2000 gives
            // 36524: 100 years of 365 days plus 24 leap days.
            return (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
        }

        /// <summary>True when the user holds the right; otherwise says so.</summary>
        public bool duoc(string quyen)
        {
            // Pow is asked with this screen's Name, the right's key (Them, Sua, Xoa) and the user.
            // Each refusal shows the warning again.
            if (Pow.kiemtra(Name, quyen, tk)) return true;
            msgbox.dialog_OK_warning("Bạn không có quyền sử dụng chức năng này.");
            return false;
        }
        public SimpleButton nut(string text, EventHandler click)
        {
            SimpleButton b = new SimpleButton();
            b.Text = text;
            b.Dock = DockStyle.Left;
            b.Width = 110;
            b.Click += click;
            pn.Controls.Add(b);
            // Each bar control is docked left and brought to the front, so it sits to the right of
            // those added before it and buttons appear in call order.
            b.BringToFront();
            return b;
        }
        public Control them_bar(Control c, int width)
        {
            c.Dock = DockStyle.Left;
            c.Width = width;
            pn.Controls.Add(c);
            c.BringToFront();
            return c;
        }
        public void nhan(string text)
        {
            LabelControl l = new LabelControl();
            l.Text = " " + text + " ";
            l.AutoSize = false;
            // The label gets 8 pixels per character plus 12, so "Từ ngày" (7 characters) gets 68
            // pixels; the padding spaces added to the text are not counted.
            them_bar(l, 8 * text.Length + 12);
        }
        /// <summary>A labelled lookup in the bar: the key (value) of the row picked by name; nothing picked = all.</summary>
        public LookUpEdit loc(string text, DataTable nguon, string value = "ID", string display = "Name", string nulltext = "(tất cả)")
        {
            // When nothing is chosen EditValue is null, and goi then sends DBNull.Value for it.
            nhan(text);
            LookUpEdit k = new LookUpEdit();
            k.Properties.DataSource = nguon;
            k.Properties.ValueMember = value;
            k.Properties.DisplayMember = display;
            k.Properties.NullText = nulltext;
            them_bar(k, 170);
            return k;
        }
        /// <summary>Date boxes of the bar, both starting at the login day.</summary>
        public void hai_ngay(bool hai)
        {
            nhan(hai ? "Từ ngày" : "Ngày");
            txtngay = new DateTimePicker();
            txtngay.Format = DateTimePickerFormat.Short;
            // The start box opens at the login day number Ngay_DN turned back into a date, the
            // inverse of songay.
            txtngay.Value = new DateTime(1900, 1, 1).AddDays(Get_CauHinh.Ngay_DN);
            them_bar(txtngay, 110);
            // With a single box txtngay2 stays null, so ngay2 falls back to txtngay, and
            // Toa_NhungToaChuaTra tests that null to send 0 as the start day. Each call adds new
            // labels and boxes to the bar.
            if (!hai) return;
            nhan("Đến ngày");
            txtngay2 = new DateTimePicker();
            txtngay2.Format = DateTimePickerFormat.Short;
            txtngay2.Value = txtngay.Value;
            them_bar(txtngay2, 110);
        }
        public int ngay1
        {
            // Needs hai_ngay to have run, because txtngay is created there.
            get { return songay(txtngay.Value); }
        }
        public int ngay2
        {
            // With a single box, both ends of the period are the same day.
            get { return songay((txtngay2 ?? txtngay).Value); }
        }

        public GridColumn cot(string field, string caption, int width = 120, string format = null, bool tong = false)
        {
            GridColumn c = new GridColumn();
            c.FieldName = field;
            c.Caption = caption;
            c.Width = width;
            c.Visible = true;
            // VisibleIndex is the number of columns added before this one, so columns show in the
            // order cot is called.
            c.VisibleIndex = gv.Columns.Count;
            // Every column starts read-only; a screen that edits must open the column itself, as
            // Toa_QuanLyDuLieu does.
            c.OptionsColumn.AllowEdit = false;
            if (format != null)
            {
                // "d" shows dates as dd/MM/yyyy; any other string is used as a numeric format,
                // such as "#,0" for money.
                c.DisplayFormat.FormatType = format == "d" ? DevExpress.Utils.FormatType.DateTime : DevExpress.Utils.FormatType.Numeric;
                c.DisplayFormat.FormatString = format == "d" ? "dd/MM/yyyy" : format;
            }
            if (tong)
            {
                // Weights (#,0.##) are summed to a tenth of a kg, other columns to whole numbers.
                string dang = format == "#,0.##" ? "{0:N1}" : "{0:#,#}";
                c.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, field, dang) });
                // The footer is switched on as soon as any column is summed.
                gv.OptionsView.ShowFooter = true;
            }
            gv.Columns.AddRange(new GridColumn[] { c });
            return c;
        }
        /// <summary>Shows a lookup value by its name (value member ID, display member Name).</summary>
        public void tra(GridColumn c, DataTable nguon, string value = "ID", string display = "Name")
        {
            // The repository item is registered with the grid control and set as the column's
            // editor, so a cell shows the Name of the source row whose ID matches. A null value
            // shows as empty text.
            RepositoryItemLookUpEdit r = new RepositoryItemLookUpEdit();
            r.DataSource = nguon;
            r.ValueMember = value;
            r.DisplayMember = display;
            r.NullText = "";
            gc.RepositoryItems.AddRange(new RepositoryItem[] { r });
            c.ColumnEdit = r;
        }
        public DataRow dong
        {
            // The focused grid row's DataRow; callers treat null as no row chosen.
            get { return gv.GetDataRow(gv.FocusedRowHandle); }
        }

        /// <summary>Runs a stored procedure; p holds name/value pairs ("@ID", id, ...).</summary>
        internal DataSet goi(string proc, params object[] p)
        {
            // Items go in pairs of name then value, and an odd count drops the last item: 5 items
            // make 2 parameters.
            int n = p.Length / 2;
            string[] ten = new string[n];
            object[] gt = new object[n];
            for (int i = 0; i < n; i++)
            {
                // A name slot must hold a string, or the cast throws InvalidCastException.
                ten[i] = (string)p[2 * i];
                // Null values are sent as DBNull.Value, so an empty lookup reaches the procedure
                // as SQL NULL.
                gt[i] = p[2 * i + 1] ?? DBNull.Value;
            }
            return db.T_opendataset_store(proc, ten, gt, n);
        }
        internal DataTable doc(string proc, params object[] p)
        {
            DataSet ds = goi(proc, p);
            // A null result, or one without tables, becomes an empty table, so callers can bind
            // the result without checking it.
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
        public virtual void tailai()
        {
        }
        /// <summary>Shows a table read-only in a window, one grid column per data column.</summary>
        public static void xem(DataTable d, string tieude)
        {
            XtraForm f = new XtraForm();
            f.Text = tieude;
            f.Size = new Size(900, 500);
            f.StartPosition = FormStartPosition.CenterParent;
            // The inner screen has an empty name and a hidden bar. Its Load runs only the empty
            // base tailai, so the table bound below stays shown.
            uc_DanhSach u = new uc_DanhSach("");
            u.Dock = DockStyle.Fill;
            u.pn.Visible = false;
            // Each column is captioned with its own name and is 110 pixels wide, with no
            // formatting or sums.
            foreach (DataColumn c in d.Columns) u.cot(c.ColumnName, c.ColumnName, 110);
            u.hienthi(d);
            f.Controls.Add(u);
            // Modal: the call returns only when the window is closed.
            f.ShowDialog();
        }
        public void hienthi(DataTable d)
        {
            dt = d;
            gc.DataSource = dt;
            // Opens any grouping that a screen has set on the view.
            gv.ExpandAllGroups();
        }
    }

    /// <summary>Catalog screen: one table shown in the grid and edited through frm_NhapLieu.</summary>
    public class uc_DanhMuc : uc_DanhSach
    {
        internal string proc_luu, proc_xoa;
        /// <summary>
        /// Each entry is {field, caption, kind}, in declaration order. The first entry is the field
        /// the dialog requires and the one the delete prompt names.
        /// </summary>
        internal List<string[]> truongs = new List<string[]>();
        /// <summary>
        /// Lookup sources by field name. The dialog reads them for fields of kind L, so an L field
        /// must be declared with a source.
        /// </summary>
        internal Dictionary<string, DataTable> nguons = new Dictionary<string, DataTable>();

        public uc_DanhMuc(string quyen, string p_luu, string p_xoa) : base(quyen)
        {
            proc_luu = p_luu;
            proc_xoa = p_xoa;
            // Thêm passes null, which sua treats as a new row; Sửa and a double-click do nothing
            // without a focused row.
            nut("Thêm", (s, e) => sua(null));
            nut("Sửa", (s, e) => { if (dong != null) sua(dong); });
            nut("Xóa", (s, e) => xoa());
            nut("Tải lại", (s, e) => tailai());
            gv.DoubleClick += (s, e) => { if (dong != null) sua(dong); };
        }
        /// <summary>A field of the table: kieu T text, S number, C yes/no, L lookup in nguon.</summary>
        public void truong(string field, string caption, string kieu = "T", DataTable nguon = null, int width = 150)
        {
            truongs.Add(new[] { field, caption, kieu });
            // Only kind S gets a numeric format; a source also makes the column show names through
            // tra.
            GridColumn c = cot(field, caption, width, kieu == "S" ? "#,0.##" : null);
            if (nguon != null)
            {
                nguons[field] = nguon;
                tra(c, nguon);
            }
        }
        /// <summary>Reads the list again (the *_Class loaders refresh DuLieu and Main_Form too).</summary>
        public virtual DataTable nap()
        {
            // Overrides return the list to show; the base gives an empty table.
            return new DataTable();
        }
        public override void tailai()
        {
            hienthi(nap());
        }
        public virtual bool kiemtra(frm_NhapLieu f)
        {
            // The dialog calls this after its own checks pass; returning false keeps the dialog
            // open.
            return true;
        }

        public virtual void sua(DataRow dr)
        {
            // A new row needs the Them right and an edit needs Sua, so the dialog is not opened
            // without the right.
            if (!duoc(dr == null ? "Them" : "Sua")) return;
            // The dialog title is the control's Text, or its Name when Text is empty.
            frm_NhapLieu f = new frm_NhapLieu(Text != "" ? Text : Name, truongs, nguons, dr);
            f.kiemtra = kiemtra;
            if (f.ShowDialog() != DialogResult.OK) return;
            // A table keyed by a typed code (the account of Nhân Viên) has the field "ID"; others get a GUID.
            bool co_id = truongs.Exists(t => t[0] == "ID");
            // An edited row keeps its ID. A new row takes the typed ID field, upper-cased, when
            // such a field is declared, and a new upper-case GUID otherwise.
            string id = dr != null ? dr["ID"].ToString() : co_id ? f["ID"].ToString().ToUpper() : Guid.NewGuid().ToString().ToUpper();
            List<object> p = new List<object> { "@ID", id };
            string moi = "";
            foreach (string[] t in truongs)
                if (t[0] != "ID")
                {
                    // Leading underscores are dropped from parameter names, so a field "_Ten" is
                    // sent as "@Ten".
                    p.Add("@" + t[0].TrimStart('_'));
                    p.Add(f[t[0]]);
                    // moi records the new values as "field=value;" pairs for the log.
                    moi += t[0] + "=" + f[t[0]] + ";";
                }
            // @UserName and @Ngay always come last, after the fields in declaration order.
            p.AddRange(new object[] { "@UserName", tk, "@Ngay", Get_CauHinh.Ngay_DN });
            goi(proc_luu, p.ToArray());
            // An add logs empty old content; an edit logs the row as it was before the save,
            // through noidung.
            DuLieu.LuuLuocSu(Main_Form._tk, Name, dr == null ? "" : noidung(dr), moi, dr == null ? "Thêm" : "Sửa");
            tailai();
        }
        public virtual bool xoa_duoc(DataRow dr)
        {
            return true;
        }
        public void xoa()
        {
            DataRow dr = dong;
            if (dr == null || !duoc("Xoa") || !xoa_duoc(dr)) return;
            // The prompt shows the row's value of the first declared field, so that field must be
            // a column of the list.
            if (msgbox.dialog_yes_no("Xóa " + dr[truongs[0][0]] + " ?") != DialogResult.Yes) return;
            DataTable kq = doc(proc_xoa, "@ID", dr["ID"].ToString());
            // A row still in use is kept; the procedure answers why in ThongBao.
            if (kq.Columns.Contains("ThongBao") && kq.Rows.Count > 0)
            {
                msgbox.dialog_OK_warning(kq.Rows[0]["ThongBao"].ToString());
                return;
            }
            // The log entry and the reload happen only when the procedure did not answer with
            // ThongBao.
            DuLieu.LuuLuocSu(Main_Form._tk, Name, noidung(dr), "", "Xoá");
            tailai();
        }
        public string noidung(DataRow dr)
        {
            // Starts with ID, then adds each declared field that the row's table has, as
            // "field=value;"; fields the table lacks are skipped.
            string s = "ID=" + dr["ID"] + ";";
            foreach (string[] t in truongs) if (dr.Table.Columns.Contains(t[0])) s += t[0] + "=" + dr[t[0]] + ";";
            return s;
        }
    }

    /// <summary>Field dialog of the catalog screens; returns the typed values by field name.</summary>
    public class frm_NhapLieu : XtraForm
    {
        /// <summary>
        /// Editors by field name; the indexer and hople read values from them.
        /// </summary>
        Dictionary<string, Control> o = new Dictionary<string, Control>();
        List<string[]> truongs;
        /// <summary>
        /// Extra check set by uc_DanhMuc.sua; null means there is none.
        /// </summary>
        public Func<frm_NhapLieu, bool> kiemtra;

        public frm_NhapLieu(string tieude, List<string[]> ds, Dictionary<string, DataTable> nguons, DataRow dr)
        {
            truongs = ds;
            Text = tieude;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // Rows are 32 pixels apart from y = 12, with labels at x 12 and editors at x 150. With
            // three fields y ends at 108, the buttons sit at 116 and the client area is 158 pixels
            // high.
            int y = 12;
            foreach (string[] t in ds)
            {
                LabelControl l = new LabelControl();
                l.Text = t[1];
                l.Location = new Point(12, y + 3);
                Controls.Add(l);
                Control c;
                // A value is taken from the row only when its table has the field, so for a new
                // row every editor starts empty.
                object v = dr != null && dr.Table.Columns.Contains(t[0]) ? dr[t[0]] : null;
                if (t[2] == "C")
                {
                    CheckEdit k = new CheckEdit();
                    k.Text = "";
                    // Null and DBNull leave the box unchecked; other values go through
                    // Convert.ToBoolean.
                    k.Checked = v != null && v != DBNull.Value && Convert.ToBoolean(v);
                    c = k;
                }
                else if (t[2] == "L")
                {
                    LookUpEdit k = new LookUpEdit();
                    // The list comes from nguons, and a kind L field without a source throws
                    // KeyNotFoundException here.
                    k.Properties.DataSource = nguons[t[0]];
                    k.Properties.ValueMember = "ID";
                    k.Properties.DisplayMember = "Name";
                    k.Properties.NullText = "";
                    // DBNull becomes null, so an empty value shows as no choice.
                    k.EditValue = v == DBNull.Value ? null : v;
                    c = k;
                }
                else
                {
                    TextEdit k = new TextEdit();
                    k.EditValue = v == DBNull.Value ? null : v;
                    c = k;
                }
                c.Location = new Point(150, y);
                c.Width = 260;
                Controls.Add(c);
                o[t[0]] = c;
                y += 32;
            }
            SimpleButton ok = new SimpleButton();
            ok.Text = "Lưu";
            ok.Location = new Point(230, y + 8);
            // Lưu closes the dialog with OK only when hople accepts; otherwise the dialog stays
            // open with the typed values.
            ok.Click += (s, e) =>
            {
                if (hople())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            };
            SimpleButton huy = new SimpleButton();
            huy.Text = "Hủy";
            huy.Location = new Point(330, y + 8);
            huy.Click += (s, e) =>
            {
                // Hủy returns Cancel, so sua saves nothing.
                DialogResult = DialogResult.Cancel;
                Close();
            };
            Controls.Add(ok);
            Controls.Add(huy);
            // The height leaves 50 pixels below the last row for the buttons.
            ClientSize = new Size(430, y + 50);
        }
        /// <summary>The value of a field: text, decimal for numbers, bool, or the lookup key.</summary>
        public object this[string field]
        {
            get
            {
                // A field name that was not declared throws KeyNotFoundException.
                Control c = o[field];
                string kieu = truongs.Find(t => t[0] == field)[2];
                if (c is CheckEdit) return ((CheckEdit)c).Checked;
                // A lookup gives its key, which is null when nothing is chosen.
                if (c is LookUpEdit) return ((LookUpEdit)c).EditValue;
                string s = ((TextEdit)c).Text.Trim();
                if (kieu == "S")
                {
                    decimal d;
                    // Commas are stripped before parsing and a failed parse gives 0: "1,250" gives
                    // 1250 and "abc" gives 0.
                    return decimal.TryParse(s.Replace(",", ""), out d) ? d : 0;
                }
                // Other kinds give trimmed text, so a blank field yields "".
                return s;
            }
        }
        bool hople()
        {
            // The first declared field must not be empty when read as text.
            if (this[truongs[0][0]].ToString() == "")
            {
                msgbox.dialog_OK_warning("Bạn chưa nhập " + truongs[0][1] + ".");
                return false;
            }
            foreach (string[] t in truongs)
            {
                decimal d;
                // A number field must hold a number (check_so of Bán Lẻ).
                if (t[2] == "S" && !decimal.TryParse(((TextEdit)o[t[0]]).Text.Trim().Replace(",", ""), out d))
                {
                    msgbox.dialog_OK_error("Nhập sai định dạng số");
                    return false;
                }
            }
            // The screen's own check runs last, and only after the built-in checks pass.
            return kiemtra == null || kiemtra(this);
        }
    }
}
