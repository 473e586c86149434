namespace SOLMEREN.CongNo
{
    partial class frmCongNo_SoThuTien_KetChuyen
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
            this.gc_daluu = new DevExpress.XtraGrid.GridControl();
            this.gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctongtra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cnocu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cnomoi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctongno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHanMuc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVuotHanMuc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).BeginInit();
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
            this.gc_daluu.Size = new System.Drawing.Size(1340, 591);
            this.gc_daluu.TabIndex = 7;
            this.gc_daluu.UseEmbeddedNavigator = true;
            this.gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_daluu});
            // 
            // gv_daluu
            // 
            this.gv_daluu.Appearance.FooterPanel.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.gv_daluu.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            this.gv_daluu.ColumnPanelRowHeight = 56;
            this.gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.ctongtra,
            this.cton,
            this.cnocu,
            this.cnomoi,
            this.gridColumn5,
            this.ctongno,
            this.colHanMuc,
            this.colVuotHanMuc});
            this.gv_daluu.DetailHeight = 431;
            this.gv_daluu.FixedLineWidth = 3;
            this.gv_daluu.GridControl = this.gc_daluu;
            this.gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", null, "                                                              {0:N1} Kg"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " {0:#,#} vnđ")});
            this.gv_daluu.Name = "gv_daluu";
            this.gv_daluu.OptionsCustomization.AllowFilter = false;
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
            this.gridColumn1.MaxWidth = 350;
            this.gridColumn1.MinWidth = 292;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 350;
            // 
            // ctongtra
            // 
            this.ctongtra.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.ctongtra.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ctongtra.AppearanceCell.Options.UseFont = true;
            this.ctongtra.AppearanceCell.Options.UseForeColor = true;
            this.ctongtra.AppearanceCell.Options.UseTextOptions = true;
            this.ctongtra.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctongtra.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctongtra.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.ctongtra.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ctongtra.AppearanceHeader.Options.UseFont = true;
            this.ctongtra.AppearanceHeader.Options.UseForeColor = true;
            this.ctongtra.AppearanceHeader.Options.UseTextOptions = true;
            this.ctongtra.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctongtra.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctongtra.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctongtra.Caption = "Tổng Trả";
            this.ctongtra.CustomizationCaption = "ID";
            this.ctongtra.DisplayFormat.FormatString = "{0:#,#}";
            this.ctongtra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctongtra.FieldName = "MoiTra";
            this.ctongtra.MaxWidth = 152;
            this.ctongtra.MinWidth = 140;
            this.ctongtra.Name = "ctongtra";
            this.ctongtra.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoiTra", "{0:#,#}")});
            this.ctongtra.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.ctongtra.Width = 152;
            // 
            // cton
            // 
            this.cton.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cton.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cton.AppearanceCell.Options.UseFont = true;
            this.cton.AppearanceCell.Options.UseForeColor = true;
            this.cton.AppearanceCell.Options.UseTextOptions = true;
            this.cton.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cton.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cton.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cton.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cton.AppearanceHeader.Options.UseFont = true;
            this.cton.AppearanceHeader.Options.UseForeColor = true;
            this.cton.AppearanceHeader.Options.UseTextOptions = true;
            this.cton.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cton.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cton.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cton.Caption = "Còn Lại";
            this.cton.DisplayFormat.FormatString = "{0:N0}";
            this.cton.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cton.FieldName = "ChotTien";
            this.cton.MaxWidth = 152;
            this.cton.MinWidth = 140;
            this.cton.Name = "cton";
            this.cton.OptionsColumn.AllowEdit = false;
            this.cton.OptionsColumn.ReadOnly = true;
            this.cton.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChotTien", "{0:#,#}")});
            this.cton.Visible = true;
            this.cton.VisibleIndex = 1;
            this.cton.Width = 152;
            // 
            // cnocu
            // 
            this.cnocu.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cnocu.AppearanceCell.Options.UseFont = true;
            this.cnocu.AppearanceCell.Options.UseTextOptions = true;
            this.cnocu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cnocu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cnocu.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cnocu.AppearanceHeader.Options.UseFont = true;
            this.cnocu.AppearanceHeader.Options.UseTextOptions = true;
            this.cnocu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cnocu.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cnocu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cnocu.Caption = "Nợ Cũ";
            this.cnocu.DisplayFormat.FormatString = "{0:N0}";
            this.cnocu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnocu.FieldName = "NoCu";
            this.cnocu.MaxWidth = 152;
            this.cnocu.MinWidth = 140;
            this.cnocu.Name = "cnocu";
            this.cnocu.OptionsColumn.AllowEdit = false;
            this.cnocu.OptionsColumn.ReadOnly = true;
            this.cnocu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoCu", "{0:#,#}")});
            this.cnocu.Width = 152;
            // 
            // cnomoi
            // 
            this.cnomoi.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cnomoi.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.cnomoi.AppearanceCell.Options.UseFont = true;
            this.cnomoi.AppearanceCell.Options.UseForeColor = true;
            this.cnomoi.AppearanceCell.Options.UseTextOptions = true;
            this.cnomoi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cnomoi.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cnomoi.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.cnomoi.AppearanceHeader.Options.UseFont = true;
            this.cnomoi.AppearanceHeader.Options.UseForeColor = true;
            this.cnomoi.AppearanceHeader.Options.UseTextOptions = true;
            this.cnomoi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cnomoi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cnomoi.Caption = "Nợ Mới";
            this.cnomoi.DisplayFormat.FormatString = "{0:N0}";
            this.cnomoi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cnomoi.FieldName = "NoMoi";
            this.cnomoi.MaxWidth = 152;
            this.cnomoi.MinWidth = 140;
            this.cnomoi.Name = "cnomoi";
            this.cnomoi.OptionsColumn.AllowEdit = false;
            this.cnomoi.OptionsColumn.ReadOnly = true;
            this.cnomoi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NoMoi", "{0:#,#}")});
            this.cnomoi.Width = 152;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "Ngày kết chuyển";
            this.gridColumn5.FieldName = "NgayChot";
            this.gridColumn5.MinWidth = 23;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 836;
            // 
            // ctongno
            // 
            this.ctongno.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.ctongno.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.ctongno.AppearanceCell.Options.UseFont = true;
            this.ctongno.AppearanceCell.Options.UseForeColor = true;
            this.ctongno.AppearanceCell.Options.UseTextOptions = true;
            this.ctongno.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctongno.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.ctongno.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.ctongno.AppearanceHeader.Options.UseFont = true;
            this.ctongno.AppearanceHeader.Options.UseForeColor = true;
            this.ctongno.AppearanceHeader.Options.UseTextOptions = true;
            this.ctongno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctongno.Caption = "Tổng Nợ";
            this.ctongno.DisplayFormat.FormatString = "{0:N0}";
            this.ctongno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ctongno.FieldName = "TongNo";
            this.ctongno.MaxWidth = 152;
            this.ctongno.MinWidth = 140;
            this.ctongno.Name = "ctongno";
            this.ctongno.OptionsColumn.AllowEdit = false;
            this.ctongno.OptionsColumn.ReadOnly = true;
            this.ctongno.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongNo", "{0:#,#}")});
            this.ctongno.Width = 152;
            // 
            // colHanMuc
            // 
            this.colHanMuc.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.colHanMuc.AppearanceCell.Options.UseFont = true;
            this.colHanMuc.AppearanceCell.Options.UseTextOptions = true;
            this.colHanMuc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colHanMuc.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colHanMuc.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.colHanMuc.AppearanceHeader.Options.UseFont = true;
            this.colHanMuc.AppearanceHeader.Options.UseTextOptions = true;
            this.colHanMuc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHanMuc.Caption = "Hạn mức";
            this.colHanMuc.DisplayFormat.FormatString = "{0:N0}";
            this.colHanMuc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colHanMuc.FieldName = "HanMuc";
            this.colHanMuc.MinWidth = 23;
            this.colHanMuc.Name = "colHanMuc";
            this.colHanMuc.Width = 140;
            // 
            // colVuotHanMuc
            // 
            this.colVuotHanMuc.Caption = "Vượt hạn mức";
            this.colVuotHanMuc.FieldName = "VuotHanMuc";
            this.colVuotHanMuc.MinWidth = 23;
            this.colVuotHanMuc.Name = "colVuotHanMuc";
            this.colVuotHanMuc.Width = 87;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_daluu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1344, 595);
            this.panelControl1.TabIndex = 9;
            // 
            // frmCongNo_SoThuTien_KetChuyen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1344, 595);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmCongNo_SoThuTien_KetChuyen";
            this.Text = "Xem công nợ tiền kết chuyển";
            this.Load += new System.EventHandler(this.CongNo_SoThuTien_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarGroup group;
        private DevExpress.XtraGrid.GridControl gc_daluu;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_daluu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn ctongtra;
        private DevExpress.XtraGrid.Columns.GridColumn cton;
        private DevExpress.XtraGrid.Columns.GridColumn cnocu;
        private DevExpress.XtraGrid.Columns.GridColumn cnomoi;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn ctongno;
        private DevExpress.XtraGrid.Columns.GridColumn colHanMuc;
        private DevExpress.XtraGrid.Columns.GridColumn colVuotHanMuc;
    }
}
