using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;

using DevExpress.XtraReports.UI;

namespace SOLMEREN.Report
{
    public class T_ct_kh1_sot : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRTable xrTable3;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRLabel xrLabel26;
        private XRLabel lbngay;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTable xrTable4;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell6;
        private XRLabel lbkh;
        private ReportFooterBand ReportFooter;
        private XRTableCell xrTableCell17;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel lbconlai;
        private XRLabel lbtienhang;
        private XRLabel lbnocu;
        private XRLabel lbthanhtoan;
        private ReportHeaderBand ReportHeader;
        private XRLabel txtdienthoai;
        private XRLabel txtdiachi;
        private XRLabel txtten;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell2;
        private XRLabel lbnocutext;
        private GroupHeaderBand GroupHeader1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public T_ct_kh1_sot()
        {
            InitializeComponent();
            lbngay.Text = SOLMEREN.File.Get_CauHinh.ch1kh_ngay;
            lbkh.Text = "Khách Hàng : " + SOLMEREN.File.Get_CauHinh.ch1kh_kh;
            lbnocu.Text = SOLMEREN.File.Get_CauHinh.ch1kh_nocu;
            lbtienhang.Text = SOLMEREN.File.Get_CauHinh.ch1kh_tongtienhang;
            lbthanhtoan.Text = SOLMEREN.File.Get_CauHinh.ch1kh_thanhtoan;
            lbconlai.Text = SOLMEREN.File.Get_CauHinh.ch1kh_conlai;
            lbnocutext.Text = "Nợ Cũ : " + SOLMEREN.File.Get_CauHinh.ch1kh_nocu;

            DataView dtchinhphu = new DataView(SOLMEREN.File.Get_CauHinh.RE);
            dtchinhphu.RowFilter = "STT = 13";
            txtten.Text = dtchinhphu[0]["TIEUDE"].ToString();
            txtdienthoai.Text = dtchinhphu[0]["DT"].ToString();
            txtdiachi.Text = dtchinhphu[0]["DC"].ToString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            lbngay = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            lbkh = new DevExpress.XtraReports.UI.XRLabel();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            lbconlai = new DevExpress.XtraReports.UI.XRLabel();
            lbtienhang = new DevExpress.XtraReports.UI.XRLabel();
            lbnocu = new DevExpress.XtraReports.UI.XRLabel();
            lbthanhtoan = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            lbnocutext = new DevExpress.XtraReports.UI.XRLabel();
            txtdienthoai = new DevExpress.XtraReports.UI.XRLabel();
            txtdiachi = new DevExpress.XtraReports.UI.XRLabel();
            txtten = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // Detail
            //
            Detail.HeightF = 0F;
            Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            Detail.MultiColumn.ColumnWidth = 820F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrTable3
            //
            xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            xrTable3.BorderColor = Color.Black;
            xrTable3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(9.81863F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow7});
            xrTable3.SizeF = new System.Drawing.SizeF(747.0001F, 26.125F);
            xrTable3.StylePriority.UseBorderDashStyle = false;
            xrTable3.StylePriority.UseBorderColor = false;
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseFont = false;
            //
            // xrTableRow7
            //
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell24,
            xrTableCell31,
            xrTableCell22,
            xrTableCell11,
            xrTableCell21,
            xrTableCell32,
            xrTableCell19,
            xrTableCell8,
            xrTableCell18,
            xrTableCell7,
            xrTableCell16
            });
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            //
            // xrTableCell24
            //
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell24.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.StylePriority.UseBorderDashStyle = false;
            xrTableCell24.Weight = 0.001033137820627938D;
            //
            // xrTableCell31
            //
            xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tbl_NhapLieu.CA")});
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.StylePriority.UseBorders = false;
            xrTableCell31.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            xrTableCell31.Summary = xrSummary1;
            xrTableCell31.Text = "xrTableCell31";
            xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell31.Weight = 0.02600223573309941D;
            //
            // xrTableCell22
            //
            xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell22.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.StylePriority.UseBorderDashStyle = false;
            xrTableCell22.Weight = 0.0010125158298074852D;
            //
            // xrTableCell11
            //
            xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tbl_NhapLieu.Ngay")});
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:dd-MM-yyyy}";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Min;
            xrTableCell11.Summary = xrSummary2;
            xrTableCell11.Text = "xrTableCell11";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell11.Weight = 0.1055740510254536D;
            //
            // xrTableCell21
            //
            xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell21.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.StylePriority.UseBorderDashStyle = false;
            xrTableCell21.Weight = 0.0010537706502871946D;
            //
            // xrTableCell32
            //
            xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tbl_NhapLieu.No")});
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell32.StylePriority.UseBorders = false;
            xrTableCell32.StylePriority.UsePadding = false;
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n0}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell32.Summary = xrSummary3;
            xrTableCell32.Text = "xrTableCell32";
            xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell32.Weight = 0.07082419487510742D;
            //
            // xrTableCell19
            //
            xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell19.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseBorderDashStyle = false;
            xrTableCell19.Weight = 0.0009120951108202279D;
            //
            // xrTableCell8
            //
            xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell8.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tbl_NhapLieu.Tra")});
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseBorderDashStyle = false;
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:n0}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell8.Summary = xrSummary4;
            xrTableCell8.Text = "xrTableCell8";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell8.Weight = 0.07860870239978338D;
            //
            // xrTableCell18
            //
            xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell18.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.StylePriority.UseBorderDashStyle = false;
            xrTableCell18.Weight = 0.000991812628712077D;
            //
            // xrTableCell7
            //
            xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tbl_NhapLieu.ConLai")});
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:n0}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell7.Summary = xrSummary5;
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell7.Weight = 0.08349974219227602D;
            //
            // xrTableCell16
            //
            xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell16.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.StylePriority.UseBorderDashStyle = false;
            xrTableCell16.Weight = 0.0009298190934247837D;
            //
            // TopMargin
            //
            TopMargin.HeightF = 30F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // lbngay
            //
            lbngay.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbngay.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            lbngay.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            lbngay.LocationFloat = new DevExpress.Utils.PointFloat(160.5817F, 118.7083F);
            lbngay.Name = "lbngay";
            lbngay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbngay.SizeF = new System.Drawing.SizeF(451.681F, 18.00002F);
            lbngay.StylePriority.UseBorders = false;
            lbngay.StylePriority.UseBorderDashStyle = false;
            lbngay.StylePriority.UseFont = false;
            lbngay.StylePriority.UseTextAlignment = false;
            lbngay.Text = "Loại Cá (1)";
            lbngay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrLabel26
            //
            xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel26.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrLabel26.Font = new DevExpress.Drawing.DXFont("Times New Roman", 15.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(160.5817F, 83.7083F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel26.SizeF = new System.Drawing.SizeF(451.681F, 29.45833F);
            xrLabel26.StylePriority.UseBorders = false;
            xrLabel26.StylePriority.UseBorderDashStyle = false;
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UseTextAlignment = false;
            xrLabel26.Text = "BÁO CÁO CHI TIẾT SỌT";
            xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // BottomMargin
            //
            BottomMargin.HeightF = 30F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable4});
            PageHeader.HeightF = 33.41665F;
            PageHeader.Name = "PageHeader";
            //
            // xrTable4
            //
            xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable4.BorderColor = Color.Black;
            xrTable4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow3});
            xrTable4.SizeF = new System.Drawing.SizeF(747F, 33.41665F);
            xrTable4.StylePriority.UseBorderColor = false;
            xrTable4.StylePriority.UseBorders = false;
            xrTable4.StylePriority.UseFont = false;
            //
            // xrTableRow3
            //
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell3,
            xrTableCell12,
            xrTableCell13,
            xrTableCell5,
            xrTableCell4});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            //
            // xrTableCell3
            //
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "STT";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.026418577787604626D;
            //
            // xrTableCell12
            //
            xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.Text = "Ngày";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell12.Weight = 0.10528522220103366D;
            //
            // xrTableCell13
            //
            xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseBorders = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "Sọt Mượn";
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell13.Weight = 0.07015326645013695D;
            //
            // xrTableCell5
            //
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Sọt Trả";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.07769972108642982D;
            //
            // xrTableCell4
            //
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Còn Lại";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.08271063958574099D;
            //
            // lbkh
            //
            lbkh.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            lbkh.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            lbkh.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            lbkh.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 157.2917F);
            lbkh.Name = "lbkh";
            lbkh.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 2, 0, 0, 100F);
            lbkh.SizeF = new System.Drawing.SizeF(416.3925F, 30.20833F);
            lbkh.StylePriority.UseBorderDashStyle = false;
            lbkh.StylePriority.UseBorders = false;
            lbkh.StylePriority.UseFont = false;
            lbkh.StylePriority.UsePadding = false;
            lbkh.StylePriority.UseTextAlignment = false;
            lbkh.Text = "Loại Cá (1)";
            lbkh.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTable1
            //
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable1.BorderColor = Color.Black;
            xrTable1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1});
            xrTable1.SizeF = new System.Drawing.SizeF(747F, 26.125F);
            xrTable1.StylePriority.UseBorderColor = false;
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            //
            // xrTableRow1
            //
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell27,
            xrTableCell6,
            xrTableCell2,
            xrTableCell9,
            xrTableCell46,
            xrTableCell47,
            xrTableCell44,
            xrTableCell10,
            xrTableCell29,
            xrTableCell17,
            xrTableCell30
            });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            //
            // xrTableCell27
            //
            xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseBorders = false;
            xrTableCell27.Weight = 0.001083867632326846D;
            //
            // xrTableCell6
            //
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseBorderDashStyle = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 0.026167229700114376D;
            //
            // xrTableCell2
            //
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.Weight = 0.0010422026380244465D;
            //
            // xrTableCell9
            //
            xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell9.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            xrTableCell9.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseBorderDashStyle = false;
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "Cộng :";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell9.Weight = 0.10649786710215532D;
            //
            // xrTableCell46
            //
            xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.StylePriority.UseBorders = false;
            xrTableCell46.Weight = 0.0010630067694467095D;
            //
            // xrTableCell47
            //
            xrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell47.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            xrTableCell47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tbl_NhapLieu.No")});
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell47.StylePriority.UseBorders = false;
            xrTableCell47.StylePriority.UseBorderDashStyle = false;
            xrTableCell47.StylePriority.UsePadding = false;
            xrTableCell47.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:n0}";
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCell47.Summary = xrSummary6;
            xrTableCell47.Text = "xrTableCell47";
            xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell47.Weight = 0.07144391227638607D;
            //
            // xrTableCell44
            //
            xrTableCell44.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.StylePriority.UseBorders = false;
            xrTableCell44.Weight = 0.0008992265455544544D;
            //
            // xrTableCell10
            //
            xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell10.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tbl_NhapLieu.Tra")});
            xrTableCell10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseBorderDashStyle = false;
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:#,#}";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCell10.Summary = xrSummary7;
            xrTableCell10.Text = "xrTableCell10";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell10.Weight = 0.07929660238557067D;
            //
            // xrTableCell29
            //
            xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.StylePriority.UseBorders = false;
            xrTableCell29.Weight = 0.0010004913277485532D;
            //
            // xrTableCell17
            //
            xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell17.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            xrTableCell17.Font = new DevExpress.Drawing.DXFont("Times New Roman", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.StylePriority.UseBorderDashStyle = false;
            xrTableCell17.StylePriority.UseFont = false;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrSummary8.FormatString = "{0:n0}";
            xrTableCell17.Summary = xrSummary8;
            xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell17.Weight = 0.0839966477353016D;
            //
            // xrTableCell30
            //
            xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseBorders = false;
            xrTableCell30.Weight = 0.0011924568014554972D;
            //
            // ReportFooter
            //
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lbconlai,
            lbtienhang,
            lbnocu,
            lbthanhtoan,
            xrLabel4,
            xrLabel2,
            xrLabel1,
            xrLabel3,
            xrTable1});
            ReportFooter.HeightF = 181.25F;
            ReportFooter.Name = "ReportFooter";
            //
            // lbconlai
            //
            lbconlai.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbconlai.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            lbconlai.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            lbconlai.LocationFloat = new DevExpress.Utils.PointFloat(612.2628F, 133.0417F);
            lbconlai.Name = "lbconlai";
            lbconlai.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbconlai.SizeF = new System.Drawing.SizeF(134.5832F, 22.91666F);
            lbconlai.StylePriority.UseBorders = false;
            lbconlai.StylePriority.UseBorderDashStyle = false;
            lbconlai.StylePriority.UseFont = false;
            lbconlai.StylePriority.UseTextAlignment = false;
            xrSummary9.FormatString = "{0:#,#}";
            lbconlai.Summary = xrSummary9;
            lbconlai.Text = "Còn Nợ :";
            lbconlai.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // lbtienhang
            //
            lbtienhang.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbtienhang.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            lbtienhang.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            lbtienhang.LocationFloat = new DevExpress.Utils.PointFloat(612.2628F, 71.83336F);
            lbtienhang.Name = "lbtienhang";
            lbtienhang.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbtienhang.SizeF = new System.Drawing.SizeF(134.5831F, 22.91667F);
            lbtienhang.StylePriority.UseBorders = false;
            lbtienhang.StylePriority.UseBorderDashStyle = false;
            lbtienhang.StylePriority.UseFont = false;
            lbtienhang.StylePriority.UseTextAlignment = false;
            lbtienhang.Text = "Cộng Tiền Hàng :";
            lbtienhang.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // lbnocu
            //
            lbnocu.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbnocu.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            lbnocu.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            lbnocu.LocationFloat = new DevExpress.Utils.PointFloat(612.2628F, 43.91667F);
            lbnocu.Name = "lbnocu";
            lbnocu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbnocu.SizeF = new System.Drawing.SizeF(134.5831F, 22.91667F);
            lbnocu.StylePriority.UseBorders = false;
            lbnocu.StylePriority.UseBorderDashStyle = false;
            lbnocu.StylePriority.UseFont = false;
            lbnocu.StylePriority.UseTextAlignment = false;
            lbnocu.Text = "Nợ Cũ :";
            lbnocu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // lbthanhtoan
            //
            lbthanhtoan.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            lbthanhtoan.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            lbthanhtoan.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            lbthanhtoan.LocationFloat = new DevExpress.Utils.PointFloat(612.2628F, 102.8334F);
            lbthanhtoan.Name = "lbthanhtoan";
            lbthanhtoan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbthanhtoan.SizeF = new System.Drawing.SizeF(134.5831F, 22.91666F);
            lbthanhtoan.StylePriority.UseBorders = false;
            lbthanhtoan.StylePriority.UseBorderDashStyle = false;
            lbthanhtoan.StylePriority.UseFont = false;
            lbthanhtoan.StylePriority.UseTextAlignment = false;
            lbthanhtoan.Text = "Cộng Thanh Toán:";
            lbthanhtoan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel4
            //
            xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(477.6797F, 133.125F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(134.5832F, 22.91666F);
            xrLabel4.StylePriority.UseBorders = false;
            xrLabel4.StylePriority.UseBorderDashStyle = false;
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "Còn Nợ :";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel2
            //
            xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(477.6796F, 71.91669F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(134.5831F, 22.91667F);
            xrLabel2.StylePriority.UseBorders = false;
            xrLabel2.StylePriority.UseBorderDashStyle = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Cộng Sọt Mượn :";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel1
            //
            xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(477.6796F, 44.00001F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(134.5831F, 22.91667F);
            xrLabel1.StylePriority.UseBorders = false;
            xrLabel1.StylePriority.UseBorderDashStyle = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Nợ Cũ :";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel3
            //
            xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(477.6796F, 102.9167F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(134.5831F, 22.91666F);
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseBorderDashStyle = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Cộng Sọt Trả:";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // ReportHeader
            //
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lbnocutext,
            txtdienthoai,
            txtdiachi,
            txtten,
            xrLabel26,
            lbngay,
            lbkh});
            ReportHeader.HeightF = 187.5F;
            ReportHeader.Name = "ReportHeader";
            //
            // lbnocutext
            //
            lbnocutext.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            lbnocutext.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            lbnocutext.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            lbnocutext.LocationFloat = new DevExpress.Utils.PointFloat(426.3926F, 157.2917F);
            lbnocutext.Name = "lbnocutext";
            lbnocutext.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 10, 0, 0, 100F);
            lbnocutext.SizeF = new System.Drawing.SizeF(330.6074F, 30.20833F);
            lbnocutext.StylePriority.UseBorderDashStyle = false;
            lbnocutext.StylePriority.UseBorders = false;
            lbnocutext.StylePriority.UseFont = false;
            lbnocutext.StylePriority.UsePadding = false;
            lbnocutext.StylePriority.UseTextAlignment = false;
            lbnocutext.Text = "Loại Cá (1)";
            lbnocutext.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // txtdienthoai
            //
            txtdienthoai.Borders = DevExpress.XtraPrinting.BorderSide.None;
            txtdienthoai.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            txtdienthoai.Font = new DevExpress.Drawing.DXFont("Times New Roman", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            txtdienthoai.LocationFloat = new DevExpress.Utils.PointFloat(417.9875F, 47.31248F);
            txtdienthoai.Name = "txtdienthoai";
            txtdienthoai.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            txtdienthoai.SizeF = new System.Drawing.SizeF(328.8584F, 22.16666F);
            txtdienthoai.StylePriority.UseBorderDashStyle = false;
            txtdienthoai.StylePriority.UseBorders = false;
            txtdienthoai.StylePriority.UseFont = false;
            txtdienthoai.StylePriority.UseTextAlignment = false;
            txtdienthoai.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // txtdiachi
            //
            txtdiachi.Borders = DevExpress.XtraPrinting.BorderSide.None;
            txtdiachi.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            txtdiachi.Font = new DevExpress.Drawing.DXFont("Times New Roman", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            txtdiachi.LocationFloat = new DevExpress.Utils.PointFloat(34.26717F, 47.3125F);
            txtdiachi.Name = "txtdiachi";
            txtdiachi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            txtdiachi.SizeF = new System.Drawing.SizeF(360.1255F, 22.16667F);
            txtdiachi.StylePriority.UseBorderDashStyle = false;
            txtdiachi.StylePriority.UseBorders = false;
            txtdiachi.StylePriority.UseFont = false;
            txtdiachi.StylePriority.UseTextAlignment = false;
            txtdiachi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // txtten
            //
            txtten.Borders = DevExpress.XtraPrinting.BorderSide.None;
            txtten.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            txtten.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            txtten.LocationFloat = new DevExpress.Utils.PointFloat(34.26717F, 9F);
            txtten.Name = "txtten";
            txtten.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            txtten.SizeF = new System.Drawing.SizeF(360.1254F, 32.29166F);
            txtten.StylePriority.UseBorderDashStyle = false;
            txtten.StylePriority.UseBorders = false;
            txtten.StylePriority.UseFont = false;
            txtten.StylePriority.UseTextAlignment = false;
            txtten.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // GroupHeader1
            //
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable3});
            GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Ngay_Num", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader1.HeightF = 26.125F;
            GroupHeader1.Name = "GroupHeader1";
            //
            // T_ct_kh1_sot
            //
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            PageHeader,
            ReportFooter,
            ReportHeader,
            GroupHeader1});
            Margins = new DevExpress.Drawing.DXMargins(30F, 30F, 30F, 30F);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }

        #endregion
    }
}
