/*
 * Common layout of the ERP's printed reports, after T_Tien_Lu_Moi and T_ct_kh1_sot: A4, a report
 * header with the shop name / phone / address of the Get_CauHinh.RE row of the report number (STT),
 * the title and the date line the caller set in Get_CauHinh; a page header with the column captions,
 * a detail band with one XRTable row bound to the data columns ("Tbl_NhapLieu.<column>", as the
 * models bind), a report footer with the totals of the summed columns and a page footer.
 * A column is "Field|Caption|weight[|format[|+]]": "+" sums it, Field "#" numbers the rows.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Drawing;

namespace SOLMEREN.Report
{
    /// <summary>
    /// Builds the whole report in code from the constructor arguments; subclasses pass the layout,
    /// then may add header lines, footer lines and sort keys.
    /// </summary>
    public class T_Mau : XtraReport
    {
        public TopMarginBand TopMargin = new TopMarginBand();
        public BottomMarginBand BottomMargin = new BottomMarginBand();
        public ReportHeaderBand ReportHeader = new ReportHeaderBand();
        public PageHeaderBand PageHeader = new PageHeaderBand();
        public DetailBand Detail = new DetailBand();
        public ReportFooterBand ReportFooter = new ReportFooterBand();
        public PageFooterBand PageFooter = new PageFooterBand();
        /// <summary>
        /// The first three take the shop name, phone and address from Get_CauHinh.RE; the last two
        /// hold the title and date line, and all are public so callers can change their text.
        /// </summary>
        public XRLabel txtten, txtdienthoai, txtdiachi, lbtieude, lbngay;
        /// <summary>
        /// A4 is 827 hundredths of an inch wide; after 30 on each side 767 remain, and every table
        /// and label uses 760.
        /// </summary>
        const float W = 760F;
        /// <summary>
        /// y_dau is the next free y in the report header; y_cuoi starts at 36 so lines from cuoi
        /// fall below the 26-high totals row.
        /// </summary>
        float y_dau = 0, y_cuoi = 36;

        public T_Mau(int stt, string tieude, string ngay, params string[] cots)
        {
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            TopMargin.HeightF = 30F;
            BottomMargin.HeightF = 30F;
            Bands.AddRange(new Band[] { TopMargin, ReportHeader, PageHeader, Detail, ReportFooter, PageFooter, BottomMargin });
            txtten = dong("", 14F, FontStyle.Bold, TextAlignment.MiddleLeft);
            txtdienthoai = dong("", 11F, FontStyle.Regular, TextAlignment.MiddleLeft);
            txtdiachi = dong("", 11F, FontStyle.Regular, TextAlignment.MiddleLeft);
            // With the default sizes the lines end at 28, 50 and 72, then 80 after this gap, 112
            // after the title and 136 after the date, so the band is 142 high.
            y_dau += 8;
            lbtieude = dong(tieude, 16F, FontStyle.Bold, TextAlignment.MiddleCenter);
            lbngay = dong(ngay ?? "", 12F, FontStyle.Regular, TextAlignment.MiddleCenter);
            // Shop data of the report number; with no such row the first header row serves.
            DataTable re = File.Get_CauHinh.RE;
            if (re != null && re.Rows.Count > 0)
            {
                DataView dv = new DataView(re);
                dv.RowFilter = "STT = " + stt;
                // With no row for this STT, the first row in the table's default view is used.
                DataRowView r = dv.Count > 0 ? dv[0] : re.DefaultView[0];
                txtten.Text = r["TIEUDE"].ToString();
                txtdienthoai.Text = r["DT"].ToString();
                txtdiachi.Text = r["DC"].ToString();
            }
            // The page header and detail each get a one-row table at y 0; the totals row is built
            // only when needed.
            XRTableRow hd = hang(PageHeader, 0, 28F), ct = hang(Detail, 0, 24F), tg = null;
            foreach (string spec in cots)
            {
                string[] c = spec.Split('|');
                string fmt = c.Length > 3 && c[3] != "" ? c[3] : null;
                // Parsed with the invariant culture so "1.8" reads the same everywhere. Cells
                // share the 760 width by weight; weights totalling 9.5 give a 1.8 column about
                // 144.
                float w = float.Parse(c[2], System.Globalization.CultureInfo.InvariantCulture);
                XRTableCell h = o(hd, c[1], w, TextAlignment.MiddleCenter);
                h.Font = new Font("Times New Roman", 11F, FontStyle.Bold);
                // Formatted columns are right-aligned as numbers; the rest are left-aligned.
                XRTableCell d = o(ct, "", w, fmt != null ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft);
                // A "#" column binds to the first field not starting with "#" so the cell has
                // data; a RecordNumber summary over the report then shows 1, 2, 3 instead.
                if (c[0] == "#")
                {
                    d.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Tbl_NhapLieu." + cot0(cots)) });
                    XRSummary sttso = new XRSummary();
                    sttso.Func = SummaryFunc.RecordNumber;
                    sttso.Running = SummaryRunning.Report;
                    d.Summary = sttso;
                    d.TextAlignment = TextAlignment.MiddleCenter;
                }
                else if (c[0] != "") d.DataBindings.AddRange(new XRBinding[] { fmt == null ? new XRBinding("Text", null, "Tbl_NhapLieu." + c[0]) : new XRBinding("Text", null, "Tbl_NhapLieu." + c[0], fmt) });
                // If no spec ends in "|+" there is no footer row; otherwise every column gets a
                // footer cell, so the totals line up with the header by the same weights.
                if (!System.Array.Exists(cots, x => x.EndsWith("|+"))) continue;
                if (tg == null) tg = hang(ReportFooter, 0, 26F);
                // Only the first footer cell carries the "Tổng cộng" caption.
                XRTableCell t = o(tg, tg.Cells.Count == 0 ? "Tổng cộng" : "", w, TextAlignment.MiddleRight);
                t.Font = new Font("Times New Roman", 11F, FontStyle.Bold);
                if (c.Length > 4 && c[4] == "+")
                {
                    t.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Tbl_NhapLieu." + c[0]) });
                    XRSummary s = new XRSummary();
                    s.Running = SummaryRunning.Report;
                    // A summed column without a format is shown as whole numbers with thousands
                    // separators.
                    s.FormatString = fmt ?? "{0:#,#}";
                    t.Summary = s;
                }
            }
            XRPageInfo trang = new XRPageInfo();
            trang.TextFormatString = "Trang : {0}";
            // The page number is at the right end of the 760 width, and the print time is at the
            // left.
            trang.LocationFloat = new DevExpress.Utils.PointFloat(W - 150F, 0F);
            trang.SizeF = new SizeF(150F, 20F);
            XRPageInfo luc = new XRPageInfo();
            luc.PageInfo = PageInfo.DateTime;
            luc.TextFormatString = "{0:dd-MM-yyyy HH:mm}";
            luc.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            luc.SizeF = new SizeF(200F, 20F);
            PageFooter.Controls.AddRange(new XRControl[] { trang, luc });
            PageFooter.HeightF = 24F;
        }
        static string cot0(string[] cots)
        {
            // Returns "" when every spec starts with "#".
            foreach (string s in cots) if (!s.StartsWith("#")) return s.Split('|')[0];
            return "";
        }
        XRTableRow hang(Band b, float y, float h)
        {
            XRTable t = new XRTable();
            t.LocationFloat = new DevExpress.Utils.PointFloat(0F, y);
            t.SizeF = new SizeF(W, h);
            t.Borders = BorderSide.All;
            t.BorderColor = Color.Black;
            t.Font = new Font("Times New Roman", 11F);
            XRTableRow r = new XRTableRow();
            r.Weight = 1D;
            t.Rows.AddRange(new XRTableRow[] { r });
            b.Controls.AddRange(new XRControl[] { t });
            // Each band is sized to hold its table exactly, so a table at y 0 gives a band of the
            // row height.
            b.HeightF = y + h;
            return r;
        }
        static XRTableCell o(XRTableRow r, string text, float w, TextAlignment a)
        {
            XRTableCell c = new XRTableCell();
            c.Text = text;
            c.Weight = w;
            c.TextAlignment = a;
            // Padding of 3 left and 3 right, at 100 dpi.
            c.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            r.Cells.AddRange(new XRTableCell[] { c });
            return c;
        }
        /// <summary>A line of text under the header lines (customer, period ...).</summary>
        public XRLabel dong(string text, float co = 12F, FontStyle kieu = FontStyle.Regular, TextAlignment a = TextAlignment.MiddleLeft)
        {
            XRLabel l = new XRLabel();
            l.Text = text;
            l.Font = new Font("Times New Roman", co, kieu);
            l.TextAlignment = a;
            l.LocationFloat = new DevExpress.Utils.PointFloat(0F, y_dau);
            // Each label is twice its font size high, 24 for 12 pt, and moves y_dau down by that
            // amount.
            l.SizeF = new SizeF(W, co * 2F);
            ReportHeader.Controls.AddRange(new XRControl[] { l });
            y_dau += co * 2F;
            // Keeps 6 units below the last header line.
            ReportHeader.HeightF = y_dau + 6F;
            return l;
        }
        /// <summary>A line of text under the totals (balances, signatures ...).</summary>
        public XRLabel cuoi(string text)
        {
            XRLabel l = new XRLabel();
            l.Text = text;
            l.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            l.TextAlignment = TextAlignment.MiddleRight;
            l.LocationFloat = new DevExpress.Utils.PointFloat(0F, y_cuoi);
            l.SizeF = new SizeF(W, 22F);
            ReportFooter.Controls.AddRange(new XRControl[] { l });
            // Each further footer line goes 22 below the previous one.
            y_cuoi += 22F;
            ReportFooter.HeightF = y_cuoi + 6F;
            return l;
        }
        /// <summary>Orders the detail rows by a column, as T_Tien_Lu_Moi orders by customer.</summary>
        public void sapxep(string field)
        {
            // Each call adds another sort key, so the first call sets the main order.
            Detail.SortFields.Add(new GroupField(field, XRColumnSortOrder.Ascending));
        }
    }
}
