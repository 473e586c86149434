namespace SOLMEREN.KetNoi
{
    partial class CauHinh_File
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CauHinh_File));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnFileTemp = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_saoluu = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_phuchoi = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_pdf2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_pdf1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtthumucpdf2 = new DevExpress.XtraEditors.TextEdit();
            this.txtphuchoi = new DevExpress.XtraEditors.TextEdit();
            this.txtsauluu = new DevExpress.XtraEditors.TextEdit();
            this.txtthumucpdf1 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.txtFileTemp = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtthumucpdf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtphuchoi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsauluu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtthumucpdf1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileTemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnFileTemp);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.simpleButton_saoluu);
            this.layoutControl1.Controls.Add(this.simpleButton_phuchoi);
            this.layoutControl1.Controls.Add(this.simpleButton_pdf2);
            this.layoutControl1.Controls.Add(this.simpleButton_pdf1);
            this.layoutControl1.Controls.Add(this.txtthumucpdf2);
            this.layoutControl1.Controls.Add(this.txtphuchoi);
            this.layoutControl1.Controls.Add(this.txtsauluu);
            this.layoutControl1.Controls.Add(this.txtthumucpdf1);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Controls.Add(this.simpleButton_ok);
            this.layoutControl1.Controls.Add(this.txtFileTemp);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(702, 352, 650, 400);
            this.layoutControl1.OptionsView.AllowItemSkinning = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1408, 691);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnFileTemp
            // 
            this.btnFileTemp.Appearance.Font = new System.Drawing.Font("Tahoma", 10.125F);
            this.btnFileTemp.Appearance.Options.UseFont = true;
            this.btnFileTemp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFileTemp.ImageOptions.SvgImage")));
            this.btnFileTemp.Location = new System.Drawing.Point(1152, 493);
            this.btnFileTemp.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.btnFileTemp.Name = "btnFileTemp";
            this.btnFileTemp.Size = new System.Drawing.Size(231, 84);
            this.btnFileTemp.StyleController = this.layoutControl1;
            this.btnFileTemp.TabIndex = 17;
            this.btnFileTemp.Text = "Thư mục";
            this.btnFileTemp.Click += new System.EventHandler(this.btnFileTemp_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.14286F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(667, 52);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "cấu hình thư mục chứa dữ liệu";
            // 
            // simpleButton_saoluu
            // 
            this.simpleButton_saoluu.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.simpleButton_saoluu.Appearance.Options.UseFont = true;
            this.simpleButton_saoluu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_saoluu.ImageOptions.SvgImage")));
            this.simpleButton_saoluu.Location = new System.Drawing.Point(1159, 286);
            this.simpleButton_saoluu.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.simpleButton_saoluu.Name = "simpleButton_saoluu";
            this.simpleButton_saoluu.Size = new System.Drawing.Size(217, 84);
            this.simpleButton_saoluu.StyleController = this.layoutControl1;
            this.simpleButton_saoluu.TabIndex = 9;
            this.simpleButton_saoluu.TabStop = false;
            this.simpleButton_saoluu.Text = "Thư mục";
            // 
            // simpleButton_phuchoi
            // 
            this.simpleButton_phuchoi.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.simpleButton_phuchoi.Appearance.Options.UseFont = true;
            this.simpleButton_phuchoi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_phuchoi.ImageOptions.SvgImage")));
            this.simpleButton_phuchoi.Location = new System.Drawing.Point(1159, 394);
            this.simpleButton_phuchoi.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.simpleButton_phuchoi.Name = "simpleButton_phuchoi";
            this.simpleButton_phuchoi.Size = new System.Drawing.Size(217, 84);
            this.simpleButton_phuchoi.StyleController = this.layoutControl1;
            this.simpleButton_phuchoi.TabIndex = 9;
            this.simpleButton_phuchoi.TabStop = false;
            this.simpleButton_phuchoi.Text = "Thư mục";
            // 
            // simpleButton_pdf2
            // 
            this.simpleButton_pdf2.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.simpleButton_pdf2.Appearance.Options.UseFont = true;
            this.simpleButton_pdf2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_pdf2.ImageOptions.SvgImage")));
            this.simpleButton_pdf2.Location = new System.Drawing.Point(1159, 178);
            this.simpleButton_pdf2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.simpleButton_pdf2.Name = "simpleButton_pdf2";
            this.simpleButton_pdf2.Size = new System.Drawing.Size(217, 84);
            this.simpleButton_pdf2.StyleController = this.layoutControl1;
            this.simpleButton_pdf2.TabIndex = 8;
            this.simpleButton_pdf2.TabStop = false;
            this.simpleButton_pdf2.Text = "Thư mục";
            // 
            // simpleButton_pdf1
            // 
            this.simpleButton_pdf1.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.simpleButton_pdf1.Appearance.Options.UseFont = true;
            this.simpleButton_pdf1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_pdf1.ImageOptions.SvgImage")));
            this.simpleButton_pdf1.Location = new System.Drawing.Point(1159, 70);
            this.simpleButton_pdf1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.simpleButton_pdf1.Name = "simpleButton_pdf1";
            this.simpleButton_pdf1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton_pdf1.Size = new System.Drawing.Size(217, 84);
            this.simpleButton_pdf1.StyleController = this.layoutControl1;
            this.simpleButton_pdf1.TabIndex = 8;
            this.simpleButton_pdf1.TabStop = false;
            this.simpleButton_pdf1.Text = "Thư mục";
            // 
            // txtthumucpdf2
            // 
            this.txtthumucpdf2.EditValue = "";
            this.txtthumucpdf2.Location = new System.Drawing.Point(333, 178);
            this.txtthumucpdf2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtthumucpdf2.Name = "txtthumucpdf2";
            this.txtthumucpdf2.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 14F);
            this.txtthumucpdf2.Properties.Appearance.Options.UseFont = true;
            this.txtthumucpdf2.Size = new System.Drawing.Size(806, 62);
            this.txtthumucpdf2.StyleController = this.layoutControl1;
            this.txtthumucpdf2.TabIndex = 6;
            this.txtthumucpdf2.EditValueChanged += new System.EventHandler(this.txtthumucpdf2_EditValueChanged);
            // 
            // txtphuchoi
            // 
            this.txtphuchoi.EditValue = "";
            this.txtphuchoi.Location = new System.Drawing.Point(335, 394);
            this.txtphuchoi.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtphuchoi.Name = "txtphuchoi";
            this.txtphuchoi.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 14F);
            this.txtphuchoi.Properties.Appearance.Options.UseFont = true;
            this.txtphuchoi.Size = new System.Drawing.Size(802, 62);
            this.txtphuchoi.StyleController = this.layoutControl1;
            this.txtphuchoi.TabIndex = 6;
            this.txtphuchoi.EditValueChanged += new System.EventHandler(this.txtphuchoi_EditValueChanged);
            // 
            // txtsauluu
            // 
            this.txtsauluu.EditValue = "";
            this.txtsauluu.Location = new System.Drawing.Point(336, 289);
            this.txtsauluu.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtsauluu.Name = "txtsauluu";
            this.txtsauluu.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 14F);
            this.txtsauluu.Properties.Appearance.Options.UseFont = true;
            this.txtsauluu.Size = new System.Drawing.Size(800, 62);
            this.txtsauluu.StyleController = this.layoutControl1;
            this.txtsauluu.TabIndex = 6;
            // 
            // txtthumucpdf1
            // 
            this.txtthumucpdf1.EditValue = "";
            this.txtthumucpdf1.Location = new System.Drawing.Point(336, 73);
            this.txtthumucpdf1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtthumucpdf1.Name = "txtthumucpdf1";
            this.txtthumucpdf1.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 14F);
            this.txtthumucpdf1.Properties.Appearance.Options.UseFont = true;
            this.txtthumucpdf1.Size = new System.Drawing.Size(800, 62);
            this.txtthumucpdf1.StyleController = this.layoutControl1;
            this.txtthumucpdf1.TabIndex = 5;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton2.ImageOptions.SvgImage")));
            this.simpleButton2.Location = new System.Drawing.Point(1123, 592);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(275, 87);
            this.simpleButton2.StyleController = this.layoutControl1;
            this.simpleButton2.TabIndex = 8;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "&HỦY";
            // 
            // simpleButton_ok
            // 
            this.simpleButton_ok.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.simpleButton_ok.Appearance.Options.UseFont = true;
            this.simpleButton_ok.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_ok.ImageOptions.SvgImage")));
            this.simpleButton_ok.Location = new System.Drawing.Point(833, 592);
            this.simpleButton_ok.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Size = new System.Drawing.Size(270, 87);
            this.simpleButton_ok.StyleController = this.layoutControl1;
            this.simpleButton_ok.TabIndex = 7;
            this.simpleButton_ok.TabStop = false;
            this.simpleButton_ok.Text = "&OK";
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // txtFileTemp
            // 
            this.txtFileTemp.Location = new System.Drawing.Point(326, 475);
            this.txtFileTemp.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.txtFileTemp.Name = "txtFileTemp";
            this.txtFileTemp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtFileTemp.Properties.Appearance.Options.UseFont = true;
            this.txtFileTemp.Size = new System.Drawing.Size(820, 66);
            this.txtFileTemp.StyleController = this.layoutControl1;
            this.txtFileTemp.TabIndex = 16;
            this.txtFileTemp.EditValueChanged += new System.EventHandler(this.txtFileTemp_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "MainGroup";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem5,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem14,
            this.layoutControlItem1,
            this.simpleSeparator1,
            this.layoutControlItem22,
            this.layoutControlItem23});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1408, 691);
            this.layoutControlGroup1.Text = "MainGroup";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 58);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.emptySpaceItem1.Size = new System.Drawing.Size(22, 522);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(1386, 58);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.emptySpaceItem2.Size = new System.Drawing.Size(22, 522);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 580);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.emptySpaceItem3.Size = new System.Drawing.Size(823, 111);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.simpleButton_ok;
            this.layoutControlItem5.CustomizationFormText = "OK";
            this.layoutControlItem5.Location = new System.Drawing.Point(823, 580);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(114, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.layoutControlItem5.Size = new System.Drawing.Size(290, 111);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "OK";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButton2;
            this.layoutControlItem6.CustomizationFormText = "Cancel";
            this.layoutControlItem6.Location = new System.Drawing.Point(1113, 580);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(157, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.layoutControlItem6.Size = new System.Drawing.Size(295, 111);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Cancel";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(673, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.emptySpaceItem5.Size = new System.Drawing.Size(735, 58);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtthumucpdf1;
            this.layoutControlItem8.CustomizationFormText = "Thư mục xuất file pdf 1:";
            this.layoutControlItem8.Location = new System.Drawing.Point(22, 58);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1127, 108);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.layoutControlItem8.Text = "& xuất file pdf 1 ( Toa )";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(295, 29);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtthumucpdf2;
            this.layoutControlItem11.CustomizationFormText = "Thư mục xuất file pdf 2:";
            this.layoutControlItem11.Location = new System.Drawing.Point(22, 166);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.layoutControlItem11.Size = new System.Drawing.Size(1127, 108);
            this.layoutControlItem11.Text = "&xuất file pdf 2 ( sổ thu tiền)";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(295, 29);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.simpleButton_pdf1;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(1149, 58);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.layoutControlItem12.Size = new System.Drawing.Size(237, 108);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.simpleButton_pdf2;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(1149, 166);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.layoutControlItem13.Size = new System.Drawing.Size(237, 108);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtphuchoi;
            this.layoutControlItem10.CustomizationFormText = "Thư mục phục hồi dữ liệu:";
            this.layoutControlItem10.Location = new System.Drawing.Point(22, 382);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(1127, 86);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            this.layoutControlItem10.Text = "Thư mục phục hồi dữ liệu:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(295, 29);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtsauluu;
            this.layoutControlItem9.CustomizationFormText = "Thư mục sao lưu dữ liệu:";
            this.layoutControlItem9.Location = new System.Drawing.Point(22, 274);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(1127, 108);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.layoutControlItem9.Text = "Thư mục sao lưu dữ liệu:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(295, 29);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.simpleButton_saoluu;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(1149, 274);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.layoutControlItem15.Size = new System.Drawing.Size(237, 108);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.simpleButton_phuchoi;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(1149, 382);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 12, 12);
            this.layoutControlItem14.Size = new System.Drawing.Size(237, 108);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(673, 58);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(22, 468);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1127, 4);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtFileTemp;
            this.layoutControlItem22.Location = new System.Drawing.Point(22, 472);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(390, 53);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(1127, 108);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "  Thư mục lưu file Temp";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(295, 29);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.btnFileTemp;
            this.layoutControlItem23.Location = new System.Drawing.Point(1149, 490);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(237, 90);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 50);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(1070, 31);
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(233, 23);
            // 
            // CauHinh_File
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "CauHinh_File";
            this.Size = new System.Drawing.Size(1408, 691);
            this.Load += new System.EventHandler(this.CauHinh_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtthumucpdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtphuchoi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsauluu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtthumucpdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileTemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit txtthumucpdf1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit txtphuchoi;
        private DevExpress.XtraEditors.TextEdit txtsauluu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txtthumucpdf2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton simpleButton_saoluu;
        private DevExpress.XtraEditors.SimpleButton simpleButton_phuchoi;
        private DevExpress.XtraEditors.SimpleButton simpleButton_pdf2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_pdf1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnFileTemp;
        private DevExpress.XtraEditors.TextEdit txtFileTemp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
    }
}
