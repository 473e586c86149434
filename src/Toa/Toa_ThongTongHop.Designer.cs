namespace SOLMEREN.Toa
{
    partial class Toa_ThongTongHop
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit Link_add;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btn_load;
        private DevExpress.XtraEditors.LabelControl lbhh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lbut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.DateTimePicker txtngay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LookUpEdit Look_tenlai;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LookUpEdit lool_nhomLai;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl lbnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl lbkhien;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl lbtky;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl lbux;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn cds;
        private DevExpress.XtraGrid.Columns.GridColumn chh;
        private DevExpress.XtraGrid.Columns.GridColumn ctk;
        private DevExpress.XtraGrid.Columns.GridColumn cnd;
        private DevExpress.XtraGrid.Columns.GridColumn cut;
        private DevExpress.XtraGrid.Columns.GridColumn cux;
        private DevExpress.XtraGrid.Columns.GridColumn ctky;
        private DevExpress.XtraGrid.Columns.GridColumn ck1;
        private DevExpress.XtraGrid.Columns.GridColumn ck2;
        private DevExpress.XtraGrid.Columns.GridColumn ck3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Toa_ThongTongHop));
            gc_daluu = new DevExpress.XtraGrid.GridControl();
            gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            bandedGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            cds = new DevExpress.XtraGrid.Columns.GridColumn();
            chh = new DevExpress.XtraGrid.Columns.GridColumn();
            ctk = new DevExpress.XtraGrid.Columns.GridColumn();
            cnd = new DevExpress.XtraGrid.Columns.GridColumn();
            cut = new DevExpress.XtraGrid.Columns.GridColumn();
            cux = new DevExpress.XtraGrid.Columns.GridColumn();
            ctky = new DevExpress.XtraGrid.Columns.GridColumn();
            ck1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ck2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ck3 = new DevExpress.XtraGrid.Columns.GridColumn();
            bandedGridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            link_pdf = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            bandedGridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            link_in = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            cpt = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKhoanThuKhac = new DevExpress.XtraGrid.Columns.GridColumn();
            Link_add = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            Link_xoa = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            lblKhoanThuKhac = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            check_kytu = new DevExpress.XtraEditors.CheckEdit();
            txtthuonglai = new DevExpress.XtraEditors.TextEdit();
            btn_print = new DevExpress.XtraEditors.SimpleButton();
            txtngay2 = new System.Windows.Forms.DateTimePicker();
            lbdoanhso = new DevExpress.XtraEditors.LabelControl();
            lbk1 = new DevExpress.XtraEditors.LabelControl();
            lbphaitra = new DevExpress.XtraEditors.LabelControl();
            check_nhom_lai = new DevExpress.XtraEditors.CheckEdit();
            check_ten_thuonglai = new DevExpress.XtraEditors.CheckEdit();
            check_ngay = new DevExpress.XtraEditors.CheckEdit();
            lbtky = new DevExpress.XtraEditors.LabelControl();
            lbux = new DevExpress.XtraEditors.LabelControl();
            lbnd = new DevExpress.XtraEditors.LabelControl();
            lbkhien = new DevExpress.XtraEditors.LabelControl();
            btn_load = new DevExpress.XtraEditors.SimpleButton();
            lool_nhomLai = new DevExpress.XtraEditors.LookUpEdit();
            Look_tenlai = new DevExpress.XtraEditors.LookUpEdit();
            txtngay = new System.Windows.Forms.DateTimePicker();
            lbut = new DevExpress.XtraEditors.LabelControl();
            lbhh = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)gc_daluu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)link_pdf).BeginInit();
            ((System.ComponentModel.ISupportInitialize)link_in).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Link_add).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Link_xoa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)check_kytu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtthuonglai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_nhom_lai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_ten_thuonglai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)check_ngay.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lool_nhomLai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Look_tenlai.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            SuspendLayout();
            // 
            // gc_daluu
            // 
            gc_daluu.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_daluu.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            gc_daluu.Location = new System.Drawing.Point(3, 3);
            gc_daluu.MainView = gv_daluu;
            gc_daluu.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            gc_daluu.Name = "gc_daluu";
            gc_daluu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { Link_add, link_in, link_pdf, Link_xoa });
            gc_daluu.Size = new System.Drawing.Size(2394, 759);
            gc_daluu.TabIndex = 0;
            gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_daluu });
            // 
            // gv_daluu
            // 
            gv_daluu.Appearance.FooterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gv_daluu.Appearance.FooterPanel.Options.UseFont = true;
            gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F);
            gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            gv_daluu.ColumnPanelRowHeight = 86;
            gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { bandedGridColumn1, bandedGridColumn2, cds, chh, ctk, cnd, cut, cux, ctky, ck1, ck2, ck3, bandedGridColumn13, bandedGridColumn14, cpt, gridColumn2, colKhoanThuKhac });
            gv_daluu.DetailHeight = 672;
            gv_daluu.FixedLineWidth = 3;
            gv_daluu.GridControl = gc_daluu;
            gv_daluu.Name = "gv_daluu";
            gv_daluu.OptionsEditForm.PopupEditFormWidth = 1067;
            gv_daluu.OptionsView.ShowFooter = true;
            gv_daluu.OptionsView.ShowGroupPanel = false;
            gv_daluu.OptionsView.ShowIndicator = false;
            gv_daluu.RowHeight = 57;
            gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(bandedGridColumn2, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // bandedGridColumn1
            // 
            bandedGridColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            bandedGridColumn1.AppearanceCell.Options.UseFont = true;
            bandedGridColumn1.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bandedGridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            bandedGridColumn1.AppearanceHeader.Options.UseFont = true;
            bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bandedGridColumn1.Caption = "Tên Lái";
            bandedGridColumn1.FieldName = "Tbl_NCC_Name";
            bandedGridColumn1.MinWidth = 400;
            bandedGridColumn1.Name = "bandedGridColumn1";
            bandedGridColumn1.OptionsColumn.ReadOnly = true;
            bandedGridColumn1.Visible = true;
            bandedGridColumn1.VisibleIndex = 0;
            bandedGridColumn1.Width = 400;
            // 
            // bandedGridColumn2
            // 
            bandedGridColumn2.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            bandedGridColumn2.AppearanceCell.Options.UseFont = true;
            bandedGridColumn2.AppearanceCell.Options.UseTextOptions = true;
            bandedGridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            bandedGridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            bandedGridColumn2.AppearanceHeader.Options.UseFont = true;
            bandedGridColumn2.AppearanceHeader.Options.UseForeColor = true;
            bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bandedGridColumn2.Caption = "Ngày";
            bandedGridColumn2.FieldName = "NGAY";
            bandedGridColumn2.MaxWidth = 180;
            bandedGridColumn2.MinWidth = 180;
            bandedGridColumn2.Name = "bandedGridColumn2";
            bandedGridColumn2.OptionsColumn.ReadOnly = true;
            bandedGridColumn2.Width = 180;
            // 
            // cds
            // 
            cds.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            cds.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            cds.AppearanceCell.Options.UseFont = true;
            cds.AppearanceCell.Options.UseForeColor = true;
            cds.AppearanceCell.Options.UseTextOptions = true;
            cds.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cds.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            cds.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            cds.AppearanceHeader.Options.UseFont = true;
            cds.AppearanceHeader.Options.UseForeColor = true;
            cds.AppearanceHeader.Options.UseTextOptions = true;
            cds.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cds.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            cds.Caption = "Doanh Số";
            cds.DisplayFormat.FormatString = "{0:#,#}";
            cds.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            cds.FieldName = "SSTHANHTIENUD";
            cds.MaxWidth = 240;
            cds.MinWidth = 200;
            cds.Name = "cds";
            cds.OptionsColumn.ReadOnly = true;
            cds.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SSTHANHTIENUD", "{0:N0}") });
            cds.Visible = true;
            cds.VisibleIndex = 1;
            cds.Width = 212;
            // 
            // chh
            // 
            chh.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            chh.AppearanceCell.Options.UseFont = true;
            chh.AppearanceCell.Options.UseTextOptions = true;
            chh.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            chh.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            chh.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            chh.AppearanceHeader.Options.UseFont = true;
            chh.AppearanceHeader.Options.UseForeColor = true;
            chh.AppearanceHeader.Options.UseTextOptions = true;
            chh.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            chh.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            chh.Caption = "Hoa Hồng";
            chh.DisplayFormat.FormatString = "{0:N0}";
            chh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            chh.FieldName = "TIENHH";
            chh.MaxWidth = 240;
            chh.MinWidth = 200;
            chh.Name = "chh";
            chh.OptionsColumn.ReadOnly = true;
            chh.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TIENHH", "{0:N0}") });
            chh.Visible = true;
            chh.VisibleIndex = 3;
            chh.Width = 204;
            // 
            // ctk
            // 
            ctk.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            ctk.AppearanceCell.Options.UseFont = true;
            ctk.AppearanceCell.Options.UseTextOptions = true;
            ctk.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctk.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            ctk.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            ctk.AppearanceHeader.Options.UseFont = true;
            ctk.AppearanceHeader.Options.UseForeColor = true;
            ctk.AppearanceHeader.Options.UseTextOptions = true;
            ctk.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctk.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ctk.Caption = "Tiền Khiên";
            ctk.DisplayFormat.FormatString = "{0:#,#}";
            ctk.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ctk.FieldName = "STKHIEN";
            ctk.MaxWidth = 240;
            ctk.MinWidth = 200;
            ctk.Name = "ctk";
            ctk.OptionsColumn.ReadOnly = true;
            ctk.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "STKHIEN", "{0:N0}") });
            ctk.Visible = true;
            ctk.VisibleIndex = 4;
            ctk.Width = 200;
            // 
            // cnd
            // 
            cnd.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            cnd.AppearanceCell.Options.UseFont = true;
            cnd.AppearanceCell.Options.UseTextOptions = true;
            cnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cnd.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            cnd.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            cnd.AppearanceHeader.Options.UseFont = true;
            cnd.AppearanceHeader.Options.UseForeColor = true;
            cnd.AppearanceHeader.Options.UseTextOptions = true;
            cnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cnd.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            cnd.Caption = " Nước Đá";
            cnd.DisplayFormat.FormatString = "{0:#,#}";
            cnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            cnd.FieldName = "STNUOC";
            cnd.MaxWidth = 240;
            cnd.MinWidth = 200;
            cnd.Name = "cnd";
            cnd.OptionsColumn.ReadOnly = true;
            cnd.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "STNUOC", "{0:N0}") });
            cnd.Visible = true;
            cnd.VisibleIndex = 5;
            cnd.Width = 204;
            // 
            // cut
            // 
            cut.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            cut.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            cut.AppearanceCell.Options.UseFont = true;
            cut.AppearanceCell.Options.UseForeColor = true;
            cut.AppearanceCell.Options.UseTextOptions = true;
            cut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cut.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            cut.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            cut.AppearanceHeader.Options.UseFont = true;
            cut.AppearanceHeader.Options.UseForeColor = true;
            cut.AppearanceHeader.Options.UseTextOptions = true;
            cut.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cut.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            cut.Caption = "Ứng Trước";
            cut.DisplayFormat.FormatString = "{0:N0}";
            cut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            cut.FieldName = "STUNG";
            cut.MaxWidth = 240;
            cut.MinWidth = 200;
            cut.Name = "cut";
            cut.OptionsColumn.ReadOnly = true;
            cut.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "STUNG", "{0:N0}") });
            cut.Visible = true;
            cut.VisibleIndex = 6;
            cut.Width = 204;
            // 
            // cux
            // 
            cux.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            cux.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            cux.AppearanceCell.Options.UseFont = true;
            cux.AppearanceCell.Options.UseForeColor = true;
            cux.AppearanceCell.Options.UseTextOptions = true;
            cux.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cux.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            cux.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            cux.AppearanceHeader.Options.UseFont = true;
            cux.AppearanceHeader.Options.UseForeColor = true;
            cux.AppearanceHeader.Options.UseTextOptions = true;
            cux.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cux.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            cux.Caption = "Ứng Xe";
            cux.DisplayFormat.FormatString = "{0:#,#}";
            cux.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            cux.FieldName = "STXE";
            cux.MaxWidth = 240;
            cux.MinWidth = 200;
            cux.Name = "cux";
            cux.OptionsColumn.ReadOnly = true;
            cux.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "STXE", "{0:N0}") });
            cux.Visible = true;
            cux.VisibleIndex = 7;
            cux.Width = 200;
            // 
            // ctky
            // 
            ctky.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            ctky.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            ctky.AppearanceCell.Options.UseFont = true;
            ctky.AppearanceCell.Options.UseForeColor = true;
            ctky.AppearanceCell.Options.UseTextOptions = true;
            ctky.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctky.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            ctky.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            ctky.AppearanceHeader.Options.UseFont = true;
            ctky.AppearanceHeader.Options.UseForeColor = true;
            ctky.AppearanceHeader.Options.UseTextOptions = true;
            ctky.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctky.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ctky.Caption = "Tiền Kỳ";
            ctky.DisplayFormat.FormatString = "{0:#,#}";
            ctky.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ctky.FieldName = "STKY";
            ctky.MaxWidth = 240;
            ctky.MinWidth = 200;
            ctky.Name = "ctky";
            ctky.OptionsColumn.ReadOnly = true;
            ctky.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "STKY", "{0:N0}") });
            ctky.Visible = true;
            ctky.VisibleIndex = 8;
            ctky.Width = 200;
            // 
            // ck1
            // 
            ck1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            ck1.AppearanceCell.ForeColor = System.Drawing.Color.Purple;
            ck1.AppearanceCell.Options.UseFont = true;
            ck1.AppearanceCell.Options.UseForeColor = true;
            ck1.AppearanceCell.Options.UseTextOptions = true;
            ck1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ck1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            ck1.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            ck1.AppearanceHeader.Options.UseFont = true;
            ck1.AppearanceHeader.Options.UseForeColor = true;
            ck1.AppearanceHeader.Options.UseTextOptions = true;
            ck1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ck1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ck1.Caption = "Khác ";
            ck1.DisplayFormat.FormatString = "{0:N0}";
            ck1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ck1.FieldName = "SPHIKHAC";
            ck1.MaxWidth = 240;
            ck1.MinWidth = 200;
            ck1.Name = "ck1";
            ck1.OptionsColumn.ReadOnly = true;
            ck1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SPHIKHAC", "{0:N0}") });
            ck1.Visible = true;
            ck1.VisibleIndex = 9;
            ck1.Width = 200;
            // 
            // ck2
            // 
            ck2.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            ck2.AppearanceCell.ForeColor = System.Drawing.Color.Purple;
            ck2.AppearanceCell.Options.UseFont = true;
            ck2.AppearanceCell.Options.UseForeColor = true;
            ck2.AppearanceCell.Options.UseTextOptions = true;
            ck2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ck2.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            ck2.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            ck2.AppearanceHeader.Options.UseFont = true;
            ck2.AppearanceHeader.Options.UseForeColor = true;
            ck2.AppearanceHeader.Options.UseTextOptions = true;
            ck2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ck2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ck2.Caption = "Khác 2";
            ck2.DisplayFormat.FormatString = "{0:#,#}";
            ck2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ck2.FieldName = "TTHEM2";
            ck2.MaxWidth = 100;
            ck2.MinWidth = 80;
            ck2.Name = "ck2";
            ck2.OptionsColumn.ReadOnly = true;
            ck2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TTHEM2", "{0:N0}") });
            ck2.Width = 100;
            // 
            // ck3
            // 
            ck3.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            ck3.AppearanceCell.ForeColor = System.Drawing.Color.Purple;
            ck3.AppearanceCell.Options.UseFont = true;
            ck3.AppearanceCell.Options.UseForeColor = true;
            ck3.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            ck3.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            ck3.AppearanceHeader.Options.UseFont = true;
            ck3.AppearanceHeader.Options.UseForeColor = true;
            ck3.AppearanceHeader.Options.UseTextOptions = true;
            ck3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ck3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ck3.Caption = "Khác 3";
            ck3.DisplayFormat.FormatString = "{0:N0}";
            ck3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ck3.FieldName = "TTHEM3";
            ck3.MaxWidth = 100;
            ck3.MinWidth = 80;
            ck3.Name = "ck3";
            ck3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TTHEM3", "{0:N0}") });
            ck3.Width = 100;
            // 
            // bandedGridColumn13
            // 
            bandedGridColumn13.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            bandedGridColumn13.AppearanceCell.Options.UseFont = true;
            bandedGridColumn13.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            bandedGridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            bandedGridColumn13.AppearanceHeader.Options.UseFont = true;
            bandedGridColumn13.AppearanceHeader.Options.UseForeColor = true;
            bandedGridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumn13.Caption = "pdf";
            bandedGridColumn13.ColumnEdit = link_pdf;
            bandedGridColumn13.MaxWidth = 100;
            bandedGridColumn13.MinWidth = 100;
            bandedGridColumn13.Name = "bandedGridColumn13";
            bandedGridColumn13.Width = 100;
            // 
            // link_pdf
            // 
            link_pdf.AutoHeight = false;
            link_pdf.Image = SOLMEREN.Properties.Resources.ico_pdf_export;
            link_pdf.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            link_pdf.Name = "link_pdf";
            // 
            // bandedGridColumn14
            // 
            bandedGridColumn14.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            bandedGridColumn14.AppearanceCell.Options.UseFont = true;
            bandedGridColumn14.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            bandedGridColumn14.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            bandedGridColumn14.AppearanceHeader.Options.UseFont = true;
            bandedGridColumn14.AppearanceHeader.Options.UseForeColor = true;
            bandedGridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedGridColumn14.Caption = "In";
            bandedGridColumn14.ColumnEdit = link_in;
            bandedGridColumn14.MinWidth = 100;
            bandedGridColumn14.Name = "bandedGridColumn14";
            bandedGridColumn14.Width = 100;
            // 
            // link_in
            // 
            link_in.AutoHeight = false;
            link_in.Image = (System.Drawing.Image)resources.GetObject("link_in.Image");
            link_in.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            link_in.Name = "link_in";
            // 
            // cpt
            // 
            cpt.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            cpt.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            cpt.AppearanceCell.Options.UseFont = true;
            cpt.AppearanceCell.Options.UseForeColor = true;
            cpt.AppearanceCell.Options.UseTextOptions = true;
            cpt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            cpt.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            cpt.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            cpt.AppearanceHeader.Options.UseFont = true;
            cpt.AppearanceHeader.Options.UseForeColor = true;
            cpt.AppearanceHeader.Options.UseTextOptions = true;
            cpt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cpt.Caption = "Phải Trả";
            cpt.DisplayFormat.FormatString = "{0:N0}";
            cpt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            cpt.FieldName = "SPT";
            cpt.MaxWidth = 240;
            cpt.MinWidth = 240;
            cpt.Name = "cpt";
            cpt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SPT", "{0:N0}") });
            cpt.Visible = true;
            cpt.VisibleIndex = 2;
            cpt.Width = 240;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "gridColumn2";
            gridColumn2.MinWidth = 40;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Width = 149;
            // 
            // colKhoanThuKhac
            // 
            colKhoanThuKhac.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            colKhoanThuKhac.AppearanceCell.Options.UseFont = true;
            colKhoanThuKhac.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            colKhoanThuKhac.AppearanceHeader.Options.UseFont = true;
            colKhoanThuKhac.Caption = "Khoản thu #";
            colKhoanThuKhac.DisplayFormat.FormatString = "#,##";
            colKhoanThuKhac.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKhoanThuKhac.FieldName = "KhoanThuKhac";
            colKhoanThuKhac.MinWidth = 40;
            colKhoanThuKhac.Name = "colKhoanThuKhac";
            colKhoanThuKhac.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KhoanThuKhac", "SUM={0:#,##}") });
            colKhoanThuKhac.Visible = true;
            colKhoanThuKhac.VisibleIndex = 10;
            colKhoanThuKhac.Width = 124;
            // 
            // Link_add
            // 
            Link_add.AutoHeight = false;
            Link_add.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            Link_add.Name = "Link_add";
            // 
            // Link_xoa
            // 
            Link_xoa.AutoHeight = false;
            Link_xoa.Image = SOLMEREN.Properties.Resources.delete;
            Link_xoa.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            Link_xoa.Name = "Link_xoa";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(layoutControl1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(0, 765);
            panelControl1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(2400, 217);
            panelControl1.TabIndex = 1;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lblKhoanThuKhac);
            layoutControl1.Controls.Add(label1);
            layoutControl1.Controls.Add(check_kytu);
            layoutControl1.Controls.Add(txtthuonglai);
            layoutControl1.Controls.Add(btn_print);
            layoutControl1.Controls.Add(txtngay2);
            layoutControl1.Controls.Add(lbdoanhso);
            layoutControl1.Controls.Add(lbk1);
            layoutControl1.Controls.Add(lbphaitra);
            layoutControl1.Controls.Add(check_nhom_lai);
            layoutControl1.Controls.Add(check_ten_thuonglai);
            layoutControl1.Controls.Add(check_ngay);
            layoutControl1.Controls.Add(lbtky);
            layoutControl1.Controls.Add(lbux);
            layoutControl1.Controls.Add(lbnd);
            layoutControl1.Controls.Add(lbkhien);
            layoutControl1.Controls.Add(btn_load);
            layoutControl1.Controls.Add(lool_nhomLai);
            layoutControl1.Controls.Add(Look_tenlai);
            layoutControl1.Controls.Add(txtngay);
            layoutControl1.Controls.Add(lbut);
            layoutControl1.Controls.Add(lbhh);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(3, 3);
            layoutControl1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(2394, 211);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // lblKhoanThuKhac
            // 
            lblKhoanThuKhac.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            lblKhoanThuKhac.Location = new System.Drawing.Point(1789, 107);
            lblKhoanThuKhac.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lblKhoanThuKhac.Name = "lblKhoanThuKhac";
            lblKhoanThuKhac.Size = new System.Drawing.Size(213, 100);
            lblKhoanThuKhac.TabIndex = 30;
            lblKhoanThuKhac.Text = "...";
            lblKhoanThuKhac.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Times New Roman", 12F);
            label1.Location = new System.Drawing.Point(1789, 4);
            label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(213, 99);
            label1.TabIndex = 29;
            label1.Text = "Khoản thu #:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // check_kytu
            // 
            check_kytu.Location = new System.Drawing.Point(1565, 155);
            check_kytu.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            check_kytu.Name = "check_kytu";
            check_kytu.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            check_kytu.Properties.Appearance.Options.UseFont = true;
            check_kytu.Properties.Caption = "";
            check_kytu.Size = new System.Drawing.Size(61, 38);
            check_kytu.StyleController = layoutControl1;
            check_kytu.TabIndex = 27;
            // 
            // txtthuonglai
            // 
            txtthuonglai.EditValue = "";
            txtthuonglai.Location = new System.Drawing.Point(1329, 150);
            txtthuonglai.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            txtthuonglai.Name = "txtthuonglai";
            txtthuonglai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtthuonglai.Properties.Appearance.Options.UseFont = true;
            txtthuonglai.Properties.Appearance.Options.UseTextOptions = true;
            txtthuonglai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtthuonglai.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtthuonglai.Properties.NullValuePrompt = "Ký Tự";
            txtthuonglai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtthuonglai.Size = new System.Drawing.Size(225, 50);
            txtthuonglai.StyleController = layoutControl1;
            txtthuonglai.TabIndex = 11;
            // 
            // btn_print
            // 
            btn_print.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_print.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_print.Appearance.Options.UseFont = true;
            btn_print.Appearance.Options.UseForeColor = true;
            btn_print.ImageOptions.Image = SOLMEREN.Properties.Resources.print_32x32;
            btn_print.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            btn_print.Location = new System.Drawing.Point(2247, 21);
            btn_print.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            btn_print.Name = "btn_print";
            btn_print.Size = new System.Drawing.Size(137, 126);
            btn_print.StyleController = layoutControl1;
            btn_print.TabIndex = 6;
            btn_print.Text = "in \r\n(Ctrl+P)\r\n_\r\n";
            // 
            // txtngay2
            // 
            txtngay2.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtngay2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtngay2.Location = new System.Drawing.Point(1576, 31);
            txtngay2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            txtngay2.Name = "txtngay2";
            txtngay2.Size = new System.Drawing.Size(202, 42);
            txtngay2.TabIndex = 28;
            // 
            // lbdoanhso
            // 
            lbdoanhso.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbdoanhso.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lbdoanhso.Appearance.Options.UseFont = true;
            lbdoanhso.Appearance.Options.UseForeColor = true;
            lbdoanhso.Appearance.Options.UseTextOptions = true;
            lbdoanhso.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbdoanhso.Location = new System.Drawing.Point(189, 96);
            lbdoanhso.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            lbdoanhso.Name = "lbdoanhso";
            lbdoanhso.Size = new System.Drawing.Size(46, 35);
            lbdoanhso.StyleController = layoutControl1;
            lbdoanhso.TabIndex = 11;
            lbdoanhso.Text = "Tra";
            // 
            // lbk1
            // 
            lbk1.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbk1.Appearance.ForeColor = System.Drawing.Color.Purple;
            lbk1.Appearance.Options.UseFont = true;
            lbk1.Appearance.Options.UseForeColor = true;
            lbk1.Appearance.Options.UseTextOptions = true;
            lbk1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbk1.Location = new System.Drawing.Point(10, 41);
            lbk1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            lbk1.Name = "lbk1";
            lbk1.Size = new System.Drawing.Size(405, 35);
            lbk1.StyleController = layoutControl1;
            lbk1.TabIndex = 11;
            lbk1.Text = "Tra";
            // 
            // lbphaitra
            // 
            lbphaitra.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbphaitra.Appearance.ForeColor = System.Drawing.Color.Red;
            lbphaitra.Appearance.Options.UseFont = true;
            lbphaitra.Appearance.Options.UseForeColor = true;
            lbphaitra.Appearance.Options.UseTextOptions = true;
            lbphaitra.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbphaitra.Location = new System.Drawing.Point(189, 151);
            lbphaitra.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            lbphaitra.Name = "lbphaitra";
            lbphaitra.Size = new System.Drawing.Size(46, 35);
            lbphaitra.StyleController = layoutControl1;
            lbphaitra.TabIndex = 11;
            lbphaitra.Text = "Tra";
            // 
            // check_nhom_lai
            // 
            check_nhom_lai.Location = new System.Drawing.Point(2013, 145);
            check_nhom_lai.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            check_nhom_lai.Name = "check_nhom_lai";
            check_nhom_lai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            check_nhom_lai.Properties.Appearance.Options.UseFont = true;
            check_nhom_lai.Properties.Caption = "";
            check_nhom_lai.Size = new System.Drawing.Size(52, 38);
            check_nhom_lai.StyleController = layoutControl1;
            check_nhom_lai.TabIndex = 26;
            // 
            // check_ten_thuonglai
            // 
            check_ten_thuonglai.Location = new System.Drawing.Point(2013, 90);
            check_ten_thuonglai.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            check_ten_thuonglai.Name = "check_ten_thuonglai";
            check_ten_thuonglai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            check_ten_thuonglai.Properties.Appearance.Options.UseFont = true;
            check_ten_thuonglai.Properties.Caption = "";
            check_ten_thuonglai.Size = new System.Drawing.Size(52, 38);
            check_ten_thuonglai.StyleController = layoutControl1;
            check_ten_thuonglai.TabIndex = 23;
            // 
            // check_ngay
            // 
            check_ngay.Location = new System.Drawing.Point(2013, 31);
            check_ngay.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            check_ngay.Name = "check_ngay";
            check_ngay.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            check_ngay.Properties.Appearance.Options.UseFont = true;
            check_ngay.Properties.Caption = "";
            check_ngay.Size = new System.Drawing.Size(52, 38);
            check_ngay.StyleController = layoutControl1;
            check_ngay.TabIndex = 26;
            // 
            // lbtky
            // 
            lbtky.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbtky.Appearance.ForeColor = System.Drawing.Color.Black;
            lbtky.Appearance.Options.UseFont = true;
            lbtky.Appearance.Options.UseForeColor = true;
            lbtky.Appearance.Options.UseTextOptions = true;
            lbtky.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbtky.Location = new System.Drawing.Point(1078, 153);
            lbtky.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            lbtky.Name = "lbtky";
            lbtky.Size = new System.Drawing.Size(46, 35);
            lbtky.StyleController = layoutControl1;
            lbtky.TabIndex = 10;
            lbtky.Text = "Tra";
            // 
            // lbux
            // 
            lbux.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbux.Appearance.ForeColor = System.Drawing.Color.Black;
            lbux.Appearance.Options.UseFont = true;
            lbux.Appearance.Options.UseForeColor = true;
            lbux.Appearance.Options.UseTextOptions = true;
            lbux.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbux.Location = new System.Drawing.Point(1078, 98);
            lbux.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            lbux.Name = "lbux";
            lbux.Size = new System.Drawing.Size(46, 35);
            lbux.StyleController = layoutControl1;
            lbux.TabIndex = 10;
            lbux.Text = "Tra";
            // 
            // lbnd
            // 
            lbnd.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbnd.Appearance.ForeColor = System.Drawing.Color.Black;
            lbnd.Appearance.Options.UseFont = true;
            lbnd.Appearance.Options.UseForeColor = true;
            lbnd.Appearance.Options.UseTextOptions = true;
            lbnd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbnd.Location = new System.Drawing.Point(626, 153);
            lbnd.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            lbnd.Name = "lbnd";
            lbnd.Size = new System.Drawing.Size(46, 35);
            lbnd.StyleController = layoutControl1;
            lbnd.TabIndex = 10;
            lbnd.Text = "Tra";
            // 
            // lbkhien
            // 
            lbkhien.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbkhien.Appearance.ForeColor = System.Drawing.Color.Black;
            lbkhien.Appearance.Options.UseFont = true;
            lbkhien.Appearance.Options.UseForeColor = true;
            lbkhien.Appearance.Options.UseTextOptions = true;
            lbkhien.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbkhien.Location = new System.Drawing.Point(626, 98);
            lbkhien.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            lbkhien.Name = "lbkhien";
            lbkhien.Size = new System.Drawing.Size(46, 35);
            lbkhien.StyleController = layoutControl1;
            lbkhien.TabIndex = 10;
            lbkhien.Text = "Tra";
            // 
            // btn_load
            // 
            btn_load.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_load.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_load.Appearance.Options.UseFont = true;
            btn_load.Appearance.Options.UseForeColor = true;
            btn_load.ImageOptions.Image = SOLMEREN.Properties.Resources.refresh1;
            btn_load.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            btn_load.Location = new System.Drawing.Point(2083, 21);
            btn_load.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            btn_load.Name = "btn_load";
            btn_load.Size = new System.Drawing.Size(146, 126);
            btn_load.StyleController = layoutControl1;
            btn_load.TabIndex = 5;
            btn_load.Text = "Lọc\r\nDL\r\n(F5)";
            btn_load.Click += btn_load_Click;
            // 
            // lool_nhomLai
            // 
            lool_nhomLai.EditValue = "";
            lool_nhomLai.Location = new System.Drawing.Point(1644, 152);
            lool_nhomLai.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            lool_nhomLai.Name = "lool_nhomLai";
            lool_nhomLai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lool_nhomLai.Properties.Appearance.Options.UseFont = true;
            lool_nhomLai.Properties.Appearance.Options.UseTextOptions = true;
            lool_nhomLai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lool_nhomLai.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lool_nhomLai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lool_nhomLai.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nhóm Lái", 27, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            lool_nhomLai.Properties.DisplayMember = "Name";
            lool_nhomLai.Properties.EditFormat.FormatString = "d";
            lool_nhomLai.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            lool_nhomLai.Properties.NullText = "";
            lool_nhomLai.Properties.NullValuePrompt = "Nhóm Lái";
            lool_nhomLai.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lool_nhomLai.Properties.ValueMember = "ID";
            lool_nhomLai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lool_nhomLai.Size = new System.Drawing.Size(134, 50);
            lool_nhomLai.StyleController = layoutControl1;
            lool_nhomLai.TabIndex = 12;
            // 
            // Look_tenlai
            // 
            Look_tenlai.EditValue = "";
            Look_tenlai.Location = new System.Drawing.Point(1336, 94);
            Look_tenlai.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            Look_tenlai.Name = "Look_tenlai";
            Look_tenlai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Look_tenlai.Properties.Appearance.Options.UseFont = true;
            Look_tenlai.Properties.Appearance.Options.UseTextOptions = true;
            Look_tenlai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Look_tenlai.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            Look_tenlai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Look_tenlai.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Tên Lái", 27, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            Look_tenlai.Properties.DisplayMember = "Name";
            Look_tenlai.Properties.NullText = "";
            Look_tenlai.Properties.NullValuePrompt = "Tên Lái";
            Look_tenlai.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            Look_tenlai.Properties.ValueMember = "ID";
            Look_tenlai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Look_tenlai.Size = new System.Drawing.Size(442, 50);
            Look_tenlai.StyleController = layoutControl1;
            Look_tenlai.TabIndex = 12;
            // 
            // txtngay
            // 
            txtngay.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtngay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtngay.Location = new System.Drawing.Point(1336, 31);
            txtngay.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            txtngay.Name = "txtngay";
            txtngay.Size = new System.Drawing.Size(222, 42);
            txtngay.TabIndex = 27;
            // 
            // lbut
            // 
            lbut.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbut.Appearance.ForeColor = System.Drawing.Color.Black;
            lbut.Appearance.Options.UseFont = true;
            lbut.Appearance.Options.UseForeColor = true;
            lbut.Appearance.Options.UseTextOptions = true;
            lbut.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbut.Location = new System.Drawing.Point(884, 43);
            lbut.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            lbut.Name = "lbut";
            lbut.Size = new System.Drawing.Size(434, 35);
            lbut.StyleController = layoutControl1;
            lbut.TabIndex = 10;
            lbut.Text = "Tra";
            // 
            // lbhh
            // 
            lbhh.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbhh.Appearance.ForeColor = System.Drawing.Color.Black;
            lbhh.Appearance.Options.UseFont = true;
            lbhh.Appearance.Options.UseForeColor = true;
            lbhh.Appearance.Options.UseTextOptions = true;
            lbhh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbhh.Location = new System.Drawing.Point(433, 43);
            lbhh.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            lbhh.Name = "lbhh";
            lbhh.Size = new System.Drawing.Size(433, 35);
            lbhh.StyleController = layoutControl1;
            lbhh.TabIndex = 9;
            lbhh.Text = "Tra";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem3, layoutControlItem11, layoutControlItem12, layoutControlItem9, layoutControlItem10, layoutControlItem19, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem15, layoutControlItem16, layoutControlItem17, layoutControlItem4, layoutControlItem1, layoutControlItem13, layoutControlItem14, layoutControlItem8, layoutControlItem20, layoutControlItem21, layoutControlItem18, layoutControlItem22 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            layoutControlGroup1.Size = new System.Drawing.Size(2394, 211);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem2.Control = lbhh;
            layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem2.CustomizationFormText = "___________Chi Phí___________";
            layoutControlItem2.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem2.Location = new System.Drawing.Point(423, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 0, 10);
            layoutControlItem2.Size = new System.Drawing.Size(451, 86);
            layoutControlItem2.Text = "Tiền H.Hồng | khiên |  Nước Đá__";
            layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new System.Drawing.Size(433, 36);
            layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem3.Control = lbut;
            layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem3.CustomizationFormText = "__________DL Đã Làm toa____________";
            layoutControlItem3.Location = new System.Drawing.Point(874, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 0, 10);
            layoutControlItem3.Size = new System.Drawing.Size(452, 86);
            layoutControlItem3.Text = "Ứng Trước | Ứng Xe | Tiền Kỳ___";
            layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextSize = new System.Drawing.Size(434, 36);
            layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = lbux;
            layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            layoutControlItem11.Location = new System.Drawing.Point(874, 86);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 10, 10);
            layoutControlItem11.Size = new System.Drawing.Size(452, 55);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = lbtky;
            layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            layoutControlItem12.Location = new System.Drawing.Point(874, 141);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 10, 0);
            layoutControlItem12.Size = new System.Drawing.Size(452, 66);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = lbkhien;
            layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new System.Drawing.Point(423, 86);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 10, 10);
            layoutControlItem9.Size = new System.Drawing.Size(451, 55);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = lbnd;
            layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            layoutControlItem10.Location = new System.Drawing.Point(423, 141);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 10, 0);
            layoutControlItem10.Size = new System.Drawing.Size(451, 66);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = lbphaitra;
            layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            layoutControlItem19.Location = new System.Drawing.Point(0, 139);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 10, 10);
            layoutControlItem19.Size = new System.Drawing.Size(423, 68);
            layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem5.Control = txtngay;
            layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem5.CustomizationFormText = "___________Lọc___________";
            layoutControlItem5.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem5.Location = new System.Drawing.Point(1326, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 29, 19);
            layoutControlItem5.Size = new System.Drawing.Size(240, 88);
            layoutControlItem5.Text = "___________Lọc___________";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = Look_tenlai;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(1326, 88);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 4, 4);
            layoutControlItem6.Size = new System.Drawing.Size(460, 58);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = lool_nhomLai;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new System.Drawing.Point(1634, 146);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 4, 0);
            layoutControlItem7.Size = new System.Drawing.Size(152, 61);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = check_ngay;
            layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            layoutControlItem15.Location = new System.Drawing.Point(2003, 0);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 29, 10);
            layoutControlItem15.Size = new System.Drawing.Size(70, 77);
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = check_ten_thuonglai;
            layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            layoutControlItem16.Location = new System.Drawing.Point(2003, 77);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 11, 10);
            layoutControlItem16.Size = new System.Drawing.Size(70, 59);
            layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = check_nhom_lai;
            layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            layoutControlItem17.Location = new System.Drawing.Point(2003, 136);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 7, 10);
            layoutControlItem17.Size = new System.Drawing.Size(70, 71);
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem4.Control = lbk1;
            layoutControlItem4.CustomizationFormText = "__Khác | Doanh Số | Phải Trả__";
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 0, 10);
            layoutControlItem4.Size = new System.Drawing.Size(423, 84);
            layoutControlItem4.Text = "__Khác | Doanh Số | Phải Trả__";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem4.TextSize = new System.Drawing.Size(405, 36);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = lbdoanhso;
            layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 84);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 10, 10);
            layoutControlItem1.Size = new System.Drawing.Size(423, 55);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = txtngay2;
            layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            layoutControlItem13.Location = new System.Drawing.Point(1566, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 29, 19);
            layoutControlItem13.Size = new System.Drawing.Size(220, 88);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = btn_print;
            layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            layoutControlItem14.Location = new System.Drawing.Point(2237, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 19, 0);
            layoutControlItem14.Size = new System.Drawing.Size(155, 207);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = btn_load;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new System.Drawing.Point(2073, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 19, 0);
            layoutControlItem8.Size = new System.Drawing.Size(164, 207);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = txtthuonglai;
            layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            layoutControlItem20.Location = new System.Drawing.Point(1326, 146);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(229, 61);
            layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = check_kytu;
            layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            layoutControlItem21.Location = new System.Drawing.Point(1555, 146);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 7, 10);
            layoutControlItem21.Size = new System.Drawing.Size(79, 61);
            layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = label1;
            layoutControlItem18.Location = new System.Drawing.Point(1786, 0);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(217, 103);
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = lblKhoanThuKhac;
            layoutControlItem22.Location = new System.Drawing.Point(1786, 103);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(217, 104);
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(gc_daluu);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(2400, 765);
            panelControl2.TabIndex = 2;
            // 
            // Toa_ThongTongHop
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            Name = "Toa_ThongTongHop";
            Size = new System.Drawing.Size(2400, 982);
            ((System.ComponentModel.ISupportInitialize)gc_daluu).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)link_pdf).EndInit();
            ((System.ComponentModel.ISupportInitialize)link_in).EndInit();
            ((System.ComponentModel.ISupportInitialize)Link_add).EndInit();
            ((System.ComponentModel.ISupportInitialize)Link_xoa).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)check_kytu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtthuonglai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_nhom_lai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_ten_thuonglai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)check_ngay.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lool_nhomLai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Look_tenlai.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn cpt;
        private DevExpress.XtraEditors.LabelControl lbphaitra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit link_in;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit link_pdf;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit Link_xoa;
        private DevExpress.XtraEditors.SimpleButton btn_print;
        private System.Windows.Forms.DateTimePicker txtngay2;
        private DevExpress.XtraEditors.LabelControl lbdoanhso;
        private DevExpress.XtraEditors.LabelControl lbk1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.TextEdit txtthuonglai;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CheckEdit check_kytu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CheckEdit check_ngay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit check_ten_thuonglai;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.CheckEdit check_nhom_lai;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraGrid.Columns.GridColumn colKhoanThuKhac;
        private System.Windows.Forms.Label lblKhoanThuKhac;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;

    }
}
