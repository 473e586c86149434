namespace SOLMEREN.BaoCao
{
    partial class frmBaoCao_SoBanHang_ChiTiet_KH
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaoCao_SoBanHang_ChiTiet_KH));
            this.gc_daluu = new DevExpress.XtraGrid.GridControl();
            this.gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_sl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_Gia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_thanhtien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_thanhtoan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_loaica_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.look_khachhang_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.look_thuonglai_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtngay = new System.Windows.Forms.DateTimePicker();
            this.txtngay2 = new System.Windows.Forms.DateTimePicker();
            this.Look_tenkh = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_pdf = new DevExpress.XtraEditors.SimpleButton();
            this.txtnguon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_in = new DevExpress.XtraEditors.SimpleButton();
            this.check_nguon = new DevExpress.XtraEditors.CheckEdit();
            this.check_ngay = new DevExpress.XtraEditors.CheckEdit();
            this.btn_load = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_loaica_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_khachhang_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_thuonglai_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Look_tenkh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnguon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_nguon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ngay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_daluu
            // 
            this.gc_daluu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_daluu.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.gc_daluu.Location = new System.Drawing.Point(3, 3);
            this.gc_daluu.LookAndFeel.SkinName = "Caramel";
            this.gc_daluu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.gc_daluu.MainView = this.gv_daluu;
            this.gc_daluu.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.gc_daluu.Name = "gc_daluu";
            this.gc_daluu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.look_loaica_daluu,
            this.look_khachhang_daluu,
            this.look_thuonglai_daluu});
            this.gc_daluu.Size = new System.Drawing.Size(2033, 721);
            this.gc_daluu.TabIndex = 7;
            this.gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_daluu});
            // 
            // gv_daluu
            // 
            this.gv_daluu.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_daluu.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Blue;
            this.gv_daluu.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_daluu.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            this.gv_daluu.ColumnPanelRowHeight = 80;
            this.gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn1,
            this.gridColumn6,
            this.clum_sl,
            this.clum_Gia,
            this.clum_thanhtien,
            this.gridColumn2,
            this.gridColumn3,
            this.clum_thanhtoan,
            this.gridColumn4,
            this.gridColumn5});
            this.gv_daluu.DetailHeight = 619;
            this.gv_daluu.FixedLineWidth = 5;
            this.gv_daluu.FooterPanelHeight = 0;
            this.gv_daluu.GridControl = this.gc_daluu;
            this.gv_daluu.GroupCount = 1;
            this.gv_daluu.GroupRowHeight = 0;
            this.gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", null, "                                                              {0:N1} Kg"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " {0:#,#} vnđ")});
            this.gv_daluu.LevelIndent = 0;
            this.gv_daluu.Name = "gv_daluu";
            this.gv_daluu.OptionsBehavior.Editable = false;
            this.gv_daluu.OptionsEditForm.PopupEditFormWidth = 1333;
            this.gv_daluu.OptionsView.ShowAutoFilterRow = true;
            this.gv_daluu.OptionsView.ShowFooter = true;
            this.gv_daluu.OptionsView.ShowGroupPanel = false;
            this.gv_daluu.OptionsView.ShowIndicator = false;
            this.gv_daluu.PreviewIndent = 0;
            this.gv_daluu.RowHeight = 44;
            this.gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn10, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_daluu.ViewCaptionHeight = 0;
            this.gv_daluu.DoubleClick += new System.EventHandler(this.gv_daluu_DoubleClick);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Ngày";
            this.gridColumn10.FieldName = "Ngay";
            this.gridColumn10.MinWidth = 33;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn10.Width = 125;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn1.Caption = "Loại Cá";
            this.gridColumn1.FieldName = "Tbl_Hang_Name";
            this.gridColumn1.MinWidth = 33;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 477;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "người cân";
            this.gridColumn6.FieldName = "tk_Can";
            this.gridColumn6.MinWidth = 33;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 125;
            // 
            // clum_sl
            // 
            this.clum_sl.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_sl.AppearanceCell.Options.UseFont = true;
            this.clum_sl.AppearanceCell.Options.UseTextOptions = true;
            this.clum_sl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_sl.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_sl.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_sl.AppearanceHeader.Options.UseFont = true;
            this.clum_sl.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_sl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_sl.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_sl.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.clum_sl.Caption = "Số Lượng";
            this.clum_sl.DisplayFormat.FormatString = "{0:N1}";
            this.clum_sl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_sl.FieldName = "SL";
            this.clum_sl.MaxWidth = 250;
            this.clum_sl.MinWidth = 250;
            this.clum_sl.Name = "clum_sl";
            this.clum_sl.OptionsColumn.AllowEdit = false;
            this.clum_sl.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", "{0:N1} (kg)")});
            this.clum_sl.Visible = true;
            this.clum_sl.VisibleIndex = 3;
            this.clum_sl.Width = 250;
            // 
            // clum_Gia
            // 
            this.clum_Gia.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_Gia.AppearanceCell.Options.UseFont = true;
            this.clum_Gia.AppearanceCell.Options.UseTextOptions = true;
            this.clum_Gia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_Gia.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_Gia.AppearanceHeader.Options.UseFont = true;
            this.clum_Gia.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_Gia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_Gia.Caption = "Giá";
            this.clum_Gia.DisplayFormat.FormatString = "{0:N0}";
            this.clum_Gia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_Gia.FieldName = "Gia";
            this.clum_Gia.MaxWidth = 250;
            this.clum_Gia.MinWidth = 250;
            this.clum_Gia.Name = "clum_Gia";
            this.clum_Gia.OptionsColumn.AllowEdit = false;
            this.clum_Gia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Gia", "{0:N0} (vnđ)")});
            this.clum_Gia.Visible = true;
            this.clum_Gia.VisibleIndex = 4;
            this.clum_Gia.Width = 250;
            // 
            // clum_thanhtien
            // 
            this.clum_thanhtien.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_thanhtien.AppearanceCell.Options.UseFont = true;
            this.clum_thanhtien.AppearanceCell.Options.UseTextOptions = true;
            this.clum_thanhtien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_thanhtien.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_thanhtien.AppearanceHeader.Options.UseFont = true;
            this.clum_thanhtien.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_thanhtien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_thanhtien.Caption = "Thành Tiền";
            this.clum_thanhtien.DisplayFormat.FormatString = "{0:N0}";
            this.clum_thanhtien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_thanhtien.FieldName = "ThanhTien";
            this.clum_thanhtien.MaxWidth = 250;
            this.clum_thanhtien.MinWidth = 250;
            this.clum_thanhtien.Name = "clum_thanhtien";
            this.clum_thanhtien.OptionsColumn.AllowEdit = false;
            this.clum_thanhtien.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", "{0:N0}")});
            this.clum_thanhtien.Visible = true;
            this.clum_thanhtien.VisibleIndex = 5;
            this.clum_thanhtien.Width = 250;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "   ";
            this.gridColumn2.MaxWidth = 333;
            this.gridColumn2.MinWidth = 333;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Width = 368;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Ngày";
            this.gridColumn3.DisplayFormat.FormatString = "d";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn3.FieldName = "Ngay";
            this.gridColumn3.MaxWidth = 333;
            this.gridColumn3.MinWidth = 250;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Ngay", "TỔNG CỘNG")});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 290;
            // 
            // clum_thanhtoan
            // 
            this.clum_thanhtoan.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_thanhtoan.AppearanceCell.Options.UseFont = true;
            this.clum_thanhtoan.AppearanceCell.Options.UseTextOptions = true;
            this.clum_thanhtoan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_thanhtoan.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clum_thanhtoan.AppearanceHeader.Options.UseFont = true;
            this.clum_thanhtoan.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_thanhtoan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_thanhtoan.Caption = "Thanh Toán";
            this.clum_thanhtoan.DisplayFormat.FormatString = "{0:N0}";
            this.clum_thanhtoan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_thanhtoan.FieldName = "ThanhToan";
            this.clum_thanhtoan.MaxWidth = 333;
            this.clum_thanhtoan.MinWidth = 333;
            this.clum_thanhtoan.Name = "clum_thanhtoan";
            this.clum_thanhtoan.OptionsColumn.AllowEdit = false;
            this.clum_thanhtoan.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhToan", "{0:N0}")});
            this.clum_thanhtoan.Visible = true;
            this.clum_thanhtoan.VisibleIndex = 6;
            this.clum_thanhtoan.Width = 333;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Date_Num_Final_UpDate";
            this.gridColumn4.FieldName = "Date_Num_Final_UpDate";
            this.gridColumn4.MinWidth = 33;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Width = 125;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "ID_KhachHang";
            this.gridColumn5.FieldName = "ID_KhachHang";
            this.gridColumn5.MinWidth = 33;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Width = 125;
            // 
            // look_loaica_daluu
            // 
            this.look_loaica_daluu.AutoHeight = false;
            this.look_loaica_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_loaica_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Loại cá", 15, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.look_loaica_daluu.DisplayMember = "Name";
            this.look_loaica_daluu.Name = "look_loaica_daluu";
            this.look_loaica_daluu.ValueMember = "Name";
            // 
            // look_khachhang_daluu
            // 
            this.look_khachhang_daluu.AutoHeight = false;
            this.look_khachhang_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_khachhang_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Khách Hàng", 15, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.look_khachhang_daluu.DisplayMember = "Name";
            this.look_khachhang_daluu.Name = "look_khachhang_daluu";
            this.look_khachhang_daluu.NullText = "";
            this.look_khachhang_daluu.ValueMember = "Name";
            // 
            // look_thuonglai_daluu
            // 
            this.look_thuonglai_daluu.AutoHeight = false;
            this.look_thuonglai_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_thuonglai_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Thương lái", 15, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.look_thuonglai_daluu.DisplayMember = "Name";
            this.look_thuonglai_daluu.Name = "look_thuonglai_daluu";
            this.look_thuonglai_daluu.ValueMember = "Name";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txtngay);
            this.panelControl2.Controls.Add(this.txtngay2);
            this.panelControl2.Controls.Add(this.Look_tenkh);
            this.panelControl2.Controls.Add(this.btn_pdf);
            this.panelControl2.Controls.Add(this.txtnguon);
            this.panelControl2.Controls.Add(this.btn_in);
            this.panelControl2.Controls.Add(this.check_nguon);
            this.panelControl2.Controls.Add(this.check_ngay);
            this.panelControl2.Controls.Add(this.btn_load);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 727);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelControl2.Size = new System.Drawing.Size(2039, 155);
            this.panelControl2.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(960, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 29);
            this.labelControl4.TabIndex = 34;
            this.labelControl4.Text = "Nguồn";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(561, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(175, 29);
            this.labelControl3.TabIndex = 33;
            this.labelControl3.Text = "Tên Khách Hàng";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(265, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(102, 29);
            this.labelControl2.TabIndex = 32;
            this.labelControl2.Text = "Đến ngày";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(14, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 29);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "Từ ngày";
            // 
            // txtngay
            // 
            this.txtngay.CalendarFont = new System.Drawing.Font("Times New Roman", 14.14286F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtngay.Font = new System.Drawing.Font("Times New Roman", 14.14286F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtngay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtngay.Location = new System.Drawing.Point(14, 52);
            this.txtngay.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtngay.Name = "txtngay";
            this.txtngay.Size = new System.Drawing.Size(218, 45);
            this.txtngay.TabIndex = 26;
            // 
            // txtngay2
            // 
            this.txtngay2.Font = new System.Drawing.Font("Times New Roman", 14.14286F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtngay2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtngay2.Location = new System.Drawing.Point(265, 55);
            this.txtngay2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtngay2.Name = "txtngay2";
            this.txtngay2.Size = new System.Drawing.Size(235, 45);
            this.txtngay2.TabIndex = 27;
            // 
            // Look_tenkh
            // 
            this.Look_tenkh.EditValue = "";
            this.Look_tenkh.Location = new System.Drawing.Point(561, 57);
            this.Look_tenkh.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Look_tenkh.Name = "Look_tenkh";
            this.Look_tenkh.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Look_tenkh.Properties.Appearance.ForeColor = System.Drawing.Color.SeaGreen;
            this.Look_tenkh.Properties.Appearance.Options.UseFont = true;
            this.Look_tenkh.Properties.Appearance.Options.UseForeColor = true;
            this.Look_tenkh.Properties.Appearance.Options.UseTextOptions = true;
            this.Look_tenkh.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Look_tenkh.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Look_tenkh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Look_tenkh.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Tên Lái", 15, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.Look_tenkh.Properties.DisplayMember = "Name";
            this.Look_tenkh.Properties.NullText = "";
            this.Look_tenkh.Properties.NullValuePrompt = "Tên Khách Hàng";
            this.Look_tenkh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.Look_tenkh.Properties.ValueMember = "ID";
            this.Look_tenkh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Look_tenkh.Size = new System.Drawing.Size(342, 46);
            this.Look_tenkh.TabIndex = 11;
            // 
            // btn_pdf
            // 
            this.btn_pdf.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.14286F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_pdf.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_pdf.Appearance.Options.UseFont = true;
            this.btn_pdf.Appearance.Options.UseForeColor = true;
            this.btn_pdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_pdf.ImageOptions.Image")));
            this.btn_pdf.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_pdf.Location = new System.Drawing.Point(1500, 5);
            this.btn_pdf.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btn_pdf.Name = "btn_pdf";
            this.btn_pdf.Size = new System.Drawing.Size(247, 58);
            this.btn_pdf.TabIndex = 11;
            this.btn_pdf.Text = "In Sổ Tổng Hợp";
            // 
            // txtnguon
            // 
            this.txtnguon.Location = new System.Drawing.Point(960, 60);
            this.txtnguon.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtnguon.Name = "txtnguon";
            this.txtnguon.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnguon.Properties.Appearance.Options.UseFont = true;
            this.txtnguon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtnguon.Properties.Items.AddRange(new object[] {
            "Sĩ",
            "Lẽ"});
            this.txtnguon.Properties.NullValuePrompt = "Nguồn";
            this.txtnguon.Size = new System.Drawing.Size(199, 48);
            this.txtnguon.TabIndex = 30;
            // 
            // btn_in
            // 
            this.btn_in.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.14286F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_in.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_in.Appearance.Options.UseFont = true;
            this.btn_in.Appearance.Options.UseForeColor = true;
            this.btn_in.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_in.ImageOptions.Image")));
            this.btn_in.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_in.Location = new System.Drawing.Point(1500, 82);
            this.btn_in.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btn_in.Name = "btn_in";
            this.btn_in.Size = new System.Drawing.Size(247, 58);
            this.btn_in.TabIndex = 10;
            this.btn_in.Text = "In Sổ Chi Tiết";
            this.btn_in.Click += new System.EventHandler(this.btn_in_Click_1);
            // 
            // check_nguon
            // 
            this.check_nguon.Location = new System.Drawing.Point(1156, 65);
            this.check_nguon.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.check_nguon.Name = "check_nguon";
            this.check_nguon.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_nguon.Properties.Appearance.Options.UseFont = true;
            this.check_nguon.Properties.Caption = "";
            this.check_nguon.Size = new System.Drawing.Size(46, 38);
            this.check_nguon.TabIndex = 25;
            // 
            // check_ngay
            // 
            this.check_ngay.EditValue = true;
            this.check_ngay.Location = new System.Drawing.Point(496, 62);
            this.check_ngay.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.check_ngay.Name = "check_ngay";
            this.check_ngay.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_ngay.Properties.Appearance.Options.UseFont = true;
            this.check_ngay.Properties.Caption = "";
            this.check_ngay.Properties.ContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.check_ngay.Size = new System.Drawing.Size(40, 38);
            this.check_ngay.TabIndex = 25;
            // 
            // btn_load
            // 
            this.btn_load.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.14286F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_load.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_load.Appearance.Options.UseFont = true;
            this.btn_load.Appearance.Options.UseForeColor = true;
            this.btn_load.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_load.ImageOptions.Image")));
            this.btn_load.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_load.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btn_load.Location = new System.Drawing.Point(1271, 44);
            this.btn_load.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btn_load.Name = "btn_load";
            this.btn_load.Size = new System.Drawing.Size(114, 54);
            this.btn_load.TabIndex = 6;
            this.btn_load.Text = "Lọc";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_daluu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(2039, 727);
            this.panelControl1.TabIndex = 9;
            // 
            // frmBaoCao_SoBanHang_ChiTiet_KH
            // 
            this.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Appearance.Options.UseBorderColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2039, 882);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "frmBaoCao_SoBanHang_ChiTiet_KH";
            this.Text = "xem chi tiết khách hàng ( double click )";
            this.Load += new System.EventHandler(this.frmBaoCao_SoBanHang_ChiTiet_KH_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_loaica_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_khachhang_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_thuonglai_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Look_tenkh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnguon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_nguon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ngay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarGroup group;
        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_khachhang_daluu;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_loaica_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn clum_sl;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit look_thuonglai_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_load;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit Look_tenkh;
        private DevExpress.XtraEditors.CheckEdit check_ngay;
        private DevExpress.XtraEditors.SimpleButton btn_in;
        private System.Windows.Forms.DateTimePicker txtngay;
        private DevExpress.XtraEditors.CheckEdit check_nguon;
        private DevExpress.XtraGrid.Columns.GridColumn clum_thanhtien;
        private DevExpress.XtraGrid.Columns.GridColumn clum_Gia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.DateTimePicker txtngay2;
        private DevExpress.XtraEditors.ComboBoxEdit txtnguon;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton btn_pdf;
        private DevExpress.XtraGrid.Columns.GridColumn clum_thanhtoan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
