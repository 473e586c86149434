namespace SOLMEREN.GiaoDich{
    public partial class NhapSi_Forms{
        private void InitializeComponent(){
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NhapSi_Forms));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gc_daluu = new DevExpress.XtraGrid.GridControl();
            gv_daluu = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_khachhang_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            tk_Can = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryTKCan_luu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            tk_Login = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_loaica_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_thuonglai_daluu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            stt_daluu = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            gc_kiemtra = new DevExpress.XtraGrid.GridControl();
            gv_kiemtra = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_khachhang_kiemtra = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_loaica_kiemtra = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_thuonglai_kiemtra = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            stt_kiemtra = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            backstageViewClientControl3 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            gc_dangnhap = new DevExpress.XtraGrid.GridControl();
            gv_dangnhap = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_khachhang_dangnhap = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            tk_CanChuaLuu = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryCan_ChuaLuu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            tk_loginChuaLuu = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_loaica_dangnhap = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            look_thuonglai_dangnhap = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            stt_dangnhap = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            tab_daluu = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            tab_kiemtra = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            backstageViewItemSeparator3 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            tab_dangnhap = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            backstageViewItemSeparator4 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            backstageViewItemSeparator5 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            btn_saveall = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            backstageViewItemSeparator6 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            btnThemMoi = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            backstageViewItemSeparator7 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            btn_xoa = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            backstageViewItemSeparator8 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            btn_select_all = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            backstageViewItemSeparator9 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            btn_unselect = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            backstageViewItemSeparator11 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            backstageViewItemSeparator10 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            btn_nhapexcel = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            lbtongtien = new DevExpress.XtraEditors.LabelControl();
            btn_load = new DevExpress.XtraEditors.SimpleButton();
            txtngay2 = new System.Windows.Forms.DateTimePicker();
            txtngay = new System.Windows.Forms.DateTimePicker();
            lbtongluong = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            btn_loadsaafafasf = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(backstageViewControl1)).BeginInit();
            backstageViewControl1.SuspendLayout();
            backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gc_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(look_khachhang_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryTKCan_luu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(look_loaica_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(look_thuonglai_daluu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            backstageViewClientControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gc_kiemtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_kiemtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(look_khachhang_kiemtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(look_loaica_kiemtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(look_thuonglai_kiemtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            backstageViewClientControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gc_dangnhap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_dangnhap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(look_khachhang_dangnhap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryCan_ChuaLuu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(look_loaica_dangnhap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(look_thuonglai_dangnhap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl5)).BeginInit();
            layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btn_loadsaafafasf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(behaviorManager1)).BeginInit();
            SuspendLayout();
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 408);
            emptySpaceItem1.Name = "emptySpaceItem4";
            emptySpaceItem1.Size = new System.Drawing.Size(956, 10);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(200, 32);
            layoutControlItem3.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            tabbedControlGroup1.Name = "tabbedControlGroup1";
            tabbedControlGroup1.SelectedTabPage = layoutControlGroup4;
            tabbedControlGroup1.Size = new System.Drawing.Size(794, 492);
            tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup3, layoutControlGroup5, layoutControlGroup4 });
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.AppearanceTabPage.Header.BackColor = System.Drawing.Color.FromArgb(196, 19, 19);
            layoutControlGroup4.AppearanceTabPage.Header.Options.UseBackColor = true;
            layoutControlGroup4.CustomizationFormText = "Remarks";
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup4.Size = new System.Drawing.Size(770, 446);
            layoutControlGroup4.Text = "Remarks";
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceTabPage.Header.BackColor = System.Drawing.Color.FromArgb(35, 83, 194);
            layoutControlGroup2.AppearanceTabPage.Header.Options.UseBackColor = true;
            layoutControlGroup2.CustomizationFormText = "General";
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup1";
            layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup2.Size = new System.Drawing.Size(770, 446);
            layoutControlGroup2.Text = "General";
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.AppearanceTabPage.Header.BackColor = System.Drawing.Color.FromArgb(64, 168, 19);
            layoutControlGroup3.AppearanceTabPage.Header.Options.UseBackColor = true;
            layoutControlGroup3.CustomizationFormText = "Basics";
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup2";
            layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup3.Size = new System.Drawing.Size(770, 446);
            layoutControlGroup3.Text = "Basics";
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.AppearanceTabPage.Header.BackColor = System.Drawing.Color.FromArgb(245, 121, 10);
            layoutControlGroup5.AppearanceTabPage.Header.Options.UseBackColor = true;
            layoutControlGroup5.CustomizationFormText = "History";
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup5.Name = "layoutControlGroup3";
            layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup5.Size = new System.Drawing.Size(770, 446);
            layoutControlGroup5.Text = "History";
            // 
            // backstageViewControl1
            // 
            backstageViewControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            backstageViewControl1.BackstageViewShowRibbonItems = (DevExpress.XtraBars.Ribbon.BackstageViewShowRibbonItems)14;
            backstageViewControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Yellow;
            backstageViewControl1.Controls.Add(backstageViewClientControl1);
            backstageViewControl1.Controls.Add(backstageViewClientControl2);
            backstageViewControl1.Controls.Add(backstageViewClientControl3);
            backstageViewControl1.Items.Add(backstageViewItemSeparator1);
            backstageViewControl1.Items.Add(tab_daluu);
            backstageViewControl1.Items.Add(backstageViewItemSeparator2);
            backstageViewControl1.Items.Add(tab_kiemtra);
            backstageViewControl1.Items.Add(backstageViewItemSeparator3);
            backstageViewControl1.Items.Add(tab_dangnhap);
            backstageViewControl1.Items.Add(backstageViewItemSeparator4);
            backstageViewControl1.Items.Add(backstageViewItemSeparator5);
            backstageViewControl1.Items.Add(btn_saveall);
            backstageViewControl1.Items.Add(backstageViewItemSeparator6);
            backstageViewControl1.Items.Add(btnThemMoi);
            backstageViewControl1.Items.Add(backstageViewItemSeparator7);
            backstageViewControl1.Items.Add(btn_xoa);
            backstageViewControl1.Items.Add(backstageViewItemSeparator8);
            backstageViewControl1.Items.Add(btn_select_all);
            backstageViewControl1.Items.Add(backstageViewItemSeparator9);
            backstageViewControl1.Items.Add(btn_unselect);
            backstageViewControl1.Items.Add(backstageViewItemSeparator11);
            backstageViewControl1.Items.Add(backstageViewItemSeparator10);
            backstageViewControl1.Location = new System.Drawing.Point(2, 2);
            backstageViewControl1.Margin = new System.Windows.Forms.Padding(4);
            backstageViewControl1.Name = "backstageViewControl1";
            backstageViewControl1.PaintStyle = (DevExpress.XtraBars.Ribbon.BackstageViewPaintStyle)1;
            backstageViewControl1.SelectedTab = tab_daluu;
            backstageViewControl1.SelectedTabIndex = 1;
            backstageViewControl1.Size = new System.Drawing.Size(2060, 973);
            backstageViewControl1.TabIndex = 1;
            backstageViewControl1.Text = "backstageViewControl1";
            // 
            // backstageViewClientControl1
            // 
            backstageViewClientControl1.Controls.Add(layoutControl1);
            backstageViewClientControl1.Location = new System.Drawing.Point(344, 0);
            backstageViewClientControl1.Margin = new System.Windows.Forms.Padding(4);
            backstageViewClientControl1.Name = "backstageViewClientControl1";
            backstageViewClientControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            backstageViewClientControl1.Size = new System.Drawing.Size(1716, 973);
            backstageViewClientControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gc_daluu);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.RightToLeftMirroringApplied = true;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1716, 973);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // gc_daluu
            // 
            gc_daluu.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gc_daluu.Location = new System.Drawing.Point(2, 2);
            gc_daluu.MainView = gv_daluu;
            gc_daluu.Margin = new System.Windows.Forms.Padding(4);
            gc_daluu.Name = "gc_daluu";
            gc_daluu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { look_loaica_daluu, look_khachhang_daluu, look_thuonglai_daluu, repositoryTKCan_luu });
            gc_daluu.Size = new System.Drawing.Size(1712, 969);
            gc_daluu.TabIndex = 6;
            gc_daluu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_daluu });
            gc_daluu.Click += gc_daluu_Click;
            // 
            // gv_daluu
            // 
            gv_daluu.Appearance.FooterPanel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            gv_daluu.Appearance.FooterPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            gv_daluu.Appearance.FooterPanel.Options.UseFont = true;
            gv_daluu.Appearance.GroupFooter.Font = new System.Drawing.Font("Times New Roman", 12F);
            gv_daluu.Appearance.GroupFooter.Options.UseFont = true;
            gv_daluu.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            gv_daluu.Appearance.GroupRow.Options.UseFont = true;
            gv_daluu.ColumnPanelRowHeight = 80;
            gv_daluu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, tk_Can, tk_Login, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn51, gridColumn52, gridColumn53, gridColumn8, stt_daluu, gridColumn10, gridColumn27, gridColumn9 });
            gv_daluu.CustomizationFormBounds = new System.Drawing.Rectangle(856, 427, 450, 417);
            gv_daluu.DetailHeight = 618;
            gv_daluu.FixedLineWidth = 4;
            gv_daluu.FooterPanelHeight = 0;
            gv_daluu.GridControl = gc_daluu;
            gv_daluu.GroupCount = 2;
            gv_daluu.GroupRowHeight = 0;
            gv_daluu.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", null, "                                                              {0:N1} Kg"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", null, " {0:#,#} vnđ") });
            gv_daluu.LevelIndent = 0;
            gv_daluu.Name = "gv_daluu";
            gv_daluu.OptionsEditForm.PopupEditFormWidth = 667;
            gv_daluu.OptionsPrint.PrintFilterInfo = true;
            gv_daluu.OptionsPrint.PrintPreview = true;
            gv_daluu.OptionsView.AllowHtmlDrawHeaders = true;
            gv_daluu.OptionsView.ColumnAutoWidth = false;
            gv_daluu.OptionsView.ShowAutoFilterRow = true;
            gv_daluu.OptionsView.ShowFooter = true;
            gv_daluu.OptionsView.ShowGroupExpandCollapseButtons = false;
            gv_daluu.OptionsView.ShowGroupPanel = false;
            gv_daluu.OptionsView.ShowIndicator = false;
            gv_daluu.PreviewIndent = 0;
            gv_daluu.RowHeight = 43;
            gv_daluu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn9, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn10, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(stt_daluu, DevExpress.Data.ColumnSortOrder.Ascending) });
            gv_daluu.ViewCaptionHeight = 0;
            gv_daluu.RowCellStyle += gv_daluu_RowCellStyle;
            gv_daluu.CustomRowCellEditForEditing += gv_daluu_CustomRowCellEditForEditing;
            gv_daluu.CellValueChanging += gv_daluu_CellValueChanging;
            gv_daluu.CustomColumnDisplayText += gv_daluu_CustomColumnDisplayText;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn1.Caption = "Khách Hàng";
            gridColumn1.ColumnEdit = look_khachhang_daluu;
            gridColumn1.FieldName = "Tbl_KhachHang_Name";
            gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn1.MaxWidth = 333;
            gridColumn1.MinWidth = 333;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.FixedWidth = true;
            gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Tbl_KhachHang_Name", "{0}") });
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 2;
            gridColumn1.Width = 333;
            // 
            // look_khachhang_daluu
            // 
            look_khachhang_daluu.AutoHeight = false;
            look_khachhang_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_khachhang_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            look_khachhang_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Khách Hàng", 14, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_khachhang_daluu.DisplayMember = "Name";
            look_khachhang_daluu.DropDownRows = 20;
            look_khachhang_daluu.EditValueChangedDelay = 10;
            look_khachhang_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_khachhang_daluu.Name = "look_khachhang_daluu";
            look_khachhang_daluu.NullText = "";
            look_khachhang_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_khachhang_daluu.ValueMember = "Name";
            // 
            // tk_Can
            // 
            tk_Can.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 10F);
            tk_Can.AppearanceCell.Options.UseFont = true;
            tk_Can.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            tk_Can.AppearanceHeader.Options.UseFont = true;
            tk_Can.Caption = "cân";
            tk_Can.ColumnEdit = repositoryTKCan_luu;
            tk_Can.FieldName = "tk_Can";
            tk_Can.MinWidth = 33;
            tk_Can.Name = "tk_Can";
            tk_Can.Visible = true;
            tk_Can.VisibleIndex = 13;
            tk_Can.Width = 100;
            // 
            // repositoryTKCan_luu
            // 
            repositoryTKCan_luu.AutoHeight = false;
            repositoryTKCan_luu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryTKCan_luu.DisplayMember = "HoTen";
            repositoryTKCan_luu.Name = "repositoryTKCan_luu";
            repositoryTKCan_luu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryTKCan_luu.ValueMember = "MaCan";
            // 
            // tk_Login
            // 
            tk_Login.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            tk_Login.AppearanceCell.Options.UseFont = true;
            tk_Login.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            tk_Login.AppearanceHeader.Options.UseFont = true;
            tk_Login.Caption = "nhập";
            tk_Login.FieldName = "tk_Login";
            tk_Login.MinWidth = 33;
            tk_Login.Name = "tk_Login";
            tk_Login.Visible = true;
            tk_Login.VisibleIndex = 12;
            tk_Login.Width = 117;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn2.Caption = "Loại Cá";
            gridColumn2.ColumnEdit = look_loaica_daluu;
            gridColumn2.CustomizationCaption = "ID";
            gridColumn2.FieldName = "Tbl_Hang_Name";
            gridColumn2.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn2.MaxWidth = 250;
            gridColumn2.MinWidth = 250;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Tbl_Hang_Name", "{0}") });
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 3;
            gridColumn2.Width = 250;
            // 
            // look_loaica_daluu
            // 
            look_loaica_daluu.AutoHeight = false;
            look_loaica_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_loaica_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            look_loaica_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Loại cá", 14, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_loaica_daluu.DisplayMember = "Name";
            look_loaica_daluu.DropDownRows = 20;
            look_loaica_daluu.EditValueChangedDelay = 10;
            look_loaica_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_loaica_daluu.Name = "look_loaica_daluu";
            look_loaica_daluu.NullText = "";
            look_loaica_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_loaica_daluu.ValueMember = "Name";
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn3.AppearanceCell.Options.UseFont = true;
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn3.Caption = "SL";
            gridColumn3.DisplayFormat.FormatString = "{0:N1}";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn3.FieldName = "SL";
            gridColumn3.MaxWidth = 133;
            gridColumn3.MinWidth = 133;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", "{0:#,##}") });
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 4;
            gridColumn3.Width = 133;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn4.AppearanceCell.Options.UseFont = true;
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn4.Caption = "Giá";
            gridColumn4.DisplayFormat.FormatString = "{0:N0}";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn4.FieldName = "Gia";
            gridColumn4.MaxWidth = 157;
            gridColumn4.MinWidth = 157;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 5;
            gridColumn4.Width = 157;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn5.AppearanceCell.Options.UseFont = true;
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn5.Caption = "Thành tiền";
            gridColumn5.DisplayFormat.FormatString = "{0:#,#}";
            gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn5.FieldName = "ThanhTien";
            gridColumn5.MaxWidth = 183;
            gridColumn5.MinWidth = 183;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.ReadOnly = true;
            gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", "{0:#,##}") });
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 6;
            gridColumn5.Width = 183;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn6.AppearanceCell.Options.UseFont = true;
            gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn6.AppearanceHeader.Options.UseFont = true;
            gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn6.Caption = "Sọt";
            gridColumn6.FieldName = "Sot";
            gridColumn6.MaxWidth = 100;
            gridColumn6.MinWidth = 50;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sot", "{0:#,##}") });
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 7;
            gridColumn6.Width = 70;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn7.AppearanceCell.Options.UseFont = true;
            gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn7.AppearanceHeader.Options.UseFont = true;
            gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn7.Caption = "Két";
            gridColumn7.FieldName = "Ket";
            gridColumn7.MaxWidth = 80;
            gridColumn7.MinWidth = 70;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ket", "{0:#,##}") });
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 8;
            gridColumn7.Width = 70;
            // 
            // gridColumn51
            // 
            gridColumn51.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn51.AppearanceCell.Options.UseFont = true;
            gridColumn51.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn51.AppearanceHeader.Options.UseFont = true;
            gridColumn51.Caption = "Lu";
            gridColumn51.FieldName = "Lu";
            gridColumn51.MaxWidth = 70;
            gridColumn51.MinWidth = 40;
            gridColumn51.Name = "gridColumn51";
            gridColumn51.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Lu", "{0:#,##}") });
            gridColumn51.Visible = true;
            gridColumn51.VisibleIndex = 9;
            gridColumn51.Width = 70;
            // 
            // gridColumn52
            // 
            gridColumn52.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn52.AppearanceCell.Options.UseFont = true;
            gridColumn52.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn52.AppearanceHeader.Options.UseFont = true;
            gridColumn52.Caption = "Cắt";
            gridColumn52.FieldName = "Cat";
            gridColumn52.MaxWidth = 70;
            gridColumn52.MinWidth = 40;
            gridColumn52.Name = "gridColumn52";
            gridColumn52.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cat", "{0:#,##}") });
            gridColumn52.Visible = true;
            gridColumn52.VisibleIndex = 10;
            gridColumn52.Width = 70;
            // 
            // gridColumn53
            // 
            gridColumn53.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn53.AppearanceCell.Options.UseFont = true;
            gridColumn53.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn53.AppearanceHeader.Options.UseFont = true;
            gridColumn53.Caption = "Bơm";
            gridColumn53.FieldName = "Bom";
            gridColumn53.MaxWidth = 70;
            gridColumn53.MinWidth = 40;
            gridColumn53.Name = "gridColumn53";
            gridColumn53.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bom", "{0:#,##}") });
            gridColumn53.Visible = true;
            gridColumn53.VisibleIndex = 11;
            gridColumn53.Width = 70;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn8.AppearanceCell.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn8.Caption = "Thương lái";
            gridColumn8.ColumnEdit = look_thuonglai_daluu;
            gridColumn8.FieldName = "Tbl_NCC_Name";
            gridColumn8.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn8.MinWidth = 33;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Tbl_NCC_Name", "{0}") });
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 1;
            gridColumn8.Width = 294;
            // 
            // look_thuonglai_daluu
            // 
            look_thuonglai_daluu.AutoHeight = false;
            look_thuonglai_daluu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_thuonglai_daluu.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            look_thuonglai_daluu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Thương lái", 14, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_thuonglai_daluu.DisplayMember = "Name";
            look_thuonglai_daluu.DropDownRows = 20;
            look_thuonglai_daluu.EditValueChangedDelay = 10;
            look_thuonglai_daluu.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_thuonglai_daluu.HideSelection = false;
            look_thuonglai_daluu.Name = "look_thuonglai_daluu";
            look_thuonglai_daluu.NullText = "";
            look_thuonglai_daluu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_thuonglai_daluu.ValueMember = "Name";
            // 
            // stt_daluu
            // 
            stt_daluu.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            stt_daluu.AppearanceCell.Options.UseFont = true;
            stt_daluu.AppearanceCell.Options.UseTextOptions = true;
            stt_daluu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            stt_daluu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            stt_daluu.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            stt_daluu.AppearanceHeader.Options.UseFont = true;
            stt_daluu.AppearanceHeader.Options.UseTextOptions = true;
            stt_daluu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            stt_daluu.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            stt_daluu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            stt_daluu.Caption = "STT";
            stt_daluu.FieldName = "STT";
            stt_daluu.MaxWidth = 83;
            stt_daluu.MinWidth = 83;
            stt_daluu.Name = "stt_daluu";
            stt_daluu.OptionsColumn.ReadOnly = true;
            stt_daluu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            stt_daluu.Visible = true;
            stt_daluu.VisibleIndex = 0;
            stt_daluu.Width = 83;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn10.AppearanceHeader.Options.UseFont = true;
            gridColumn10.Caption = "Thương lái";
            gridColumn10.FieldName = "Tbl_NCC_Name";
            gridColumn10.MinWidth = 33;
            gridColumn10.Name = "gridColumn10";
            gridColumn10.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            gridColumn10.Width = 124;
            // 
            // gridColumn27
            // 
            gridColumn27.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn27.AppearanceCell.Options.UseFont = true;
            gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            gridColumn27.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            gridColumn27.AppearanceHeader.Options.UseFont = true;
            gridColumn27.AppearanceHeader.Options.UseForeColor = true;
            gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn27.Caption = "X";
            gridColumn27.FieldName = "Select";
            gridColumn27.MaxWidth = 50;
            gridColumn27.MinWidth = 50;
            gridColumn27.Name = "gridColumn27";
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 14;
            gridColumn27.Width = 50;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Ngày ";
            gridColumn9.FieldName = "Ngay";
            gridColumn9.MinWidth = 33;
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 10;
            gridColumn9.Width = 124;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem8 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1716, 973);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = gc_daluu;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(1716, 973);
            layoutControlItem8.TextVisible = false;
            // 
            // backstageViewClientControl2
            // 
            backstageViewClientControl2.Controls.Add(layoutControl3);
            backstageViewClientControl2.Location = new System.Drawing.Point(344, 0);
            backstageViewClientControl2.Margin = new System.Windows.Forms.Padding(4);
            backstageViewClientControl2.Name = "backstageViewClientControl2";
            backstageViewClientControl2.Size = new System.Drawing.Size(1716, 930);
            backstageViewClientControl2.TabIndex = 1;
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(gc_kiemtra);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(0, 0);
            layoutControl3.Margin = new System.Windows.Forms.Padding(4);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup7;
            layoutControl3.Size = new System.Drawing.Size(1716, 930);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // gc_kiemtra
            // 
            gc_kiemtra.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gc_kiemtra.Location = new System.Drawing.Point(2, 2);
            gc_kiemtra.MainView = gv_kiemtra;
            gc_kiemtra.Margin = new System.Windows.Forms.Padding(4);
            gc_kiemtra.Name = "gc_kiemtra";
            gc_kiemtra.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { look_thuonglai_kiemtra, look_khachhang_kiemtra, look_loaica_kiemtra });
            gc_kiemtra.Size = new System.Drawing.Size(1712, 926);
            gc_kiemtra.TabIndex = 6;
            gc_kiemtra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_kiemtra });
            gc_kiemtra.Click += gc_kiemtra_Click;
            // 
            // gv_kiemtra
            // 
            gv_kiemtra.Appearance.FooterPanel.Font = new System.Drawing.Font("Times New Roman", 12F);
            gv_kiemtra.Appearance.FooterPanel.Options.UseFont = true;
            gv_kiemtra.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gv_kiemtra.Appearance.GroupRow.Options.UseFont = true;
            gv_kiemtra.ColumnPanelRowHeight = 80;
            gv_kiemtra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn11, gridColumn12, gridColumn13, gridColumn14, gridColumn15, gridColumn16, gridColumn17, gridColumn19, gridColumn31, gridColumn32, gridColumn18, stt_kiemtra, gridColumn28 });
            gv_kiemtra.DetailHeight = 618;
            gv_kiemtra.FixedLineWidth = 5;
            gv_kiemtra.FooterPanelHeight = 0;
            gv_kiemtra.GridControl = gc_kiemtra;
            gv_kiemtra.GroupRowHeight = 0;
            gv_kiemtra.LevelIndent = 0;
            gv_kiemtra.Name = "gv_kiemtra";
            gv_kiemtra.OptionsEditForm.PopupEditFormWidth = 667;
            gv_kiemtra.OptionsView.ColumnAutoWidth = false;
            gv_kiemtra.OptionsView.ShowAutoFilterRow = true;
            gv_kiemtra.OptionsView.ShowFooter = true;
            gv_kiemtra.OptionsView.ShowGroupPanel = false;
            gv_kiemtra.OptionsView.ShowIndicator = false;
            gv_kiemtra.PreviewIndent = 0;
            gv_kiemtra.RowHeight = 43;
            gv_kiemtra.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(stt_kiemtra, DevExpress.Data.ColumnSortOrder.Ascending) });
            gv_kiemtra.ViewCaptionHeight = 0;
            gv_kiemtra.RowStyle += gv_kiemtra_RowStyle;
            gv_kiemtra.CustomRowCellEditForEditing += gv_kiemtra_CustomRowCellEditForEditing;
            gv_kiemtra.CustomColumnDisplayText += gv_kiemtra_CustomColumnDisplayText;
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn11.AppearanceCell.Options.UseFont = true;
            gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn11.AppearanceHeader.Options.UseFont = true;
            gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn11.Caption = "Khách Hàng";
            gridColumn11.ColumnEdit = look_khachhang_kiemtra;
            gridColumn11.FieldName = "Tbl_KhachHang_Name";
            gridColumn11.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn11.MaxWidth = 333;
            gridColumn11.MinWidth = 333;
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 2;
            gridColumn11.Width = 333;
            // 
            // look_khachhang_kiemtra
            // 
            look_khachhang_kiemtra.AutoHeight = false;
            look_khachhang_kiemtra.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_khachhang_kiemtra.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            look_khachhang_kiemtra.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Khách Hàng", 14, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_khachhang_kiemtra.DisplayMember = "Name";
            look_khachhang_kiemtra.DropDownRows = 20;
            look_khachhang_kiemtra.EditValueChangedDelay = 10;
            look_khachhang_kiemtra.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_khachhang_kiemtra.Name = "look_khachhang_kiemtra";
            look_khachhang_kiemtra.NullText = "";
            look_khachhang_kiemtra.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_khachhang_kiemtra.ValueMember = "Name";
            // 
            // gridColumn12
            // 
            gridColumn12.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn12.AppearanceCell.Options.UseFont = true;
            gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn12.AppearanceHeader.Options.UseFont = true;
            gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn12.Caption = "Loại Cá";
            gridColumn12.ColumnEdit = look_loaica_kiemtra;
            gridColumn12.CustomizationCaption = "ID";
            gridColumn12.FieldName = "Tbl_Hang_Name";
            gridColumn12.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn12.MaxWidth = 250;
            gridColumn12.MinWidth = 250;
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 3;
            gridColumn12.Width = 250;
            // 
            // look_loaica_kiemtra
            // 
            look_loaica_kiemtra.AutoHeight = false;
            look_loaica_kiemtra.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_loaica_kiemtra.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            look_loaica_kiemtra.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Loại Cá", 14, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_loaica_kiemtra.DisplayMember = "Name";
            look_loaica_kiemtra.DropDownRows = 20;
            look_loaica_kiemtra.EditValueChangedDelay = 10;
            look_loaica_kiemtra.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_loaica_kiemtra.Name = "look_loaica_kiemtra";
            look_loaica_kiemtra.NullText = "";
            look_loaica_kiemtra.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_loaica_kiemtra.ValueMember = "Name";
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn13.AppearanceCell.Options.UseFont = true;
            gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn13.AppearanceHeader.Options.UseFont = true;
            gridColumn13.AppearanceHeader.Options.UseForeColor = true;
            gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn13.Caption = "SL";
            gridColumn13.DisplayFormat.FormatString = "{0:N1}";
            gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn13.FieldName = "SL";
            gridColumn13.MaxWidth = 133;
            gridColumn13.MinWidth = 133;
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", "{0:#,##}") });
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 4;
            gridColumn13.Width = 133;
            // 
            // gridColumn14
            // 
            gridColumn14.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn14.AppearanceCell.Options.UseFont = true;
            gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn14.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn14.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn14.AppearanceHeader.Options.UseFont = true;
            gridColumn14.AppearanceHeader.Options.UseForeColor = true;
            gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn14.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn14.Caption = "Giá";
            gridColumn14.DisplayFormat.FormatString = "{0:N0}";
            gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn14.FieldName = "Gia";
            gridColumn14.MaxWidth = 157;
            gridColumn14.MinWidth = 157;
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 5;
            gridColumn14.Width = 157;
            // 
            // gridColumn15
            // 
            gridColumn15.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn15.AppearanceCell.Options.UseFont = true;
            gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            gridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn15.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn15.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn15.AppearanceHeader.Options.UseFont = true;
            gridColumn15.AppearanceHeader.Options.UseForeColor = true;
            gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn15.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn15.Caption = "Thành tiền";
            gridColumn15.DisplayFormat.FormatString = "{0:#,#}";
            gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn15.FieldName = "ThanhTien";
            gridColumn15.MaxWidth = 183;
            gridColumn15.MinWidth = 183;
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.ReadOnly = true;
            gridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", "{0:#,##}") });
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 6;
            gridColumn15.Width = 183;
            // 
            // gridColumn16
            // 
            gridColumn16.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn16.AppearanceCell.Options.UseFont = true;
            gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            gridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn16.AppearanceHeader.Options.UseFont = true;
            gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn16.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn16.Caption = "Sọt";
            gridColumn16.FieldName = "Sot";
            gridColumn16.MaxWidth = 80;
            gridColumn16.MinWidth = 70;
            gridColumn16.Name = "gridColumn16";
            gridColumn16.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sot", "{0:#,##}") });
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 7;
            gridColumn16.Width = 70;
            // 
            // gridColumn17
            // 
            gridColumn17.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn17.AppearanceCell.Options.UseFont = true;
            gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            gridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn17.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn17.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn17.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn17.AppearanceHeader.Options.UseFont = true;
            gridColumn17.AppearanceHeader.Options.UseForeColor = true;
            gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn17.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn17.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn17.Caption = "Két";
            gridColumn17.FieldName = "Ket";
            gridColumn17.MaxWidth = 80;
            gridColumn17.MinWidth = 70;
            gridColumn17.Name = "gridColumn17";
            gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ket", "{0:#,##}") });
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 8;
            gridColumn17.Width = 70;
            // 
            // gridColumn19
            // 
            gridColumn19.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn19.AppearanceCell.Options.UseFont = true;
            gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn19.AppearanceHeader.Options.UseFont = true;
            gridColumn19.Caption = "Lu";
            gridColumn19.FieldName = "Lu";
            gridColumn19.MaxWidth = 80;
            gridColumn19.MinWidth = 70;
            gridColumn19.Name = "gridColumn19";
            gridColumn19.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Lu", "{0:#,##}") });
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 9;
            gridColumn19.Width = 70;
            // 
            // gridColumn31
            // 
            gridColumn31.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn31.AppearanceCell.Options.UseFont = true;
            gridColumn31.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn31.AppearanceHeader.Options.UseFont = true;
            gridColumn31.Caption = "Cắt";
            gridColumn31.FieldName = "Cat";
            gridColumn31.MaxWidth = 80;
            gridColumn31.MinWidth = 70;
            gridColumn31.Name = "gridColumn31";
            gridColumn31.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cat", "{0:#,##}") });
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 10;
            gridColumn31.Width = 70;
            // 
            // gridColumn32
            // 
            gridColumn32.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn32.AppearanceCell.Options.UseFont = true;
            gridColumn32.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn32.AppearanceHeader.Options.UseFont = true;
            gridColumn32.Caption = "Bơm";
            gridColumn32.FieldName = "Bom";
            gridColumn32.MaxWidth = 80;
            gridColumn32.MinWidth = 70;
            gridColumn32.Name = "gridColumn32";
            gridColumn32.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bom", "{0:#,##}") });
            gridColumn32.Visible = true;
            gridColumn32.VisibleIndex = 11;
            gridColumn32.Width = 80;
            // 
            // gridColumn18
            // 
            gridColumn18.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn18.AppearanceCell.Options.UseFont = true;
            gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn18.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn18.AppearanceHeader.Options.UseFont = true;
            gridColumn18.AppearanceHeader.Options.UseForeColor = true;
            gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn18.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn18.Caption = "Thương lái";
            gridColumn18.ColumnEdit = look_thuonglai_kiemtra;
            gridColumn18.FieldName = "Tbl_NCC_Name";
            gridColumn18.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn18.MaxWidth = 300;
            gridColumn18.MinWidth = 300;
            gridColumn18.Name = "gridColumn18";
            gridColumn18.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 1;
            gridColumn18.Width = 300;
            // 
            // look_thuonglai_kiemtra
            // 
            look_thuonglai_kiemtra.AutoHeight = false;
            look_thuonglai_kiemtra.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_thuonglai_kiemtra.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            look_thuonglai_kiemtra.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Thương Lái", 14, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_thuonglai_kiemtra.DisplayMember = "Name";
            look_thuonglai_kiemtra.DropDownRows = 20;
            look_thuonglai_kiemtra.EditValueChangedDelay = 10;
            look_thuonglai_kiemtra.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_thuonglai_kiemtra.Name = "look_thuonglai_kiemtra";
            look_thuonglai_kiemtra.NullText = "";
            look_thuonglai_kiemtra.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_thuonglai_kiemtra.ValueMember = "Name";
            // 
            // stt_kiemtra
            // 
            stt_kiemtra.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            stt_kiemtra.AppearanceCell.Options.UseFont = true;
            stt_kiemtra.AppearanceCell.Options.UseTextOptions = true;
            stt_kiemtra.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            stt_kiemtra.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            stt_kiemtra.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            stt_kiemtra.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            stt_kiemtra.AppearanceHeader.Options.UseFont = true;
            stt_kiemtra.AppearanceHeader.Options.UseForeColor = true;
            stt_kiemtra.AppearanceHeader.Options.UseTextOptions = true;
            stt_kiemtra.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            stt_kiemtra.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            stt_kiemtra.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            stt_kiemtra.Caption = "STT";
            stt_kiemtra.FieldName = "STT";
            stt_kiemtra.MaxWidth = 107;
            stt_kiemtra.MinWidth = 107;
            stt_kiemtra.Name = "stt_kiemtra";
            stt_kiemtra.OptionsColumn.ReadOnly = true;
            stt_kiemtra.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            stt_kiemtra.Visible = true;
            stt_kiemtra.VisibleIndex = 0;
            stt_kiemtra.Width = 107;
            // 
            // gridColumn28
            // 
            gridColumn28.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn28.AppearanceCell.Options.UseFont = true;
            gridColumn28.AppearanceCell.Options.UseTextOptions = true;
            gridColumn28.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn28.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn28.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            gridColumn28.AppearanceHeader.Options.UseFont = true;
            gridColumn28.AppearanceHeader.Options.UseForeColor = true;
            gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn28.Caption = "X";
            gridColumn28.FieldName = "Select";
            gridColumn28.MaxWidth = 50;
            gridColumn28.MinWidth = 50;
            gridColumn28.Name = "gridColumn28";
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 12;
            gridColumn28.Width = 50;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup7.GroupBordersVisible = false;
            layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem11 });
            layoutControlGroup7.Name = "layoutControlGroup7";
            layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup7.Size = new System.Drawing.Size(1716, 930);
            layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = gc_kiemtra;
            layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(1716, 930);
            layoutControlItem11.TextVisible = false;
            // 
            // backstageViewClientControl3
            // 
            backstageViewClientControl3.Controls.Add(layoutControl4);
            backstageViewClientControl3.Location = new System.Drawing.Point(344, 0);
            backstageViewClientControl3.Margin = new System.Windows.Forms.Padding(4);
            backstageViewClientControl3.Name = "backstageViewClientControl3";
            backstageViewClientControl3.Size = new System.Drawing.Size(1716, 973);
            backstageViewClientControl3.TabIndex = 2;
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(gc_dangnhap);
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(0, 0);
            layoutControl4.Margin = new System.Windows.Forms.Padding(4);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup8;
            layoutControl4.Size = new System.Drawing.Size(1716, 973);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // gc_dangnhap
            // 
            gc_dangnhap.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gc_dangnhap.Location = new System.Drawing.Point(4, 4);
            gc_dangnhap.MainView = gv_dangnhap;
            gc_dangnhap.Margin = new System.Windows.Forms.Padding(4);
            gc_dangnhap.Name = "gc_dangnhap";
            gc_dangnhap.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { look_thuonglai_dangnhap, look_khachhang_dangnhap, look_loaica_dangnhap, repositoryCan_ChuaLuu });
            gc_dangnhap.Size = new System.Drawing.Size(1708, 965);
            gc_dangnhap.TabIndex = 5;
            gc_dangnhap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_dangnhap });
            gc_dangnhap.Click += gc_dangnhap_Click;
            // 
            // gv_dangnhap
            // 
            gv_dangnhap.Appearance.FooterPanel.Font = new System.Drawing.Font("Times New Roman", 11.14286F);
            gv_dangnhap.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            gv_dangnhap.Appearance.FooterPanel.Options.UseFont = true;
            gv_dangnhap.Appearance.FooterPanel.Options.UseForeColor = true;
            gv_dangnhap.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            gv_dangnhap.Appearance.GroupRow.Options.UseFont = true;
            gv_dangnhap.ColumnPanelRowHeight = 80;
            gv_dangnhap.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn20, tk_CanChuaLuu, tk_loginChuaLuu, gridColumn21, gridColumn22, gridColumn23, gridColumn24, gridColumn25, gridColumn26, gridColumn33, gridColumn50, gridColumn49, gridColumn29, stt_dangnhap, gridColumn30 });
            gv_dangnhap.DetailHeight = 618;
            gv_dangnhap.FixedLineWidth = 4;
            gv_dangnhap.FooterPanelHeight = 0;
            gv_dangnhap.GridControl = gc_dangnhap;
            gv_dangnhap.GroupRowHeight = 0;
            gv_dangnhap.LevelIndent = 0;
            gv_dangnhap.Name = "gv_dangnhap";
            gv_dangnhap.OptionsEditForm.PopupEditFormWidth = 667;
            gv_dangnhap.OptionsView.ColumnAutoWidth = false;
            gv_dangnhap.OptionsView.EnableAppearanceEvenRow = true;
            gv_dangnhap.OptionsView.ShowAutoFilterRow = true;
            gv_dangnhap.OptionsView.ShowFooter = true;
            gv_dangnhap.OptionsView.ShowGroupPanel = false;
            gv_dangnhap.OptionsView.ShowIndicator = false;
            gv_dangnhap.PreviewIndent = 0;
            gv_dangnhap.RowHeight = 43;
            gv_dangnhap.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(stt_dangnhap, DevExpress.Data.ColumnSortOrder.Descending) });
            gv_dangnhap.ViewCaptionHeight = 0;
            gv_dangnhap.CustomColumnDisplayText += gv_dangnhap_CustomColumnDisplayText;
            // 
            // gridColumn20
            // 
            gridColumn20.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn20.AppearanceCell.Options.UseFont = true;
            gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn20.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn20.AppearanceHeader.Options.UseFont = true;
            gridColumn20.AppearanceHeader.Options.UseForeColor = true;
            gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn20.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn20.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn20.Caption = "Khách Hàng";
            gridColumn20.ColumnEdit = look_khachhang_dangnhap;
            gridColumn20.FieldName = "Tbl_KhachHang_Name";
            gridColumn20.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn20.MaxWidth = 333;
            gridColumn20.MinWidth = 333;
            gridColumn20.Name = "gridColumn20";
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 2;
            gridColumn20.Width = 333;
            // 
            // look_khachhang_dangnhap
            // 
            look_khachhang_dangnhap.AutoHeight = false;
            look_khachhang_dangnhap.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_khachhang_dangnhap.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            look_khachhang_dangnhap.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Khách Hàng", 14, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_khachhang_dangnhap.DisplayMember = "Name";
            look_khachhang_dangnhap.DropDownRows = 20;
            look_khachhang_dangnhap.EditValueChangedDelay = 10;
            look_khachhang_dangnhap.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_khachhang_dangnhap.Name = "look_khachhang_dangnhap";
            look_khachhang_dangnhap.NullText = "";
            look_khachhang_dangnhap.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_khachhang_dangnhap.ValueMember = "Name";
            // 
            // tk_CanChuaLuu
            // 
            tk_CanChuaLuu.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 10F);
            tk_CanChuaLuu.AppearanceCell.Options.UseFont = true;
            tk_CanChuaLuu.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            tk_CanChuaLuu.AppearanceHeader.Options.UseFont = true;
            tk_CanChuaLuu.Caption = "cân";
            tk_CanChuaLuu.ColumnEdit = repositoryCan_ChuaLuu;
            tk_CanChuaLuu.FieldName = "tk_Can";
            tk_CanChuaLuu.MinWidth = 33;
            tk_CanChuaLuu.Name = "tk_CanChuaLuu";
            tk_CanChuaLuu.Visible = true;
            tk_CanChuaLuu.VisibleIndex = 11;
            tk_CanChuaLuu.Width = 150;
            // 
            // repositoryCan_ChuaLuu
            // 
            repositoryCan_ChuaLuu.AutoHeight = false;
            repositoryCan_ChuaLuu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryCan_ChuaLuu.DisplayMember = "HoTen";
            repositoryCan_ChuaLuu.Name = "repositoryCan_ChuaLuu";
            repositoryCan_ChuaLuu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryCan_ChuaLuu.ValueMember = "MaCan";
            // 
            // tk_loginChuaLuu
            // 
            tk_loginChuaLuu.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            tk_loginChuaLuu.AppearanceCell.Options.UseFont = true;
            tk_loginChuaLuu.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            tk_loginChuaLuu.AppearanceHeader.Options.UseFont = true;
            tk_loginChuaLuu.Caption = "nhập";
            tk_loginChuaLuu.FieldName = "tk_Login";
            tk_loginChuaLuu.MinWidth = 33;
            tk_loginChuaLuu.Name = "tk_loginChuaLuu";
            tk_loginChuaLuu.Visible = true;
            tk_loginChuaLuu.VisibleIndex = 12;
            tk_loginChuaLuu.Width = 150;
            // 
            // gridColumn21
            // 
            gridColumn21.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn21.AppearanceCell.Options.UseFont = true;
            gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn21.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn21.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn21.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn21.AppearanceHeader.Options.UseFont = true;
            gridColumn21.AppearanceHeader.Options.UseForeColor = true;
            gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn21.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn21.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn21.Caption = "Loại Cá";
            gridColumn21.ColumnEdit = look_loaica_dangnhap;
            gridColumn21.CustomizationCaption = "ID";
            gridColumn21.FieldName = "Tbl_Hang_Name";
            gridColumn21.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn21.MaxWidth = 250;
            gridColumn21.MinWidth = 250;
            gridColumn21.Name = "gridColumn21";
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 3;
            gridColumn21.Width = 250;
            // 
            // look_loaica_dangnhap
            // 
            look_loaica_dangnhap.AutoHeight = false;
            look_loaica_dangnhap.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_loaica_dangnhap.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            look_loaica_dangnhap.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Loại Cá", 14, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_loaica_dangnhap.DisplayMember = "Name";
            look_loaica_dangnhap.DropDownRows = 20;
            look_loaica_dangnhap.EditValueChangedDelay = 10;
            look_loaica_dangnhap.Name = "look_loaica_dangnhap";
            look_loaica_dangnhap.NullText = "";
            look_loaica_dangnhap.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_loaica_dangnhap.ValueMember = "Name";
            // 
            // gridColumn22
            // 
            gridColumn22.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn22.AppearanceCell.Options.UseFont = true;
            gridColumn22.AppearanceCell.Options.UseTextOptions = true;
            gridColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn22.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn22.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn22.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn22.AppearanceHeader.Options.UseFont = true;
            gridColumn22.AppearanceHeader.Options.UseForeColor = true;
            gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn22.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn22.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn22.Caption = "SL";
            gridColumn22.DisplayFormat.FormatString = "{0:N1}";
            gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn22.FieldName = "SL";
            gridColumn22.MaxWidth = 133;
            gridColumn22.MinWidth = 133;
            gridColumn22.Name = "gridColumn22";
            gridColumn22.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", "{0:#,##}") });
            gridColumn22.Visible = true;
            gridColumn22.VisibleIndex = 4;
            gridColumn22.Width = 133;
            // 
            // gridColumn23
            // 
            gridColumn23.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn23.AppearanceCell.Options.UseFont = true;
            gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            gridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn23.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn23.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn23.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn23.AppearanceHeader.Options.UseFont = true;
            gridColumn23.AppearanceHeader.Options.UseForeColor = true;
            gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn23.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn23.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn23.Caption = "Giá";
            gridColumn23.DisplayFormat.FormatString = "{0:N0}";
            gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn23.FieldName = "Gia_1";
            gridColumn23.MaxWidth = 157;
            gridColumn23.MinWidth = 157;
            gridColumn23.Name = "gridColumn23";
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 5;
            gridColumn23.Width = 157;
            // 
            // gridColumn24
            // 
            gridColumn24.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn24.AppearanceCell.Options.UseFont = true;
            gridColumn24.AppearanceCell.Options.UseTextOptions = true;
            gridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn24.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn24.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn24.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn24.AppearanceHeader.Options.UseFont = true;
            gridColumn24.AppearanceHeader.Options.UseForeColor = true;
            gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn24.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn24.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn24.Caption = "Thành tiền";
            gridColumn24.DisplayFormat.FormatString = "{0:#,#}";
            gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn24.FieldName = "ThanhTien";
            gridColumn24.MaxWidth = 183;
            gridColumn24.MinWidth = 183;
            gridColumn24.Name = "gridColumn24";
            gridColumn24.OptionsColumn.ReadOnly = true;
            gridColumn24.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", "{0:#,##}") });
            gridColumn24.Visible = true;
            gridColumn24.VisibleIndex = 6;
            gridColumn24.Width = 183;
            // 
            // gridColumn25
            // 
            gridColumn25.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn25.AppearanceCell.Options.UseFont = true;
            gridColumn25.AppearanceCell.Options.UseTextOptions = true;
            gridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn25.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn25.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn25.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn25.AppearanceHeader.Options.UseFont = true;
            gridColumn25.AppearanceHeader.Options.UseForeColor = true;
            gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn25.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn25.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn25.Caption = "Sọt";
            gridColumn25.FieldName = "Sot";
            gridColumn25.MaxWidth = 80;
            gridColumn25.MinWidth = 70;
            gridColumn25.Name = "gridColumn25";
            gridColumn25.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sot", "{0:#,##}") });
            gridColumn25.Visible = true;
            gridColumn25.VisibleIndex = 7;
            gridColumn25.Width = 70;
            // 
            // gridColumn26
            // 
            gridColumn26.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn26.AppearanceCell.Options.UseFont = true;
            gridColumn26.AppearanceCell.Options.UseTextOptions = true;
            gridColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn26.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn26.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn26.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn26.AppearanceHeader.Options.UseFont = true;
            gridColumn26.AppearanceHeader.Options.UseForeColor = true;
            gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn26.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn26.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn26.Caption = "Két";
            gridColumn26.FieldName = "Ket";
            gridColumn26.MaxWidth = 80;
            gridColumn26.MinWidth = 70;
            gridColumn26.Name = "gridColumn26";
            gridColumn26.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ket", "{0:#,##}") });
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 8;
            gridColumn26.Width = 70;
            // 
            // gridColumn33
            // 
            gridColumn33.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn33.AppearanceCell.Options.UseFont = true;
            gridColumn33.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn33.AppearanceHeader.Options.UseFont = true;
            gridColumn33.Caption = "Lu";
            gridColumn33.FieldName = "Lu";
            gridColumn33.MaxWidth = 80;
            gridColumn33.MinWidth = 70;
            gridColumn33.Name = "gridColumn33";
            gridColumn33.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Lu", "{0:#,##}") });
            gridColumn33.Visible = true;
            gridColumn33.VisibleIndex = 9;
            gridColumn33.Width = 80;
            // 
            // gridColumn50
            // 
            gridColumn50.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn50.AppearanceCell.Options.UseFont = true;
            gridColumn50.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn50.AppearanceHeader.Options.UseFont = true;
            gridColumn50.Caption = "Cắt";
            gridColumn50.FieldName = "Cat";
            gridColumn50.MaxWidth = 80;
            gridColumn50.MinWidth = 70;
            gridColumn50.Name = "gridColumn50";
            gridColumn50.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cat", "{0:#,##}") });
            gridColumn50.Visible = true;
            gridColumn50.VisibleIndex = 10;
            gridColumn50.Width = 80;
            // 
            // gridColumn49
            // 
            gridColumn49.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn49.AppearanceCell.Options.UseFont = true;
            gridColumn49.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn49.AppearanceHeader.Options.UseFont = true;
            gridColumn49.Caption = "Bơm";
            gridColumn49.FieldName = "Bom";
            gridColumn49.MaxWidth = 80;
            gridColumn49.MinWidth = 70;
            gridColumn49.Name = "gridColumn49";
            gridColumn49.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bom", "{0:#,##}") });
            gridColumn49.Visible = true;
            gridColumn49.VisibleIndex = 13;
            gridColumn49.Width = 70;
            // 
            // gridColumn29
            // 
            gridColumn29.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn29.AppearanceCell.Options.UseFont = true;
            gridColumn29.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            gridColumn29.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn29.AppearanceHeader.Options.UseFont = true;
            gridColumn29.AppearanceHeader.Options.UseForeColor = true;
            gridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn29.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumn29.Caption = "Thương lái";
            gridColumn29.ColumnEdit = look_thuonglai_dangnhap;
            gridColumn29.FieldName = "Tbl_NCC_Name";
            gridColumn29.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            gridColumn29.MinWidth = 33;
            gridColumn29.Name = "gridColumn29";
            gridColumn29.Visible = true;
            gridColumn29.VisibleIndex = 1;
            gridColumn29.Width = 344;
            // 
            // look_thuonglai_dangnhap
            // 
            look_thuonglai_dangnhap.AutoHeight = false;
            look_thuonglai_dangnhap.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            look_thuonglai_dangnhap.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift);
            look_thuonglai_dangnhap.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Thương Lái", 14, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            look_thuonglai_dangnhap.DisplayMember = "Name";
            look_thuonglai_dangnhap.DropDownRows = 20;
            look_thuonglai_dangnhap.EditValueChangedDelay = 10;
            look_thuonglai_dangnhap.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            look_thuonglai_dangnhap.Name = "look_thuonglai_dangnhap";
            look_thuonglai_dangnhap.NullText = "";
            look_thuonglai_dangnhap.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_thuonglai_dangnhap.ValueMember = "Name";
            // 
            // stt_dangnhap
            // 
            stt_dangnhap.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            stt_dangnhap.AppearanceCell.Options.UseFont = true;
            stt_dangnhap.AppearanceCell.Options.UseTextOptions = true;
            stt_dangnhap.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            stt_dangnhap.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            stt_dangnhap.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            stt_dangnhap.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            stt_dangnhap.AppearanceHeader.Options.UseFont = true;
            stt_dangnhap.AppearanceHeader.Options.UseForeColor = true;
            stt_dangnhap.AppearanceHeader.Options.UseTextOptions = true;
            stt_dangnhap.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            stt_dangnhap.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            stt_dangnhap.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            stt_dangnhap.Caption = "STT";
            stt_dangnhap.FieldName = "STT_Them";
            stt_dangnhap.MaxWidth = 107;
            stt_dangnhap.MinWidth = 107;
            stt_dangnhap.Name = "stt_dangnhap";
            stt_dangnhap.OptionsColumn.ReadOnly = true;
            stt_dangnhap.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            stt_dangnhap.Visible = true;
            stt_dangnhap.VisibleIndex = 0;
            stt_dangnhap.Width = 107;
            // 
            // gridColumn30
            // 
            gridColumn30.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            gridColumn30.AppearanceCell.Options.HighPriority = true;
            gridColumn30.AppearanceCell.Options.UseFont = true;
            gridColumn30.AppearanceCell.Options.UseTextOptions = true;
            gridColumn30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn30.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            gridColumn30.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            gridColumn30.AppearanceHeader.Options.UseFont = true;
            gridColumn30.AppearanceHeader.Options.UseForeColor = true;
            gridColumn30.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn30.Caption = "X";
            gridColumn30.FieldName = "Select";
            gridColumn30.MaxWidth = 50;
            gridColumn30.MinWidth = 50;
            gridColumn30.Name = "gridColumn30";
            gridColumn30.Visible = true;
            gridColumn30.VisibleIndex = 14;
            gridColumn30.Width = 50;
            // 
            // layoutControlGroup8
            // 
            layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup8.Name = "layoutControlGroup8";
            layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup8.Size = new System.Drawing.Size(1716, 973);
            layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gc_dangnhap;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1712, 969);
            layoutControlItem1.TextVisible = false;
            // 
            // backstageViewItemSeparator1
            // 
            backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // tab_daluu
            // 
            tab_daluu.Appearance.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            tab_daluu.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            tab_daluu.Appearance.Options.UseFont = true;
            tab_daluu.Appearance.Options.UseForeColor = true;
            tab_daluu.Caption = "Dữ liệu đã lưu\r\n";
            tab_daluu.ContentControl = backstageViewClientControl1;
            tab_daluu.ImageOptions.ItemNormal.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tab_daluu.ImageOptions.ItemNormal.SvgImage");
            tab_daluu.Name = "tab_daluu";
            tab_daluu.Selected = true;
            toolTipTitleItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image");
            toolTipTitleItem1.Text = "chú thích";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "dữ liệu đã lưu về SQL";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            tab_daluu.SuperTip = superToolTip1;
            // 
            // backstageViewItemSeparator2
            // 
            backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // tab_kiemtra
            // 
            tab_kiemtra.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tab_kiemtra.Appearance.ForeColor = System.Drawing.Color.Black;
            tab_kiemtra.Appearance.Options.UseFont = true;
            tab_kiemtra.Appearance.Options.UseForeColor = true;
            tab_kiemtra.Caption = " đối chiếu sổ\r\n  ";
            tab_kiemtra.ContentControl = backstageViewClientControl2;
            tab_kiemtra.ImageOptions.ItemNormal.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tab_kiemtra.ImageOptions.ItemNormal.SvgImage");
            tab_kiemtra.Name = "tab_kiemtra";
            toolTipTitleItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image1");
            toolTipTitleItem2.Text = "Chú thích";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "khi so sánh với sổ nhập liệu có nhầm số thì vào mục này để tra cứu lại , nó sắp x" + "ếp theo thứ tự đã nhập";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            tab_kiemtra.SuperTip = superToolTip2;
            // 
            // backstageViewItemSeparator3
            // 
            backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // tab_dangnhap
            // 
            tab_dangnhap.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tab_dangnhap.Appearance.ForeColor = System.Drawing.Color.DimGray;
            tab_dangnhap.Appearance.Options.UseFont = true;
            tab_dangnhap.Appearance.Options.UseForeColor = true;
            tab_dangnhap.Caption = "dữ liệu chưa lưu";
            tab_dangnhap.ContentControl = backstageViewClientControl3;
            tab_dangnhap.ImageOptions.ItemNormal.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tab_dangnhap.ImageOptions.ItemNormal.SvgImage");
            tab_dangnhap.Name = "tab_dangnhap";
            toolTipTitleItem3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image2");
            toolTipTitleItem3.Text = "chú thích";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "tất cả dữ liệu nằm trong phần này là bản tạm , chưa được lưu vào cơ sở dữ liệu SQ" + "L , khi bấm nút Lưu thì dữ liệu mới được lưu về SQL";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            tab_dangnhap.SuperTip = superToolTip3;
            tab_dangnhap.SelectedChanged += tab_dangnhap_SelectedChanged_1;
            // 
            // backstageViewItemSeparator4
            // 
            backstageViewItemSeparator4.Name = "backstageViewItemSeparator4";
            // 
            // backstageViewItemSeparator5
            // 
            backstageViewItemSeparator5.Name = "backstageViewItemSeparator5";
            // 
            // btn_saveall
            // 
            btn_saveall.Appearance.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_saveall.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_saveall.Appearance.Options.UseFont = true;
            btn_saveall.Appearance.Options.UseForeColor = true;
            btn_saveall.Caption = "Lưu ";
            btn_saveall.ImageOptions.ItemNormal.Image = Properties.Resources.save_32x32;
            btn_saveall.Name = "btn_saveall";
            toolTipTitleItem4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image3");
            toolTipTitleItem4.Text = "chú thích";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "khi bấm Lưu lưu ý phần ngày tháng năm thể hiện ở dưới , phần mềm sẽ lưu theo ngày" + " đã chọn ";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            btn_saveall.SuperTip = superToolTip4;
            // 
            // backstageViewItemSeparator6
            // 
            backstageViewItemSeparator6.Name = "backstageViewItemSeparator6";
            // 
            // btnThemMoi
            // 
            btnThemMoi.Appearance.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnThemMoi.Appearance.ForeColor = System.Drawing.Color.Black;
            btnThemMoi.Appearance.Options.UseFont = true;
            btnThemMoi.Appearance.Options.UseForeColor = true;
            btnThemMoi.Caption = "Thêm ";
            btnThemMoi.ImageOptions.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("btnThemMoi.ImageOptions.ItemNormal.Image");
            btnThemMoi.Name = "btnThemMoi";
            // 
            // backstageViewItemSeparator7
            // 
            backstageViewItemSeparator7.Name = "backstageViewItemSeparator7";
            // 
            // btn_xoa
            // 
            btn_xoa.Appearance.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_xoa.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_xoa.Appearance.Options.UseFont = true;
            btn_xoa.Appearance.Options.UseForeColor = true;
            btn_xoa.Caption = "Xóa ";
            btn_xoa.ImageOptions.ItemNormal.Image = Properties.Resources.Delete_32x32;
            btn_xoa.Name = "btn_xoa";
            toolTipTitleItem5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image4");
            toolTipTitleItem5.Text = "chú thích";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Khi xóa dữ liệu, lưu ý những toa nào đã làm mà dữ liệu muốn xóa sẽ hiện lên bản cả" + "nh báo , có thay đổi toa hay không thay đổi ";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "Lưu ý trước khi xóa";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem1);
            superToolTip5.Items.Add(toolTipTitleItem6);
            btn_xoa.SuperTip = superToolTip5;
            // 
            // backstageViewItemSeparator8
            // 
            backstageViewItemSeparator8.Name = "backstageViewItemSeparator8";
            // 
            // btn_select_all
            // 
            btn_select_all.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_select_all.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_select_all.Appearance.Options.UseFont = true;
            btn_select_all.Appearance.Options.UseForeColor = true;
            btn_select_all.Caption = "Chọn ";
            btn_select_all.ImageOptions.ItemNormal.Image = Properties.Resources.Apply_32x32;
            btn_select_all.Name = "btn_select_all";
            toolTipTitleItem7.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image5");
            toolTipTitleItem7.Text = "chú thích";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "chọn và đánh dấu hết tất cả dữ liệu đang thể hiện trên màn hình, khi muốn xóa h" + "ết dữ liệu thì mới dùng chức năng này ";
            superToolTip6.Items.Add(toolTipTitleItem7);
            superToolTip6.Items.Add(toolTipItem6);
            btn_select_all.SuperTip = superToolTip6;
            // 
            // backstageViewItemSeparator9
            // 
            backstageViewItemSeparator9.Name = "backstageViewItemSeparator9";
            // 
            // btn_unselect
            // 
            btn_unselect.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_unselect.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_unselect.Appearance.Options.UseFont = true;
            btn_unselect.Appearance.Options.UseForeColor = true;
            btn_unselect.Caption = "Bỏ chọn ";
            btn_unselect.ImageOptions.ItemNormal.Image = Properties.Resources.SelectAll_32x32;
            btn_unselect.Name = "btn_unselect";
            // 
            // backstageViewItemSeparator11
            // 
            backstageViewItemSeparator11.Name = "backstageViewItemSeparator11";
            // 
            // backstageViewItemSeparator10
            // 
            backstageViewItemSeparator10.Name = "backstageViewItemSeparator10";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridView4
            // 
            gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControl5
            // 
            layoutControl5.Controls.Add(gridControl3);
            layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl5.Location = new System.Drawing.Point(0, 0);
            layoutControl5.Name = "layoutControl5";
            layoutControl5.Root = layoutControlGroup9;
            layoutControl5.Size = new System.Drawing.Size(796, 415);
            layoutControl5.TabIndex = 0;
            layoutControl5.Text = "layoutControl5";
            // 
            // gridControl3
            // 
            gridControl3.Location = new System.Drawing.Point(7, 7);
            gridControl3.MainView = gridView3;
            gridControl3.Name = "gridControl3";
            gridControl3.Size = new System.Drawing.Size(782, 401);
            gridControl3.TabIndex = 4;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            // 
            // gridView3
            // 
            gridView3.Appearance.GroupRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridView3.Appearance.GroupRow.Options.UseFont = true;
            gridView3.ColumnPanelRowHeight = 25;
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn34, gridColumn35, gridColumn36, gridColumn37, gridColumn38, gridColumn39, gridColumn40, gridColumn41, gridColumn42, gridColumn43, gridColumn44, gridColumn45, gridColumn46, gridColumn47, gridColumn48 });
            gridView3.GridControl = gridControl3;
            gridView3.GroupCount = 1;
            gridView3.Name = "gridView3";
            gridView3.OptionsView.EnableAppearanceEvenRow = true;
            gridView3.OptionsView.ShowAutoFilterRow = true;
            gridView3.OptionsView.ShowGroupPanel = false;
            gridView3.RowHeight = 25;
            gridView3.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn34, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn46, DevExpress.Data.ColumnSortOrder.Descending) });
            // 
            // gridColumn34
            // 
            gridColumn34.Caption = "Thương Lái";
            gridColumn34.FieldName = "NCC_TEN";
            gridColumn34.Name = "gridColumn34";
            gridColumn34.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn35
            // 
            gridColumn35.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn35.AppearanceCell.Options.UseFont = true;
            gridColumn35.AppearanceCell.Options.UseTextOptions = true;
            gridColumn35.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn35.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn35.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn35.AppearanceHeader.Options.UseFont = true;
            gridColumn35.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn35.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn35.Caption = "Khách Hàng";
            gridColumn35.FieldName = "KH_TEN";
            gridColumn35.MaxWidth = 400;
            gridColumn35.Name = "gridColumn35";
            gridColumn35.Visible = true;
            gridColumn35.VisibleIndex = 1;
            // 
            // gridColumn36
            // 
            gridColumn36.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn36.AppearanceCell.Options.UseFont = true;
            gridColumn36.AppearanceCell.Options.UseTextOptions = true;
            gridColumn36.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn36.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn36.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn36.AppearanceHeader.Options.UseFont = true;
            gridColumn36.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn36.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn36.Caption = "Loại Cá";
            gridColumn36.CustomizationCaption = "ID";
            gridColumn36.FieldName = "CA_TEN";
            gridColumn36.MaxWidth = 350;
            gridColumn36.Name = "gridColumn36";
            gridColumn36.Visible = true;
            gridColumn36.VisibleIndex = 2;
            // 
            // gridColumn37
            // 
            gridColumn37.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn37.AppearanceCell.Options.UseFont = true;
            gridColumn37.AppearanceCell.Options.UseTextOptions = true;
            gridColumn37.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn37.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn37.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn37.AppearanceHeader.Options.UseFont = true;
            gridColumn37.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn37.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn37.Caption = "Số Lượng";
            gridColumn37.DisplayFormat.FormatString = "{0:N1}";
            gridColumn37.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn37.FieldName = "SL";
            gridColumn37.Name = "gridColumn37";
            gridColumn37.Visible = true;
            gridColumn37.VisibleIndex = 3;
            // 
            // gridColumn38
            // 
            gridColumn38.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn38.AppearanceCell.Options.UseFont = true;
            gridColumn38.AppearanceCell.Options.UseTextOptions = true;
            gridColumn38.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn38.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn38.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn38.AppearanceHeader.Options.UseFont = true;
            gridColumn38.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn38.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn38.Caption = "Giá";
            gridColumn38.DisplayFormat.FormatString = "{0:N0}";
            gridColumn38.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn38.FieldName = "GIA";
            gridColumn38.MaxWidth = 150;
            gridColumn38.Name = "gridColumn38";
            gridColumn38.Visible = true;
            gridColumn38.VisibleIndex = 4;
            // 
            // gridColumn39
            // 
            gridColumn39.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn39.AppearanceCell.Options.UseFont = true;
            gridColumn39.AppearanceCell.Options.UseTextOptions = true;
            gridColumn39.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn39.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn39.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn39.AppearanceHeader.Options.UseFont = true;
            gridColumn39.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn39.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn39.Caption = "T.Tiền (VNĐ)";
            gridColumn39.DisplayFormat.FormatString = "{0:#,#}";
            gridColumn39.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn39.FieldName = "ThanhTien";
            gridColumn39.MaxWidth = 180;
            gridColumn39.Name = "gridColumn39";
            gridColumn39.Visible = true;
            gridColumn39.VisibleIndex = 5;
            // 
            // gridColumn40
            // 
            gridColumn40.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn40.AppearanceCell.Options.UseFont = true;
            gridColumn40.AppearanceCell.Options.UseTextOptions = true;
            gridColumn40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn40.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn40.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn40.AppearanceHeader.Options.UseFont = true;
            gridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn40.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn40.Caption = "Sọt";
            gridColumn40.FieldName = "SL_Sot";
            gridColumn40.MaxWidth = 40;
            gridColumn40.Name = "gridColumn40";
            gridColumn40.Visible = true;
            gridColumn40.VisibleIndex = 6;
            gridColumn40.Width = 40;
            // 
            // gridColumn41
            // 
            gridColumn41.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn41.AppearanceCell.Options.UseFont = true;
            gridColumn41.AppearanceCell.Options.UseTextOptions = true;
            gridColumn41.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn41.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn41.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn41.AppearanceHeader.Options.UseFont = true;
            gridColumn41.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn41.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn41.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn41.Caption = "Két";
            gridColumn41.FieldName = "SL_Ket";
            gridColumn41.MaxWidth = 40;
            gridColumn41.Name = "gridColumn41";
            gridColumn41.Visible = true;
            gridColumn41.VisibleIndex = 7;
            gridColumn41.Width = 40;
            // 
            // gridColumn42
            // 
            gridColumn42.Caption = "ID";
            gridColumn42.FieldName = "ID";
            gridColumn42.Name = "gridColumn42";
            // 
            // gridColumn43
            // 
            gridColumn43.Caption = "KHID";
            gridColumn43.FieldName = "KH_ID";
            gridColumn43.Name = "gridColumn43";
            // 
            // gridColumn44
            // 
            gridColumn44.Caption = "NCC_ID";
            gridColumn44.FieldName = "NCC_ID";
            gridColumn44.Name = "gridColumn44";
            // 
            // gridColumn45
            // 
            gridColumn45.Caption = "CA_ID";
            gridColumn45.FieldName = "CA_ID";
            gridColumn45.Name = "gridColumn45";
            // 
            // gridColumn46
            // 
            gridColumn46.Caption = "STT";
            gridColumn46.FieldName = "STT";
            gridColumn46.Name = "gridColumn46";
            gridColumn46.OptionsColumn.ReadOnly = true;
            gridColumn46.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridColumn47
            // 
            gridColumn47.Caption = "NCC_TEN";
            gridColumn47.FieldName = "NCC_TEN";
            gridColumn47.Name = "gridColumn47";
            // 
            // gridColumn48
            // 
            gridColumn48.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn48.AppearanceCell.Options.UseFont = true;
            gridColumn48.AppearanceCell.Options.UseTextOptions = true;
            gridColumn48.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn48.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn48.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridColumn48.AppearanceHeader.Options.UseFont = true;
            gridColumn48.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn48.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn48.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn48.Caption = "STT";
            gridColumn48.FieldName = "column";
            gridColumn48.MaxWidth = 30;
            gridColumn48.Name = "gridColumn48";
            gridColumn48.Visible = true;
            gridColumn48.VisibleIndex = 0;
            gridColumn48.Width = 60;
            // 
            // layoutControlGroup9
            // 
            layoutControlGroup9.CustomizationFormText = "layoutControlGroup9";
            layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup9.GroupBordersVisible = false;
            layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem10 });
            layoutControlGroup9.Name = "layoutControlGroup9";
            layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup9.Size = new System.Drawing.Size(796, 415);
            layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = gridControl3;
            layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(786, 405);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(btn_nhapexcel);
            layoutControl2.Controls.Add(simpleButton1);
            layoutControl2.Controls.Add(lbtongtien);
            layoutControl2.Controls.Add(btn_load);
            layoutControl2.Controls.Add(txtngay2);
            layoutControl2.Controls.Add(txtngay);
            layoutControl2.Controls.Add(lbtongluong);
            layoutControl2.Controls.Add(backstageViewControl1);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Margin = new System.Windows.Forms.Padding(4);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup6;
            layoutControl2.Size = new System.Drawing.Size(2064, 1035);
            layoutControl2.TabIndex = 2;
            layoutControl2.Text = "layoutControl2";
            // 
            // btn_nhapexcel
            // 
            btn_nhapexcel.Location = new System.Drawing.Point(1373, 979);
            btn_nhapexcel.Name = "btn_nhapexcel";
            btn_nhapexcel.Size = new System.Drawing.Size(235, 39);
            btn_nhapexcel.StyleController = layoutControl2;
            toolTipItem7.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem7.Text = "<b>chức năng này chưa hoàn thiện . nên đừng sử dụng </b> ";
            superToolTip7.Items.Add(toolTipItem7);
            btn_nhapexcel.SuperTip = superToolTip7;
            btn_nhapexcel.TabIndex = 32;
            btn_nhapexcel.Text = "nhập excel";
            btn_nhapexcel.ToolTipTitle = "chú thích";
            btn_nhapexcel.Click += btn_nhapexcel_Click;
            // 
            // simpleButton1
            // 
            simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            simpleButton1.Location = new System.Drawing.Point(1158, 979);
            simpleButton1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(211, 39);
            simpleButton1.StyleController = layoutControl2;
            simpleButton1.TabIndex = 9;
            simpleButton1.Text = "Xuất Excel";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // lbtongtien
            // 
            lbtongtien.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbtongtien.Appearance.ForeColor = System.Drawing.Color.Red;
            lbtongtien.Appearance.Options.UseFont = true;
            lbtongtien.Appearance.Options.UseForeColor = true;
            lbtongtien.Location = new System.Drawing.Point(1763, 979);
            lbtongtien.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lbtongtien.Name = "lbtongtien";
            lbtongtien.Size = new System.Drawing.Size(299, 54);
            lbtongtien.StyleController = layoutControl2;
            lbtongtien.TabIndex = 31;
            lbtongtien.Text = "0.00 (VNĐ)";
            lbtongtien.Click += lbtongtien_Click;
            // 
            // btn_load
            // 
            btn_load.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_load.Appearance.Options.UseFont = true;
            btn_load.ImageOptions.Image = Properties.Resources.refresh;
            btn_load.Location = new System.Drawing.Point(583, 986);
            btn_load.Margin = new System.Windows.Forms.Padding(4);
            btn_load.Name = "btn_load";
            btn_load.Size = new System.Drawing.Size(274, 40);
            btn_load.StyleController = layoutControl2;
            btn_load.TabIndex = 30;
            btn_load.Text = "Lọc";
            btn_load.Click += btn_load_Click;
            // 
            // txtngay2
            // 
            txtngay2.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtngay2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtngay2.Location = new System.Drawing.Point(396, 986);
            txtngay2.Margin = new System.Windows.Forms.Padding(4);
            txtngay2.Name = "txtngay2";
            txtngay2.Size = new System.Drawing.Size(173, 38);
            txtngay2.TabIndex = 29;
            // 
            // txtngay
            // 
            txtngay.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtngay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            txtngay.Location = new System.Drawing.Point(97, 986);
            txtngay.Margin = new System.Windows.Forms.Padding(4);
            txtngay.Name = "txtngay";
            txtngay.Size = new System.Drawing.Size(184, 38);
            txtngay.TabIndex = 27;
            // 
            // lbtongluong
            // 
            lbtongluong.Appearance.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbtongluong.Appearance.ForeColor = System.Drawing.Color.Red;
            lbtongluong.Appearance.Options.UseFont = true;
            lbtongluong.Appearance.Options.UseForeColor = true;
            lbtongluong.Location = new System.Drawing.Point(1021, 986);
            lbtongluong.Margin = new System.Windows.Forms.Padding(4);
            lbtongluong.Name = "lbtongluong";
            lbtongluong.Size = new System.Drawing.Size(128, 39);
            lbtongluong.StyleController = layoutControl2;
            lbtongluong.TabIndex = 4;
            lbtongluong.Text = "0.00 (Kg)";
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem4, emptySpaceItem3, layoutControlItem12, layoutControlItem13, btn_loadsaafafasf, layoutControlItem5, layoutControlItem6, layoutControlItem7 });
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup6.Size = new System.Drawing.Size(2064, 1035);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = backstageViewControl1;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.MinSize = new System.Drawing.Size(116, 29);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(2064, 977);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem4.Control = lbtongluong;
            layoutControlItem4.CustomizationFormText = "Thống kê :";
            layoutControlItem4.Location = new System.Drawing.Point(864, 977);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 9, 9);
            layoutControlItem4.Size = new System.Drawing.Size(292, 58);
            layoutControlItem4.Text = "Thống kê :";
            layoutControlItem4.TextSize = new System.Drawing.Size(146, 39);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(1610, 977);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(151, 58);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = txtngay;
            layoutControlItem12.CustomizationFormText = "Từ Ngày :";
            layoutControlItem12.Location = new System.Drawing.Point(0, 977);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 9, 9);
            layoutControlItem12.Size = new System.Drawing.Size(288, 58);
            layoutControlItem12.Text = "Từ Ngày :";
            layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem12.TextSize = new System.Drawing.Size(85, 23);
            layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = txtngay2;
            layoutControlItem13.CustomizationFormText = "Đến Ngày :";
            layoutControlItem13.Location = new System.Drawing.Point(288, 977);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 9, 9);
            layoutControlItem13.Size = new System.Drawing.Size(288, 58);
            layoutControlItem13.Text = "Đến Ngày :";
            layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem13.TextSize = new System.Drawing.Size(96, 23);
            layoutControlItem13.TextToControlDistance = 5;
            // 
            // btn_loadsaafafasf
            // 
            btn_loadsaafafasf.Control = btn_load;
            btn_loadsaafafasf.CustomizationFormText = "btn_load";
            btn_loadsaafafasf.Location = new System.Drawing.Point(576, 977);
            btn_loadsaafafasf.Name = "btn_loadsaafafasf";
            btn_loadsaafafasf.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 9, 9);
            btn_loadsaafafasf.Size = new System.Drawing.Size(288, 58);
            btn_loadsaafafasf.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = lbtongtien;
            layoutControlItem5.Location = new System.Drawing.Point(1761, 977);
            layoutControlItem5.MinSize = new System.Drawing.Size(111, 27);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(303, 58);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = simpleButton1;
            layoutControlItem6.Location = new System.Drawing.Point(1156, 977);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(215, 58);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = btn_nhapexcel;
            layoutControlItem7.Location = new System.Drawing.Point(1371, 977);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(239, 58);
            layoutControlItem7.TextVisible = false;
            // 
            // NhapSi_Forms
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl2);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "NhapSi_Forms";
            Size = new System.Drawing.Size(2064, 1035);
            Load += NhapSi_Forms_Load;
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(backstageViewControl1)).EndInit();
            backstageViewControl1.ResumeLayout(false);
            backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gc_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(look_khachhang_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryTKCan_luu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(look_loaica_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(look_thuonglai_daluu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            backstageViewClientControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gc_kiemtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_kiemtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(look_khachhang_kiemtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(look_loaica_kiemtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(look_thuonglai_kiemtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            backstageViewClientControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gc_dangnhap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_dangnhap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(look_khachhang_dangnhap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryCan_ChuaLuu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(look_loaica_dangnhap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(look_thuonglai_dangnhap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl5)).EndInit();
            layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btn_loadsaafafasf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(behaviorManager1)).EndInit();
            ResumeLayout(false);
        }
    }
}
