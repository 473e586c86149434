using System;
using System.Windows.Forms;

namespace SOLMEREN
{
	public class Form3 : System.Windows.Forms.Form
	{
		
		// Module globale
		public static string SeparateurDecimal = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
		public static string Initial_Path;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox ComboCaseSize;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox OutPN;
		private System.Windows.Forms.TextBox BoxVolt;
		private System.Windows.Forms.CheckBox CheckExtra;
		private System.Windows.Forms.CheckBox CheckMark;
		private System.Windows.Forms.TextBox BoxCapa;
		private System.Windows.Forms.ComboBox ComboTolerance;
		private System.Windows.Forms.ComboBox ComboMechanical;
		private System.Windows.Forms.ComboBox ComboMagnetic;
		private System.Windows.Forms.ComboBox ComboNbCaps;
		private System.Windows.Forms.ComboBox ComboConfig;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox1;
		
		public Form3()
		{
			InitializeComponent();
			ComboNbCaps.Focus();
			TabIndex = 0;
		}
		
		private void MAJ_PN()
		{
			string PN = "";
			
			
			// Gestion du surplacing "Magnets / Clips in the PN"
			if (ComboMechanical.SelectedIndex == 2)
			{
				CheckExtra.Visible = true;
				groupBox10.Visible = true;
			}
			else
			{
				CheckExtra.Visible = false;
				groupBox10.Visible = false;
			}
			
			// Nombre de capacitors
			switch (ComboNbCaps.SelectedIndex)
			{
				case 0:
					PN += "2";
					break;
				case 1:
					PN += "3";
					break;
				case 2:
					PN += "4";
					break;
				case 3:
					PN += "5";
					break;
				case 4:
					PN += "6";
					break;
				case 5:
					PN += "7";
					break;
				case 6:
					PN += "8";
					break;
				case 7:
					PN += "9";
					break;
				case 8:
					PN += "A";
					break;
			}
			
			// Case size
			switch (ComboCaseSize.SelectedIndex)
			{
				case 0:
					PN += "X";
					break;
				case 1:
					PN += "E";
					break;
				case 2:
					PN += "F";
					break;
			}
			
			// Configuration
			switch (ComboConfig.SelectedIndex)
			{
				case 0:
					PN += "P";
					break;
				case 1:
					PN += "S";
					break;
				case 2:
					PN += "C";
					break;
			}
			
			// Capacitance
			PN += ValidC();
			
			// Tolerance
			switch (ComboTolerance.SelectedIndex)
			{
				case 0:
					PN += "F";
					break;
				case 1:
					PN += "G";
					break;
				case 2:
					PN += "J";
					break;
				case 3:
					PN += "K";
					break;
				case 4:
					PN += "M";
					break;
			}
			
			// Mechanical
			switch (ComboMechanical.SelectedIndex)
			{
				case 0:
					PN += "L";
					break;
				case 1:
					PN += "M";
					break;
				case 2:
					PN += "P";
					break;
			}
			
			// Voltage
			PN += ValidV();
			
			// Magnetic
			switch (ComboMagnetic.SelectedIndex)
			{
				case 0:
					PN += "N";
					break;
				case 1:
					PN += "S";
					break;
			}
			
			
			// Marking
			if (CheckMark.Checked)
			{
				PN += "L";
			}
			
			// Placing
			if (CheckExtra.Checked && CheckExtra.Visible)
			{
				PN += "E";
			}
			
			// Suffix
			PN += "-TKxxx";
			
			
			OutPN.Text = PN;
			
		}
		
