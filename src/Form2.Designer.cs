namespace SOLMEREN
{
	partial class Form2
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.C_decBtn = new System.Windows.Forms.Button();
			this.C_incBtn = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.InputC = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.checkBoxExtVolt = new System.Windows.Forms.CheckBox();
			this.VoltFinalBox = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label_unite3 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label_unite2 = new System.Windows.Forms.Label();
			this.label_unite1 = new System.Windows.Forms.Label();
			this.Convert_unite = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.HeigthBox = new System.Windows.Forms.TextBox();
			this.tol_wiBox = new System.Windows.Forms.TextBox();
			this.tol_leBox = new System.Windows.Forms.TextBox();
			this.WidthBox = new System.Windows.Forms.TextBox();
			this.LengthBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TypeBox = new System.Windows.Forms.TextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.TermiA = new System.Windows.Forms.RadioButton();
			this.TermiY = new System.Windows.Forms.RadioButton();
			this.TermiC = new System.Windows.Forms.RadioButton();
			this.TermiS = new System.Windows.Forms.RadioButton();
			this.button2 = new System.Windows.Forms.Button();
			this.PNBox = new System.Windows.Forms.TextBox();
			this.MILBox = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.PackV = new System.Windows.Forms.RadioButton();
			this.PackB = new System.Windows.Forms.RadioButton();
			this.PackH = new System.Windows.Forms.RadioButton();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.CoatingBox = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.TolD = new System.Windows.Forms.RadioButton();
			this.TolK = new System.Windows.Forms.RadioButton();
			this.TolJ = new System.Windows.Forms.RadioButton();
			this.TolC = new System.Windows.Forms.RadioButton();
			this.TolG = new System.Windows.Forms.RadioButton();
			this.TolB = new System.Windows.Forms.RadioButton();
			this.TolF = new System.Windows.Forms.RadioButton();
			this.TolA = new System.Windows.Forms.RadioButton();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.checkMarkBox = new System.Windows.Forms.CheckBox();
			this.TolBox = new System.Windows.Forms.TextBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.CopyBtn = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.C_decBtn);
			this.groupBox1.Controls.Add(this.C_incBtn);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.comboBox1);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.InputC);
			this.groupBox1.Location = new System.Drawing.Point(11, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(146, 154);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Input Parameters";
			// 
			// C_decBtn
			// 
			this.C_decBtn.Location = new System.Drawing.Point(41, 121);
			this.C_decBtn.Name = "C_decBtn";
			this.C_decBtn.Size = new System.Drawing.Size(26, 21);
			this.C_decBtn.TabIndex = 2;
			this.C_decBtn.Text = "<";
			this.C_decBtn.UseVisualStyleBackColor = true;
			this.C_decBtn.Click += new System.EventHandler(this.C_decBtnClick);
			// 
			// C_incBtn
			// 
			this.C_incBtn.Location = new System.Drawing.Point(82, 121);
			this.C_incBtn.Name = "C_incBtn";
			this.C_incBtn.Size = new System.Drawing.Size(26, 21);
			this.C_incBtn.TabIndex = 3;
			this.C_incBtn.Text = ">";
			this.C_incBtn.UseVisualStyleBackColor = true;
			this.C_incBtn.Click += new System.EventHandler(this.C_incBtnClick);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(6, 31);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(101, 21);
			this.label5.TabIndex = 12;
			this.label5.Text = "Series";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(114, 98);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(20, 18);
			this.label1.TabIndex = 11;
			this.label1.Text = "pF";
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(6, 53);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(127, 21);
			this.comboBox1.TabIndex = 0;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1SelectedIndexChanged);
			this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1TextChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(7, 98);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(28, 19);
			this.label4.TabIndex = 9;
			this.label4.Text = "C = ";
			// 
			// InputC
			// 
			this.InputC.Location = new System.Drawing.Point(41, 95);
			this.InputC.Name = "InputC";
			this.InputC.Size = new System.Drawing.Size(67, 20);
			this.InputC.TabIndex = 1;
			this.InputC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.InputC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputCTextChanged);
			this.InputC.LostFocus += new System.EventHandler(this.InputCLostFocus);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.checkBoxExtVolt);
			this.groupBox2.Controls.Add(this.VoltFinalBox);
			this.groupBox2.Location = new System.Drawing.Point(11, 217);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(145, 85);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Voltage Configuration";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(6, 24);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(55, 15);
			this.label12.TabIndex = 3;
			this.label12.Text = "Voltage";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(124, 27);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(15, 18);
			this.label15.TabIndex = 11;
			this.label15.Text = "V";
			// 
			// checkBoxExtVolt
			// 
			this.checkBoxExtVolt.Location = new System.Drawing.Point(13, 51);
			this.checkBoxExtVolt.Name = "checkBoxExtVolt";
			this.checkBoxExtVolt.Size = new System.Drawing.Size(120, 21);
			this.checkBoxExtVolt.TabIndex = 4;
			this.checkBoxExtVolt.TabStop = false;
			this.checkBoxExtVolt.Text = "Extended Voltage";
			this.checkBoxExtVolt.UseVisualStyleBackColor = true;
			this.checkBoxExtVolt.Visible = false;
			this.checkBoxExtVolt.CheckedChanged += new System.EventHandler(this.CheckBoxExtVoltCheckedChanged);
			// 
			// VoltFinalBox
			// 
			this.VoltFinalBox.Location = new System.Drawing.Point(67, 24);
			this.VoltFinalBox.Name = "VoltFinalBox";
			this.VoltFinalBox.ReadOnly = true;
			this.VoltFinalBox.Size = new System.Drawing.Size(54, 20);
			this.VoltFinalBox.TabIndex = 1;
			this.VoltFinalBox.TabStop = false;
			this.VoltFinalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label_unite3);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.label_unite2);
			this.groupBox3.Controls.Add(this.label_unite1);
			this.groupBox3.Controls.Add(this.Convert_unite);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.HeigthBox);
			this.groupBox3.Controls.Add(this.tol_wiBox);
			this.groupBox3.Controls.Add(this.tol_leBox);
			this.groupBox3.Controls.Add(this.WidthBox);
			this.groupBox3.Controls.Add(this.LengthBox);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.TypeBox);
			this.groupBox3.Controls.Add(this.pictureBox1);
			this.groupBox3.Location = new System.Drawing.Point(163, 11);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(536, 200);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Dimensions";
			// 
			// label_unite3
			// 
			this.label_unite3.Location = new System.Drawing.Point(102, 137);
			this.label_unite3.Name = "label_unite3";
			this.label_unite3.Size = new System.Drawing.Size(41, 18);
			this.label_unite3.TabIndex = 4;
			this.label_unite3.Text = "mm";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(102, 110);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(23, 20);
			this.label11.TabIndex = 4;
			this.label11.Text = "+/-";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(102, 85);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(23, 20);
			this.label2.TabIndex = 4;
			this.label2.Text = "+/-";
			// 
			// label_unite2
			// 
			this.label_unite2.Location = new System.Drawing.Point(168, 109);
			this.label_unite2.Name = "label_unite2";
			this.label_unite2.Size = new System.Drawing.Size(41, 18);
			this.label_unite2.TabIndex = 4;
			this.label_unite2.Text = "mm";
			// 
			// label_unite1
			// 
			this.label_unite1.Location = new System.Drawing.Point(168, 85);
			this.label_unite1.Name = "label_unite1";
			this.label_unite1.Size = new System.Drawing.Size(41, 16);
			this.label_unite1.TabIndex = 4;
			this.label_unite1.Text = "mm";
			// 
			// Convert_unite
			// 
			this.Convert_unite.Location = new System.Drawing.Point(73, 170);
			this.Convert_unite.Name = "Convert_unite";
			this.Convert_unite.Size = new System.Drawing.Size(83, 21);
			this.Convert_unite.TabIndex = 6;
			this.Convert_unite.Text = "To inch";
			this.Convert_unite.UseVisualStyleBackColor = true;
			this.Convert_unite.Click += new System.EventHandler(this.Convert_uniteClick);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(6, 136);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(42, 18);
			this.label8.TabIndex = 2;
			this.label8.Text = "Heigth";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(6, 110);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(42, 18);
			this.label7.TabIndex = 2;
			this.label7.Text = "Width";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(6, 84);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(42, 18);
			this.label6.TabIndex = 2;
			this.label6.Text = "Length";
			// 
			// HeigthBox
			// 
			this.HeigthBox.Location = new System.Drawing.Point(48, 135);
			this.HeigthBox.Name = "HeigthBox";
			this.HeigthBox.ReadOnly = true;
			this.HeigthBox.Size = new System.Drawing.Size(54, 20);
			this.HeigthBox.TabIndex = 1;
			this.HeigthBox.TabStop = false;
			this.HeigthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tol_wiBox
			// 
			this.tol_wiBox.Location = new System.Drawing.Point(125, 108);
			this.tol_wiBox.Name = "tol_wiBox";
			this.tol_wiBox.ReadOnly = true;
			this.tol_wiBox.Size = new System.Drawing.Size(39, 20);
			this.tol_wiBox.TabIndex = 1;
			this.tol_wiBox.TabStop = false;
			this.tol_wiBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tol_leBox
			// 
			this.tol_leBox.Location = new System.Drawing.Point(125, 83);
			this.tol_leBox.Name = "tol_leBox";
			this.tol_leBox.ReadOnly = true;
			this.tol_leBox.Size = new System.Drawing.Size(39, 20);
			this.tol_leBox.TabIndex = 1;
			this.tol_leBox.TabStop = false;
			this.tol_leBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// WidthBox
			// 
			this.WidthBox.Location = new System.Drawing.Point(48, 109);
			this.WidthBox.Name = "WidthBox";
			this.WidthBox.ReadOnly = true;
			this.WidthBox.Size = new System.Drawing.Size(54, 20);
			this.WidthBox.TabIndex = 1;
			this.WidthBox.TabStop = false;
			this.WidthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LengthBox
			// 
			this.LengthBox.Location = new System.Drawing.Point(48, 83);
			this.LengthBox.Name = "LengthBox";
			this.LengthBox.ReadOnly = true;
			this.LengthBox.Size = new System.Drawing.Size(54, 20);
			this.LengthBox.TabIndex = 1;
			this.LengthBox.TabStop = false;
			this.LengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(48, 31);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(54, 18);
			this.label3.TabIndex = 2;
			this.label3.Text = "Case Size";
			// 
			// TypeBox
			// 
			this.TypeBox.Location = new System.Drawing.Point(102, 31);
			this.TypeBox.Name = "TypeBox";
			this.TypeBox.ReadOnly = true;
			this.TypeBox.Size = new System.Drawing.Size(54, 20);
			this.TypeBox.TabIndex = 1;
			this.TypeBox.TabStop = false;
			this.TypeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(226, 16);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(300, 175);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.WaitOnLoad = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.TermiA);
			this.groupBox4.Controls.Add(this.TermiY);
			this.groupBox4.Controls.Add(this.TermiC);
			this.groupBox4.Controls.Add(this.TermiS);
			this.groupBox4.Location = new System.Drawing.Point(271, 217);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(101, 103);
			this.groupBox4.TabIndex = 5;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Termination";
			// 
			// TermiA
			// 
			this.TermiA.Location = new System.Drawing.Point(54, 24);
			this.TermiA.Name = "TermiA";
			this.TermiA.Size = new System.Drawing.Size(35, 27);
			this.TermiA.TabIndex = 0;
			this.TermiA.TabStop = true;
			this.TermiA.Text = "A";
			this.TermiA.UseVisualStyleBackColor = true;
			this.TermiA.CheckedChanged += new System.EventHandler(this.TermiACheckedChanged);
			// 
			// TermiY
			// 
			this.TermiY.Location = new System.Drawing.Point(54, 59);
			this.TermiY.Name = "TermiY";
			this.TermiY.Size = new System.Drawing.Size(35, 27);
			this.TermiY.TabIndex = 0;
			this.TermiY.TabStop = true;
			this.TermiY.Text = "Y";
			this.TermiY.UseVisualStyleBackColor = true;
			this.TermiY.CheckedChanged += new System.EventHandler(this.TermiYCheckedChanged);
			// 
			// TermiC
			// 
			this.TermiC.Location = new System.Drawing.Point(13, 58);
			this.TermiC.Name = "TermiC";
			this.TermiC.Size = new System.Drawing.Size(35, 27);
			this.TermiC.TabIndex = 0;
			this.TermiC.TabStop = true;
			this.TermiC.Text = "C";
			this.TermiC.UseVisualStyleBackColor = true;
			this.TermiC.CheckedChanged += new System.EventHandler(this.TermiCCheckedChanged);
			// 
			// TermiS
			// 
			this.TermiS.Location = new System.Drawing.Point(13, 24);
			this.TermiS.Name = "TermiS";
			this.TermiS.Size = new System.Drawing.Size(35, 27);
			this.TermiS.TabIndex = 0;
			this.TermiS.TabStop = true;
			this.TermiS.Text = "S";
			this.TermiS.UseVisualStyleBackColor = true;
			this.TermiS.CheckedChanged += new System.EventHandler(this.TermiSCheckedChanged);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(550, 337);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(149, 37);
			this.button2.TabIndex = 1;
			this.button2.TabStop = false;
			this.button2.Text = "Return to Graph";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// PNBox
			// 
			this.PNBox.BackColor = System.Drawing.Color.SkyBlue;
			this.PNBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PNBox.ForeColor = System.Drawing.Color.Black;
			this.PNBox.Location = new System.Drawing.Point(550, 237);
			this.PNBox.Name = "PNBox";
			this.PNBox.ReadOnly = true;
			this.PNBox.Size = new System.Drawing.Size(148, 24);
			this.PNBox.TabIndex = 2;
			this.PNBox.TabStop = false;
			this.PNBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// MILBox
			// 
			this.MILBox.Location = new System.Drawing.Point(550, 311);
			this.MILBox.Name = "MILBox";
			this.MILBox.ReadOnly = true;
			this.MILBox.Size = new System.Drawing.Size(148, 20);
			this.MILBox.TabIndex = 2;
			this.MILBox.TabStop = false;
			this.MILBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.PackV);
			this.groupBox6.Controls.Add(this.PackB);
			this.groupBox6.Controls.Add(this.PackH);
			this.groupBox6.Location = new System.Drawing.Point(378, 217);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(167, 103);
			this.groupBox6.TabIndex = 7;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Packaging";
			// 
			// PackV
			// 
			this.PackV.Location = new System.Drawing.Point(12, 68);
			this.PackV.Name = "PackV";
			this.PackV.Size = new System.Drawing.Size(145, 29);
			this.PackV.TabIndex = 0;
			this.PackV.TabStop = true;
			this.PackV.Text = "Tape and Reel (Vertical)";
			this.PackV.UseVisualStyleBackColor = true;
			this.PackV.CheckedChanged += new System.EventHandler(this.PackVCheckedChanged);
			// 
			// PackB
			// 
			this.PackB.Location = new System.Drawing.Point(12, 16);
			this.PackB.Name = "PackB";
			this.PackB.Size = new System.Drawing.Size(145, 29);
			this.PackB.TabIndex = 0;
			this.PackB.TabStop = true;
			this.PackB.Text = "Bulk";
			this.PackB.UseVisualStyleBackColor = true;
			this.PackB.CheckedChanged += new System.EventHandler(this.PackBCheckedChanged);
			// 
			// PackH
			// 
			this.PackH.Location = new System.Drawing.Point(12, 43);
			this.PackH.Name = "PackH";
			this.PackH.Size = new System.Drawing.Size(154, 29);
			this.PackH.TabIndex = 0;
			this.PackH.TabStop = true;
			this.PackH.Text = "Tape and Reel (Horizontal)";
			this.PackH.UseVisualStyleBackColor = true;
			this.PackH.CheckedChanged += new System.EventHandler(this.RadioButton1CheckedChanged);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.CoatingBox);
			this.groupBox7.Location = new System.Drawing.Point(379, 326);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(166, 48);
			this.groupBox7.TabIndex = 8;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Coating";
			// 
			// CoatingBox
			// 
			this.CoatingBox.Location = new System.Drawing.Point(12, 21);
			this.CoatingBox.Name = "CoatingBox";
			this.CoatingBox.Size = new System.Drawing.Size(145, 21);
			this.CoatingBox.TabIndex = 0;
			this.CoatingBox.Text = "Varnish";
			this.CoatingBox.UseVisualStyleBackColor = true;
			this.CoatingBox.CheckedChanged += new System.EventHandler(this.CheckMarkBoxCheckedChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(551, 217);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(148, 18);
			this.label9.TabIndex = 3;
			this.label9.Text = "P/N";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(550, 292);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(148, 16);
			this.label10.TabIndex = 3;
			this.label10.Text = "MIL Equivalent Capacitor";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.TolD);
			this.groupBox8.Controls.Add(this.TolK);
			this.groupBox8.Controls.Add(this.TolJ);
			this.groupBox8.Controls.Add(this.TolC);
			this.groupBox8.Controls.Add(this.TolG);
			this.groupBox8.Controls.Add(this.TolB);
			this.groupBox8.Controls.Add(this.TolF);
			this.groupBox8.Controls.Add(this.TolA);
			this.groupBox8.Location = new System.Drawing.Point(162, 217);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(102, 157);
			this.groupBox8.TabIndex = 4;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Tolerance";
			// 
			// TolD
			// 
			this.TolD.Location = new System.Drawing.Point(6, 112);
			this.TolD.Name = "TolD";
			this.TolD.Size = new System.Drawing.Size(28, 26);
			this.TolD.TabIndex = 0;
			this.TolD.TabStop = true;
			this.TolD.Text = "D";
			this.TolD.UseVisualStyleBackColor = true;
			this.TolD.CheckedChanged += new System.EventHandler(this.TolDCheckedChanged);
			// 
			// TolK
			// 
			this.TolK.Location = new System.Drawing.Point(57, 111);
			this.TolK.Name = "TolK";
			this.TolK.Size = new System.Drawing.Size(28, 26);
			this.TolK.TabIndex = 0;
			this.TolK.TabStop = true;
			this.TolK.Text = "K";
			this.TolK.UseVisualStyleBackColor = true;
			this.TolK.CheckedChanged += new System.EventHandler(this.TolKCheckedChanged);
			// 
			// TolJ
			// 
			this.TolJ.Location = new System.Drawing.Point(57, 80);
			this.TolJ.Name = "TolJ";
			this.TolJ.Size = new System.Drawing.Size(28, 26);
			this.TolJ.TabIndex = 0;
			this.TolJ.TabStop = true;
			this.TolJ.Text = "J";
			this.TolJ.UseVisualStyleBackColor = true;
			this.TolJ.CheckedChanged += new System.EventHandler(this.TolJCheckedChanged);
			// 
			// TolC
			// 
			this.TolC.Location = new System.Drawing.Point(6, 80);
			this.TolC.Name = "TolC";
			this.TolC.Size = new System.Drawing.Size(28, 26);
			this.TolC.TabIndex = 0;
			this.TolC.TabStop = true;
			this.TolC.Text = "C";
			this.TolC.UseVisualStyleBackColor = true;
			this.TolC.CheckedChanged += new System.EventHandler(this.TolCCheckedChanged);
			// 
			// TolG
			// 
			this.TolG.Location = new System.Drawing.Point(57, 48);
			this.TolG.Name = "TolG";
			this.TolG.Size = new System.Drawing.Size(28, 26);
			this.TolG.TabIndex = 0;
			this.TolG.TabStop = true;
			this.TolG.Text = "G";
			this.TolG.UseVisualStyleBackColor = true;
			this.TolG.CheckedChanged += new System.EventHandler(this.TolGCheckedChanged);
			// 
			// TolB
			// 
			this.TolB.Location = new System.Drawing.Point(6, 48);
			this.TolB.Name = "TolB";
			this.TolB.Size = new System.Drawing.Size(28, 26);
			this.TolB.TabIndex = 0;
			this.TolB.TabStop = true;
			this.TolB.Text = "B";
			this.TolB.UseVisualStyleBackColor = true;
			this.TolB.CheckedChanged += new System.EventHandler(this.TolBCheckedChanged);
			// 
			// TolF
			// 
			this.TolF.Location = new System.Drawing.Point(57, 16);
			this.TolF.Name = "TolF";
			this.TolF.Size = new System.Drawing.Size(28, 26);
			this.TolF.TabIndex = 0;
			this.TolF.TabStop = true;
			this.TolF.Text = "F";
			this.TolF.UseVisualStyleBackColor = true;
			this.TolF.CheckedChanged += new System.EventHandler(this.TolFCheckedChanged);
			// 
			// TolA
			// 
			this.TolA.Location = new System.Drawing.Point(6, 16);
			this.TolA.Name = "TolA";
			this.TolA.Size = new System.Drawing.Size(28, 26);
			this.TolA.TabIndex = 0;
			this.TolA.TabStop = true;
			this.TolA.Text = "A";
			this.TolA.UseVisualStyleBackColor = true;
			this.TolA.CheckedChanged += new System.EventHandler(this.TolACheckedChanged);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.comboBox2);
			this.groupBox9.Location = new System.Drawing.Point(10, 306);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(146, 68);
			this.groupBox9.TabIndex = 2;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Mechanical Configuration";
			// 
			// comboBox2
			// 
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Location = new System.Drawing.Point(12, 31);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(122, 21);
			this.comboBox2.TabIndex = 5;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.ComboBox2SelectedIndexChanged);
			this.comboBox2.TextChanged += new System.EventHandler(this.comboBox2TextChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.checkMarkBox);
			this.groupBox5.Location = new System.Drawing.Point(271, 326);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(102, 48);
			this.groupBox5.TabIndex = 6;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Marking";
			// 
			// checkMarkBox
			// 
			this.checkMarkBox.Location = new System.Drawing.Point(6, 17);
			this.checkMarkBox.Name = "checkMarkBox";
			this.checkMarkBox.Size = new System.Drawing.Size(95, 25);
			this.checkMarkBox.TabIndex = 0;
			this.checkMarkBox.Text = "Laser Mark";
			this.checkMarkBox.UseVisualStyleBackColor = true;
			this.checkMarkBox.CheckedChanged += new System.EventHandler(this.CheckMarkBoxCheckedChanged);
			// 
			// TolBox
			// 
			this.TolBox.Location = new System.Drawing.Point(40, 16);
			this.TolBox.Name = "TolBox";
			this.TolBox.ReadOnly = true;
			this.TolBox.Size = new System.Drawing.Size(67, 20);
			this.TolBox.TabIndex = 15;
			this.TolBox.TabStop = false;
			this.TolBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.TolBox);
			this.groupBox10.Location = new System.Drawing.Point(12, 168);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(145, 42);
			this.groupBox10.TabIndex = 6;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Tolerance";
			// 
			// CopyBtn
			// 
			this.CopyBtn.Location = new System.Drawing.Point(574, 264);
			this.CopyBtn.Name = "CopyBtn";
			this.CopyBtn.Size = new System.Drawing.Size(100, 21);
			this.CopyBtn.TabIndex = 7;
			this.CopyBtn.TabStop = false;
			this.CopyBtn.Text = "Copy to Clipboard";
			this.CopyBtn.UseVisualStyleBackColor = true;
			this.CopyBtn.Click += new System.EventHandler(this.CopyBtnClick);
			// 
			// Form2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(711, 383);
			this.Controls.Add(this.CopyBtn);
			this.Controls.Add(this.groupBox10);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.MILBox);
			this.Controls.Add(this.PNBox);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Solvivia Ceramics - Part Number";
			this.Load += new System.EventHandler(this.Form2Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button CopyBtn;
		private System.Windows.Forms.TextBox TolBox;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.RadioButton PackH;
		private System.Windows.Forms.Button C_incBtn;
		private System.Windows.Forms.Button C_decBtn;
		private System.Windows.Forms.CheckBox checkMarkBox;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.RadioButton TermiY;
		private System.Windows.Forms.RadioButton TolK;
		private System.Windows.Forms.RadioButton TolJ;
		private System.Windows.Forms.RadioButton TermiA;
		private System.Windows.Forms.RadioButton TermiC;
		private System.Windows.Forms.RadioButton TermiS;
		private System.Windows.Forms.RadioButton PackV;
		private System.Windows.Forms.RadioButton PackB;
		private System.Windows.Forms.CheckBox CoatingBox;
		private System.Windows.Forms.RadioButton TolA;
		private System.Windows.Forms.RadioButton TolF;
		private System.Windows.Forms.RadioButton TolB;
		private System.Windows.Forms.RadioButton TolG;
		private System.Windows.Forms.RadioButton TolC;
		private System.Windows.Forms.RadioButton TolD;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.TextBox tol_leBox;
		private System.Windows.Forms.TextBox tol_wiBox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox VoltFinalBox;
		private System.Windows.Forms.CheckBox checkBoxExtVolt;
		private System.Windows.Forms.TextBox PNBox;
		private System.Windows.Forms.TextBox MILBox;
		private System.Windows.Forms.Button Convert_unite;
		private System.Windows.Forms.Label label_unite1;
		private System.Windows.Forms.Label label_unite2;
		private System.Windows.Forms.Label label_unite3;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox LengthBox;
		private System.Windows.Forms.TextBox TypeBox;
		private System.Windows.Forms.TextBox HeigthBox;
		private System.Windows.Forms.TextBox WidthBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox InputC;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.GroupBox groupBox1;
	}
}
