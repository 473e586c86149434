/*
 * Lays out the group-entry dialog in a DevExpress layout control: a bold heading, a name box, a
 * code box, a note box and a bottom row with save and cancel buttons. InitializeComponent suspends
 * layout and begins init on every item, configures them, then ends init and resumes, so all
 * positions are applied in one pass.
 */
using DevExpress.XtraEditors;

namespace SOLMEREN.NhomHang
{
    partial class NhomHang_Form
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
            // The designer's components container is disposed only on the managed path and only
            // when it exists, before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            labelControl1 = new LabelControl();
            txtName = new DevExpress.XtraEditors.TextEdit();
            Note = new DevExpress.XtraEditors.TextEdit();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            _Text1 = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Note.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_Text1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(txtName);
            layoutControl1.Controls.Add(Note);
            layoutControl1.Controls.Add(simpleButton2);
            layoutControl1.Controls.Add(simpleButton_ok);
            layoutControl1.Controls.Add(_Text1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.AllowItemSkinning = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(560, 187);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.14286F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(2, 2);
            labelControl1.Margin = new System.Windows.Forms.Padding(2);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(177, 23);
            labelControl1.StyleController = layoutControl1;
            labelControl1.TabIndex = 9;
            labelControl1.Text = "Khai Báo Nhóm Cá";
            labelControl1.Click += labelControl1_Click;
            // 
            // txtName
            // 
            txtName.EditValue = "";
            txtName.Location = new System.Drawing.Point(80, 32);
            txtName.Name = "txtName";
            txtName.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            txtName.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtName.Properties.Appearance.Options.UseBackColor = true;
            txtName.Properties.Appearance.Options.UseFont = true;
            txtName.Size = new System.Drawing.Size(454, 28);
            txtName.StyleController = layoutControl1;
            txtName.TabIndex = 5;
            txtName.TextChanged += txtName_TextChanged;
            // 
            // Note
            // 
            Note.EditValue = "";
            Note.Location = new System.Drawing.Point(82, 106);
            Note.Name = "Note";
            Note.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Note.Properties.Appearance.Options.UseFont = true;
            Note.Size = new System.Drawing.Size(450, 24);
            Note.StyleController = layoutControl1;
            Note.TabIndex = 5;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton2.Appearance.Options.UseFont = true;
            simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButton2.ImageOptions.Image = Properties.Resources.close_32x321;
            simpleButton2.Location = new System.Drawing.Point(448, 142);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(107, 38);
            simpleButton2.StyleController = layoutControl1;
            simpleButton2.TabIndex = 8;
            simpleButton2.TabStop = false;
            simpleButton2.Text = "&Hủy";
            // 
            // simpleButton_ok
            // 
            simpleButton_ok.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_ok.Appearance.Options.UseFont = true;
            simpleButton_ok.ImageOptions.Image = Properties.Resources.save_32x32;
            simpleButton_ok.Location = new System.Drawing.Point(334, 142);
            simpleButton_ok.Name = "simpleButton_ok";
            simpleButton_ok.Size = new System.Drawing.Size(104, 38);
            simpleButton_ok.StyleController = layoutControl1;
            simpleButton_ok.TabIndex = 7;
            simpleButton_ok.TabStop = false;
            simpleButton_ok.Text = "&Lưu";
            // 
            // _Text1
            // 
            _Text1.EditValue = "";
            _Text1.Location = new System.Drawing.Point(80, 70);
            _Text1.Name = "_Text1";
            _Text1.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Text1.Properties.Appearance.Options.UseFont = true;
            _Text1.Size = new System.Drawing.Size(454, 24);
            _Text1.StyleController = layoutControl1;
            _Text1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "MainGroup";
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, emptySpaceItem1, emptySpaceItem2, emptySpaceItem3, layoutControlItem5, layoutControlItem6, emptySpaceItem5, layoutControlItem4, layoutControlItem16, layoutControlItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(560, 187);
            layoutControlGroup1.Text = "MainGroup";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = _Text1;
            layoutControlItem2.CustomizationFormText = "&User Name:   ";
            layoutControlItem2.Location = new System.Drawing.Point(20, 65);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem2.Size = new System.Drawing.Size(519, 34);
            layoutControlItem2.Text = "&Mã Số :";
            layoutControlItem2.TextSize = new System.Drawing.Size(52, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 27);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            emptySpaceItem1.Size = new System.Drawing.Size(20, 110);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(539, 27);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            emptySpaceItem2.Size = new System.Drawing.Size(21, 110);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(0, 137);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            emptySpaceItem3.Size = new System.Drawing.Size(329, 50);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = simpleButton_ok;
            layoutControlItem5.CustomizationFormText = "OK";
            layoutControlItem5.Location = new System.Drawing.Point(329, 137);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem5.Size = new System.Drawing.Size(114, 50);
            layoutControlItem5.Text = "OK";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = simpleButton2;
            layoutControlItem6.CustomizationFormText = "Cancel";
            layoutControlItem6.Location = new System.Drawing.Point(443, 137);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem6.Size = new System.Drawing.Size(117, 50);
            layoutControlItem6.Text = "Cancel";
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            emptySpaceItem5.Location = new System.Drawing.Point(181, 0);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            emptySpaceItem5.Size = new System.Drawing.Size(379, 27);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = Note;
            layoutControlItem4.CustomizationFormText = "&Chuỗi kết nối:";
            layoutControlItem4.Location = new System.Drawing.Point(20, 99);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(519, 38);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem4.Text = "&Ghi Chú:";
            layoutControlItem4.TextSize = new System.Drawing.Size(52, 13);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            layoutControlItem16.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem16.Control = txtName;
            layoutControlItem16.CustomizationFormText = "&Tên phần mềm:";
            layoutControlItem16.Location = new System.Drawing.Point(20, 27);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem16.Size = new System.Drawing.Size(519, 38);
            layoutControlItem16.Text = "&Tên Nhóm:";
            layoutControlItem16.TextSize = new System.Drawing.Size(52, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = labelControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(181, 27);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // NhomHang_Form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = simpleButton2;
            ClientSize = new System.Drawing.Size(560, 187);
            Controls.Add(layoutControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            Name = "NhomHang_Form";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Nhóm Cá_Form";
            Load += CauHinh_Form_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Note.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_Text1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit _Text1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// No Click handler is attached here; the constructor in the other half of the class wires
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit Note;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