		private double ValidC()
		{
			double Result = 0;
			try
			{
				Result = Convert.ToDouble(BoxCapa.Text.Replace(",",Form3.SeparateurDecimal).Replace(".",Form3.SeparateurDecimal));
			}
			catch(System.FormatException )
			{
				Result = 0;
				BoxCapa.Text = "0";
			}
			Result = (long) Result; // arrondi à l'entier
			if (Result > 999999)
			{
				Result = 999999;
			}
			if (Result < 0)
			{
				Result = 0;
			}
			BoxCapa.Text = Result.ToString();
			return Result;
		}
		void BoxCapaLostFocus(object sender, System.EventArgs e)
		{
			MAJ_PN();
		}
		void BoxVoltLostFocus(object sender, System.EventArgs e)
		{
			MAJ_PN();
		}
		private double ValidV()
		{
			double Result = 0;
			try
			{
				Result = Convert.ToDouble(BoxVolt.Text.Replace(",",Form3.SeparateurDecimal).Replace(".",Form3.SeparateurDecimal));
			}
			catch(System.FormatException )
			{
				Result = 0;
				BoxVolt.Text = "0";
			}
			Result = (long) Result; // arrondi à l'entier
			if (Result > 99999)
			{
				Result = 99999;
			}
			if (Result < 0)
			{
				Result = 0;
			}
			BoxVolt.Text = Result.ToString();
			return Result;
		}
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ComboNbCaps = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.ComboConfig = new System.Windows.Forms.ComboBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.BoxCapa = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.ComboTolerance = new System.Windows.Forms.ComboBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.ComboMechanical = new System.Windows.Forms.ComboBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.BoxVolt = new System.Windows.Forms.TextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.CheckMark = new System.Windows.Forms.CheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.ComboMagnetic = new System.Windows.Forms.ComboBox();
			this.OutPN = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.CheckExtra = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.ComboCaseSize = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ComboNbCaps);
			this.groupBox1.Location = new System.Drawing.Point(5, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(73, 78);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "# of Caps";
			// 
			// ComboNbCaps
			// 
			this.ComboNbCaps.FormattingEnabled = true;
			this.ComboNbCaps.Items.AddRange(new object[] {
									"2",
									"3",
									"4",
									"5",
									"6",
									"7",
									"8",
									"9",
									"More"});
			this.ComboNbCaps.Location = new System.Drawing.Point(6, 32);
			this.ComboNbCaps.Name = "ComboNbCaps";
			this.ComboNbCaps.Size = new System.Drawing.Size(61, 21);
			this.ComboNbCaps.TabIndex = 0;
			this.ComboNbCaps.Text = "2";
			this.ComboNbCaps.SelectedIndexChanged += new System.EventHandler(this.ComboNbCapsSelectedIndexChanged);
			this.ComboNbCaps.TextChanged += new System.EventHandler(this.ComboNbCapsTextChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.ComboConfig);
			this.groupBox3.Location = new System.Drawing.Point(5, 87);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(179, 65);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Configuration";
			// 
			// ComboConfig
			// 
			this.ComboConfig.FormattingEnabled = true;
			this.ComboConfig.Items.AddRange(new object[] {
									"Parallel",
									"Series",
									"Series/Parallel Combinaison"});
			this.ComboConfig.Location = new System.Drawing.Point(7, 28);
			this.ComboConfig.Name = "ComboConfig";
			this.ComboConfig.Size = new System.Drawing.Size(166, 21);
			this.ComboConfig.TabIndex = 4;
			this.ComboConfig.Text = "Parallel";
			this.ComboConfig.SelectedIndexChanged += new System.EventHandler(this.ComboConfigSelectedIndexChanged);
			this.ComboConfig.TextChanged += new System.EventHandler(this.ComboConfigTextChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Controls.Add(this.BoxCapa);
			this.groupBox4.Location = new System.Drawing.Point(84, 3);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(100, 78);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Capacitance";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(72, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(22, 18);
			this.label1.TabIndex = 1;
			this.label1.Text = "pF";
			// 
			// BoxCapa
			// 
			this.BoxCapa.Location = new System.Drawing.Point(5, 32);
			this.BoxCapa.Name = "BoxCapa";
			this.BoxCapa.Size = new System.Drawing.Size(61, 20);
			this.BoxCapa.TabIndex = 1;
			this.BoxCapa.Text = "0";
			this.BoxCapa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BoxCapaTextChanged);
			this.BoxCapa.LostFocus += new System.EventHandler(this.BoxCapaLostFocus);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.ComboTolerance);
			this.groupBox5.Location = new System.Drawing.Point(190, 3);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(99, 78);
			this.groupBox5.TabIndex = 2;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Tolerance";
			// 
			// ComboTolerance
			// 
			this.ComboTolerance.FormattingEnabled = true;
			this.ComboTolerance.Items.AddRange(new object[] {
									"F ( +/- 1% )",
									"G ( +/- 2% )",
									"J ( +/- 5% )",
									"K ( +/- 10% )",
									"M ( +/- 20% )"});
			this.ComboTolerance.Location = new System.Drawing.Point(6, 31);
			this.ComboTolerance.Name = "ComboTolerance";
			this.ComboTolerance.Size = new System.Drawing.Size(87, 21);
			this.ComboTolerance.TabIndex = 2;
			this.ComboTolerance.Text = "F ( +/-1% )";
			this.ComboTolerance.SelectedIndexChanged += new System.EventHandler(this.ComboToleranceSelectedIndexChanged);
			this.ComboTolerance.TextChanged += new System.EventHandler(this.ComboToleranceTextChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.ComboMechanical);
			this.groupBox6.Location = new System.Drawing.Point(5, 158);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(179, 65);
			this.groupBox6.TabIndex = 6;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Mechanical";
			// 
			// ComboMechanical
			// 
			this.ComboMechanical.FormattingEnabled = true;
			this.ComboMechanical.Items.AddRange(new object[] {
									"Leads / Ribbons",
									"Matched Set",
									"PCB"});
			this.ComboMechanical.Location = new System.Drawing.Point(6, 28);
			this.ComboMechanical.Name = "ComboMechanical";
			this.ComboMechanical.Size = new System.Drawing.Size(167, 21);
			this.ComboMechanical.TabIndex = 6;
			this.ComboMechanical.Text = "Leads / Ribbons";
			this.ComboMechanical.SelectedIndexChanged += new System.EventHandler(this.ComboMechanicalSelectedIndexChanged);
			this.ComboMechanical.TextChanged += new System.EventHandler(this.ComboMechanicalTextChanged);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label2);
			this.groupBox7.Controls.Add(this.BoxVolt);
			this.groupBox7.Location = new System.Drawing.Point(295, 3);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(95, 78);
			this.groupBox7.TabIndex = 3;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Voltage (DC)";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(73, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(15, 18);
			this.label2.TabIndex = 1;
			this.label2.Text = "V";
			// 
			// BoxVolt
			// 
			this.BoxVolt.Location = new System.Drawing.Point(6, 32);
			this.BoxVolt.Name = "BoxVolt";
			this.BoxVolt.Size = new System.Drawing.Size(61, 20);
			this.BoxVolt.TabIndex = 3;
			this.BoxVolt.Text = "0";
			this.BoxVolt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BoxVoltTextChanged);
			this.BoxVolt.LostFocus += new System.EventHandler(this.BoxVoltLostFocus);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.CheckMark);
			this.groupBox8.Location = new System.Drawing.Point(5, 229);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(146, 44);
			this.groupBox8.TabIndex = 8;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Marking";
			// 
			// CheckMark
			// 
			this.CheckMark.Location = new System.Drawing.Point(13, 20);
			this.CheckMark.Name = "CheckMark";
			this.CheckMark.Size = new System.Drawing.Size(121, 16);
			this.CheckMark.TabIndex = 8;
			this.CheckMark.Text = "Laser Mark";
			this.CheckMark.UseVisualStyleBackColor = true;
			this.CheckMark.CheckedChanged += new System.EventHandler(this.CheckMarkCheckedChanged);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.ComboMagnetic);
			this.groupBox9.Location = new System.Drawing.Point(190, 158);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(200, 65);
			this.groupBox9.TabIndex = 7;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Magnetic";
			// 
			// ComboMagnetic
			// 
			this.ComboMagnetic.FormattingEnabled = true;
			this.ComboMagnetic.Items.AddRange(new object[] {
									"Non-Magnetic",
									"Standard"});
			this.ComboMagnetic.Location = new System.Drawing.Point(6, 28);
			this.ComboMagnetic.Name = "ComboMagnetic";
			this.ComboMagnetic.Size = new System.Drawing.Size(168, 21);
			this.ComboMagnetic.TabIndex = 7;
			this.ComboMagnetic.Text = "Non-Magnetic";
			this.ComboMagnetic.SelectedIndexChanged += new System.EventHandler(this.ComboMagneticSelectedIndexChanged);
			this.ComboMagnetic.TextChanged += new System.EventHandler(this.ComboMagneticTextChanged);
			// 
			// OutPN
			// 
			this.OutPN.BackColor = System.Drawing.Color.SkyBlue;
			this.OutPN.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OutPN.ForeColor = System.Drawing.SystemColors.MenuText;
			this.OutPN.Location = new System.Drawing.Point(157, 229);
			this.OutPN.Name = "OutPN";
			this.OutPN.ReadOnly = true;
			this.OutPN.Size = new System.Drawing.Size(233, 24);
			this.OutPN.TabIndex = 1;
			this.OutPN.TabStop = false;
			this.OutPN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(156, 253);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(234, 22);
			this.button1.TabIndex = 9;
			this.button1.TabStop = false;
			this.button1.Text = "Copy to ClipBoard";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(156, 277);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(234, 22);
			this.button2.TabIndex = 10;
			this.button2.TabStop = false;
			this.button2.Text = "Return to Graph";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.CheckExtra);
			this.groupBox10.Location = new System.Drawing.Point(5, 279);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(146, 68);
			this.groupBox10.TabIndex = 0;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Placing";
			// 
			// CheckExtra
			// 
			this.CheckExtra.Location = new System.Drawing.Point(13, 22);
			this.CheckExtra.Name = "CheckExtra";
			this.CheckExtra.Size = new System.Drawing.Size(121, 40);
			this.CheckExtra.TabIndex = 11;
			this.CheckExtra.TabStop = false;
			this.CheckExtra.Text = "Extra Components (Diodes, Relays...)";
			this.CheckExtra.UseVisualStyleBackColor = true;
			this.CheckExtra.CheckedChanged += new System.EventHandler(this.CheckExtraCheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.ComboCaseSize);
			this.groupBox2.Location = new System.Drawing.Point(190, 88);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(200, 64);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Case Size";
			// 
			// ComboCaseSize
			// 
			this.ComboCaseSize.FormattingEnabled = true;
			this.ComboCaseSize.Items.AddRange(new object[] {
									"X (2225)",
									"E (4040)",
									"F (7080)"});
			this.ComboCaseSize.Location = new System.Drawing.Point(6, 28);
			this.ComboCaseSize.Name = "ComboCaseSize";
			this.ComboCaseSize.Size = new System.Drawing.Size(169, 21);
			this.ComboCaseSize.TabIndex = 5;
			this.ComboCaseSize.Text = "X (2225)";
			this.ComboCaseSize.SelectedIndexChanged += new System.EventHandler(this.ComboCaseSizeSelectedIndexChanged);
			this.ComboCaseSize.TextChanged += new System.EventHandler(this.ComboCaseSizeTextChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(160, 305);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(230, 42);
			this.label3.TabIndex = 4;
			this.label3.Text = "Northwind Components would assign the 3 digits TK number at the end of the Part Number.";
			// 
			// Form3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(393, 350);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.OutPN);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox10);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form3";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Northwind Components - Power Capacitor Solutions";
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		void Button2Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		void Button1Click(object sender, System.EventArgs e)
		{
			Clipboard.SetData(DataFormats.Text, OutPN.Text);
		}
		void ComboNbCapsSelectedIndexChanged(object sender, System.EventArgs e)
		{
			MAJ_PN();
		}
		void ComboToleranceSelectedIndexChanged(object sender, System.EventArgs e)
		{
			MAJ_PN();
		}
		void ComboConfigSelectedIndexChanged(object sender, System.EventArgs e)
		{
			MAJ_PN();
		}
		void ComboCaseSizeSelectedIndexChanged(object sender, System.EventArgs e)
		{
			MAJ_PN();
		}
		void ComboMechanicalSelectedIndexChanged(object sender, System.EventArgs e)
		{
			MAJ_PN();
		}
		void ComboMagneticSelectedIndexChanged(object sender, System.EventArgs e)
		{
			MAJ_PN();
		}
		void CheckMarkCheckedChanged(object sender, System.EventArgs e)
		{
			MAJ_PN();
		}
		void CheckExtraCheckedChanged(object sender, System.EventArgs e)
		{
			MAJ_PN();
		}
		void MainFormLoad(object sender, System.EventArgs e)
		{
			ComboCaseSize.SelectedIndex = 0;
			ComboConfig.SelectedIndex = 0;
			ComboMagnetic.SelectedIndex = 0;
			ComboMechanical.SelectedIndex = 0;
			ComboNbCaps.SelectedIndex = 0;
			ComboTolerance.SelectedIndex = 0;
			BoxCapa.Text = "0";
			BoxVolt.Text = "0";
			MAJ_PN();
		}
		void BoxCapaTextChanged(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				MAJ_PN();
			}
		}
		void BoxVoltTextChanged(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				MAJ_PN();
			}
		}
		void ComboNbCapsTextChanged(object sender, System.EventArgs e)
		{
			if (ComboNbCaps.SelectedIndex == -1)
			{
				ComboNbCaps.Text = ComboNbCaps.Items[0].ToString();
				ComboNbCaps.SelectedIndex = 0;
			}
		}
		void ComboConfigTextChanged(object sender, System.EventArgs e)
		{
			if (ComboConfig.SelectedIndex == -1)
			{
				ComboConfig.Text = ComboConfig.Items[0].ToString();
				ComboConfig.SelectedIndex = 0;
			}
		}
		void ComboToleranceTextChanged(object sender, System.EventArgs e)
		{
			if (ComboTolerance.SelectedIndex == -1)
			{
				ComboTolerance.Text = ComboTolerance.Items[0].ToString();
				ComboTolerance.SelectedIndex = 0;
			}
		}
		void ComboMechanicalTextChanged(object sender, System.EventArgs e)
		{
			if (ComboMechanical.SelectedIndex == -1)
			{
				ComboMechanical.Text = ComboMechanical.Items[0].ToString();
				ComboMechanical.SelectedIndex = 0;
			}
		}
		void ComboMagneticTextChanged(object sender, System.EventArgs e)
		{
			if (ComboMagnetic.SelectedIndex == -1)
			{
				ComboMagnetic.Text = ComboMagnetic.Items[0].ToString();
				ComboMagnetic.SelectedIndex = 0;
			}
		}
		void ComboCaseSizeTextChanged(object sender, System.EventArgs e)
		{
			if (ComboCaseSize.SelectedIndex == -1)
			{
				ComboCaseSize.Text = ComboCaseSize.Items[0].ToString();
				ComboCaseSize.SelectedIndex = 0;
			}
		}
		
	}
}
