namespace SOLMEREN.CongNo
{
    partial class fmCongNo_QLSanPham_KetChuyen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_daluu = new DevExpress.XtraGrid.GridControl();
            this.gv_daluu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.Tahoma = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSTT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandNoMoi = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.cnomoi_sot = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cnomoi_ket = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cnomoi_lu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cnomoi_cat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cnomoi_bom = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandNoCu = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.cnocu_sot = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cnocu_ket = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cnocu_lu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cnocu_cat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cnocu_bom = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ctongno_sot = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ctongno_ket = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ctongno_lu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ctongno_cat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ctongno_bom = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ctongtra_sot = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ctongtra_ket = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ctongtra_lu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ctongtra_cat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ctongtra_bom = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TimesNewRoman = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.cton_sot = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cton_ket = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cton_lu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cton_cat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cton_bom = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnTraSot = new DevExpress.XtraBars.BarButtonItem();
            this.btnTraKet = new DevExpress.XtraBars.BarButtonItem();
            this.btnTraLu = new DevExpress.XtraBars.BarButtonItem();
            this.btnTraCat = new DevExpress.XtraBars.BarButtonItem();
            this.btnTraBom = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_daluu
            // 
            this.gc_daluu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_daluu.Location = new System.Drawing.Point(2, 2);
            this.gc_daluu.MainView = this.gv_daluu;
            this.gc_daluu.Name = "gc_daluu";
            this.gc_daluu.Size = new System.Drawing.Size(946, 623);
            this.gc_daluu.TabIndex = 7;
            this.gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_daluu});
            this.gc_daluu.Click += new System.EventHandler(this.gc_daluu_Click);
            // 
            // gv_daluu
            // 
            this.gv_daluu.Appearance.FooterPanel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.gv_daluu.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            this.gv_daluu.Appearance.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gv_daluu.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_daluu.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_daluu.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_daluu.Appearance.Row.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gv_daluu.Appearance.Row.Options.UseFont = true;
            this.gv_daluu.Appearance.Row.Options.UseTextOptions = true;
            this.gv_daluu.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gv_daluu.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.Tahoma,
            this.bandNoMoi,
            this.bandNoCu,
            this.gridBand3,
            this.gridBand4,
            this.TimesNewRoman});
            this.gv_daluu.ColumnPanelRowHeight = 56;
            this.gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn1,
            this.cnomoi_sot,
            this.cnomoi_ket,
            this.cnomoi_lu,
            this.cnomoi_cat,
            this.cnomoi_bom,
            this.cnocu_sot,
            this.cnocu_ket,
            this.cnocu_lu,
            this.cnocu_cat,
            this.cnocu_bom,
            this.ctongno_sot,
            this.ctongno_ket,
            this.ctongno_lu,
            this.ctongno_cat,
            this.ctongno_bom,
            this.ctongtra_sot,
            this.ctongtra_ket,
            this.ctongtra_lu,
            this.ctongtra_cat,
            this.ctongtra_bom,
            this.cton_sot,
            this.cton_ket,
            this.cton_lu,
            this.cton_cat,
            this.cton_bom,
            this.colSTT,
            this.bandedGridColumn1});
            this.gv_daluu.CustomizationFormBounds = new System.Drawing.Rectangle(1006, 69, 252, 472);
            this.gv_daluu.DetailHeight = 431;
            this.gv_daluu.FixedLineWidth = 3;
            this.gv_daluu.GridControl = this.gc_daluu;
            this.gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", null, "                                                              {0:N1} Kg"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " {0:#,#} vnđ")});
            this.gv_daluu.Name = "gv_daluu";
            this.gv_daluu.OptionsCustomization.AllowFilter = false;
            this.gv_daluu.OptionsPrint.PrintDetails = true;
            this.gv_daluu.OptionsPrint.PrintSelectedRowsOnly = true;
            this.gv_daluu.OptionsView.ColumnAutoWidth = false;
            this.gv_daluu.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_daluu.OptionsView.ShowAutoFilterRow = true;
            this.gv_daluu.OptionsView.ShowFooter = true;
            this.gv_daluu.OptionsView.ShowGroupPanel = false;
            this.gv_daluu.OptionsView.ShowIndicator = false;
            this.gv_daluu.RowHeight = 31;
            this.gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_daluu.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gv_daluu_RowCellStyle);
            this.gv_daluu.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_daluu_RowStyle);
            this.gv_daluu.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gv_daluu_CustomRowCellEditForEditing);
            this.gv_daluu.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_daluu_CellValueChanged);
            this.gv_daluu.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_daluu_CustomColumnDisplayText);
            // 
            // Tahoma
            // 
            this.Tahoma.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.Tahoma.AppearanceHeader.Options.UseFont = true;
            this.Tahoma.Caption = " ";
            this.Tahoma.Columns.Add(this.colSTT);
            this.Tahoma.Columns.Add(this.gridColumn1);
            this.Tahoma.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.Tahoma.MinWidth = 23;
            this.Tahoma.Name = "Tahoma";
            this.Tahoma.OptionsBand.FixedWidth = true;
            this.Tahoma.VisibleIndex = 0;
            this.Tahoma.Width = 327;
            // 
            // colSTT
            // 
            this.colSTT.Caption = "#";
            this.colSTT.MinWidth = 44;
            this.colSTT.Name = "colSTT";
            this.colSTT.Width = 79;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn1.Caption = "Khách Hàng";
            this.gridColumn1.FieldName = "Tbl_KhachHang_Name";
            this.gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn1.MinWidth = 327;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Tbl_KhachHang_Name", "TỔNG CỘNG")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.Width = 327;
            // 
            // bandNoMoi
            // 
            this.bandNoMoi.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.bandNoMoi.AppearanceHeader.Options.UseFont = true;
            this.bandNoMoi.AppearanceHeader.Options.UseTextOptions = true;
            this.bandNoMoi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandNoMoi.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandNoMoi.Caption = "Nợ mới";
            this.bandNoMoi.Columns.Add(this.cnomoi_sot);
            this.bandNoMoi.Columns.Add(this.cnomoi_ket);
            this.bandNoMoi.Columns.Add(this.cnomoi_lu);
            this.bandNoMoi.Columns.Add(this.cnomoi_cat);
            this.bandNoMoi.Columns.Add(this.cnomoi_bom);
            this.bandNoMoi.MinWidth = 23;
            this.bandNoMoi.Name = "bandNoMoi";
            this.bandNoMoi.RowCount = 2;
            this.bandNoMoi.Visible = false;
            this.bandNoMoi.VisibleIndex = -1;
            this.bandNoMoi.Width = 260;
            // 
            // cnomoi_sot
            // 
            this.cnomoi_sot.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.cnomoi_sot.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cnomoi_sot.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.cnomoi_sot.AppearanceCell.Options.UseBackColor = true;
            this.cnomoi_sot.AppearanceCell.Options.UseFont = true;
            this.cnomoi_sot.AppearanceCell.Options.UseForeColor = true;
            this.cnomoi_sot.AppearanceCell.Options.UseTextOptions = true;
            this.cnomoi_sot.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cnomoi_sot.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cnomoi_sot.AppearanceHeader.Options.UseFont = true;
            this.cnomoi_sot.AppearanceHeader.Options.UseTextOptions = true;
            this.cnomoi_sot.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cnomoi_sot.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cnomoi_sot.Caption = "Sọt";
            this.cnomoi_sot.DisplayFormat.FormatString = "{0:N0}";
            this.cnomoi_sot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnomoi_sot.FieldName = "NoMoi_sot";
            this.cnomoi_sot.MinWidth = 44;
            this.cnomoi_sot.Name = "cnomoi_sot";
            this.cnomoi_sot.OptionsColumn.ReadOnly = true;
            this.cnomoi_sot.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoMoi_sot", "{0:#,#}")});
            this.cnomoi_sot.Visible = true;
            this.cnomoi_sot.Width = 50;
            // 
            // cnomoi_ket
            // 
            this.cnomoi_ket.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.cnomoi_ket.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cnomoi_ket.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cnomoi_ket.AppearanceCell.Options.UseBackColor = true;
            this.cnomoi_ket.AppearanceCell.Options.UseFont = true;
            this.cnomoi_ket.AppearanceCell.Options.UseForeColor = true;
            this.cnomoi_ket.AppearanceCell.Options.UseTextOptions = true;
            this.cnomoi_ket.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cnomoi_ket.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cnomoi_ket.AppearanceHeader.Options.UseFont = true;
            this.cnomoi_ket.AppearanceHeader.Options.UseTextOptions = true;
            this.cnomoi_ket.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cnomoi_ket.Caption = "Két";
            this.cnomoi_ket.DisplayFormat.FormatString = "{0:N0}";
            this.cnomoi_ket.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnomoi_ket.FieldName = "NoMoi_ket";
            this.cnomoi_ket.MinWidth = 44;
            this.cnomoi_ket.Name = "cnomoi_ket";
            this.cnomoi_ket.OptionsColumn.ReadOnly = true;
            this.cnomoi_ket.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoMoi_ket", "{0:#,#}")});
            this.cnomoi_ket.Visible = true;
            this.cnomoi_ket.Width = 50;
            // 
            // cnomoi_lu
            // 
            this.cnomoi_lu.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cnomoi_lu.AppearanceCell.Options.UseFont = true;
            this.cnomoi_lu.AppearanceCell.Options.UseTextOptions = true;
            this.cnomoi_lu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cnomoi_lu.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cnomoi_lu.AppearanceHeader.Options.UseFont = true;
            this.cnomoi_lu.AppearanceHeader.Options.UseTextOptions = true;
            this.cnomoi_lu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cnomoi_lu.Caption = "Lu";
            this.cnomoi_lu.DisplayFormat.FormatString = "{0:N0}";
            this.cnomoi_lu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnomoi_lu.FieldName = "NoMoi_lu";
            this.cnomoi_lu.MinWidth = 44;
            this.cnomoi_lu.Name = "cnomoi_lu";
            this.cnomoi_lu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoMoi_lu", "{0:N0}")});
            this.cnomoi_lu.Visible = true;
            this.cnomoi_lu.Width = 50;
            // 
            // cnomoi_cat
            // 
            this.cnomoi_cat.Caption = "Cắt";
            this.cnomoi_cat.DisplayFormat.FormatString = "{0:N0}";
            this.cnomoi_cat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnomoi_cat.FieldName = "NoMoi_cat";
            this.cnomoi_cat.MinWidth = 44;
            this.cnomoi_cat.Name = "cnomoi_cat";
            this.cnomoi_cat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoMoi_cat", "{0:N0}")});
            this.cnomoi_cat.Visible = true;
            this.cnomoi_cat.Width = 50;
            // 
            // cnomoi_bom
            // 
            this.cnomoi_bom.Caption = "Bơm";
            this.cnomoi_bom.DisplayFormat.FormatString = "{0:N0}";
            this.cnomoi_bom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnomoi_bom.FieldName = "NoMoi_bom";
            this.cnomoi_bom.MinWidth = 44;
            this.cnomoi_bom.Name = "cnomoi_bom";
            this.cnomoi_bom.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoMoi_bom", "{0:N0}")});
            this.cnomoi_bom.Visible = true;
            this.cnomoi_bom.Width = 59;
            // 
            // bandNoCu
            // 
            this.bandNoCu.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.bandNoCu.AppearanceHeader.Options.UseFont = true;
            this.bandNoCu.AppearanceHeader.Options.UseTextOptions = true;
            this.bandNoCu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandNoCu.Caption = "Nợ cũ";
            this.bandNoCu.Columns.Add(this.cnocu_sot);
            this.bandNoCu.Columns.Add(this.cnocu_ket);
            this.bandNoCu.Columns.Add(this.cnocu_lu);
            this.bandNoCu.Columns.Add(this.cnocu_cat);
            this.bandNoCu.Columns.Add(this.cnocu_bom);
            this.bandNoCu.MinWidth = 23;
            this.bandNoCu.Name = "bandNoCu";
            this.bandNoCu.Visible = false;
            this.bandNoCu.VisibleIndex = -1;
            this.bandNoCu.Width = 247;
            // 
            // cnocu_sot
            // 
            this.cnocu_sot.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.cnocu_sot.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cnocu_sot.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.cnocu_sot.AppearanceCell.Options.UseBackColor = true;
            this.cnocu_sot.AppearanceCell.Options.UseFont = true;
            this.cnocu_sot.AppearanceCell.Options.UseForeColor = true;
            this.cnocu_sot.AppearanceCell.Options.UseTextOptions = true;
            this.cnocu_sot.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cnocu_sot.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cnocu_sot.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cnocu_sot.AppearanceHeader.Options.UseFont = true;
            this.cnocu_sot.AppearanceHeader.Options.UseTextOptions = true;
            this.cnocu_sot.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cnocu_sot.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cnocu_sot.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cnocu_sot.Caption = "Sọt";
            this.cnocu_sot.DisplayFormat.FormatString = "{0:N0}";
            this.cnocu_sot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnocu_sot.FieldName = "NoCu_sot";
            this.cnocu_sot.MinWidth = 44;
            this.cnocu_sot.Name = "cnocu_sot";
            this.cnocu_sot.OptionsColumn.AllowEdit = false;
            this.cnocu_sot.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.cnocu_sot.OptionsColumn.ReadOnly = true;
            this.cnocu_sot.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoCu_sot", "{0:#,#}")});
            this.cnocu_sot.Visible = true;
            this.cnocu_sot.Width = 48;
            // 
            // cnocu_ket
            // 
            this.cnocu_ket.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.cnocu_ket.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.cnocu_ket.AppearanceCell.Options.UseBackColor = true;
            this.cnocu_ket.AppearanceCell.Options.UseForeColor = true;
            this.cnocu_ket.Caption = "Két";
            this.cnocu_ket.DisplayFormat.FormatString = "{0:N0}";
            this.cnocu_ket.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnocu_ket.FieldName = "NoCu_ket";
            this.cnocu_ket.MinWidth = 44;
            this.cnocu_ket.Name = "cnocu_ket";
            this.cnocu_ket.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoCu_ket", "{0:N0}")});
            this.cnocu_ket.Visible = true;
            this.cnocu_ket.Width = 48;
            // 
            // cnocu_lu
            // 
            this.cnocu_lu.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.cnocu_lu.AppearanceCell.Options.UseBackColor = true;
            this.cnocu_lu.Caption = "Lu";
            this.cnocu_lu.DisplayFormat.FormatString = "{0:N0}";
            this.cnocu_lu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnocu_lu.FieldName = "NoCu_lu";
            this.cnocu_lu.MinWidth = 44;
            this.cnocu_lu.Name = "cnocu_lu";
            this.cnocu_lu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoCu_lu", "{0:N0}")});
            this.cnocu_lu.Visible = true;
            this.cnocu_lu.Width = 48;
            // 
            // cnocu_cat
            // 
            this.cnocu_cat.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.cnocu_cat.AppearanceCell.Options.UseBackColor = true;
            this.cnocu_cat.Caption = "Cắt";
            this.cnocu_cat.DisplayFormat.FormatString = "{0:N0}";
            this.cnocu_cat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnocu_cat.FieldName = "NoCu_cat";
            this.cnocu_cat.MinWidth = 44;
            this.cnocu_cat.Name = "cnocu_cat";
            this.cnocu_cat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoCu_cat", "{0:N0}")});
            this.cnocu_cat.Visible = true;
            this.cnocu_cat.Width = 48;
            // 
            // cnocu_bom
            // 
            this.cnocu_bom.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.cnocu_bom.AppearanceCell.Options.UseBackColor = true;
            this.cnocu_bom.Caption = "Bơm";
            this.cnocu_bom.DisplayFormat.FormatString = "{0:N0}";
            this.cnocu_bom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnocu_bom.FieldName = "NoCu_bom";
            this.cnocu_bom.MinWidth = 44;
            this.cnocu_bom.Name = "cnocu_bom";
            this.cnocu_bom.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoCu_bom", "{0:N0}")});
            this.cnocu_bom.Visible = true;
            this.cnocu_bom.Width = 56;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridBand3.AppearanceHeader.Options.UseFont = true;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "Tổng nợ";
            this.gridBand3.Columns.Add(this.ctongno_sot);
            this.gridBand3.Columns.Add(this.ctongno_ket);
            this.gridBand3.Columns.Add(this.ctongno_lu);
            this.gridBand3.Columns.Add(this.ctongno_cat);
            this.gridBand3.Columns.Add(this.ctongno_bom);
            this.gridBand3.MinWidth = 23;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Visible = false;
            this.gridBand3.VisibleIndex = -1;
            this.gridBand3.Width = 265;
            // 
            // ctongno_sot
            // 
            this.ctongno_sot.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.ctongno_sot.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.ctongno_sot.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.ctongno_sot.AppearanceCell.Options.UseBackColor = true;
            this.ctongno_sot.AppearanceCell.Options.UseFont = true;
            this.ctongno_sot.AppearanceCell.Options.UseForeColor = true;
            this.ctongno_sot.AppearanceCell.Options.UseTextOptions = true;
            this.ctongno_sot.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctongno_sot.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.ctongno_sot.AppearanceHeader.Options.UseFont = true;
            this.ctongno_sot.AppearanceHeader.Options.UseTextOptions = true;
            this.ctongno_sot.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctongno_sot.Caption = "Sọt";
            this.ctongno_sot.DisplayFormat.FormatString = "{0:N0}";
            this.ctongno_sot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ctongno_sot.FieldName = "TongNo_sot";
            this.ctongno_sot.MinWidth = 44;
            this.ctongno_sot.Name = "ctongno_sot";
            this.ctongno_sot.OptionsColumn.AllowEdit = false;
            this.ctongno_sot.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ctongno_sot.OptionsColumn.ReadOnly = true;
            this.ctongno_sot.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongNo_sot", "{0:#,#}")});
            this.ctongno_sot.Visible = true;
            this.ctongno_sot.Width = 51;
            // 
            // ctongno_ket
            // 
            this.ctongno_ket.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.ctongno_ket.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.ctongno_ket.AppearanceCell.Options.UseBackColor = true;
            this.ctongno_ket.AppearanceCell.Options.UseForeColor = true;
            this.ctongno_ket.Caption = "Két";
            this.ctongno_ket.DisplayFormat.FormatString = "{0:N0}";
            this.ctongno_ket.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongno_ket.FieldName = "TongNo_ket";
            this.ctongno_ket.MinWidth = 44;
            this.ctongno_ket.Name = "ctongno_ket";
            this.ctongno_ket.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongNo_ket", "{0:N0}")});
            this.ctongno_ket.Visible = true;
            this.ctongno_ket.Width = 51;
            // 
            // ctongno_lu
            // 
            this.ctongno_lu.Caption = "Lu";
            this.ctongno_lu.DisplayFormat.FormatString = "{0:N0}";
            this.ctongno_lu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongno_lu.FieldName = "TongNo_lu";
            this.ctongno_lu.MinWidth = 44;
            this.ctongno_lu.Name = "ctongno_lu";
            this.ctongno_lu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongNo_lu", "{0:N0}")});
            this.ctongno_lu.Visible = true;
            this.ctongno_lu.Width = 51;
            // 
            // ctongno_cat
            // 
            this.ctongno_cat.Caption = "Cắt";
            this.ctongno_cat.DisplayFormat.FormatString = "{0:N0}";
            this.ctongno_cat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongno_cat.FieldName = "TongNo_cat";
            this.ctongno_cat.MinWidth = 44;
            this.ctongno_cat.Name = "ctongno_cat";
            this.ctongno_cat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongNo_cat", "{0:N0}")});
            this.ctongno_cat.Visible = true;
            this.ctongno_cat.Width = 51;
            // 
            // ctongno_bom
            // 
            this.ctongno_bom.Caption = "Bơm";
            this.ctongno_bom.DisplayFormat.FormatString = "{0:N0}";
            this.ctongno_bom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongno_bom.FieldName = "TongNo_bom";
            this.ctongno_bom.MinWidth = 44;
            this.ctongno_bom.Name = "ctongno_bom";
            this.ctongno_bom.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongNo_bom", "{0:N0}")});
            this.ctongno_bom.Visible = true;
            this.ctongno_bom.Width = 59;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridBand4.AppearanceHeader.Options.UseFont = true;
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "Tổng trả";
            this.gridBand4.Columns.Add(this.ctongtra_sot);
            this.gridBand4.Columns.Add(this.ctongtra_ket);
            this.gridBand4.Columns.Add(this.ctongtra_lu);
            this.gridBand4.Columns.Add(this.ctongtra_cat);
            this.gridBand4.Columns.Add(this.ctongtra_bom);
            this.gridBand4.MinWidth = 23;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Visible = false;
            this.gridBand4.VisibleIndex = -1;
            this.gridBand4.Width = 259;
            // 
            // ctongtra_sot
            // 
            this.ctongtra_sot.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.ctongtra_sot.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.ctongtra_sot.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.ctongtra_sot.AppearanceCell.Options.UseBackColor = true;
            this.ctongtra_sot.AppearanceCell.Options.UseFont = true;
            this.ctongtra_sot.AppearanceCell.Options.UseForeColor = true;
            this.ctongtra_sot.AppearanceCell.Options.UseTextOptions = true;
            this.ctongtra_sot.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctongtra_sot.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctongtra_sot.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.ctongtra_sot.AppearanceHeader.Options.UseFont = true;
            this.ctongtra_sot.AppearanceHeader.Options.UseTextOptions = true;
            this.ctongtra_sot.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctongtra_sot.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctongtra_sot.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctongtra_sot.Caption = "Sọt";
            this.ctongtra_sot.CustomizationCaption = "ID";
            this.ctongtra_sot.DisplayFormat.FormatString = "{0:#,#}";
            this.ctongtra_sot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongtra_sot.FieldName = "MoiTra_sot";
            this.ctongtra_sot.MinWidth = 44;
            this.ctongtra_sot.Name = "ctongtra_sot";
            this.ctongtra_sot.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ctongtra_sot.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoiTra_sot", "{0:#,#}")});
            this.ctongtra_sot.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.ctongtra_sot.Visible = true;
            this.ctongtra_sot.Width = 50;
            // 
            // ctongtra_ket
            // 
            this.ctongtra_ket.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.ctongtra_ket.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.ctongtra_ket.AppearanceCell.Options.UseBackColor = true;
            this.ctongtra_ket.AppearanceCell.Options.UseForeColor = true;
            this.ctongtra_ket.Caption = "Két";
            this.ctongtra_ket.DisplayFormat.FormatString = "{0:N0}";
            this.ctongtra_ket.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongtra_ket.FieldName = "MoiTra_ket";
            this.ctongtra_ket.MinWidth = 44;
            this.ctongtra_ket.Name = "ctongtra_ket";
            this.ctongtra_ket.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoiTra_ket", "{0:N0}")});
            this.ctongtra_ket.Visible = true;
            this.ctongtra_ket.Width = 50;
            // 
            // ctongtra_lu
            // 
            this.ctongtra_lu.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.ctongtra_lu.AppearanceCell.Options.UseBackColor = true;
            this.ctongtra_lu.Caption = "Lu";
            this.ctongtra_lu.DisplayFormat.FormatString = "{0:N0}";
            this.ctongtra_lu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongtra_lu.FieldName = "MoiTra_lu";
            this.ctongtra_lu.MinWidth = 44;
            this.ctongtra_lu.Name = "ctongtra_lu";
            this.ctongtra_lu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoiTra_lu", "{0:N0}")});
            this.ctongtra_lu.Visible = true;
            this.ctongtra_lu.Width = 50;
            // 
            // ctongtra_cat
            // 
            this.ctongtra_cat.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.ctongtra_cat.AppearanceCell.Options.UseBackColor = true;
            this.ctongtra_cat.Caption = "Cắt";
            this.ctongtra_cat.DisplayFormat.FormatString = "{0:N0}";
            this.ctongtra_cat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongtra_cat.FieldName = "MoiTra_cat";
            this.ctongtra_cat.MinWidth = 44;
            this.ctongtra_cat.Name = "ctongtra_cat";
            this.ctongtra_cat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoiTra_cat", "{0:N0}")});
            this.ctongtra_cat.Visible = true;
            this.ctongtra_cat.Width = 50;
            // 
            // ctongtra_bom
            // 
            this.ctongtra_bom.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.ctongtra_bom.AppearanceCell.Options.UseBackColor = true;
            this.ctongtra_bom.Caption = "Bơm";
            this.ctongtra_bom.DisplayFormat.FormatString = "{0:N0}";
            this.ctongtra_bom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongtra_bom.FieldName = "MoiTra_bom";
            this.ctongtra_bom.MinWidth = 44;
            this.ctongtra_bom.Name = "ctongtra_bom";
            this.ctongtra_bom.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoiTra_bom", "{0:N0}")});
            this.ctongtra_bom.Visible = true;
            this.ctongtra_bom.Width = 58;
            // 
            // TimesNewRoman
            // 
            this.TimesNewRoman.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.TimesNewRoman.AppearanceHeader.Options.UseFont = true;
            this.TimesNewRoman.AppearanceHeader.Options.UseTextOptions = true;
            this.TimesNewRoman.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TimesNewRoman.Caption = "Còn lại";
            this.TimesNewRoman.Columns.Add(this.cton_sot);
            this.TimesNewRoman.Columns.Add(this.cton_ket);
            this.TimesNewRoman.Columns.Add(this.cton_lu);
            this.TimesNewRoman.Columns.Add(this.cton_cat);
            this.TimesNewRoman.Columns.Add(this.cton_bom);
            this.TimesNewRoman.Columns.Add(this.bandedGridColumn1);
            this.TimesNewRoman.MinWidth = 23;
            this.TimesNewRoman.Name = "TimesNewRoman";
            this.TimesNewRoman.VisibleIndex = 1;
            this.TimesNewRoman.Width = 617;
            // 
            // cton_sot
            // 
            this.cton_sot.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.cton_sot.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cton_sot.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.cton_sot.AppearanceCell.Options.UseBackColor = true;
            this.cton_sot.AppearanceCell.Options.UseFont = true;
            this.cton_sot.AppearanceCell.Options.UseForeColor = true;
            this.cton_sot.AppearanceCell.Options.UseTextOptions = true;
            this.cton_sot.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cton_sot.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cton_sot.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cton_sot.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cton_sot.AppearanceHeader.Options.UseFont = true;
            this.cton_sot.AppearanceHeader.Options.UseForeColor = true;
            this.cton_sot.AppearanceHeader.Options.UseTextOptions = true;
            this.cton_sot.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cton_sot.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cton_sot.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cton_sot.Caption = "Sọt";
            this.cton_sot.DisplayFormat.FormatString = "{0:N0}";
            this.cton_sot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cton_sot.FieldName = "Ton_sot";
            this.cton_sot.MinWidth = 44;
            this.cton_sot.Name = "cton_sot";
            this.cton_sot.OptionsColumn.AllowEdit = false;
            this.cton_sot.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.cton_sot.OptionsColumn.ReadOnly = true;
            this.cton_sot.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ton_sot", "{0:#,#}")});
            this.cton_sot.Visible = true;
            this.cton_sot.Width = 89;
            // 
            // cton_ket
            // 
            this.cton_ket.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.cton_ket.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.cton_ket.AppearanceCell.Options.UseBackColor = true;
            this.cton_ket.AppearanceCell.Options.UseForeColor = true;
            this.cton_ket.Caption = "Két";
            this.cton_ket.FieldName = "Ton_ket";
            this.cton_ket.MinWidth = 44;
            this.cton_ket.Name = "cton_ket";
            this.cton_ket.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ton_ket", "{0:#,#}")});
            this.cton_ket.Visible = true;
            this.cton_ket.Width = 89;
            // 
            // cton_lu
            // 
            this.cton_lu.Caption = "Lu";
            this.cton_lu.FieldName = "Ton_lu";
            this.cton_lu.MinWidth = 44;
            this.cton_lu.Name = "cton_lu";
            this.cton_lu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ton_lu", "{0:#,#}")});
            this.cton_lu.Visible = true;
            this.cton_lu.Width = 89;
            // 
            // cton_cat
            // 
            this.cton_cat.Caption = "Cắt";
            this.cton_cat.FieldName = "Ton_cat";
            this.cton_cat.MinWidth = 44;
            this.cton_cat.Name = "cton_cat";
            this.cton_cat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ton_cat", "{0:#,#}")});
            this.cton_cat.Visible = true;
            this.cton_cat.Width = 89;
            // 
            // cton_bom
            // 
            this.cton_bom.Caption = "Bơm";
            this.cton_bom.FieldName = "Ton_bom";
            this.cton_bom.MinWidth = 44;
            this.cton_bom.Name = "cton_bom";
            this.cton_bom.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ton_bom", "{0:#,#}")});
            this.cton_bom.Visible = true;
            this.cton_bom.Width = 111;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.Caption = "Ngày kết chuyển";
            this.bandedGridColumn1.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.bandedGridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bandedGridColumn1.FieldName = "NgayChot";
            this.bandedGridColumn1.MinWidth = 29;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 150;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTraSot),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTraKet),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTraLu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTraCat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTraBom)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // btnTraSot
            // 
            this.btnTraSot.Caption = "Trả Sọt";
            this.btnTraSot.Id = 13;
            this.btnTraSot.Name = "btnTraSot";
            // 
            // btnTraKet
            // 
            this.btnTraKet.Caption = "Trả Két";
            this.btnTraKet.Id = 14;
            this.btnTraKet.Name = "btnTraKet";
            // 
            // btnTraLu
            // 
            this.btnTraLu.Caption = "Trả Lu";
            this.btnTraLu.Id = 15;
            this.btnTraLu.Name = "btnTraLu";
            // 
            // btnTraCat
            // 
            this.btnTraCat.Caption = "Trả Cắt";
            this.btnTraCat.Id = 16;
            this.btnTraCat.Name = "btnTraCat";
            // 
            // btnTraBom
            // 
            this.btnTraBom.Caption = "Trả Bơm";
            this.btnTraBom.Id = 17;
            this.btnTraBom.Name = "btnTraBom";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barListItem1,
            this.barStaticItem4,
            this.barToolbarsListItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.btnTraSot,
            this.btnTraKet,
            this.btnTraLu,
            this.btnTraCat,
            this.btnTraBom});
            this.barManager1.MaxItemId = 18;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(950, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 627);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(950, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 627);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(950, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 627);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Card Lưu kho";
            this.barSubItem1.Id = 0;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "barStaticItem2";
            this.barStaticItem2.Id = 2;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "barStaticItem3";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "barListItem1";
            this.barListItem1.Id = 4;
            this.barListItem1.Name = "barListItem1";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "barStaticItem4";
            this.barStaticItem4.Id = 5;
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "barToolbarsListItem1";
            this.barToolbarsListItem1.Id = 6;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Danh sách KH nhập kho trong ngày";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Danh sách KH nợ phí";
            this.barButtonItem2.Id = 8;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Danh sách KH trả phí trong ngày";
            this.barButtonItem3.Id = 9;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Danh sách KH xuất kho trong ngày";
            this.barButtonItem4.Id = 10;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "In nhật ký lưu kho";
            this.barButtonItem5.Id = 11;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Card Lưu Kho";
            this.barButtonItem6.Id = 12;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_daluu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(950, 627);
            this.panelControl1.TabIndex = 9;
            // 
            // fmCongNo_QLSanPham_KetChuyen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 627);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "fmCongNo_QLSanPham_KetChuyen";
            this.Text = "Xem công nợ sản phẩm kết chuyển";
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_daluu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cnomoi_sot;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cnocu_sot;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ctongno_sot;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ctongtra_sot;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cton_sot;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cnomoi_ket;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cnocu_ket;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ctongno_ket;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ctongtra_ket;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cton_ket;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ctongtra_lu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cton_lu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cnocu_lu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cnomoi_lu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ctongno_lu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cnomoi_cat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cnomoi_bom;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cton_bom;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cton_cat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cnocu_cat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cnocu_bom;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ctongtra_cat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ctongno_cat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ctongno_bom;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ctongtra_bom;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSTT;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem btnTraSot;
        private DevExpress.XtraBars.BarButtonItem btnTraKet;
        private DevExpress.XtraBars.BarButtonItem btnTraLu;
        private DevExpress.XtraBars.BarButtonItem btnTraCat;
        private DevExpress.XtraBars.BarButtonItem btnTraBom;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Tahoma;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandNoMoi;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandNoCu;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand TimesNewRoman;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
    }
}
