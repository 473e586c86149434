/*
 * Lays out a DevExpress A4 report and fills its header labels from configuration tables held by
 * File.Get_CauHinh. The constructor must run first, because it builds the bands and controls that
 * everything else reads. pdf renders the finished report and writes it into a subfolder named from
 * the date text under a configured root folder. taofile, reached through luuduongdan, overwrites
 * one text file beside the executable.
 */
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SOLMEREN.Report
{
    /// <summary>
    /// Prints one row per Tbl_NhapLieu record with the customer name, NoMoi with thousands grouping
    /// and GhiChu, under a bold column header that the PageHeader band repeats on each page. The
    /// constructor, pdf and the designer method all work on the same control fields, so anything
    /// that reads a label or band must run after InitializeComponent. The constructor also ranks
    /// detail rows by Tbl_KhachHang_Name. pdf reads Dt_DAT and ngay_text from File.Get_CauHinh, so
    /// both must already be set when it is called.
    /// </summary>
    public class T_Tien_Lu_Moi : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Each band, table, row and cell field below is created and configured in
        /// InitializeComponent, and until that method runs each of these fields is null.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel lbngay;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel txtdienthoai;
        private DevExpress.XtraReports.UI.XRLabel txtdiachi;
        private DevExpress.XtraReports.UI.XRLabel txtten;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run before the label assignments, since it creates lbngay,
        /// txtten and the other labels; calling it later would raise a NullReferenceException.
        /// </summary>
        public T_Tien_Lu_Moi()
        {
            InitializeComponent();
            // lbngay shows sono1_sot from the configuration, replacing the placeholder text the
            // designer assigned.
            lbngay.Text = File.Get_CauHinh.sono1_sot;
            // The designer already adds a sort entry with an empty field name, so this
            // customer-name sort becomes a second entry in SortFields rather than the only one.
            this.Detail.SortFields.Add(new DevExpress.XtraReports.UI.GroupField("Tbl_KhachHang_Name", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            // The view wraps the shared RE table, so the row filter set below narrows only this
            // view and leaves the table's own rows in place.
            System.Data.DataView dv = new System.Data.DataView(SOLMEREN.File.Get_CauHinh.RE);
            // Only rows whose STT equals 17 remain in the view, and the three header labels read
            // the first of them.
            dv.RowFilter = "STT = 17";
            // If no row matches the filter, dv[0] throws and the report is never constructed. If
            // several rows match, the first row in view order wins.
            txtten.Text = dv[0]["TIEUDE"].ToString();
            // ToString turns a DBNull cell into an empty string, so a blank DT or DC value gives
            // an empty label rather than an exception, while a missing column still throws.
            txtdienthoai.Text = dv[0]["DT"].ToString();
            txtdiachi.Text = dv[0]["DC"].ToString();
        }

        private void T_Tien_AfterPrint(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The base folder must already exist, while the dated subfolder is created on demand. An
        /// existing PDF with the same name is overwritten, because File.Create truncates the file.
        /// </summary>
        public void pdf()
        {
            // The file name is fixed, so exports for one date text share one path: with root R and
            // date text d-m, the file is R\d_m\SO THU TIEN (BAN 1).pdf.
            string name = "SO THU TIEN (BAN 1)";
            // Only the first row of Dt_DAT is read, and an empty table makes Rows[0] throw before
            // the folder check runs.
            string Url = File.Get_CauHinh.Dt_DAT.Rows[0]["Fordel_pdf2"].ToString();
            if (!Directory.Exists(Url))
            {
                // When the root folder is missing, the user sees a warning and the method returns
                // without exporting anything or creating any folder.
                msgbox.dialog_OK_warning("Không tìm thấy thư mục " + Url + " \n Vui lòng kiểm tra lại");
                return;
            }
            // Backslashes, hyphens and slashes in the date text all become underscores, so the
            // text forms a single folder name: "a/b-c" becomes "a_b_c".
            string fordel = Url + @"\" + File.Get_CauHinh.ngay_text.Replace("\\", "_").Replace("-", "_").Replace("/", "_");
            // This step has to come before File.Create below, because File.Create does not create
            // missing folders and would throw DirectoryNotFoundException.
            check_va_taothumuc(fordel);
            string DestinationPath = fordel + @"\" + name + ".pdf";
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                // The whole PDF is rendered into memory first, so the target file is created only
                // after the export has finished.
                this.ExportToPdf(ms);
                // Disposing the file at the end of this using closes its handle before the memory
                // stream is released.
                using (FileStream file = System.IO.File.Create(DestinationPath))
                    ms.WriteTo(file);
            }
            System.IO.FileStream fs = System.IO.File.OpenRead(DestinationPath);
            fs.Close();
        }


        /// <summary>
        /// Directory.CreateDirectory also creates any missing parent folders, so a nested path
        /// works in one call.
        /// </summary>
        public void check_va_taothumuc(string pa)
        {
            var fullFilePath = pa;
            // CreateDirectory does nothing for a folder that already exists, so this check only
            // skips a call that would have no effect.
            if (!Directory.Exists(fullFilePath))
            {
                Directory.CreateDirectory(fullFilePath);
            }
        }
        public void luuduongdan(string pa)
        {
            // The text is passed on unchanged, and any exception from taofile reaches the caller
            // of this method.
            taofile(pa);
        }
        /// <summary>
        /// FileMode.Create empties any existing file, so it ends up holding only this text plus a
        /// newline, UTF-8 encoded. If the Source\CN folder under the executable's directory is
        /// missing, the FileStream constructor throws.
        /// </summary>
        public void taofile(string noidung)
        {
            // Using Application.ExecutablePath ties the target to the executable's folder, not the
            // current working directory, so the path stays the same when the working directory
            // changes.
            string dir = Path.GetDirectoryName(Application.ExecutablePath);
            string tam = dir + "\\Source\\CN\\PRE.dll";
            System.IO.FileStream fs = new System.IO.FileStream(tam, FileMode.Create);
            // Encoding.UTF8 makes the writer put a byte-order mark at the start of the file,
            // before the text.
            System.IO.StreamWriter w = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8);
            w.WriteLine(noidung);
            w.Flush();
            // Closing the writer also closes the underlying stream, so the fs.Close that follows
            // has nothing left to release.
            w.Close();
            fs.Close();
        }
        #region Designer

        /// <summary>
        /// The designer container is disposed only on the explicit Dispose path, and control is
        /// then always passed to the base report's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The row-number cell uses a RecordNumber summary that runs per page, so numbering
        /// restarts on each page. The footer total sums NoMoi with its running range set to
        /// Report. The narrow cells with small weights draw solid black vertical dividers between the
        /// data cells.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            lbngay = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            txtdienthoai = new DevExpress.XtraReports.UI.XRLabel();
            txtdiachi = new DevExpress.XtraReports.UI.XRLabel();
            txtten = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]

            { xrTable3 });

            Detail.HeightF = 31.33332F;

            Detail.Name = "Detail";

            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);

            Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[]

            { new  DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});

            Detail.StylePriority.UsePadding = false;

            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            xrTable3.BorderColor = System.Drawing.Color.Silver;

            xrTable3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;

            xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));

            xrTable3.Font = new System.Drawing.Font("Tahoma", 11.25F);

            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(6.000011F, 0F);

            xrTable3.Name = "xrTable3";

            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]

            { xrTableRow7});

            xrTable3.SizeF = new System.Drawing.SizeF(716.2509F, 31.33332F);

            xrTable3.StylePriority.UseBorderColor = false;

            xrTable3.StylePriority.UseBorderDashStyle = false;

            xrTable3.StylePriority.UseBorders = false;

            xrTable3.StylePriority.UseFont = false;
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
            {
            this.xrTableCell12,
            this.xrTableCell2,
            this.xrTableCell13,
            this.xrTableCell26,
            this.xrTableCell16,
            this.xrTableCell30,
            this.xrTableCell20,
            this.xrTableCell4,
            this.xrTableCell23,
            this.xrTableCell7,
            this.xrTableCell24});
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            xrTableCell12.BorderColor = System.Drawing.Color.Black;
            xrTableCell12.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseBorderColor = false;
            xrTableCell12.StylePriority.UseBorderDashStyle = false;
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.Weight = 0.0009760894498554943D;
            xrTableCell2.BorderColor = System.Drawing.Color.Black;
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tbl_NhapLieu.Tbl_KhachHang_Name")});
            xrTableCell2.Font = new System.Drawing.Font("Times New Roman", 12F);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrTableCell2.StylePriority.UseBorderColor = false;
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            xrTableCell2.Summary = xrSummary1;
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 0.016593518112838455D;
            xrTableCell13.BorderColor = System.Drawing.Color.Black;
            xrTableCell13.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseBorderColor = false;
            xrTableCell13.StylePriority.UseBorderDashStyle = false;
            xrTableCell13.StylePriority.UseBorders = false;
            xrTableCell13.Weight = 0.0007524120690190258D;
            xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tbl_NhapLieu.Tbl_KhachHang_Name")});
            xrTableCell26.Font = new System.Drawing.Font("Times New Roman", 12F);
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.StylePriority.UseFont = false;
            xrTableCell26.StylePriority.UsePadding = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.Text = "Khách Hàng ";
            xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell26.Weight = 0.11741538695476676D;
            xrTableCell16.BorderColor = System.Drawing.Color.Black;
            xrTableCell16.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseBorderColor = false;
            xrTableCell16.StylePriority.UseBorderDashStyle = false;
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.Weight = 0.0009760891830107709D;
            xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tbl_NhapLieu.NoMoi", "{0:#,#}")});
            xrTableCell30.Font = new System.Drawing.Font("Times New Roman", 13F);
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell30.StylePriority.UseBorders = false;
            xrTableCell30.StylePriority.UseFont = false;
            xrTableCell30.StylePriority.UsePadding = false;
            xrTableCell30.StylePriority.UseTextAlignment = false;
            xrTableCell30.Text = "Cũ";
            xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell30.Weight = 0.08518410406139852D;
            xrTableCell20.BorderColor = System.Drawing.Color.Black;
            xrTableCell20.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseBorderColor = false;
            xrTableCell20.StylePriority.UseBorderDashStyle = false;
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.Weight = 0.0008134026878626743D;
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell4.Font = new System.Drawing.Font("Tahoma", 12F);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.06941106978079521D;
            xrTableCell23.BorderColor = System.Drawing.Color.Black;
            xrTableCell23.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBorderColor = false;
            xrTableCell23.StylePriority.UseBorderDashStyle = false;
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.Weight = 0.0009760891830107709D;
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tbl_NhapLieu.GhiChu")});
            xrTableCell7.Font = new System.Drawing.Font("Times New Roman", 12F);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell7.Weight = 0.055000089004561145D;
            xrTableCell24.BorderColor = System.Drawing.Color.Black;
            xrTableCell24.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseBorderColor = false;
            xrTableCell24.StylePriority.UseBorderDashStyle = false;
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.Weight = 0.0014641349967821245D;
            TopMargin.HeightF = 30F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lbngay.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            lbngay.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbngay.Font = new System.Drawing.Font("Times New Roman", 12F);
            lbngay.LocationFloat = new DevExpress.Utils.PointFloat(153.6667F, 109.9583F);
            lbngay.Name = "lbngay";
            lbngay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbngay.SizeF = new System.Drawing.SizeF(451.681F, 18.00002F);
            lbngay.StylePriority.UseBorderDashStyle = false;
            lbngay.StylePriority.UseBorders = false;
            lbngay.StylePriority.UseFont = false;
            lbngay.StylePriority.UseTextAlignment = false;
            lbngay.Text = "Loại Cá (1)";
            lbngay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrLabel26.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel26.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold);
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(153.6667F, 74.9583F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel26.SizeF = new System.Drawing.SizeF(451.681F, 29.45833F);
            xrLabel26.StylePriority.UseBorderDashStyle = false;
            xrLabel26.StylePriority.UseBorders = false;
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UseTextAlignment = false;
            xrLabel26.Text = "SỔ THU LU KHÁCH HÀNG";
            xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            BottomMargin.HeightF = 30F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            PageHeader.HeightF = 26.20831F;
            PageHeader.Name = "PageHeader";
            xrTable2.BorderColor = System.Drawing.Color.Black;
            xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTable2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(6.000015F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            xrTable2.SizeF = new System.Drawing.SizeF(716.2509F, 26.20831F);
            xrTable2.StylePriority.UseBorderColor = false;
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell5,
            this.xrTableCell8,
            this.xrTableCell3,
            this.xrTableCell6});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "TT";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1.Weight = 0.017569606061524676D;
            xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Khách Hàng ";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.11839148981558692D;
            xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            xrTableCell8.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "Nợ Mới";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell8.Weight = 0.08616024300201726D;
            xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "Thu Lu";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.07038709676996582D;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "Ghi Chú";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell6.Weight = 0.057054002753055846D;
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            ReportFooter.HeightF = 33.41665F;
            ReportFooter.Name = "ReportFooter";
            xrTable1.BorderColor = System.Drawing.Color.Black;
            xrTable1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTable1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(6.000033F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            xrTable1.SizeF = new System.Drawing.SizeF(716.2508F, 33.41665F);
            xrTable1.StylePriority.UseBorderColor = false;
            xrTable1.StylePriority.UseBorderDashStyle = false;
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell9,
            this.xrTableCell19});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "Tổng";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell10.Weight = 0.135961072764347D;
            xrTableCell11.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tbl_NhapLieu.NoMoi", "{0:N2}")});
            xrTableCell11.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#,#}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCell11.Summary = xrSummary2;
            xrTableCell11.Text = "[Tbl_NhapLieu.NOCU]";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell11.Weight = 0.08616013124945142D;
            xrTableCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell9.Weight = 0.07038720876953983D;
            xrTableCell19.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell19.Weight = 0.057053926962848577D;
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.txtdienthoai,
            this.txtdiachi,
            this.txtten,
            this.xrLabel26,
            this.lbngay});
            ReportHeader.HeightF = 131.25F;
            ReportHeader.Name = "ReportHeader";
            txtdienthoai.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            txtdienthoai.Borders = DevExpress.XtraPrinting.BorderSide.None;
            txtdienthoai.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            txtdienthoai.LocationFloat = new DevExpress.Utils.PointFloat(362.1254F, 44.3125F);
            txtdienthoai.Name = "txtdienthoai";
            txtdienthoai.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            txtdienthoai.SizeF = new System.Drawing.SizeF(360.1256F, 22.16666F);
            txtdienthoai.StylePriority.UseBorderDashStyle = false;
            txtdienthoai.StylePriority.UseBorders = false;
            txtdienthoai.StylePriority.UseFont = false;
            txtdienthoai.StylePriority.UseTextAlignment = false;
            txtdienthoai.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            txtdiachi.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            txtdiachi.Borders = DevExpress.XtraPrinting.BorderSide.None;
            txtdiachi.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            txtdiachi.LocationFloat = new DevExpress.Utils.PointFloat(8.00001F, 44.3125F);
            txtdiachi.Name = "txtdiachi";
            txtdiachi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            txtdiachi.SizeF = new System.Drawing.SizeF(342.4171F, 22.16667F);
            txtdiachi.StylePriority.UseBorderDashStyle = false;
            txtdiachi.StylePriority.UseBorders = false;
            txtdiachi.StylePriority.UseFont = false;
            txtdiachi.StylePriority.UseTextAlignment = false;
            txtdiachi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            txtten.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            txtten.Borders = DevExpress.XtraPrinting.BorderSide.None;
            txtten.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            txtten.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 6.00001F);
            txtten.Name = "txtten";
            txtten.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            txtten.SizeF = new System.Drawing.SizeF(712.1675F, 32.29166F);
            txtten.StylePriority.UseBorderDashStyle = false;
            txtten.StylePriority.UseBorders = false;
            txtten.StylePriority.UseFont = false;
            txtten.StylePriority.UseTextAlignment = false;
            txtten.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            { this.xrPageInfo3,
            xrPageInfo1});
            PageFooter.HeightF = 38.54167F;
            PageFooter.Name = "PageFooter";
            xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(606.3752F, 2.041626F);
            xrPageInfo3.Name = "xrPageInfo3";
            xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo3.SizeF = new System.Drawing.SizeF(115.8758F, 23F);
            xrPageInfo3.TextFormatString = "Trang :{0}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(6.000003F, 2.041626F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(264.6665F, 23F);
            xrPageInfo1.StartPageNumber = 0;
            xrPageInfo1.TextFormatString = "{0:dd-MMM-yy}";
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
            {
            Detail,
            TopMargin,
            BottomMargin,
            PageHeader,
            ReportFooter,
            ReportHeader,
            PageFooter});
            Margins = new System.Drawing.Printing.Margins(75, 20, 30, 30);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Version = "19.1";
            AfterPrint += new System.EventHandler(this.T_Tien_AfterPrint);

            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
