namespace SOLMEREN.BaoCao
{
    partial class BaoCao_SoBanHang_TL
    {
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
        private DevExpress.XtraEditors.CheckEdit check_ten_thuonglai;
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
        System.Windows.Forms.Label Thongkesoluong = new System.Windows.Forms.Label();
        System.Windows.Forms.Label thongketien = new System.Windows.Forms.Label();
        System.Windows.Forms.Label ThongkeGiaBQ = new System.Windows.Forms.Label();
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaoCao_SoBanHang_TL));
            this.gc_daluu = new DevExpress.XtraGrid.GridControl();
            this.gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_sl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_Gia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clum_thanhtien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.look_loaica_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.look_khachhang_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.look_thuonglai_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_pdf = new DevExpress.XtraEditors.SimpleButton();
            this.txtnguon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtngay2 = new System.Windows.Forms.DateTimePicker();
            this.check_nguon = new DevExpress.XtraEditors.CheckEdit();
            this.txtngay = new System.Windows.Forms.DateTimePicker();
            this.btn_in = new DevExpress.XtraEditors.SimpleButton();
            this.check_ngay = new DevExpress.XtraEditors.CheckEdit();
            this.check_ten_thuonglai = new DevExpress.XtraEditors.CheckEdit();
            this.Look_tenkh = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_load = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_loaica_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_khachhang_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_thuonglai_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtnguon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_nguon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ngay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ten_thuonglai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Look_tenkh.Properties)).BeginInit();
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
            this.gc_daluu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.look_loaica_daluu,
            this.look_khachhang_daluu,
            this.look_thuonglai_daluu});
            this.gc_daluu.Size = new System.Drawing.Size(1127, 439);
            this.gc_daluu.TabIndex = 7;
            this.gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_daluu});
            // 
            // gv_daluu
            // 
            this.gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            this.gv_daluu.ColumnPanelRowHeight = 45;
            this.gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn1,
            this.clum_sl,
            this.clum_Gia,
            this.clum_thanhtien,
            this.gridColumn2,
            this.gridColumn3});
            this.gv_daluu.GridControl = this.gc_daluu;
            this.gv_daluu.GroupCount = 1;
            this.gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", null, "                                                              {0:N1} Kg"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " {0:#,#} vnđ")});
            this.gv_daluu.Name = "gv_daluu";
            this.gv_daluu.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_daluu.OptionsView.ShowAutoFilterRow = true;
            this.gv_daluu.OptionsView.ShowFooter = true;
            this.gv_daluu.OptionsView.ShowGroupPanel = false;
            this.gv_daluu.OptionsView.ShowIndicator = false;
            this.gv_daluu.RowHeight = 25;
            this.gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn10, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Thương Lái";
            this.gridColumn10.FieldName = "Tbl_NCC_Name";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn1.Caption = "Loại Cá";
            this.gridColumn1.FieldName = "Tbl_Hang_Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 286;
            // 
            // clum_sl
            // 
            this.clum_sl.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_sl.AppearanceCell.Options.UseFont = true;
            this.clum_sl.AppearanceCell.Options.UseTextOptions = true;
            this.clum_sl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_sl.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_sl.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_sl.AppearanceHeader.Options.UseFont = true;
            this.clum_sl.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_sl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_sl.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clum_sl.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.clum_sl.Caption = "Số Lượng";
            this.clum_sl.DisplayFormat.FormatString = "{0:N1}";
            this.clum_sl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_sl.FieldName = "SL";
            this.clum_sl.MaxWidth = 150;
            this.clum_sl.MinWidth = 150;
            this.clum_sl.Name = "clum_sl";
            this.clum_sl.OptionsColumn.AllowEdit = false;
            this.clum_sl.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", "{0:N1} (kg)")});
            this.clum_sl.Visible = true;
            this.clum_sl.VisibleIndex = 3;
            this.clum_sl.Width = 150;
            // 
            // clum_Gia
            // 
            this.clum_Gia.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_Gia.AppearanceCell.Options.UseFont = true;
            this.clum_Gia.AppearanceCell.Options.UseTextOptions = true;
            this.clum_Gia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_Gia.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_Gia.AppearanceHeader.Options.UseFont = true;
            this.clum_Gia.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_Gia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_Gia.Caption = "Giá";
            this.clum_Gia.DisplayFormat.FormatString = "{0:N0}";
            this.clum_Gia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_Gia.FieldName = "Gia";
            this.clum_Gia.MaxWidth = 150;
            this.clum_Gia.MinWidth = 150;
            this.clum_Gia.Name = "clum_Gia";
            this.clum_Gia.OptionsColumn.AllowEdit = false;
            this.clum_Gia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Gia", "Giá BQ: {0:N0} (vnđ)")});
            this.clum_Gia.Visible = true;
            this.clum_Gia.VisibleIndex = 4;
            this.clum_Gia.Width = 150;
            // 
            // clum_thanhtien
            // 
            this.clum_thanhtien.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_thanhtien.AppearanceCell.Options.UseFont = true;
            this.clum_thanhtien.AppearanceCell.Options.UseTextOptions = true;
            this.clum_thanhtien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clum_thanhtien.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.clum_thanhtien.AppearanceHeader.Options.UseFont = true;
            this.clum_thanhtien.AppearanceHeader.Options.UseTextOptions = true;
            this.clum_thanhtien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clum_thanhtien.Caption = "Thành Tiền";
            this.clum_thanhtien.DisplayFormat.FormatString = "{0:N0}";
            this.clum_thanhtien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.clum_thanhtien.FieldName = "ThanhTien";
            this.clum_thanhtien.MaxWidth = 150;
            this.clum_thanhtien.MinWidth = 150;
            this.clum_thanhtien.Name = "clum_thanhtien";
            this.clum_thanhtien.OptionsColumn.AllowEdit = false;
            this.clum_thanhtien.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", "{0:N0} (vnđ)")});
            this.clum_thanhtien.Visible = true;
            this.clum_thanhtien.VisibleIndex = 5;
            this.clum_thanhtien.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "   ";
            this.gridColumn2.MaxWidth = 200;
            this.gridColumn2.MinWidth = 200;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Ngày";
            this.gridColumn3.FieldName = "Ngay";
            this.gridColumn3.MaxWidth = 200;
            this.gridColumn3.MinWidth = 150;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Ngay", "TỔNG CỘNG")});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 168;
            // 
            // look_loaica_daluu
            // 
            this.look_loaica_daluu.AutoHeight = false;
            this.look_loaica_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_loaica_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Loại cá", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Khách Hàng", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Thương lái", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.look_thuonglai_daluu.DisplayMember = "Name";
            this.look_thuonglai_daluu.Name = "look_thuonglai_daluu";
            this.look_thuonglai_daluu.ValueMember = "Name";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtngay2);
            this.panelControl2.Controls.Add(this.txtngay);
            this.panelControl2.Controls.Add(this.Look_tenkh);
            this.panelControl2.Controls.Add(this.btn_pdf);
            this.panelControl2.Controls.Add(this.txtnguon);
            this.panelControl2.Controls.Add(this.btn_in);
            this.panelControl2.Controls.Add(this.check_nguon);
            this.panelControl2.Controls.Add(this.btn_load);
            this.panelControl2.Controls.Add(this.check_ngay);
            this.panelControl2.Controls.Add(this.check_ten_thuonglai);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 443);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelControl2.Size = new System.Drawing.Size(1131, 42);
            this.panelControl2.TabIndex = 8;
            // 
            // btn_pdf
            // 
            this.btn_pdf.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_pdf.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_pdf.Appearance.Options.UseFont = true;
            this.btn_pdf.Appearance.Options.UseForeColor = true;
            this.btn_pdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_pdf.ImageOptions.Image")));
            this.btn_pdf.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_pdf.Location = new System.Drawing.Point(715, 7);
            this.btn_pdf.Name = "btn_pdf";
            this.btn_pdf.Size = new System.Drawing.Size(98, 28);
            this.btn_pdf.TabIndex = 11;
            this.btn_pdf.Text = "In Sổ (PDF)";
            // 
            // txtnguon
            // 
            this.txtnguon.Location = new System.Drawing.Point(432, 8);
            this.txtnguon.Name = "txtnguon";
            this.txtnguon.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtnguon.Properties.Appearance.Options.UseFont = true;
            this.txtnguon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtnguon.Properties.Items.AddRange(new object[] {
            "Sĩ",
            "Lẽ"});
            this.txtnguon.Properties.NullValuePrompt = "Nguồn";
            this.txtnguon.Size = new System.Drawing.Size(144, 26);
            this.txtnguon.TabIndex = 30;
            // 
            // txtngay2
            // 
            this.txtngay2.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.txtngay2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtngay2.Location = new System.Drawing.Point(5, 6);
            this.txtngay2.Name = "txtngay2";
            this.txtngay2.Size = new System.Drawing.Size(102, 25);
            this.txtngay2.TabIndex = 27;
            // 
            // check_nguon
            // 
            this.check_nguon.Location = new System.Drawing.Point(580, 11);
            this.check_nguon.Name = "check_nguon";
            this.check_nguon.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_nguon.Properties.Appearance.Options.UseFont = true;
            this.check_nguon.Properties.Caption = "";
            this.check_nguon.Size = new System.Drawing.Size(21, 20);
            this.check_nguon.TabIndex = 25;
            // 
            // txtngay
            // 
            this.txtngay.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.txtngay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtngay.Location = new System.Drawing.Point(113, 6);
            this.txtngay.Name = "txtngay";
            this.txtngay.Size = new System.Drawing.Size(102, 25);
            this.txtngay.TabIndex = 26;
            // 
            // btn_in
            // 
            this.btn_in.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_in.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_in.Appearance.Options.UseFont = true;
            this.btn_in.Appearance.Options.UseForeColor = true;
            this.btn_in.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_in.ImageOptions.Image")));
            this.btn_in.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_in.Location = new System.Drawing.Point(819, 7);
            this.btn_in.Name = "btn_in";
            this.btn_in.Size = new System.Drawing.Size(108, 28);
            this.btn_in.TabIndex = 10;
            this.btn_in.Text = "In Sổ";
            // 
            // check_ngay
            // 
            this.check_ngay.Location = new System.Drawing.Point(221, 8);
            this.check_ngay.Name = "check_ngay";
            this.check_ngay.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_ngay.Properties.Appearance.Options.UseFont = true;
            this.check_ngay.Properties.Caption = "";
            this.check_ngay.Size = new System.Drawing.Size(21, 20);
            this.check_ngay.TabIndex = 25;
            // 
            // check_ten_thuonglai
            // 
            this.check_ten_thuonglai.Location = new System.Drawing.Point(408, 10);
            this.check_ten_thuonglai.Name = "check_ten_thuonglai";
            this.check_ten_thuonglai.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_ten_thuonglai.Properties.Appearance.Options.UseFont = true;
            this.check_ten_thuonglai.Properties.Caption = "";
            this.check_ten_thuonglai.Size = new System.Drawing.Size(22, 20);
            this.check_ten_thuonglai.TabIndex = 22;
            // 
            // Look_tenkh
            // 
            this.Look_tenkh.EditValue = "";
            this.Look_tenkh.Location = new System.Drawing.Point(244, 7);
            this.Look_tenkh.Name = "Look_tenkh";
            this.Look_tenkh.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.Look_tenkh.Properties.Appearance.Options.UseFont = true;
            this.Look_tenkh.Properties.Appearance.Options.UseTextOptions = true;
            this.Look_tenkh.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Look_tenkh.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Look_tenkh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Look_tenkh.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Tên Lái", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.Look_tenkh.Properties.DisplayMember = "Name";
            this.Look_tenkh.Properties.NullText = "";
            this.Look_tenkh.Properties.NullValuePrompt = "Tên Thương Lái";
            this.Look_tenkh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.Look_tenkh.Properties.ValueMember = "ID";
            this.Look_tenkh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Look_tenkh.Size = new System.Drawing.Size(160, 26);
            this.Look_tenkh.TabIndex = 11;
            // 
            // btn_load
            // 
            this.btn_load.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_load.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_load.Appearance.Options.UseFont = true;
            this.btn_load.Appearance.Options.UseForeColor = true;
            this.btn_load.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_load.ImageOptions.Image")));
            this.btn_load.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_load.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btn_load.Location = new System.Drawing.Point(604, 7);
            this.btn_load.Name = "btn_load";
            this.btn_load.Size = new System.Drawing.Size(105, 28);
            this.btn_load.TabIndex = 6;
            this.btn_load.Text = "Lọc";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_daluu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1131, 443);
            this.panelControl1.TabIndex = 9;
            // 
            // BaoCao_SoBanHang_TL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "BaoCao_SoBanHang_TL";
            this.Size = new System.Drawing.Size(1131, 485);
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_loaica_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_khachhang_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_thuonglai_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtnguon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_nguon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ngay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_ten_thuonglai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Look_tenkh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
