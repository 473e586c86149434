/*
 * Lets the user pick capacitor assembly options and shows the matching part number in a read-only
 * box, ready to copy to the clipboard. Every combo or checkbox change, and pressing Enter in or
 * leaving either numeric box, calls MAJ_PN. MAJ_PN reads all controls afresh and rebuilds the
 * whole string, so no state is kept between rebuilds. It reads each combo's SelectedIndex, not its
 * text. The load handler therefore selects index 0 everywhere, and the TextChanged handlers snap
 * unmatched typing back to index 0. ValidC and ValidV clamp the two numeric boxes and write the
 * cleaned value back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace SOLMEREN
{
    /// <summary>
    /// Each control is wired to its handler when it is created, and almost every handler funnels
    /// into MAJ_PN.
    /// </summary>
    [DesignerGenerated()]
    public class FormPCS : Form
    {
        public FormPCS()
        {
            this.Load += new EventHandler(this.Form3_Load);
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPCS));
            this.groupBox1 = new GroupBox();
            this.ComboNbCaps = new ComboBox();
            this.ComboNbCaps.TextChanged += new EventHandler(this.ComboNbCaps_TextChanged);
            this.ComboNbCaps.SelectedIndexChanged += new EventHandler(this.ComboNbCaps_SelectedIndexChanged);
            this.groupBox4 = new GroupBox();
            this.label1 = new Label();
            this.BoxCapa = new TextBox();
            this.BoxCapa.LostFocus += new EventHandler(this.BoxCapa_LostFocus);
            this.BoxCapa.KeyPress += new KeyPressEventHandler(this.BoxCapa_KeyPress);
            this.groupBox5 = new GroupBox();
            this.ComboTolerance = new ComboBox();
            this.ComboTolerance.TextChanged += new EventHandler(this.ComboTolerance_TextChanged);
            this.ComboTolerance.SelectedIndexChanged += new EventHandler(this.ComboTolerance_SelectedIndexChanged);
            this.groupBox7 = new GroupBox();
            this.label2 = new Label();
            this.BoxVolt = new TextBox();
            this.BoxVolt.LostFocus += new EventHandler(this.BoxVolt_LostFocus);
            this.BoxVolt.KeyPress += new KeyPressEventHandler(this.BoxVolt_KeyPress);
            this.groupBox3 = new GroupBox();
            this.ComboConfig = new ComboBox();
            this.ComboConfig.TextChanged += new EventHandler(this.ComboConfig_TextChanged);
            this.ComboConfig.SelectedIndexChanged += new EventHandler(this.ComboConfig_SelectedIndexChanged);
            this.groupBox2 = new GroupBox();
            this.ComboCaseSize = new ComboBox();
            this.ComboCaseSize.TextChanged += new EventHandler(this.ComboCaseSize_TextChanged);
            this.ComboCaseSize.SelectedIndexChanged += new EventHandler(this.ComboCaseSize_SelectedIndexChanged);
            this.groupBox6 = new GroupBox();
            this.ComboMechanical = new ComboBox();
            this.ComboMechanical.TextChanged += new EventHandler(this.ComboMechanical_TextChanged);
            this.ComboMechanical.SelectedIndexChanged += new EventHandler(this.ComboMechanical_SelectedIndexChanged);
            this.groupBox9 = new GroupBox();
            this.ComboMagnetic = new ComboBox();
            this.ComboMagnetic.TextChanged += new EventHandler(this.ComboMagnetic_TextChanged);
            this.ComboMagnetic.SelectedIndexChanged += new EventHandler(this.ComboMagnetic_SelectedIndexChanged);
            this.groupBox8 = new GroupBox();
            this.CheckMark = new CheckBox();
            this.CheckMark.CheckedChanged += new EventHandler(this.CheckMark_CheckedChanged);
            this.groupBox10 = new GroupBox();
            this.CheckExtra = new CheckBox();
            this.CheckExtra.CheckedChanged += new EventHandler(this.CheckExtra_CheckedChanged);
            this.OutPN = new TextBox();
            this.button1 = new Button();
            this.button1.Click += new EventHandler(this.Button1_Click);
            this.label3 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ComboNbCaps);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(73, 78);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "# of Caps";
            // 
            // ComboNbCaps
            // 
            this.ComboNbCaps.FormattingEnabled = true;
            this.ComboNbCaps.Items.AddRange(new object[] { "2", "3", "4", "5", "6", "7", "8", "9", "More" });
            this.ComboNbCaps.Location = new System.Drawing.Point(6, 32);
            this.ComboNbCaps.Name = "ComboNbCaps";
            this.ComboNbCaps.Size = new System.Drawing.Size(61, 23);
            this.ComboNbCaps.TabIndex = 0;
            this.ComboNbCaps.Text = "2";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.BoxCapa);
            this.groupBox4.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox4.Location = new System.Drawing.Point(91, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(100, 78);
            this.groupBox4.TabIndex = 2;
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
            this.BoxCapa.Size = new System.Drawing.Size(61, 23);
            this.BoxCapa.TabIndex = 1;
            this.BoxCapa.Text = "0";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ComboTolerance);
            this.groupBox5.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox5.Location = new System.Drawing.Point(197, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(111, 78);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tolerance";
            // 
            // ComboTolerance
            // 
            this.ComboTolerance.FormattingEnabled = true;
            this.ComboTolerance.Items.AddRange(new object[] { "F ( +/- 1% )", "G ( +/- 2% )", "J ( +/- 5% )", "K ( +/- 10% )", "M ( +/- 20% )" });
            this.ComboTolerance.Location = new System.Drawing.Point(6, 31);
            this.ComboTolerance.Name = "ComboTolerance";
            this.ComboTolerance.Size = new System.Drawing.Size(99, 23);
            this.ComboTolerance.TabIndex = 2;
            this.ComboTolerance.Text = "F ( +/-1% )";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.BoxVolt);
            this.groupBox7.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox7.Location = new System.Drawing.Point(314, 13);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(95, 78);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Voltage (DC)";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(73, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "V";
            // 
            // BoxVolt
            // 
            this.BoxVolt.Location = new System.Drawing.Point(6, 32);
            this.BoxVolt.Name = "BoxVolt";
            this.BoxVolt.Size = new System.Drawing.Size(61, 23);
            this.BoxVolt.TabIndex = 3;
            this.BoxVolt.Text = "0";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ComboConfig);
            this.groupBox3.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox3.Location = new System.Drawing.Point(12, 96);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(179, 65);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Configuration";
            // 
            // ComboConfig
            // 
            this.ComboConfig.FormattingEnabled = true;
            this.ComboConfig.Items.AddRange(new object[] { "Parallel", "Series", "Series/Parallel Combinaison" });
            this.ComboConfig.Location = new System.Drawing.Point(7, 28);
            this.ComboConfig.Name = "ComboConfig";
            this.ComboConfig.Size = new System.Drawing.Size(166, 23);
            this.ComboConfig.TabIndex = 4;
            this.ComboConfig.Text = "Parallel";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ComboCaseSize);
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox2.Location = new System.Drawing.Point(197, 97);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(212, 64);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Case Size";
            // 
            // ComboCaseSize
            // 
            this.ComboCaseSize.FormattingEnabled = true;
            this.ComboCaseSize.Items.AddRange(new object[] { "X (2225)", "E (4040)", "F (7080)" });
            this.ComboCaseSize.Location = new System.Drawing.Point(6, 28);
            this.ComboCaseSize.Name = "ComboCaseSize";
            this.ComboCaseSize.Size = new System.Drawing.Size(169, 23);
            this.ComboCaseSize.TabIndex = 5;
            this.ComboCaseSize.Text = "X (2225)";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ComboMechanical);
            this.groupBox6.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox6.Location = new System.Drawing.Point(12, 167);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(179, 65);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Mechanical";
            // 
            // ComboMechanical
            // 
            this.ComboMechanical.FormattingEnabled = true;
            this.ComboMechanical.Items.AddRange(new object[] { "Leads / Ribbons", "Matched Set", "PCB" });
            this.ComboMechanical.Location = new System.Drawing.Point(6, 28);
            this.ComboMechanical.Name = "ComboMechanical";
            this.ComboMechanical.Size = new System.Drawing.Size(167, 23);
            this.ComboMechanical.TabIndex = 6;
            this.ComboMechanical.Text = "Leads / Ribbons";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.ComboMagnetic);
            this.groupBox9.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox9.Location = new System.Drawing.Point(197, 167);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(212, 65);
            this.groupBox9.TabIndex = 8;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Magnetic";
            // 
            // ComboMagnetic
            // 
            this.ComboMagnetic.FormattingEnabled = true;
            this.ComboMagnetic.Items.AddRange(new object[] { "Non-Magnetic", "Standard" });
            this.ComboMagnetic.Location = new System.Drawing.Point(6, 28);
            this.ComboMagnetic.Name = "ComboMagnetic";
            this.ComboMagnetic.Size = new System.Drawing.Size(168, 23);
            this.ComboMagnetic.TabIndex = 7;
            this.ComboMagnetic.Text = "Non-Magnetic";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.CheckMark);
            this.groupBox8.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox8.Location = new System.Drawing.Point(12, 238);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(146, 44);
            this.groupBox8.TabIndex = 9;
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
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.CheckExtra);
            this.groupBox10.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox10.Location = new System.Drawing.Point(12, 288);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(146, 68);
            this.groupBox10.TabIndex = 10;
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
            // 
            // OutPN
            // 
            this.OutPN.BackColor = System.Drawing.Color.SkyBlue;
            this.OutPN.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.OutPN.ForeColor = System.Drawing.SystemColors.MenuText;
            this.OutPN.Location = new System.Drawing.Point(176, 238);
            this.OutPN.Name = "OutPN";
            this.OutPN.ReadOnly = true;
            this.OutPN.Size = new System.Drawing.Size(233, 24);
            this.OutPN.TabIndex = 11;
            this.OutPN.TabStop = false;
            this.OutPN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.button1.Location = new System.Drawing.Point(176, 268);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(233, 22);
            this.button1.TabIndex = 12;
            this.button1.TabStop = false;
            this.button1.Text = "Copy to ClipBoard";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(179, 310);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(230, 33);
            this.label3.TabIndex = 14;
            this.label3.Text = "Ixmeno would assign the 3 digits TK number at the end of the Part Number.";
            // 
            // FormPCS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 364);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.OutPN);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormPCS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form3";
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal GroupBox groupBox1;
        internal ComboBox ComboNbCaps;
        internal GroupBox groupBox4;
        internal Label label1;
        internal TextBox BoxCapa;
        internal GroupBox groupBox5;
        internal ComboBox ComboTolerance;
        internal GroupBox groupBox7;
        internal Label label2;
        internal TextBox BoxVolt;
        internal GroupBox groupBox3;
        internal ComboBox ComboConfig;
        internal GroupBox groupBox2;
        internal ComboBox ComboCaseSize;
        internal GroupBox groupBox6;
        internal ComboBox ComboMechanical;
        internal GroupBox groupBox9;
        internal ComboBox ComboMagnetic;
        internal GroupBox groupBox8;
        internal CheckBox CheckMark;
        internal GroupBox groupBox10;
        internal CheckBox CheckExtra;
        /// <summary>
        /// Read-only output; only MAJ_PN writes it and only Button1_Click reads it.
        /// </summary>
        internal TextBox OutPN;
        internal Button button1;
        internal Label label3;

        /// <summary>
        /// Sets the title and colours, then puts every combo on its first option so MAJ_PN's
        /// switches start from a known index.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            this.Text = "Ixmeno - Power Capacitor Solutions";
            this.BackColor = Color.Beige;
            OutPN.BackColor = Color.PaleGreen;
            button1.BackColor = Color.PaleTurquoise;
            ComboCaseSize.SelectedIndex = 0;
            ComboConfig.SelectedIndex = 0;
            ComboMagnetic.SelectedIndex = 0;
            ComboMechanical.SelectedIndex = 0;
            ComboNbCaps.SelectedIndex = 0;
            ComboTolerance.SelectedIndex = 0;
            BoxCapa.Text = "0";
            BoxVolt.Text = "0";
            // Builds the initial part number; with all defaults it reads 2XP0FL0N-TKxxx.
            MAJ_PN();
        }

        // Rebuilds the part number from the current selections.
        private void MAJ_PN()
        {
            string partNumber = string.Empty;

            // Index 2 is PCB. The extra-components checkbox and its group are shown only for it.
            bool isPcb = ComboMechanical.SelectedIndex == 2;
            CheckExtra.Visible = isPcb;
            groupBox10.Visible = isPcb;

            // Segments are appended in a fixed order: count, case size, wiring, capacitance,
            // tolerance, mounting, voltage, magnetic grade, then the optional L and E flags. An
            // index of -1 appends nothing for that segment.
            switch (ComboNbCaps.SelectedIndex)
            {
                case 0: partNumber += "2"; break;
                case 1: partNumber += "3"; break;
                case 2: partNumber += "4"; break;
                case 3: partNumber += "5"; break;
                case 4: partNumber += "6"; break;
                case 5: partNumber += "7"; break;
                case 6: partNumber += "8"; break;
                case 7: partNumber += "9"; break;
                // The More choice is coded as A rather than a digit.
                case 8: partNumber += "A"; break;
            }

            switch (ComboCaseSize.SelectedIndex)
            {
                case 0: partNumber += "X"; break;
                case 1: partNumber += "E"; break;
                case 2: partNumber += "F"; break;
            }

            switch (ComboConfig.SelectedIndex)
            {
                case 0: partNumber += "P"; break;
                case 1: partNumber += "S"; break;
                case 2: partNumber += "C"; break;
            }

            // The double is appended in its default string form; ValidC has already rounded it, so
            // 1500.4 pF appears as 1500 with no separator.
            partNumber += ValidC();

            switch (ComboTolerance.SelectedIndex)
            {
                case 0: partNumber += "F"; break;
                case 1: partNumber += "G"; break;
                case 2: partNumber += "J"; break;
                case 3: partNumber += "K"; break;
                case 4: partNumber += "M"; break;
            }

            switch (ComboMechanical.SelectedIndex)
            {
                case 0: partNumber += "L"; break;
                case 1: partNumber += "M"; break;
                case 2: partNumber += "P"; break;
            }

            // Example: four capacitors in series at 1500 pF and 500 V, other options at their
            // defaults, give 4XS1500FL500N-TKxxx.
            partNumber += ValidV();

            switch (ComboMagnetic.SelectedIndex)
            {
                case 0: partNumber += "N"; break;
                case 1: partNumber += "S"; break;
            }

            if (CheckMark.Checked)
            {
                partNumber += "L";
            }
            // Checking Visible keeps a tick left over from an earlier PCB choice out of the part
            // number.
            if (CheckExtra.Checked && CheckExtra.Visible)
            {
                partNumber += "E";
            }

            // xxx is appended literally; nothing in this form replaces it.
            partNumber += "-TKxxx";
            OutPN.Text = partNumber;
        }

        /// <summary>
        /// Parses the capacitance box, clamps it to a whole number from 0 to 999999 and writes it
        /// back, so the box shows exactly what went into the part number.
        /// </summary>
        private double ValidC()
        {
            if (BoxCapa.Text == string.Empty)
            {
                BoxCapa.Text = "0";
            }

            double value;
            try
            {
                value = Convert.ToDouble(BoxCapa.Text.Replace(",", modPublicVar.SeparateurDecimal).Replace(".", modPublicVar.SeparateurDecimal));
            }
            catch (FormatException)
            {
                // Text such as 12abc lands here and resets the box to 0.
                value = 0d;
                BoxCapa.Text = "0";
            }

            // Math.Round rounds halves to even: 12.5 becomes 12 and 13.5 becomes 14. A negative
            // value such as -3 is then clamped to 0.
            value = Math.Round(value);
            if (value > 999999d)
            {
                value = 999999d;
            }
            if (value < 0d)
            {
                value = 0d;
            }
            BoxCapa.Text = value.ToString();
            return value;
        }

        /// <summary>
        /// Same steps as ValidC, but the upper bound is 99999, so 250000 V is stored and shown as
        /// 99999.
        /// </summary>
        private double ValidV()
        {
            if (BoxVolt.Text == string.Empty)
            {
                BoxVolt.Text = "0";
            }

            double value;
            try
            {
                value = Convert.ToDouble(BoxVolt.Text.Replace(",", modPublicVar.SeparateurDecimal).Replace(".", modPublicVar.SeparateurDecimal));
            }
            catch (FormatException)
            {
                value = 0d;
                BoxVolt.Text = "0";
            }

            value = Math.Round(value);
            if (value > 99999d)
            {
                value = 99999d;
            }
            if (value < 0d)
            {
                value = 0d;
            }
            BoxVolt.Text = value.ToString();
            return value;
        }

        /// <summary>
        /// Only Enter triggers a rebuild; other keys just edit the text, which is validated on
        /// Enter or when focus leaves.
        /// </summary>
        private void BoxCapa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                MAJ_PN();
            }
        }

        private void BoxCapa_LostFocus(object sender, EventArgs e)
        {
            MAJ_PN();
        }

        private void BoxVolt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                MAJ_PN();
            }
        }

        private void BoxVolt_LostFocus(object sender, EventArgs e)
        {
            MAJ_PN();
        }

        /// <summary>
        /// Copies the displayed part number, including the -TKxxx placeholder, as plain text.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            Clipboard.SetData(DataFormats.Text, OutPN.Text);
        }

        /// <summary>
        /// Each option change rebuilds the full part number rather than patching one segment.
        /// </summary>
        private void ComboNbCaps_SelectedIndexChanged(object sender, EventArgs e)
        {
            MAJ_PN();
        }

        private void ComboTolerance_SelectedIndexChanged(object sender, EventArgs e)
        {
            MAJ_PN();
        }

        private void ComboConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            MAJ_PN();
        }

        private void ComboCaseSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            MAJ_PN();
        }

        private void ComboMechanical_SelectedIndexChanged(object sender, EventArgs e)
        {
            MAJ_PN();
        }

        private void ComboMagnetic_SelectedIndexChanged(object sender, EventArgs e)
        {
            MAJ_PN();
        }

        private void CheckMark_CheckedChanged(object sender, EventArgs e)
        {
            MAJ_PN();
        }

        private void CheckExtra_CheckedChanged(object sender, EventArgs e)
        {
            MAJ_PN();
        }

        // Typed text that matches no item falls back to the first item.
        private void ComboNbCaps_TextChanged(object sender, EventArgs e)
        {
            if (ComboNbCaps.SelectedIndex == -1)
            {
                // Index 0 then ends up selected, so the rebuilt part number uses the first
                // option's code for this combo.
                ComboNbCaps.Text = ComboNbCaps.Items[0].ToString();
                ComboNbCaps.SelectedIndex = 0;
            }
        }

        private void ComboConfig_TextChanged(object sender, EventArgs e)
        {
            if (ComboConfig.SelectedIndex == -1)
            {
                ComboConfig.Text = ComboConfig.Items[0].ToString();
                ComboConfig.SelectedIndex = 0;
            }
        }

        private void ComboTolerance_TextChanged(object sender, EventArgs e)
        {
            if (ComboTolerance.SelectedIndex == -1)
            {
                ComboTolerance.Text = ComboTolerance.Items[0].ToString();
                ComboTolerance.SelectedIndex = 0;
            }
        }

        private void ComboMechanical_TextChanged(object sender, EventArgs e)
        {
            if (ComboMechanical.SelectedIndex == -1)
            {
                ComboMechanical.Text = ComboMechanical.Items[0].ToString();
                ComboMechanical.SelectedIndex = 0;
            }
        }

        private void ComboMagnetic_TextChanged(object sender, EventArgs e)
        {
            if (ComboMagnetic.SelectedIndex == -1)
            {
                ComboMagnetic.Text = ComboMagnetic.Items[0].ToString();
                ComboMagnetic.SelectedIndex = 0;
            }
        }

        private void ComboCaseSize_TextChanged(object sender, EventArgs e)
        {
            if (ComboCaseSize.SelectedIndex == -1)
            {
                ComboCaseSize.Text = ComboCaseSize.Items[0].ToString();
                ComboCaseSize.SelectedIndex = 0;
            }
        }
    }
}
