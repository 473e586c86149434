using DevExpress.XtraBars.Ribbon;
using System.Windows.Forms;

namespace SOLMEREN.BanLe
{
	public partial class Le_Forms : DevExpress.XtraEditors.XtraUserControl
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(BanLe.Le_Forms));
			DevExpress.Utils.SuperToolTip superTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superTip8 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superTip9 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superTip10 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			backstageViewButtonItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
			backstageViewButtonItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
			backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
			backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
			backstageViewTabItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			backstageViewTabItem3 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			backstageViewTabItem4 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			backstageViewTabItem5 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			backstageViewTabItem6 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			backstageViewTabItem7 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			backstageViewTabItem8 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			backstageViewTabItem9 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			panelControl6 = new DevExpress.XtraEditors.PanelControl();
			Btn_T = new DevExpress.XtraEditors.SimpleButton();
			btn_ghichu = new DevExpress.XtraEditors.SimpleButton();
			simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			btn_xoa = new DevExpress.XtraEditors.SimpleButton();
			btn_luutoa = new DevExpress.XtraEditors.SimpleButton();
			btn_new = new DevExpress.XtraEditors.SimpleButton();
			btn_in = new DevExpress.XtraEditors.SimpleButton();
			btn_sobanle = new DevExpress.XtraEditors.SimpleButton();
			btn_setupca = new DevExpress.XtraEditors.SimpleButton();
			btn_setup = new DevExpress.XtraEditors.SimpleButton();
			btn_saveall = new DevExpress.XtraEditors.SimpleButton();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			btn_save = new DevExpress.XtraEditors.SimpleButton();
			panelControl2 = new DevExpress.XtraEditors.PanelControl();
			tabbedControlGroup1 = new DevExpress.XtraTab.XtraTabControl();
			xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			gc_loaica = new DevExpress.XtraGrid.GridControl();
			gv_loaica = new DevExpress.XtraGrid.Views.Grid.GridView();
			clum_tenca = new DevExpress.XtraGrid.Columns.GridColumn();
			COLSL = new DevExpress.XtraGrid.Columns.GridColumn();
			COLGIA = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
			btn_xemtatca = new DevExpress.XtraEditors.SimpleButton();
			tk_no = new DevExpress.XtraEditors.LabelControl();
			tk_tienmat = new DevExpress.XtraEditors.LabelControl();
			tk_tienhang = new DevExpress.XtraEditors.LabelControl();
			gc_danhsach = new DevExpress.XtraGrid.GridControl();
			gv_danhsach = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			link_tenkh = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			link_sp = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			Clum_tongtien_toa = new DevExpress.XtraGrid.Columns.GridColumn();
			link_tongten = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			clum_tienmat_toa = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			gc_ds_cho = new DevExpress.XtraGrid.GridControl();
			gv_ds_cho = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			link_ghichu_ghichu = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			Link_ghichu_sp = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			Link_ghichu_tongtien = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			panelControl4 = new DevExpress.XtraEditors.PanelControl();
			simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			gc_toaxem = new DevExpress.XtraGrid.GridControl();
			gv_toaxem = new DevExpress.XtraGrid.Views.Grid.GridView();
			VCA_TEN = new DevExpress.XtraGrid.Columns.GridColumn();
			look_tenhang_grid = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			VSL = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			VGia_2 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			linkxoachitiet = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			VthanhTien = new DevExpress.XtraGrid.Columns.GridColumn();
			gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			panelControl5 = new DevExpress.XtraEditors.PanelControl();
			layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			panelControl8 = new DevExpress.XtraEditors.PanelControl();
			labelControl6 = new DevExpress.XtraEditors.LabelControl();
			lblngay = new DevExpress.XtraEditors.LabelControl();
			ThongKeTien = new DevExpress.XtraEditors.LabelControl();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			lb_tenkh = new DevExpress.XtraEditors.LabelControl();
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			Lable_Sotoa = new DevExpress.XtraEditors.LabelControl();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			panelControl3 = new DevExpress.XtraEditors.PanelControl();
			gc_thuonglai = new DevExpress.XtraGrid.GridControl();
			gv_thuonglai = new DevExpress.XtraGrid.Views.Grid.GridView();
			ColThuongLai1 = new DevExpress.XtraGrid.Columns.GridColumn();
			Link_chonLai = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
			clickSequenceTimer = new System.Windows.Forms.Timer(components);
			((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl6).BeginInit();
			panelControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
			panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)tabbedControlGroup1).BeginInit();
			tabbedControlGroup1.SuspendLayout();
			xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gc_loaica).BeginInit();
			((System.ComponentModel.ISupportInitialize)gv_loaica).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
			xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
			layoutControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gc_danhsach).BeginInit();
			((System.ComponentModel.ISupportInitialize)gv_danhsach).BeginInit();
			((System.ComponentModel.ISupportInitialize)link_tenkh).BeginInit();
			((System.ComponentModel.ISupportInitialize)link_sp).BeginInit();
			((System.ComponentModel.ISupportInitialize)link_tongten).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
			xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gc_ds_cho).BeginInit();
			((System.ComponentModel.ISupportInitialize)gv_ds_cho).BeginInit();
			((System.ComponentModel.ISupportInitialize)link_ghichu_ghichu).BeginInit();
			((System.ComponentModel.ISupportInitialize)Link_ghichu_sp).BeginInit();
			((System.ComponentModel.ISupportInitialize)Link_ghichu_tongtien).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl4).BeginInit();
			panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gc_toaxem).BeginInit();
			((System.ComponentModel.ISupportInitialize)gv_toaxem).BeginInit();
			((System.ComponentModel.ISupportInitialize)look_tenhang_grid).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)linkxoachitiet).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl5).BeginInit();
			panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
			layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl8).BeginInit();
			panelControl8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
			panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gc_thuonglai).BeginInit();
			((System.ComponentModel.ISupportInitialize)gv_thuonglai).BeginInit();
			((System.ComponentModel.ISupportInitialize)Link_chonLai).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
			((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
			SuspendLayout();
			// 
			// backstageViewButtonItem1
			// 
			backstageViewButtonItem1.Caption = "backstageViewButtonItem1";
			backstageViewButtonItem1.Name = "backstageViewButtonItem1";
			// 
			// backstageViewButtonItem2
			// 
			backstageViewButtonItem2.Caption = "backstageViewButtonItem2";
			backstageViewButtonItem2.Name = "backstageViewButtonItem2";
			// 
			// backstageViewTabItem1
			// 
			backstageViewTabItem1.Caption = "backstageViewTabItem1";
			backstageViewTabItem1.Name = "backstageViewTabItem1";
			// 
			// backstageViewItemSeparator1
			// 
			backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
			// 
			// backstageViewItemSeparator2
			// 
			backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
			// 
			// backstageViewTabItem2
			// 
			backstageViewTabItem2.Caption = "backstageViewTabItem2";
			backstageViewTabItem2.Name = "backstageViewTabItem2";
			// 
			// backstageViewTabItem3
			// 
			backstageViewTabItem3.Caption = "backstageViewTabItem3";
			backstageViewTabItem3.Name = "backstageViewTabItem3";
			// 
			// backstageViewTabItem4
			// 
			backstageViewTabItem4.Caption = "backstageViewTabItem4";
			backstageViewTabItem4.Name = "backstageViewTabItem4";
			// 
			// backstageViewTabItem5
			// 
			backstageViewTabItem5.Caption = "backstageViewTabItem5";
			backstageViewTabItem5.Name = "backstageViewTabItem5";
			// 
			// backstageViewTabItem6
			// 
			backstageViewTabItem6.Caption = "backstageViewTabItem6";
			backstageViewTabItem6.Name = "backstageViewTabItem6";
			// 
			// backstageViewTabItem7
			// 
			backstageViewTabItem7.Caption = "backstageViewTabItem7";
			backstageViewTabItem7.Name = "backstageViewTabItem7";
			// 
			// backstageViewTabItem8
			// 
			backstageViewTabItem8.Caption = "backstageViewTabItem8";
			backstageViewTabItem8.Name = "backstageViewTabItem8";
			// 
			// backstageViewTabItem9
			// 
			backstageViewTabItem9.Caption = "backstageViewTabItem9";
			backstageViewTabItem9.Name = "backstageViewTabItem9";
			// 
			// panelControl1
			// 
			panelControl1.Controls.Add(layoutControl1);
			panelControl1.Controls.Add(labelControl2);
			panelControl1.Controls.Add(labelControl1);
			panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			panelControl1.Location = new System.Drawing.Point(0, 1017);
			panelControl1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new System.Drawing.Size(2208, 71);
			panelControl1.TabIndex = 0;
			// 
			// layoutControl1
			// 
			layoutControl1.Controls.Add(panelControl6);
			layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(3, 3);
			layoutControl1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(2202, 65);
			layoutControl1.TabIndex = 111;
			layoutControl1.Text = "layoutControl1";
			// 
			// panelControl6
			// 
			panelControl6.Controls.Add(Btn_T);
			panelControl6.Controls.Add(btn_ghichu);
			panelControl6.Controls.Add(simpleButton2);
			panelControl6.Controls.Add(btn_xoa);
			panelControl6.Controls.Add(btn_luutoa);
			panelControl6.Controls.Add(btn_new);
			panelControl6.Controls.Add(btn_in);
			panelControl6.Controls.Add(btn_sobanle);
			panelControl6.Controls.Add(btn_setupca);
			panelControl6.Controls.Add(btn_setup);
			panelControl6.Controls.Add(btn_saveall);
			panelControl6.Location = new System.Drawing.Point(19, 2);
			panelControl6.Name = "panelControl6";
			panelControl6.Size = new System.Drawing.Size(2164, 61);
			panelControl6.TabIndex = 0;
			// 
			// Btn_T
			// 
			Btn_T.Appearance.Font = new System.Drawing.Font("Tahoma", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			Btn_T.Appearance.Options.UseFont = true;
			Btn_T.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("Btn_T.ImageOptions.SvgImage");
			Btn_T.Location = new System.Drawing.Point(2091, 3);
			Btn_T.Name = "Btn_T";
			Btn_T.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
			Btn_T.Size = new System.Drawing.Size(60, 54);
			toolTipItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			toolTipItem1.Appearance.Options.UseFont = true;
			toolTipItem1.Text = "Phím Tắt :<b> F5</b>";
			superTip1.Items.Add(toolTipItem1);
			Btn_T.SuperTip = superTip1;
			Btn_T.TabIndex = 10;
			Btn_T.Click += Btn_T_Click;
			// 
			// btn_ghichu
			// 
			btn_ghichu.Appearance.Font = new System.Drawing.Font("Tahoma", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			btn_ghichu.Appearance.Options.UseFont = true;
			btn_ghichu.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btn_ghichu.ImageOptions.SvgImage");
			btn_ghichu.Location = new System.Drawing.Point(1633, 1);
			btn_ghichu.Name = "btn_ghichu";
			btn_ghichu.Size = new System.Drawing.Size(187, 58);
			toolTipItem2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			toolTipItem2.Appearance.Options.UseFont = true;
			toolTipItem2.Text = "Phím Tắt :<b> F6</b>";
			superTip2.Items.Add(toolTipItem2);
			btn_ghichu.SuperTip = superTip2;
			btn_ghichu.TabIndex = 9;
			btn_ghichu.Text = "GHI CHÚ";
			btn_ghichu.Click += btn_ghichu_Click;
			// 
			// simpleButton2
			// 
			simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			simpleButton2.Appearance.Options.UseFont = true;
			simpleButton2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("simpleButton2.ImageOptions.SvgImage");
			simpleButton2.Location = new System.Drawing.Point(1826, 1);
			simpleButton2.Name = "simpleButton2";
			simpleButton2.Size = new System.Drawing.Size(187, 58);
			toolTipItem3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			toolTipItem3.Appearance.Options.UseFont = true;
			toolTipItem3.Text = "Phím Tắt :<b> F5</b>";
			superTip3.Items.Add(toolTipItem3);
			simpleButton2.SuperTip = superTip3;
			simpleButton2.TabIndex = 8;
			simpleButton2.Text = "KHÁCH NỢ";
			simpleButton2.Click += simpleButton2_Click_1;
			// 
			// btn_xoa
			// 
			btn_xoa.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btn_xoa.ImageOptions.SvgImage");
			btn_xoa.Location = new System.Drawing.Point(1461, 0);
			btn_xoa.Name = "btn_xoa";
			btn_xoa.Size = new System.Drawing.Size(166, 58);
			toolTipItem4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem4.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			toolTipItem4.Appearance.Options.UseFont = true;
			toolTipItem4.Text = "Phím Tắt : <b>F12</b>";
			superTip4.Items.Add(toolTipItem4);
			btn_xoa.SuperTip = superTip4;
			btn_xoa.TabIndex = 7;
			btn_xoa.Text = "XÓA TOA";
			btn_xoa.Click += btn_xoa_Click_1;
			// 
			// btn_luutoa
			// 
			btn_luutoa.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btn_luutoa.ImageOptions.SvgImage");
			btn_luutoa.Location = new System.Drawing.Point(1116, -3);
			btn_luutoa.Name = "btn_luutoa";
			btn_luutoa.Size = new System.Drawing.Size(166, 58);
			toolTipItem5.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem5.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			toolTipItem5.Appearance.Options.UseFont = true;
			toolTipItem5.Text = "Phím Tắt : <b>F2</b>  hoặc  <b>Control+S</b>";
			superTip5.Items.Add(toolTipItem5);
			btn_luutoa.SuperTip = superTip5;
			btn_luutoa.TabIndex = 6;
			btn_luutoa.Text = "lƯU TOA";
			btn_luutoa.Click += btn_luutoa_Click;
			// 
			// btn_new
			// 
			btn_new.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btn_new.ImageOptions.SvgImage");
			btn_new.Location = new System.Drawing.Point(944, 0);
			btn_new.Name = "btn_new";
			btn_new.Size = new System.Drawing.Size(166, 58);
			toolTipItem6.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem6.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			toolTipItem6.Appearance.Options.UseFont = true;
			toolTipItem6.Text = "Phím Tắt : <b>F1</b> hoặc <b>Control+N</b>";
			superTip6.Items.Add(toolTipItem6);
			btn_new.SuperTip = superTip6;
			btn_new.TabIndex = 5;
			btn_new.Text = "TẠO TOA";
			btn_new.Click += btn_new_Click_2;
			// 
			// btn_in
			// 
			btn_in.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btn_in.ImageOptions.SvgImage");
			btn_in.Location = new System.Drawing.Point(1288, -3);
			btn_in.Name = "btn_in";
			btn_in.Size = new System.Drawing.Size(167, 58);
			toolTipItem7.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem7.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			toolTipItem7.Appearance.Options.UseFont = true;
			toolTipItem7.Text = "Phím Tắt : <b>F3</b> hoặc <b>Control+Z</b>";
			superTip7.Items.Add(toolTipItem7);
			btn_in.SuperTip = superTip7;
			btn_in.TabIndex = 4;
			btn_in.Text = "IN TOA";
			btn_in.Click += btn_in_Click_1;
			// 
			// btn_sobanle
			// 
			btn_sobanle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btn_sobanle.ImageOptions.SvgImage");
			btn_sobanle.Location = new System.Drawing.Point(651, -2);
			btn_sobanle.Name = "btn_sobanle";
			btn_sobanle.Size = new System.Drawing.Size(166, 58);
			toolTipItem8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem8.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			toolTipItem8.Appearance.Options.UseFont = true;
			toolTipItem8.Text = "Phím Tắt : <b>F7</b>";
			superTip8.Items.Add(toolTipItem8);
			btn_sobanle.SuperTip = superTip8;
			btn_sobanle.TabIndex = 3;
			btn_sobanle.Text = "SỔ BÁN LẺ";
			btn_sobanle.Click += btn_sobanle_Click_1;
			// 
			// btn_setupca
			// 
			btn_setupca.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btn_setupca.ImageOptions.SvgImage");
			btn_setupca.Location = new System.Drawing.Point(363, 0);
			btn_setupca.Name = "btn_setupca";
			btn_setupca.Size = new System.Drawing.Size(166, 58);
			toolTipItem9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem9.Text = "Phím tắt:<b> F10</b>";
			superTip9.Items.Add(toolTipItem9);
			btn_setupca.SuperTip = superTip9;
			btn_setupca.TabIndex = 2;
			btn_setupca.Text = "THÊM CÁ";
			btn_setupca.Click += btn_setupca_Click_1;
			// 
			// btn_setup
			// 
			btn_setup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btn_setup.ImageOptions.SvgImage");
			btn_setup.Location = new System.Drawing.Point(196, 0);
			btn_setup.Name = "btn_setup";
			btn_setup.Size = new System.Drawing.Size(162, 58);
			toolTipItem10.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem10.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			toolTipItem10.Appearance.Options.UseFont = true;
			toolTipItem10.Text = "Phím tắt : <b>F11</b>";
			superTip10.Items.Add(toolTipItem10);
			btn_setup.SuperTip = superTip10;
			btn_setup.TabIndex = 1;
			btn_setup.Text = "THÊM LÁI";
			btn_setup.Click += btn_setup_Click_1;
			// 
			// btn_saveall
			// 
			btn_saveall.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btn_saveall.ImageOptions.SvgImage");
			btn_saveall.Location = new System.Drawing.Point(-9, -2);
			btn_saveall.Name = "btn_saveall";
			btn_saveall.Size = new System.Drawing.Size(187, 58);
			btn_saveall.TabIndex = 0;
			btn_saveall.Text = "LƯU SERVER";
			btn_saveall.Click += btn_saveall_Click_1;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem7 });
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 17, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(2202, 65);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			layoutControlItem7.Control = panelControl6;
			layoutControlItem7.Location = new System.Drawing.Point(0, 0);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.Size = new System.Drawing.Size(2168, 65);
			layoutControlItem7.TextVisible = false;
			// 
			// labelControl2
			// 
			labelControl2.Appearance.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
			labelControl2.Appearance.Options.UseFont = true;
			labelControl2.Appearance.Options.UseForeColor = true;
			labelControl2.Appearance.Options.UseTextOptions = true;
			labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			labelControl2.Location = new System.Drawing.Point(948, -675);
			labelControl2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(142, 37);
			labelControl2.TabIndex = 101;
			labelControl2.Text = "00,0 (vnđ)";
			// 
			// labelControl1
			// 
			labelControl1.Appearance.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
			labelControl1.Appearance.Options.UseFont = true;
			labelControl1.Appearance.Options.UseForeColor = true;
			labelControl1.Appearance.Options.UseTextOptions = true;
			labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			labelControl1.Location = new System.Drawing.Point(287, -675);
			labelControl1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(123, 37);
			labelControl1.TabIndex = 100;
			labelControl1.Text = "00.0 (kg)";
			// 
			// btn_save
			// 
			btn_save.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			btn_save.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			btn_save.Appearance.Options.UseFont = true;
			btn_save.Appearance.Options.UseForeColor = true;
			btn_save.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btn_save.ImageOptions.SvgImage");
			btn_save.Location = new System.Drawing.Point(-80, 1120);
			btn_save.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			btn_save.Name = "btn_save";
			btn_save.Size = new System.Drawing.Size(263, 73);
			toolTipItem11.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem11.Text = "<b><u><size></size></u>LƯU TOA VÀ KHÔNG IN</b>";
			superToolTip1.Items.Add(toolTipItem11);
			btn_save.SuperTip = superToolTip1;
			btn_save.TabIndex = 103;
			btn_save.Text = "Lưu Toa\r\n(F2)/ ctrl+s";
			btn_save.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// panelControl2
			// 
			panelControl2.Controls.Add(tabbedControlGroup1);
			panelControl2.Controls.Add(panelControl4);
			panelControl2.Controls.Add(panelControl3);
			panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			panelControl2.Location = new System.Drawing.Point(0, 0);
			panelControl2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			panelControl2.Name = "panelControl2";
			panelControl2.Size = new System.Drawing.Size(2208, 1017);
			panelControl2.TabIndex = 1;
			// 
			// tabbedControlGroup1
			// 
			tabbedControlGroup1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			tabbedControlGroup1.Appearance.ForeColor = System.Drawing.Color.White;
			tabbedControlGroup1.Appearance.Options.UseBackColor = true;
			tabbedControlGroup1.Appearance.Options.UseForeColor = true;
			tabbedControlGroup1.AppearancePage.Header.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			tabbedControlGroup1.AppearancePage.Header.ForeColor = System.Drawing.Color.MediumBlue;
			tabbedControlGroup1.AppearancePage.Header.Options.UseFont = true;
			tabbedControlGroup1.AppearancePage.Header.Options.UseForeColor = true;
			tabbedControlGroup1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			tabbedControlGroup1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			tabbedControlGroup1.Cursor = System.Windows.Forms.Cursors.Hand;
			tabbedControlGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
			tabbedControlGroup1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
			tabbedControlGroup1.Location = new System.Drawing.Point(541, 3);
			tabbedControlGroup1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			tabbedControlGroup1.Name = "tabbedControlGroup1";
			tabbedControlGroup1.SelectedTabPage = xtraTabPage1;
			tabbedControlGroup1.Size = new System.Drawing.Size(851, 1011);
			tabbedControlGroup1.TabIndex = 2;
			tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage3 });
			tabbedControlGroup1.SelectedPageChanged += tabbedControlGroup1_SelectedPageChanged;
			tabbedControlGroup1.Click += tabbedControlGroup1_Click;
			// 
			// xtraTabPage1
			// 
			xtraTabPage1.Appearance.HeaderActive.BackColor = System.Drawing.Color.Teal;
			xtraTabPage1.Appearance.HeaderActive.BorderColor = System.Drawing.Color.Black;
			xtraTabPage1.Appearance.HeaderActive.Options.UseBackColor = true;
			xtraTabPage1.Appearance.HeaderActive.Options.UseBorderColor = true;
			xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.Black;
			xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
			xtraTabPage1.Controls.Add(gc_loaica);
			xtraTabPage1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("xtraTabPage1.ImageOptions.SvgImage");
			xtraTabPage1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			xtraTabPage1.Name = "xtraTabPage1";
			xtraTabPage1.Size = new System.Drawing.Size(837, 927);
			xtraTabPage1.Text = "TẠO TOA";
			// 
			// gc_loaica
			// 
			gc_loaica.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
			gc_loaica.Dock = System.Windows.Forms.DockStyle.Fill;
			gc_loaica.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			gc_loaica.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			gridLevelNode1.RelationName = "Level1";
			gridLevelNode2.RelationName = "Level2";
			gc_loaica.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1, gridLevelNode2 });
			gc_loaica.Location = new System.Drawing.Point(0, 0);
			gc_loaica.MainView = gv_loaica;
			gc_loaica.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			gc_loaica.Name = "gc_loaica";
			gc_loaica.Size = new System.Drawing.Size(837, 927);
			gc_loaica.TabIndex = 100;
			gc_loaica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_loaica, gridView3 });
			gc_loaica.Click += gc_loaica_Click;
			// 
			// gv_loaica
			// 
			gv_loaica.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 10.09955F, System.Drawing.FontStyle.Bold);
			gv_loaica.Appearance.FooterPanel.Options.UseFont = true;
			gv_loaica.ColumnPanelRowHeight = 54;
			gv_loaica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { clum_tenca, COLSL, COLGIA, gridColumn8 });
			gv_loaica.DetailHeight = 656;
			gv_loaica.FixedLineWidth = 5;
			gv_loaica.FooterPanelHeight = 0;
			gv_loaica.GridControl = gc_loaica;
			gv_loaica.GroupRowHeight = 0;
			gv_loaica.LevelIndent = 0;
			gv_loaica.Name = "gv_loaica";
			gv_loaica.OptionsEditForm.ActionOnModifiedRowChange = DevExpress.XtraGrid.Views.Grid.EditFormModifiedAction.Nothing;
			gv_loaica.OptionsEditForm.PopupEditFormWidth = 700;
			gv_loaica.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.True;
			gv_loaica.OptionsView.AllowHtmlDrawHeaders = true;
			gv_loaica.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			gv_loaica.OptionsView.FilterCriteriaDisplayStyle = DevExpress.XtraEditors.FilterCriteriaDisplayStyle.Visual;
			gv_loaica.OptionsView.RowAutoHeight = true;
			gv_loaica.OptionsView.ShowFooter = true;
			gv_loaica.OptionsView.ShowGroupPanel = false;
			gv_loaica.OptionsView.ShowIndicator = false;
			gv_loaica.PreviewIndent = 0;
			gv_loaica.RowHeight = 54;
			gv_loaica.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn8, DevExpress.Data.ColumnSortOrder.Ascending) });
			gv_loaica.ViewCaptionHeight = 0;
			// 
			// clum_tenca
			// 
			clum_tenca.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 14F);
			clum_tenca.AppearanceCell.Options.UseFont = true;
			clum_tenca.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
			clum_tenca.AppearanceHeader.BorderColor = System.Drawing.Color.Blue;
			clum_tenca.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
			clum_tenca.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			clum_tenca.AppearanceHeader.Options.UseBackColor = true;
			clum_tenca.AppearanceHeader.Options.UseBorderColor = true;
			clum_tenca.AppearanceHeader.Options.UseFont = true;
			clum_tenca.AppearanceHeader.Options.UseForeColor = true;
			clum_tenca.Caption = "Loại Cá";
			clum_tenca.FieldName = "Name";
			clum_tenca.MinWidth = 283;
			clum_tenca.Name = "clum_tenca";
			clum_tenca.OptionsColumn.ReadOnly = true;
			clum_tenca.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
			clum_tenca.Visible = true;
			clum_tenca.VisibleIndex = 0;
			clum_tenca.Width = 340;
			// 
			// COLSL
			// 
			COLSL.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 14F);
			COLSL.AppearanceCell.Options.UseFont = true;
			COLSL.AppearanceCell.Options.UseTextOptions = true;
			COLSL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			COLSL.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			COLSL.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
			COLSL.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			COLSL.AppearanceHeader.Options.UseFont = true;
			COLSL.AppearanceHeader.Options.UseForeColor = true;
			COLSL.AppearanceHeader.Options.UseTextOptions = true;
			COLSL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			COLSL.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			COLSL.Caption = "Số Lượng";
			COLSL.FieldName = "SL";
			COLSL.MaxWidth = 297;
			COLSL.MinWidth = 35;
			COLSL.Name = "COLSL";
			COLSL.Visible = true;
			COLSL.VisibleIndex = 1;
			COLSL.Width = 214;
			// 
			// COLGIA
			// 
			COLGIA.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 14F);
			COLGIA.AppearanceCell.ForeColor = System.Drawing.Color.Red;
			COLGIA.AppearanceCell.Options.UseFont = true;
			COLGIA.AppearanceCell.Options.UseForeColor = true;
			COLGIA.AppearanceCell.Options.UseTextOptions = true;
			COLGIA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			COLGIA.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			COLGIA.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
			COLGIA.AppearanceHeader.ForeColor = System.Drawing.SystemColors.HotTrack;
			COLGIA.AppearanceHeader.Options.UseFont = true;
			COLGIA.AppearanceHeader.Options.UseForeColor = true;
			COLGIA.AppearanceHeader.Options.UseTextOptions = true;
			COLGIA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			COLGIA.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			COLGIA.Caption = "Giá";
			COLGIA.DisplayFormat.FormatString = "{0:N0}";
			COLGIA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			COLGIA.FieldName = "Gia";
			COLGIA.MaxWidth = 350;
			COLGIA.MinWidth = 35;
			COLGIA.Name = "COLGIA";
			COLGIA.Visible = true;
			COLGIA.VisibleIndex = 2;
			COLGIA.Width = 241;
			// 
			// gridColumn8
			// 
			gridColumn8.Caption = "gridColumn8";
			gridColumn8.FieldName = "Note";
			gridColumn8.MinWidth = 35;
			gridColumn8.Name = "gridColumn8";
			gridColumn8.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
			gridColumn8.Width = 210;
			// 
			// gridView3
			// 
			gridView3.ColumnPanelRowHeight = 0;
			gridView3.DetailHeight = 588;
			gridView3.FixedLineWidth = 5;
			gridView3.FooterPanelHeight = 0;
			gridView3.GridControl = gc_loaica;
			gridView3.GroupRowHeight = 0;
			gridView3.LevelIndent = 0;
			gridView3.Name = "gridView3";
			gridView3.OptionsEditForm.PopupEditFormWidth = 700;
			gridView3.PreviewIndent = 0;
			gridView3.RowHeight = 0;
			gridView3.ViewCaptionHeight = 0;
			// 
			// xtraTabPage2
			// 
			xtraTabPage2.Appearance.HeaderActive.BackColor = System.Drawing.Color.SeaGreen;
			xtraTabPage2.Appearance.HeaderActive.Options.UseBackColor = true;
			xtraTabPage2.Controls.Add(layoutControl4);
			xtraTabPage2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("xtraTabPage2.ImageOptions.SvgImage");
			xtraTabPage2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			xtraTabPage2.Name = "xtraTabPage2";
			xtraTabPage2.Size = new System.Drawing.Size(837, 927);
			xtraTabPage2.Text = "DANH SÁCH TOA";
			xtraTabPage2.Click += xtraTabPage2_Click;
			xtraTabPage2.DoubleClick += xtraTabPage2_DoubleClick;
			// 
			// layoutControl4
			// 
			layoutControl4.Controls.Add(btn_xemtatca);
			layoutControl4.Controls.Add(tk_no);
			layoutControl4.Controls.Add(tk_tienmat);
			layoutControl4.Controls.Add(tk_tienhang);
			layoutControl4.Controls.Add(gc_danhsach);
			layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl4.Location = new System.Drawing.Point(0, 0);
			layoutControl4.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			layoutControl4.Name = "layoutControl4";
			layoutControl4.Root = layoutControlGroup4;
			layoutControl4.Size = new System.Drawing.Size(837, 927);
			layoutControl4.TabIndex = 5;
			layoutControl4.Text = "layoutControl4";
			// 
			// btn_xemtatca
			// 
			btn_xemtatca.Location = new System.Drawing.Point(2, 886);
			btn_xemtatca.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			btn_xemtatca.Name = "btn_xemtatca";
			btn_xemtatca.Size = new System.Drawing.Size(833, 39);
			btn_xemtatca.StyleController = layoutControl4;
			btn_xemtatca.TabIndex = 18;
			btn_xemtatca.Text = "Tất Cả Toa (Ctrl + A)";
			// 
			// tk_no
			// 
			tk_no.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			tk_no.Appearance.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tk_no.Appearance.ForeColor = System.Drawing.Color.Red;
			tk_no.Appearance.Options.UseFont = true;
			tk_no.Appearance.Options.UseForeColor = true;
			tk_no.Appearance.Options.UseTextOptions = true;
			tk_no.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tk_no.Location = new System.Drawing.Point(418, 845);
			tk_no.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			tk_no.Name = "tk_no";
			tk_no.Size = new System.Drawing.Size(198, 37);
			tk_no.StyleController = layoutControl4;
			tk_no.TabIndex = 17;
			tk_no.Text = "00,0";
			// 
			// tk_tienmat
			// 
			tk_tienmat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			tk_tienmat.Appearance.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tk_tienmat.Appearance.ForeColor = System.Drawing.Color.Red;
			tk_tienmat.Appearance.Options.UseFont = true;
			tk_tienmat.Appearance.Options.UseForeColor = true;
			tk_tienmat.Appearance.Options.UseTextOptions = true;
			tk_tienmat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tk_tienmat.Location = new System.Drawing.Point(216, 845);
			tk_tienmat.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			tk_tienmat.Name = "tk_tienmat";
			tk_tienmat.Size = new System.Drawing.Size(198, 37);
			tk_tienmat.StyleController = layoutControl4;
			tk_tienmat.TabIndex = 17;
			tk_tienmat.Text = "00,0";
			// 
			// tk_tienhang
			// 
			tk_tienhang.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			tk_tienhang.Appearance.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tk_tienhang.Appearance.ForeColor = System.Drawing.Color.Red;
			tk_tienhang.Appearance.Options.UseFont = true;
			tk_tienhang.Appearance.Options.UseForeColor = true;
			tk_tienhang.Appearance.Options.UseTextOptions = true;
			tk_tienhang.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tk_tienhang.Location = new System.Drawing.Point(14, 845);
			tk_tienhang.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			tk_tienhang.Name = "tk_tienhang";
			tk_tienhang.Size = new System.Drawing.Size(198, 37);
			tk_tienhang.StyleController = layoutControl4;
			tk_tienhang.TabIndex = 16;
			tk_tienhang.Text = "00,0";
			// 
			// gc_danhsach
			// 
			gc_danhsach.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			gc_danhsach.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gc_danhsach.Location = new System.Drawing.Point(2, 2);
			gc_danhsach.MainView = gv_danhsach;
			gc_danhsach.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			gc_danhsach.Name = "gc_danhsach";
			gc_danhsach.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { link_tenkh, link_sp, link_tongten });
			gc_danhsach.Size = new System.Drawing.Size(833, 803);
			gc_danhsach.TabIndex = 4;
			gc_danhsach.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_danhsach });
			// 
			// gv_danhsach
			// 
			gv_danhsach.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
			gv_danhsach.Appearance.FocusedRow.Options.UseBackColor = true;
			gv_danhsach.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
			gv_danhsach.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
			gv_danhsach.Appearance.SelectedRow.BorderColor = System.Drawing.Color.White;
			gv_danhsach.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			gv_danhsach.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			gv_danhsach.Appearance.SelectedRow.Options.UseBackColor = true;
			gv_danhsach.Appearance.SelectedRow.Options.UseBorderColor = true;
			gv_danhsach.Appearance.SelectedRow.Options.UseFont = true;
			gv_danhsach.Appearance.SelectedRow.Options.UseForeColor = true;
			gv_danhsach.Appearance.SelectedRow.Options.UseImage = true;
			gv_danhsach.Appearance.SelectedRow.Options.UseTextOptions = true;
			gv_danhsach.ColumnPanelRowHeight = 45;
			gv_danhsach.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn2, gridColumn3, Clum_tongtien_toa, clum_tienmat_toa, gridColumn10 });
			gv_danhsach.DetailHeight = 588;
			gv_danhsach.FixedLineWidth = 5;
			gv_danhsach.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gv_danhsach.FooterPanelHeight = 0;
			gv_danhsach.GridControl = gc_danhsach;
			gv_danhsach.GroupRowHeight = 0;
			gv_danhsach.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongTien", null, "          {0:#,#} (vnđ)") });
			gv_danhsach.LevelIndent = 0;
			gv_danhsach.Name = "gv_danhsach";
			gv_danhsach.OptionsEditForm.PopupEditFormWidth = 700;
			gv_danhsach.OptionsSelection.EnableAppearanceFocusedCell = false;
			gv_danhsach.OptionsView.EnableAppearanceEvenRow = true;
			gv_danhsach.OptionsView.ShowAutoFilterRow = true;
			gv_danhsach.OptionsView.ShowGroupPanel = false;
			gv_danhsach.OptionsView.ShowIndicator = false;
			gv_danhsach.PreviewIndent = 0;
			gv_danhsach.RowHeight = 41;
			gv_danhsach.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn10, DevExpress.Data.ColumnSortOrder.Descending) });
			gv_danhsach.ViewCaptionHeight = 0;
			// 
			// gridColumn2
			// 
			gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
			gridColumn2.AppearanceCell.Options.UseFont = true;
			gridColumn2.AppearanceCell.Options.UseTextOptions = true;
			gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
			gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			gridColumn2.AppearanceHeader.Options.UseFont = true;
			gridColumn2.AppearanceHeader.Options.UseForeColor = true;
			gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn2.Caption = "khách hàng & ghi chú";
			gridColumn2.ColumnEdit = link_tenkh;
			gridColumn2.FieldName = "Tbl_KhachHang_Name";
			gridColumn2.MinWidth = 250;
			gridColumn2.Name = "gridColumn2";
			gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn2.OptionsColumn.ReadOnly = true;
			gridColumn2.Visible = true;
			gridColumn2.VisibleIndex = 1;
			gridColumn2.Width = 500;
			// 
			// link_tenkh
			// 
			link_tenkh.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			link_tenkh.Appearance.ForeColor = System.Drawing.Color.Black;
			link_tenkh.Appearance.Options.UseFont = true;
			link_tenkh.Appearance.Options.UseForeColor = true;
			link_tenkh.AutoHeight = false;
			link_tenkh.Name = "link_tenkh";
			// 
			// gridColumn3
			// 
			gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
			gridColumn3.AppearanceCell.Options.UseFont = true;
			gridColumn3.AppearanceCell.Options.UseTextOptions = true;
			gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
			gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			gridColumn3.AppearanceHeader.Options.UseFont = true;
			gridColumn3.AppearanceHeader.Options.UseForeColor = true;
			gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn3.Caption = "số toa";
			gridColumn3.ColumnEdit = link_sp;
			gridColumn3.FieldName = "Toa";
			gridColumn3.MaxWidth = 95;
			gridColumn3.MinWidth = 50;
			gridColumn3.Name = "gridColumn3";
			gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridColumn3.Visible = true;
			gridColumn3.VisibleIndex = 0;
			gridColumn3.Width = 95;
			// 
			// link_sp
			// 
			link_sp.AutoHeight = false;
			link_sp.Name = "link_sp";
			// 
			// Clum_tongtien_toa
			// 
			Clum_tongtien_toa.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
			Clum_tongtien_toa.AppearanceCell.Options.UseFont = true;
			Clum_tongtien_toa.AppearanceCell.Options.UseTextOptions = true;
			Clum_tongtien_toa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			Clum_tongtien_toa.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F);
			Clum_tongtien_toa.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			Clum_tongtien_toa.AppearanceHeader.Options.UseFont = true;
			Clum_tongtien_toa.AppearanceHeader.Options.UseForeColor = true;
			Clum_tongtien_toa.AppearanceHeader.Options.UseTextOptions = true;
			Clum_tongtien_toa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			Clum_tongtien_toa.Caption = "Tổng Tiền";
			Clum_tongtien_toa.ColumnEdit = link_tongten;
			Clum_tongtien_toa.DisplayFormat.FormatString = "{0:#,#}";
			Clum_tongtien_toa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			Clum_tongtien_toa.FieldName = "TongTien";
			Clum_tongtien_toa.MaxWidth = 210;
			Clum_tongtien_toa.MinWidth = 35;
			Clum_tongtien_toa.Name = "Clum_tongtien_toa";
			Clum_tongtien_toa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			Clum_tongtien_toa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongTien", "{0:N0}") });
			Clum_tongtien_toa.Visible = true;
			Clum_tongtien_toa.VisibleIndex = 2;
			Clum_tongtien_toa.Width = 203;
			// 
			// link_tongten
			// 
			link_tongten.AutoHeight = false;
			link_tongten.Name = "link_tongten";
			// 
			// clum_tienmat_toa
			// 
			clum_tienmat_toa.Caption = "gridColumn11";
			clum_tienmat_toa.FieldName = "TienMat";
			clum_tienmat_toa.MinWidth = 35;
			clum_tienmat_toa.Name = "clum_tienmat_toa";
			clum_tienmat_toa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TienMat", "{0:N0}") });
			clum_tienmat_toa.Width = 131;
			// 
			// gridColumn10
			// 
			gridColumn10.Caption = "SOHD";
			gridColumn10.FieldName = "SoHD";
			gridColumn10.MinWidth = 35;
			gridColumn10.Name = "gridColumn10";
			gridColumn10.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			gridColumn10.Width = 131;
			// 
			// layoutControlGroup4
			// 
			layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
			layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup4.GroupBordersVisible = false;
			layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem13, layoutControlItem17, layoutControlItem14, layoutControlItem15, layoutControlItem16, emptySpaceItem1, emptySpaceItem2 });
			layoutControlGroup4.Name = "layoutControlGroup4";
			layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup4.Size = new System.Drawing.Size(837, 927);
			layoutControlGroup4.TextVisible = false;
			// 
			// layoutControlItem13
			// 
			layoutControlItem13.Control = gc_danhsach;
			layoutControlItem13.CustomizationFormText = "layoutControlItem13";
			layoutControlItem13.Location = new System.Drawing.Point(0, 0);
			layoutControlItem13.Name = "layoutControlItem13";
			layoutControlItem13.Size = new System.Drawing.Size(837, 807);
			layoutControlItem13.TextVisible = false;
			// 
			// layoutControlItem17
			// 
			layoutControlItem17.Control = btn_xemtatca;
			layoutControlItem17.CustomizationFormText = "layoutControlItem17";
			layoutControlItem17.Location = new System.Drawing.Point(0, 884);
			layoutControlItem17.Name = "layoutControlItem17";
			layoutControlItem17.Size = new System.Drawing.Size(837, 43);
			layoutControlItem17.TextVisible = false;
			// 
			// layoutControlItem14
			// 
			layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
			layoutControlItem14.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			layoutControlItem14.Control = tk_tienhang;
			layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			layoutControlItem14.CustomizationFormText = "___Tiền Hàng___";
			layoutControlItem14.Location = new System.Drawing.Point(12, 807);
			layoutControlItem14.Name = "layoutControlItem14";
			layoutControlItem14.Size = new System.Drawing.Size(202, 77);
			layoutControlItem14.Text = "___Tiền Hàng___";
			layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem14.TextSize = new System.Drawing.Size(198, 33);
			// 
			// layoutControlItem15
			// 
			layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
			layoutControlItem15.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem15.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			layoutControlItem15.Control = tk_tienmat;
			layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			layoutControlItem15.CustomizationFormText = "___Tiền Mặt____";
			layoutControlItem15.Location = new System.Drawing.Point(214, 807);
			layoutControlItem15.Name = "layoutControlItem15";
			layoutControlItem15.Size = new System.Drawing.Size(202, 77);
			layoutControlItem15.Text = "___Tiền Mặt___";
			layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem15.TextSize = new System.Drawing.Size(198, 33);
			// 
			// layoutControlItem16
			// 
			layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
			layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			layoutControlItem16.Control = tk_no;
			layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			layoutControlItem16.CustomizationFormText = "____Tiền Nợ___";
			layoutControlItem16.Location = new System.Drawing.Point(416, 807);
			layoutControlItem16.Name = "layoutControlItem16";
			layoutControlItem16.Size = new System.Drawing.Size(202, 77);
			layoutControlItem16.Text = "____Tiền Nợ___";
			layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem16.TextSize = new System.Drawing.Size(198, 33);
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new System.Drawing.Point(0, 807);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(12, 77);
			// 
			// emptySpaceItem2
			// 
			emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			emptySpaceItem2.Location = new System.Drawing.Point(618, 807);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new System.Drawing.Size(219, 77);
			// 
			// xtraTabPage3
			// 
			xtraTabPage3.Appearance.HeaderActive.BackColor = System.Drawing.Color.SteelBlue;
			xtraTabPage3.Appearance.HeaderActive.Options.UseBackColor = true;
			xtraTabPage3.Controls.Add(gc_ds_cho);
			xtraTabPage3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("xtraTabPage3.ImageOptions.SvgImage");
			xtraTabPage3.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			xtraTabPage3.Name = "xtraTabPage3";
			xtraTabPage3.Size = new System.Drawing.Size(837, 927);
			xtraTabPage3.Text = "GHI CHÚ";
			// 
			// gc_ds_cho
			// 
			gc_ds_cho.Dock = System.Windows.Forms.DockStyle.Fill;
			gc_ds_cho.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			gc_ds_cho.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gc_ds_cho.Location = new System.Drawing.Point(0, 0);
			gc_ds_cho.MainView = gv_ds_cho;
			gc_ds_cho.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			gc_ds_cho.Name = "gc_ds_cho";
			gc_ds_cho.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { link_ghichu_ghichu, Link_ghichu_sp, Link_ghichu_tongtien });
			gc_ds_cho.Size = new System.Drawing.Size(837, 927);
			gc_ds_cho.TabIndex = 5;
			gc_ds_cho.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_ds_cho });
			// 
			// gv_ds_cho
			// 
			gv_ds_cho.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
			gv_ds_cho.Appearance.FocusedRow.Options.UseBackColor = true;
			gv_ds_cho.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			gv_ds_cho.Appearance.FooterPanel.Options.UseFont = true;
			gv_ds_cho.Appearance.Row.ForeColor = System.Drawing.Color.Green;
			gv_ds_cho.Appearance.Row.Options.UseForeColor = true;
			gv_ds_cho.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
			gv_ds_cho.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
			gv_ds_cho.Appearance.SelectedRow.BorderColor = System.Drawing.Color.White;
			gv_ds_cho.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			gv_ds_cho.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			gv_ds_cho.Appearance.SelectedRow.Options.UseBackColor = true;
			gv_ds_cho.Appearance.SelectedRow.Options.UseBorderColor = true;
			gv_ds_cho.Appearance.SelectedRow.Options.UseFont = true;
			gv_ds_cho.Appearance.SelectedRow.Options.UseForeColor = true;
			gv_ds_cho.Appearance.SelectedRow.Options.UseImage = true;
			gv_ds_cho.Appearance.SelectedRow.Options.UseTextOptions = true;
			gv_ds_cho.ColumnPanelRowHeight = 54;
			gv_ds_cho.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn4, gridColumn5 });
			gv_ds_cho.DetailHeight = 588;
			gv_ds_cho.FixedLineWidth = 5;
			gv_ds_cho.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gv_ds_cho.FooterPanelHeight = 0;
			gv_ds_cho.GridControl = gc_ds_cho;
			gv_ds_cho.GroupRowHeight = 0;
			gv_ds_cho.LevelIndent = 0;
			gv_ds_cho.Name = "gv_ds_cho";
			gv_ds_cho.OptionsEditForm.PopupEditFormWidth = 700;
			gv_ds_cho.OptionsSelection.EnableAppearanceFocusedCell = false;
			gv_ds_cho.OptionsView.EnableAppearanceEvenRow = true;
			gv_ds_cho.OptionsView.ShowAutoFilterRow = true;
			gv_ds_cho.OptionsView.ShowGroupPanel = false;
			gv_ds_cho.OptionsView.ShowIndicator = false;
			gv_ds_cho.PreviewIndent = 0;
			gv_ds_cho.RowHeight = 41;
			gv_ds_cho.ViewCaptionHeight = 0;
			// 
			// gridColumn1
			// 
			gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Green;
			gridColumn1.AppearanceCell.Options.UseFont = true;
			gridColumn1.AppearanceCell.Options.UseForeColor = true;
			gridColumn1.AppearanceCell.Options.UseTextOptions = true;
			gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			gridColumn1.AppearanceHeader.Options.UseFont = true;
			gridColumn1.AppearanceHeader.Options.UseForeColor = true;
			gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn1.Caption = "Ghi chú";
			gridColumn1.ColumnEdit = link_ghichu_ghichu;
			gridColumn1.FieldName = "Tbl_KhachHang_Name";
			gridColumn1.MinWidth = 35;
			gridColumn1.Name = "gridColumn1";
			gridColumn1.OptionsColumn.ReadOnly = true;
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 1;
			gridColumn1.Width = 131;
			// 
			// link_ghichu_ghichu
			// 
			link_ghichu_ghichu.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			link_ghichu_ghichu.Appearance.ForeColor = System.Drawing.Color.Black;
			link_ghichu_ghichu.Appearance.Options.UseFont = true;
			link_ghichu_ghichu.Appearance.Options.UseForeColor = true;
			link_ghichu_ghichu.AutoHeight = false;
			link_ghichu_ghichu.Name = "link_ghichu_ghichu";
			// 
			// gridColumn4
			// 
			gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridColumn4.AppearanceCell.Options.UseFont = true;
			gridColumn4.AppearanceCell.Options.UseTextOptions = true;
			gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			gridColumn4.AppearanceHeader.Options.UseFont = true;
			gridColumn4.AppearanceHeader.Options.UseForeColor = true;
			gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn4.Caption = "Toa";
			gridColumn4.ColumnEdit = Link_ghichu_sp;
			gridColumn4.FieldName = "Toa";
			gridColumn4.MaxWidth = 87;
			gridColumn4.MinWidth = 35;
			gridColumn4.Name = "gridColumn4";
			gridColumn4.Visible = true;
			gridColumn4.VisibleIndex = 0;
			gridColumn4.Width = 71;
			// 
			// Link_ghichu_sp
			// 
			Link_ghichu_sp.AutoHeight = false;
			Link_ghichu_sp.Name = "Link_ghichu_sp";
			// 
			// gridColumn5
			// 
			gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridColumn5.AppearanceCell.Options.UseFont = true;
			gridColumn5.AppearanceCell.Options.UseTextOptions = true;
			gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			gridColumn5.AppearanceHeader.Options.UseFont = true;
			gridColumn5.AppearanceHeader.Options.UseForeColor = true;
			gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn5.Caption = "Tổng Tiền";
			gridColumn5.ColumnEdit = Link_ghichu_tongtien;
			gridColumn5.DisplayFormat.FormatString = "{0:#,#}";
			gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			gridColumn5.FieldName = "TongTien";
			gridColumn5.MaxWidth = 175;
			gridColumn5.MinWidth = 175;
			gridColumn5.Name = "gridColumn5";
			gridColumn5.Visible = true;
			gridColumn5.VisibleIndex = 2;
			gridColumn5.Width = 175;
			// 
			// Link_ghichu_tongtien
			// 
			Link_ghichu_tongtien.AutoHeight = false;
			Link_ghichu_tongtien.Name = "Link_ghichu_tongtien";
			// 
			// panelControl4
			// 
			panelControl4.Appearance.BackColor = System.Drawing.Color.White;
			panelControl4.Appearance.BackColor2 = System.Drawing.Color.White;
			panelControl4.Appearance.BorderColor = System.Drawing.Color.White;
			panelControl4.Appearance.Options.UseBackColor = true;
			panelControl4.Appearance.Options.UseBorderColor = true;
			panelControl4.Controls.Add(simpleButton3);
			panelControl4.Controls.Add(gc_toaxem);
			panelControl4.Controls.Add(panelControl5);
			panelControl4.Controls.Add(btn_save);
			panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
			panelControl4.Location = new System.Drawing.Point(1392, 3);
			panelControl4.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			panelControl4.Name = "panelControl4";
			panelControl4.Size = new System.Drawing.Size(813, 1011);
			panelControl4.TabIndex = 1;
			// 
			// simpleButton3
			// 
			simpleButton3.Location = new System.Drawing.Point(583, 444);
			simpleButton3.Name = "simpleButton3";
			simpleButton3.Size = new System.Drawing.Size(5, 6);
			simpleButton3.TabIndex = 57;
			simpleButton3.Text = "simpleButton3";
			// 
			// gc_toaxem
			// 
			gc_toaxem.Dock = System.Windows.Forms.DockStyle.Fill;
			gc_toaxem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			gc_toaxem.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridLevelNode3.RelationName = "Level1";
			gc_toaxem.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode3 });
			gc_toaxem.Location = new System.Drawing.Point(3, 179);
			gc_toaxem.MainView = gv_toaxem;
			gc_toaxem.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			gc_toaxem.Name = "gc_toaxem";
			gc_toaxem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { linkxoachitiet, look_tenhang_grid, repositoryItemButtonEdit1 });
			gc_toaxem.Size = new System.Drawing.Size(807, 829);
			gc_toaxem.TabIndex = 56;
			gc_toaxem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_toaxem, gridView2 });
			// 
			// gv_toaxem
			// 
			gv_toaxem.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 10.09955F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			gv_toaxem.Appearance.FooterPanel.Options.UseFont = true;
			gv_toaxem.ColumnPanelRowHeight = 94;
			gv_toaxem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { VCA_TEN, VSL, VGia_2, gridColumn6, gridColumn7, gridColumn9, VthanhTien });
			gv_toaxem.DetailHeight = 656;
			gv_toaxem.FixedLineWidth = 5;
			gv_toaxem.FooterPanelHeight = 0;
			gv_toaxem.GridControl = gc_toaxem;
			gv_toaxem.GroupCount = 1;
			gv_toaxem.GroupRowHeight = 0;
			gv_toaxem.LevelIndent = 0;
			gv_toaxem.Name = "gv_toaxem";
			gv_toaxem.OptionsEditForm.PopupEditFormWidth = 700;
			gv_toaxem.OptionsPrint.PrintPreview = true;
			gv_toaxem.OptionsView.EnableAppearanceEvenRow = true;
			gv_toaxem.OptionsView.RowAutoHeight = true;
			gv_toaxem.OptionsView.ShowFooter = true;
			gv_toaxem.OptionsView.ShowGroupPanel = false;
			gv_toaxem.OptionsView.ShowIndicator = false;
			gv_toaxem.PreviewIndent = 0;
			gv_toaxem.RowHeight = 84;
			gv_toaxem.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn9, DevExpress.Data.ColumnSortOrder.Ascending) });
			gv_toaxem.ViewCaptionHeight = 0;
			// 
			// VCA_TEN
			// 
			VCA_TEN.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			VCA_TEN.AppearanceCell.Options.UseFont = true;
			VCA_TEN.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			VCA_TEN.AppearanceHeader.Options.UseFont = true;
			VCA_TEN.Caption = "Loại cá";
			VCA_TEN.ColumnEdit = look_tenhang_grid;
			VCA_TEN.FieldName = "Tbl_Hang_Name";
			VCA_TEN.MinWidth = 35;
			VCA_TEN.Name = "VCA_TEN";
			VCA_TEN.OptionsColumn.ReadOnly = true;
			VCA_TEN.Visible = true;
			VCA_TEN.VisibleIndex = 1;
			VCA_TEN.Width = 665;
			// 
			// look_tenhang_grid
			// 
			look_tenhang_grid.AutoHeight = false;
			look_tenhang_grid.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			look_tenhang_grid.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Chỉnh Sữa Loại Cá", 16, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
			look_tenhang_grid.DisplayMember = "Name";
			look_tenhang_grid.Name = "look_tenhang_grid";
			look_tenhang_grid.ValueMember = "Name";
			// 
			// VSL
			// 
			VSL.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			VSL.AppearanceCell.Options.UseFont = true;
			VSL.AppearanceCell.Options.UseTextOptions = true;
			VSL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			VSL.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			VSL.AppearanceHeader.Options.UseFont = true;
			VSL.AppearanceHeader.Options.UseTextOptions = true;
			VSL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			VSL.Caption = "Số Lượng";
			VSL.ColumnEdit = repositoryItemButtonEdit1;
			VSL.DisplayFormat.FormatString = "{0:N1}";
			VSL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			VSL.FieldName = "SL";
			VSL.MaxWidth = 245;
			VSL.MinWidth = 175;
			VSL.Name = "VSL";
			VSL.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SL", "{0:N1} (kg)") });
			VSL.Visible = true;
			VSL.VisibleIndex = 2;
			VSL.Width = 245;
			// 
			// repositoryItemButtonEdit1
			// 
			repositoryItemButtonEdit1.AutoHeight = false;
			repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "+", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "-", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
			repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
			// 
			// VGia_2
			// 
			VGia_2.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			VGia_2.AppearanceCell.ForeColor = System.Drawing.Color.Red;
			VGia_2.AppearanceCell.Options.UseFont = true;
			VGia_2.AppearanceCell.Options.UseForeColor = true;
			VGia_2.AppearanceCell.Options.UseTextOptions = true;
			VGia_2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			VGia_2.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			VGia_2.AppearanceHeader.Options.UseFont = true;
			VGia_2.AppearanceHeader.Options.UseTextOptions = true;
			VGia_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			VGia_2.Caption = "Đơn Giá";
			VGia_2.DisplayFormat.FormatString = "{0:#,#}";
			VGia_2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			VGia_2.FieldName = "Gia";
			VGia_2.MaxWidth = 262;
			VGia_2.MinWidth = 210;
			VGia_2.Name = "VGia_2";
			VGia_2.Visible = true;
			VGia_2.VisibleIndex = 3;
			VGia_2.Width = 234;
			// 
			// gridColumn6
			// 
			gridColumn6.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Red;
			gridColumn6.AppearanceCell.Options.UseFont = true;
			gridColumn6.AppearanceCell.Options.UseForeColor = true;
			gridColumn6.AppearanceCell.Options.UseTextOptions = true;
			gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
			gridColumn6.AppearanceHeader.Options.UseFont = true;
			gridColumn6.AppearanceHeader.Options.UseForeColor = true;
			gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn6.Caption = "X";
			gridColumn6.ColumnEdit = linkxoachitiet;
			gridColumn6.MaxWidth = 52;
			gridColumn6.MinWidth = 35;
			gridColumn6.Name = "gridColumn6";
			gridColumn6.Visible = true;
			gridColumn6.VisibleIndex = 4;
			gridColumn6.Width = 52;
			// 
			// linkxoachitiet
			// 
			linkxoachitiet.AutoHeight = false;
			linkxoachitiet.Image = global::SOLMEREN.Properties.Resources.delete;
			linkxoachitiet.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
			linkxoachitiet.Name = "linkxoachitiet";
			// 
			// gridColumn7
			// 
			gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridColumn7.AppearanceCell.Options.UseFont = true;
			gridColumn7.AppearanceCell.Options.UseTextOptions = true;
			gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 7.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridColumn7.AppearanceHeader.Options.UseFont = true;
			gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
			gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumn7.Caption = "STT";
			gridColumn7.FieldName = "STT_Them";
			gridColumn7.MaxWidth = 60;
			gridColumn7.MinWidth = 35;
			gridColumn7.Name = "gridColumn7";
			gridColumn7.OptionsColumn.ReadOnly = true;
			gridColumn7.Visible = true;
			gridColumn7.VisibleIndex = 0;
			gridColumn7.Width = 60;
			// 
			// gridColumn9
			// 
			gridColumn9.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 13.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			gridColumn9.AppearanceCell.Options.UseFont = true;
			gridColumn9.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
			gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 13.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridColumn9.AppearanceHeader.Options.UseBackColor = true;
			gridColumn9.AppearanceHeader.Options.UseFont = true;
			gridColumn9.Caption = "T.Lái";
			gridColumn9.FieldName = "Tbl_NCC_Name";
			gridColumn9.MinWidth = 35;
			gridColumn9.Name = "gridColumn9";
			gridColumn9.Width = 131;
			// 
			// VthanhTien
			// 
			VthanhTien.Caption = "ThanhTien";
			VthanhTien.DisplayFormat.FormatString = "{0:#,#}";
			VthanhTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			VthanhTien.MinWidth = 35;
			VthanhTien.Name = "VthanhTien";
			VthanhTien.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThanhTien", "{0:#,#} (vnđ)") });
			VthanhTien.Width = 131;
			// 
			// gridView2
			// 
			gridView2.ColumnPanelRowHeight = 0;
			gridView2.DetailHeight = 588;
			gridView2.FixedLineWidth = 5;
			gridView2.FooterPanelHeight = 0;
			gridView2.GridControl = gc_toaxem;
			gridView2.GroupRowHeight = 0;
			gridView2.LevelIndent = 0;
			gridView2.Name = "gridView2";
			gridView2.OptionsEditForm.PopupEditFormWidth = 700;
			gridView2.PreviewIndent = 0;
			gridView2.RowHeight = 0;
			gridView2.ViewCaptionHeight = 0;
			// 
			// panelControl5
			// 
			panelControl5.Controls.Add(layoutControl2);
			panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
			panelControl5.Location = new System.Drawing.Point(3, 3);
			panelControl5.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			panelControl5.Name = "panelControl5";
			panelControl5.Size = new System.Drawing.Size(807, 176);
			panelControl5.TabIndex = 0;
			// 
			// layoutControl2
			// 
			layoutControl2.Controls.Add(panelControl8);
			layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup3 });
			layoutControl2.Location = new System.Drawing.Point(3, 3);
			layoutControl2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			layoutControl2.Name = "layoutControl2";
			layoutControl2.Root = layoutControlGroup2;
			layoutControl2.Size = new System.Drawing.Size(801, 170);
			layoutControl2.TabIndex = 16;
			layoutControl2.Text = "layoutControl2";
			// 
			// panelControl8
			// 
			panelControl8.Controls.Add(labelControl6);
			panelControl8.Controls.Add(lblngay);
			panelControl8.Controls.Add(ThongKeTien);
			panelControl8.Controls.Add(labelControl5);
			panelControl8.Controls.Add(lb_tenkh);
			panelControl8.Controls.Add(labelControl4);
			panelControl8.Controls.Add(Lable_Sotoa);
			panelControl8.Controls.Add(labelControl3);
			panelControl8.Location = new System.Drawing.Point(2, 2);
			panelControl8.Name = "panelControl8";
			panelControl8.Size = new System.Drawing.Size(797, 166);
			panelControl8.TabIndex = 16;
			// 
			// labelControl6
			// 
			labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			labelControl6.Appearance.Options.UseFont = true;
			labelControl6.Location = new System.Drawing.Point(615, 6);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new System.Drawing.Size(158, 29);
			labelControl6.TabIndex = 17;
			labelControl6.Text = "Ngày nhập liệu";
			// 
			// lblngay
			// 
			lblngay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblngay.Appearance.Font = new System.Drawing.Font("Times New Roman", 14.14286F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblngay.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			lblngay.Appearance.Options.UseFont = true;
			lblngay.Appearance.Options.UseForeColor = true;
			lblngay.Appearance.Options.UseTextOptions = true;
			lblngay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblngay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			lblngay.Location = new System.Drawing.Point(628, 32);
			lblngay.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			lblngay.Name = "lblngay";
			lblngay.Size = new System.Drawing.Size(152, 38);
			lblngay.TabIndex = 16;
			lblngay.Text = "ngày nhập";
			// 
			// ThongKeTien
			// 
			ThongKeTien.Appearance.Font = new System.Drawing.Font("Times New Roman", 16.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			ThongKeTien.Appearance.ForeColor = System.Drawing.Color.Teal;
			ThongKeTien.Appearance.Options.UseFont = true;
			ThongKeTien.Appearance.Options.UseForeColor = true;
			ThongKeTien.Appearance.Options.UseTextOptions = true;
			ThongKeTien.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ThongKeTien.LineVisible = true;
			ThongKeTien.Location = new System.Drawing.Point(197, 110);
			ThongKeTien.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			ThongKeTien.MinimumSize = new System.Drawing.Size(218, 0);
			ThongKeTien.Name = "ThongKeTien";
			ThongKeTien.Size = new System.Drawing.Size(218, 43);
			ThongKeTien.TabIndex = 15;
			ThongKeTien.Text = "00,0 (đ)";
			// 
			// labelControl5
			// 
			labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			labelControl5.Appearance.Options.UseFont = true;
			labelControl5.Location = new System.Drawing.Point(15, 124);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(174, 29);
			labelControl5.TabIndex = 2;
			labelControl5.Text = "Tổng Tiền hàng:\r\n";
			// 
			// lb_tenkh
			// 
			lb_tenkh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lb_tenkh.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lb_tenkh.Appearance.ForeColor = System.Drawing.Color.Black;
			lb_tenkh.Appearance.Options.UseFont = true;
			lb_tenkh.Appearance.Options.UseForeColor = true;
			lb_tenkh.Appearance.Options.UseTextOptions = true;
			lb_tenkh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lb_tenkh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			lb_tenkh.Location = new System.Drawing.Point(197, 62);
			lb_tenkh.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			lb_tenkh.Name = "lb_tenkh";
			lb_tenkh.Size = new System.Drawing.Size(112, 32);
			lb_tenkh.TabIndex = 14;
			lb_tenkh.Text = "Vãng Lai";
			// 
			// labelControl4
			// 
			labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			labelControl4.Appearance.Options.UseFont = true;
			labelControl4.Location = new System.Drawing.Point(15, 66);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new System.Drawing.Size(126, 28);
			labelControl4.TabIndex = 1;
			labelControl4.Text = "khách hàng:";
			// 
			// Lable_Sotoa
			// 
			Lable_Sotoa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			Lable_Sotoa.Appearance.Font = new System.Drawing.Font("Times New Roman", 14.14286F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			Lable_Sotoa.Appearance.ForeColor = System.Drawing.Color.Black;
			Lable_Sotoa.Appearance.Options.UseFont = true;
			Lable_Sotoa.Appearance.Options.UseForeColor = true;
			Lable_Sotoa.Appearance.Options.UseTextOptions = true;
			Lable_Sotoa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			Lable_Sotoa.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			Lable_Sotoa.Location = new System.Drawing.Point(197, -3);
			Lable_Sotoa.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			Lable_Sotoa.Name = "Lable_Sotoa";
			Lable_Sotoa.Size = new System.Drawing.Size(84, 38);
			Lable_Sotoa.TabIndex = 13;
			Lable_Sotoa.Text = "số toa";
			// 
			// labelControl3
			// 
			labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			labelControl3.Appearance.Options.UseFont = true;
			labelControl3.Location = new System.Drawing.Point(15, 6);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new System.Drawing.Size(99, 29);
			labelControl3.TabIndex = 0;
			labelControl3.Text = "Số Phiếu:";
			// 
			// layoutControlGroup3
			// 
			layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem5 });
			layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup3.Name = "layoutControlGroup3";
			layoutControlGroup3.Size = new System.Drawing.Size(1416, 76);
			// 
			// emptySpaceItem5
			// 
			emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
			emptySpaceItem5.Name = "emptySpaceItem5";
			emptySpaceItem5.Size = new System.Drawing.Size(1416, 76);
			// 
			// layoutControlGroup2
			// 
			layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
			layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup2.GroupBordersVisible = false;
			layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
			layoutControlGroup2.Name = "Root";
			layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup2.Size = new System.Drawing.Size(801, 170);
			layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = panelControl8;
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(801, 170);
			layoutControlItem1.TextVisible = false;
			// 
			// panelControl3
			// 
			panelControl3.Controls.Add(gc_thuonglai);
			panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
			panelControl3.Location = new System.Drawing.Point(3, 3);
			panelControl3.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			panelControl3.Name = "panelControl3";
			panelControl3.Size = new System.Drawing.Size(538, 1011);
			panelControl3.TabIndex = 0;
			// 
			// gc_thuonglai
			// 
			gc_thuonglai.Dock = System.Windows.Forms.DockStyle.Fill;
			gc_thuonglai.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			gc_thuonglai.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gc_thuonglai.Location = new System.Drawing.Point(3, 3);
			gc_thuonglai.MainView = gv_thuonglai;
			gc_thuonglai.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			gc_thuonglai.Name = "gc_thuonglai";
			gc_thuonglai.Size = new System.Drawing.Size(532, 1005);
			gc_thuonglai.TabIndex = 4;
			gc_thuonglai.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_thuonglai, gridView4 });
			// 
			// gv_thuonglai
			// 
			gv_thuonglai.Appearance.FocusedCell.BackColor = System.Drawing.Color.CornflowerBlue;
			gv_thuonglai.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			gv_thuonglai.Appearance.FocusedCell.Options.UseBackColor = true;
			gv_thuonglai.Appearance.FocusedCell.Options.UseFont = true;
			gv_thuonglai.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSlateGray;
			gv_thuonglai.Appearance.FocusedRow.Options.UseBackColor = true;
			gv_thuonglai.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
			gv_thuonglai.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.White;
			gv_thuonglai.Appearance.SelectedRow.BorderColor = System.Drawing.Color.White;
			gv_thuonglai.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			gv_thuonglai.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			gv_thuonglai.Appearance.SelectedRow.Options.UseBackColor = true;
			gv_thuonglai.Appearance.SelectedRow.Options.UseBorderColor = true;
			gv_thuonglai.Appearance.SelectedRow.Options.UseFont = true;
			gv_thuonglai.Appearance.SelectedRow.Options.UseForeColor = true;
			gv_thuonglai.Appearance.SelectedRow.Options.UseImage = true;
			gv_thuonglai.Appearance.SelectedRow.Options.UseTextOptions = true;
			gv_thuonglai.ColumnPanelRowHeight = 44;
			gv_thuonglai.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ColThuongLai1, gridColumn11 });
			gv_thuonglai.DetailHeight = 588;
			gv_thuonglai.FixedLineWidth = 5;
			gv_thuonglai.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gv_thuonglai.FooterPanelHeight = 0;
			gv_thuonglai.GridControl = gc_thuonglai;
			gv_thuonglai.GroupRowHeight = 0;
			gv_thuonglai.LevelIndent = 0;
			gv_thuonglai.Name = "gv_thuonglai";
			gv_thuonglai.OptionsEditForm.PopupEditFormWidth = 700;
			gv_thuonglai.OptionsSelection.EnableAppearanceFocusedCell = false;
			gv_thuonglai.OptionsView.ShowAutoFilterRow = true;
			gv_thuonglai.OptionsView.ShowGroupPanel = false;
			gv_thuonglai.OptionsView.ShowIndicator = false;
			gv_thuonglai.PreviewIndent = 0;
			gv_thuonglai.RowHeight = 51;
			gv_thuonglai.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(ColThuongLai1, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn11, DevExpress.Data.ColumnSortOrder.Ascending) });
			gv_thuonglai.ViewCaptionHeight = 0;
			// 
			// ColThuongLai1
			// 
			ColThuongLai1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			ColThuongLai1.AppearanceCell.Options.UseFont = true;
			ColThuongLai1.AppearanceCell.Options.UseTextOptions = true;
			ColThuongLai1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ColThuongLai1.AppearanceHeader.BorderColor = System.Drawing.Color.DarkGreen;
			ColThuongLai1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			ColThuongLai1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
			ColThuongLai1.AppearanceHeader.Options.UseBorderColor = true;
			ColThuongLai1.AppearanceHeader.Options.UseFont = true;
			ColThuongLai1.AppearanceHeader.Options.UseForeColor = true;
			ColThuongLai1.AppearanceHeader.Options.UseTextOptions = true;
			ColThuongLai1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ColThuongLai1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			ColThuongLai1.Caption = "Tên Lái";
			ColThuongLai1.ColumnEdit = Link_chonLai;
			ColThuongLai1.FieldName = "Name";
			ColThuongLai1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("ColThuongLai1.ImageOptions.SvgImage");
			ColThuongLai1.MinWidth = 35;
			ColThuongLai1.Name = "ColThuongLai1";
			ColThuongLai1.OptionsColumn.ReadOnly = true;
			ColThuongLai1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
			ColThuongLai1.Visible = true;
			ColThuongLai1.VisibleIndex = 0;
			ColThuongLai1.Width = 131;
			// 
			// Link_chonLai
			// 
			Link_chonLai.AutoHeight = false;
			Link_chonLai.LinkColor = System.Drawing.Color.Black;
			Link_chonLai.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			Link_chonLai.Name = "Link_chonLai";
			// 
			// gridColumn11
			// 
			gridColumn11.Caption = "gridColumn11";
			gridColumn11.FieldName = "STT";
			gridColumn11.MinWidth = 35;
			gridColumn11.Name = "gridColumn11";
			gridColumn11.Width = 131;
			// 
			// gridView4
			// 
			gridView4.ColumnPanelRowHeight = 0;
			gridView4.DetailHeight = 588;
			gridView4.FixedLineWidth = 5;
			gridView4.FooterPanelHeight = 0;
			gridView4.GridControl = gc_thuonglai;
			gridView4.GroupRowHeight = 0;
			gridView4.LevelIndent = 0;
			gridView4.Name = "gridView4";
			gridView4.OptionsEditForm.PopupEditFormWidth = 700;
			gridView4.PreviewIndent = 0;
			gridView4.RowHeight = 0;
			gridView4.ViewCaptionHeight = 0;
			// 
			// simpleButton1
			// 
			simpleButton1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("simpleButton1.ImageOptions.SvgImage");
			simpleButton1.Location = new System.Drawing.Point(2, 62);
			simpleButton1.Name = "simpleButton1";
			simpleButton1.Size = new System.Drawing.Size(1102, 88);
			simpleButton1.StyleController = layoutControl2;
			simpleButton1.TabIndex = 17;
			simpleButton1.Text = "simpleButton1";
			// 
			// splitterItem1
			// 
			splitterItem1.Location = new System.Drawing.Point(0, 171);
			splitterItem1.Name = "splitterItem1";
			splitterItem1.Size = new System.Drawing.Size(918, 24);
			// 
			// xrPictureBox1
			// 
			xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", componentResourceManager.GetString("xrPictureBox1.ImageSource"));
			xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(275.0097F, 13.66663F);
			xrPictureBox1.Name = "xrPictureBox1";
			xrPictureBox1.SizeF = new System.Drawing.SizeF(111.4276F, 95.58328F);
			xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			xrPictureBox1.StylePriority.UseBorders = false;
			// 
			// clickSequenceTimer
			// 
			clickSequenceTimer.Interval = 500;
			// 
			// Le_Forms
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(168F, 168F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			AutoScroll = true;
			Controls.Add(panelControl2);
			Controls.Add(panelControl1);
			Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			Name = "Le_Forms";
			Size = new System.Drawing.Size(2208, 1088);
			((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)panelControl6).EndInit();
			panelControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
			panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)tabbedControlGroup1).EndInit();
			tabbedControlGroup1.ResumeLayout(false);
			xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gc_loaica).EndInit();
			((System.ComponentModel.ISupportInitialize)gv_loaica).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
			xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
			layoutControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gc_danhsach).EndInit();
			((System.ComponentModel.ISupportInitialize)gv_danhsach).EndInit();
			((System.ComponentModel.ISupportInitialize)link_tenkh).EndInit();
			((System.ComponentModel.ISupportInitialize)link_sp).EndInit();
			((System.ComponentModel.ISupportInitialize)link_tongten).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
			xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gc_ds_cho).EndInit();
			((System.ComponentModel.ISupportInitialize)gv_ds_cho).EndInit();
			((System.ComponentModel.ISupportInitialize)link_ghichu_ghichu).EndInit();
			((System.ComponentModel.ISupportInitialize)Link_ghichu_sp).EndInit();
			((System.ComponentModel.ISupportInitialize)Link_ghichu_tongtien).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl4).EndInit();
			panelControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gc_toaxem).EndInit();
			((System.ComponentModel.ISupportInitialize)gv_toaxem).EndInit();
			((System.ComponentModel.ISupportInitialize)look_tenhang_grid).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)linkxoachitiet).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl5).EndInit();
			panelControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
			layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)panelControl8).EndInit();
			panelControl8.ResumeLayout(false);
			panelControl8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
			panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gc_thuonglai).EndInit();
			((System.ComponentModel.ISupportInitialize)gv_thuonglai).EndInit();
			((System.ComponentModel.ISupportInitialize)Link_chonLai).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
			((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)behaviorManager1).EndInit();
			ResumeLayout(false);

		}
	}
}
