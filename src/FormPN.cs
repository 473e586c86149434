/*
 * Builds a capacitor part number and, where MIL.ini allows it, a military equivalent code from the
 * choices made on one form. Series tables, capacitance and voltage lists and termination lists are
 * read from modPublicVar, and the form writes the current capacitance and the Cmin/Cmax range back
 * there. Capacitance edits go through MAJ_C, which clamps the value and then runs InitOptions,
 * MAJ_Voltage, MAJ_PN and MAJ_MIL in that order. Option handlers store their choice in the
 * tolerance, termination or TR fields before rebuilding the strings, so MAJ_PN and MAJ_MIL read
 * those fields and not the radio buttons.
 */
namespace SOLMEREN;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

[DesignerGenerated()]
public class FormPN : Form
{
    /// <summary>
    /// Component container released by Dispose; Dispose tests it for null, and InitializeComponent
    /// here never assigns it.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Each underscore field backs the property of the same name further down, and the attribute
    /// links the two. All code touches the controls through those properties, whose setters wire
    /// the event handlers.
    /// </summary>
    [AccessedThroughProperty("groupBox1")]
    private GroupBox _groupBox1;

    [AccessedThroughProperty("C_decBtn")]
    private Button _C_decBtn;

    [AccessedThroughProperty("C_incBtn")]
    private Button _C_incBtn;

    [AccessedThroughProperty("label5")]
    private Label _label5;

    [AccessedThroughProperty("label1")]
    private Label _label1;

    [AccessedThroughProperty("comboBox1")]
    private ComboBox _comboBox1;

    [AccessedThroughProperty("label4")]
    private Label _label4;

    [AccessedThroughProperty("InputC")]
    private TextBox _InputC;

    [AccessedThroughProperty("groupBox3")]
    private GroupBox _groupBox3;

    [AccessedThroughProperty("label_unite3")]
    private Label _label_unite3;

    [AccessedThroughProperty("label11")]
    private Label _label11;

    [AccessedThroughProperty("label2")]
    private Label _label2;

    [AccessedThroughProperty("label_unite2")]
    private Label _label_unite2;

    [AccessedThroughProperty("label_unite1")]
    private Label _label_unite1;

    [AccessedThroughProperty("Convert_unite")]
    private Button _Convert_unite;

    [AccessedThroughProperty("label8")]
    private Label _label8;

    [AccessedThroughProperty("label7")]
    private Label _label7;

    [AccessedThroughProperty("label6")]
    private Label _label6;

    [AccessedThroughProperty("HeigthBox")]
    private TextBox _HeigthBox;

    [AccessedThroughProperty("tol_wiBox")]
    private TextBox _tol_wiBox;

    [AccessedThroughProperty("tol_leBox")]
    private TextBox _tol_leBox;

    [AccessedThroughProperty("WidthBox")]
    private TextBox _WidthBox;

    [AccessedThroughProperty("LengthBox")]
    private TextBox _LengthBox;

    [AccessedThroughProperty("label3")]
    private Label _label3;

    [AccessedThroughProperty("TypeBox")]
    private TextBox _TypeBox;

    [AccessedThroughProperty("pictureBox1")]
    private PictureBox _pictureBox1;

    [AccessedThroughProperty("groupBox10")]
    private GroupBox _groupBox10;

    [AccessedThroughProperty("TolBox")]
    private TextBox _TolBox;

    [AccessedThroughProperty("groupBox2")]
    private GroupBox _groupBox2;

    [AccessedThroughProperty("label12")]
    private Label _label12;

    [AccessedThroughProperty("label15")]
    private Label _label15;

    [AccessedThroughProperty("checkBoxExtVolt")]
    private CheckBox _checkBoxExtVolt;

    [AccessedThroughProperty("VoltFinalBox")]
    private TextBox _VoltFinalBox;

    [AccessedThroughProperty("groupBox9")]
    private GroupBox _groupBox9;

    [AccessedThroughProperty("comboBox2")]
    private ComboBox _comboBox2;

    [AccessedThroughProperty("groupBox8")]
    private GroupBox _groupBox8;

    [AccessedThroughProperty("TolD")]
    private RadioButton _TolD;

    [AccessedThroughProperty("TolK")]
    private RadioButton _TolK;

    [AccessedThroughProperty("TolJ")]
    private RadioButton _TolJ;

    [AccessedThroughProperty("TolC")]
    private RadioButton _TolC;

    [AccessedThroughProperty("TolG")]
    private RadioButton _TolG;

    [AccessedThroughProperty("TolB")]
    private RadioButton _TolB;

    [AccessedThroughProperty("TolF")]
    private RadioButton _TolF;

    [AccessedThroughProperty("TolA")]
    private RadioButton _TolA;

    [AccessedThroughProperty("groupBox4")]
    private GroupBox _groupBox4;

    [AccessedThroughProperty("TermiA")]
    private RadioButton _TermiA;

    [AccessedThroughProperty("TermiY")]
    private RadioButton _TermiY;

    [AccessedThroughProperty("TermiC")]
    private RadioButton _TermiC;

    [AccessedThroughProperty("TermiS")]
    private RadioButton _TermiS;

    [AccessedThroughProperty("groupBox5")]
    private GroupBox _groupBox5;

    [AccessedThroughProperty("checkMarkBox")]
    private CheckBox _checkMarkBox;

    [AccessedThroughProperty("groupBox6")]
    private GroupBox _groupBox6;

    [AccessedThroughProperty("PackV")]
    private RadioButton _PackV;

    [AccessedThroughProperty("PackB")]
    private RadioButton _PackB;

    [AccessedThroughProperty("PackH")]
    private RadioButton _PackH;

    [AccessedThroughProperty("groupBox7")]
    private GroupBox _groupBox7;

    [AccessedThroughProperty("CoatingBox")]
    private CheckBox _CoatingBox;

    [AccessedThroughProperty("label9")]
    private Label _label9;

    [AccessedThroughProperty("PNBox")]
    private TextBox _PNBox;

    [AccessedThroughProperty("CopyBtn")]
    private Button _CopyBtn;

    [AccessedThroughProperty("label10")]
    private Label _label10;

    [AccessedThroughProperty("MILBox")]
    private TextBox _MILBox;

    /// <summary>
    /// Rows parsed from MIL.ini, one per line starting with '#'. MIL[s][f] is field f of that line
    /// split at '=', so [0] is the key and [1] the code. Field 0's key, with the '#' removed, is a
    /// series name, and its code is the one used when no termination variant is chosen.
    /// </summary>
    string[][][] MIL;
    /// <summary>
    /// For each index of modPublicVar.nom_series, the index of the MIL row with the same name, or
    /// -1 when MIL.ini has no such row. It is filled only when MIL.ini exists, which MIL_ok
    /// records.
    /// </summary>
    int[] tab_MIL_series;
    /// <summary>
    /// Index into ListeCapas, ListeVoltage and ListeVoltageExt chosen by MAJ_Voltage.
    /// Affichage_Voltage and MAJ_MIL read the voltage at this index.
    /// </summary>
    int ind_voltage;
    /// <summary>
    /// Tolerance code 0 to 7 set by the Tol handlers. Even codes (A, B, C, D) are absolute pF
    /// tolerances and odd codes (F, G, J, K) are percentages, matching the texts in MAJ_tolerance.
    /// MAJ_PN and MAJ_MIL turn it back into a letter.
    /// </summary>
    int tolerance;
    /// <summary>
    /// Termination code set by the Termi handlers: 0 = S, 1 = A, 2 = C, 3 = Y. This is the same
    /// numbering as modPublicVar.def_termi.
    /// </summary>
    int termination;
    /// <summary>
    /// Packaging code set by the Pack handlers. 0 is bulk and adds nothing to the PN, 1 is
    /// horizontal tape and reel and adds E, 2 is vertical and adds X.
    /// </summary>
    int TR;
    /// <summary>
    /// Case dimensions and the length and width tolerances, loaded in mm from tab_series columns 4
    /// to 8. Convert_unite_Click scales them in place by 25.4, and is_mm tells which unit they
    /// currently hold.
    /// </summary>
    double dbl_length;
    double dbl_heigth;
    double dbl_width;
    double tol_l;
    double tol_w;
    bool is_mm;
    /// <summary>
    /// Becomes true only after Recup_MIL has read MIL.ini. InitOptions and MAJ_MIL test it first,
    /// so MIL and tab_MIL_series are not touched when the file was absent.
    /// </summary>
    bool MIL_ok;
    /// <summary>
    /// Makes the first SelectedIndexChanged of comboBox1, which InitializeCombo causes during Load,
    /// only load dimensions and limits. At that point MIL data and options are not built yet, and
    /// Load runs the full refresh itself afterwards.
    /// </summary>
    bool first_time;

    /// <summary>
    /// Subscribes to Load before the controls are built; the property setters that
    /// InitializeComponent runs attach every other handler. first_time is set before any control
    /// exists, so the series selection made during Load cannot trigger the full refresh early.
    /// </summary>
    public FormPN()
    {
        Load += FormPN_Load;
        MIL_ok = false;
        first_time = true;
        InitializeComponent();
    }

    /// <summary>
    /// Releases the component container when disposing. The finally block makes the base Form
    /// dispose its controls even if that release throws.
    /// </summary>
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

    #region Métodos do Windows Form Designer
    /// <summary>
    /// Método necessário para suporte ao Designer - não modifique 
    /// o conteúdo deste método com o editor de código.
    /// </summary>
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPN));
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.C_decBtn = new System.Windows.Forms.Button();
        this.C_incBtn = new System.Windows.Forms.Button();
        this.label5 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.comboBox1 = new System.Windows.Forms.ComboBox();
        this.label4 = new System.Windows.Forms.Label();
        this.InputC = new System.Windows.Forms.TextBox();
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
        this.groupBox10 = new System.Windows.Forms.GroupBox();
        this.TolBox = new System.Windows.Forms.TextBox();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.label12 = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.checkBoxExtVolt = new System.Windows.Forms.CheckBox();
        this.VoltFinalBox = new System.Windows.Forms.TextBox();
        this.groupBox9 = new System.Windows.Forms.GroupBox();
        this.comboBox2 = new System.Windows.Forms.ComboBox();
        this.groupBox8 = new System.Windows.Forms.GroupBox();
        this.TolD = new System.Windows.Forms.RadioButton();
        this.TolK = new System.Windows.Forms.RadioButton();
        this.TolJ = new System.Windows.Forms.RadioButton();
        this.TolC = new System.Windows.Forms.RadioButton();
        this.TolG = new System.Windows.Forms.RadioButton();
        this.TolB = new System.Windows.Forms.RadioButton();
        this.TolF = new System.Windows.Forms.RadioButton();
        this.TolA = new System.Windows.Forms.RadioButton();
        this.groupBox4 = new System.Windows.Forms.GroupBox();
        this.TermiA = new System.Windows.Forms.RadioButton();
        this.TermiY = new System.Windows.Forms.RadioButton();
        this.TermiC = new System.Windows.Forms.RadioButton();
        this.TermiS = new System.Windows.Forms.RadioButton();
        this.groupBox5 = new System.Windows.Forms.GroupBox();
        this.checkMarkBox = new System.Windows.Forms.CheckBox();
        this.groupBox6 = new System.Windows.Forms.GroupBox();
        this.PackV = new System.Windows.Forms.RadioButton();
        this.PackB = new System.Windows.Forms.RadioButton();
        this.PackH = new System.Windows.Forms.RadioButton();
        this.groupBox7 = new System.Windows.Forms.GroupBox();
        this.CoatingBox = new System.Windows.Forms.CheckBox();
        this.label9 = new System.Windows.Forms.Label();
        this.PNBox = new System.Windows.Forms.TextBox();
        this.CopyBtn = new System.Windows.Forms.Button();
        this.label10 = new System.Windows.Forms.Label();
        this.MILBox = new System.Windows.Forms.TextBox();
        this.groupBox1.SuspendLayout();
        this.groupBox3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
        this.groupBox10.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox9.SuspendLayout();
        this.groupBox8.SuspendLayout();
        this.groupBox4.SuspendLayout();
        this.groupBox5.SuspendLayout();
        this.groupBox6.SuspendLayout();
        this.groupBox7.SuspendLayout();
        this.SuspendLayout();
        //
        //groupBox1
        //
        this.groupBox1.Controls.Add(this.C_decBtn);
        this.groupBox1.Controls.Add(this.C_incBtn);
        this.groupBox1.Controls.Add(this.label5);
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Controls.Add(this.comboBox1);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Controls.Add(this.InputC);
        this.groupBox1.Location = new System.Drawing.Point(12, 12);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(146, 154);
        this.groupBox1.TabIndex = 1;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Input Parameters";
        //
        //C_decBtn
        //
        this.C_decBtn.BackColor = System.Drawing.SystemColors.Control;
        this.C_decBtn.Location = new System.Drawing.Point(24, 120);
        this.C_decBtn.Name = "C_decBtn";
        this.C_decBtn.Size = new System.Drawing.Size(26, 21);
        this.C_decBtn.TabIndex = 2;
        this.C_decBtn.Text = "<";
        this.C_decBtn.UseVisualStyleBackColor = false;
        //
        //C_incBtn
        //
        this.C_incBtn.BackColor = System.Drawing.SystemColors.Control;
        this.C_incBtn.Location = new System.Drawing.Point(69, 120);
        this.C_incBtn.Name = "C_incBtn";
        this.C_incBtn.Size = new System.Drawing.Size(26, 21);
        this.C_incBtn.TabIndex = 3;
        this.C_incBtn.Text = ">";
        this.C_incBtn.UseVisualStyleBackColor = false;
        //
        //label5
        //
        this.label5.Location = new System.Drawing.Point(6, 31);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(101, 21);
        this.label5.TabIndex = 12;
        this.label5.Text = "Series";
        //
        //label1
        //
        this.label1.Location = new System.Drawing.Point(101, 97);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(20, 18);
        this.label1.TabIndex = 11;
        this.label1.Text = "pF";
        //
        //comboBox1
        //
        this.comboBox1.FormattingEnabled = true;
        this.comboBox1.Location = new System.Drawing.Point(28, 55);
        this.comboBox1.Name = "comboBox1";
        this.comboBox1.Size = new System.Drawing.Size(80, 21);
        this.comboBox1.TabIndex = 0;
        //
        //label4
        //
        this.label4.Location = new System.Drawing.Point(7, 98);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(19, 19);
        this.label4.TabIndex = 9;
        this.label4.Text = "C";
        //
        //InputC
        //
        this.InputC.Location = new System.Drawing.Point(28, 95);
        this.InputC.Name = "InputC";
        this.InputC.Size = new System.Drawing.Size(67, 20);
        this.InputC.TabIndex = 1;
        this.InputC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //groupBox3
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
        this.groupBox3.Location = new System.Drawing.Point(164, 12);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(536, 200);
        this.groupBox3.TabIndex = 4;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "Dimensions";
        //
        //label_unite3
        //
        this.label_unite3.Location = new System.Drawing.Point(102, 137);
        this.label_unite3.Name = "label_unite3";
        this.label_unite3.Size = new System.Drawing.Size(41, 18);
        this.label_unite3.TabIndex = 4;
        this.label_unite3.Text = "mm";
        //
        //label11
        //
        this.label11.Location = new System.Drawing.Point(102, 110);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(23, 20);
        this.label11.TabIndex = 4;
        this.label11.Text = "+/-";
        //
        //label2
        //
        this.label2.Location = new System.Drawing.Point(102, 85);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(23, 20);
        this.label2.TabIndex = 4;
        this.label2.Text = "+/-";
        //
        //label_unite2
        //
        this.label_unite2.Location = new System.Drawing.Point(168, 109);
        this.label_unite2.Name = "label_unite2";
        this.label_unite2.Size = new System.Drawing.Size(41, 18);
        this.label_unite2.TabIndex = 4;
        this.label_unite2.Text = "mm";
        //
        //label_unite1
        //
        this.label_unite1.Location = new System.Drawing.Point(168, 85);
        this.label_unite1.Name = "label_unite1";
        this.label_unite1.Size = new System.Drawing.Size(41, 16);
        this.label_unite1.TabIndex = 4;
        this.label_unite1.Text = "mm";
        //
        //Convert_unite
        //
        this.Convert_unite.BackColor = System.Drawing.SystemColors.Control;
        this.Convert_unite.Location = new System.Drawing.Point(73, 170);
        this.Convert_unite.Name = "Convert_unite";
        this.Convert_unite.Size = new System.Drawing.Size(83, 21);
        this.Convert_unite.TabIndex = 6;
        this.Convert_unite.Text = "To inch";
        this.Convert_unite.UseVisualStyleBackColor = false;
        //
        //label8
        //
        this.label8.Location = new System.Drawing.Point(6, 136);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(42, 18);
        this.label8.TabIndex = 2;
        this.label8.Text = "Heigth";
        //
        //label7
        //
        this.label7.Location = new System.Drawing.Point(6, 110);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(42, 18);
        this.label7.TabIndex = 2;
        this.label7.Text = "Width";
        //
        //label6
        //
        this.label6.Location = new System.Drawing.Point(6, 84);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(42, 18);
        this.label6.TabIndex = 2;
        this.label6.Text = "Length";
        //
        //HeigthBox
        //
        this.HeigthBox.BackColor = System.Drawing.Color.White;
        this.HeigthBox.Location = new System.Drawing.Point(48, 135);
        this.HeigthBox.Name = "HeigthBox";
        this.HeigthBox.ReadOnly = true;
        this.HeigthBox.Size = new System.Drawing.Size(54, 20);
        this.HeigthBox.TabIndex = 1;
        this.HeigthBox.TabStop = false;
        this.HeigthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //tol_wiBox
        //
        this.tol_wiBox.BackColor = System.Drawing.Color.White;
        this.tol_wiBox.Location = new System.Drawing.Point(125, 108);
        this.tol_wiBox.Name = "tol_wiBox";
        this.tol_wiBox.ReadOnly = true;
        this.tol_wiBox.Size = new System.Drawing.Size(39, 20);
        this.tol_wiBox.TabIndex = 1;
        this.tol_wiBox.TabStop = false;
        this.tol_wiBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //tol_leBox
        //
        this.tol_leBox.BackColor = System.Drawing.Color.White;
        this.tol_leBox.Location = new System.Drawing.Point(125, 83);
        this.tol_leBox.Name = "tol_leBox";
        this.tol_leBox.ReadOnly = true;
        this.tol_leBox.Size = new System.Drawing.Size(39, 20);
        this.tol_leBox.TabIndex = 1;
        this.tol_leBox.TabStop = false;
        this.tol_leBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //WidthBox
        //
        this.WidthBox.BackColor = System.Drawing.Color.White;
        this.WidthBox.Location = new System.Drawing.Point(48, 109);
        this.WidthBox.Name = "WidthBox";
        this.WidthBox.ReadOnly = true;
        this.WidthBox.Size = new System.Drawing.Size(54, 20);
        this.WidthBox.TabIndex = 1;
        this.WidthBox.TabStop = false;
        this.WidthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //LengthBox
        //
        this.LengthBox.BackColor = System.Drawing.Color.White;
        this.LengthBox.Location = new System.Drawing.Point(48, 83);
        this.LengthBox.Name = "LengthBox";
        this.LengthBox.ReadOnly = true;
        this.LengthBox.Size = new System.Drawing.Size(54, 20);
        this.LengthBox.TabIndex = 1;
        this.LengthBox.TabStop = false;
        this.LengthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //label3
        //
        this.label3.Location = new System.Drawing.Point(48, 31);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(54, 18);
        this.label3.TabIndex = 2;
        this.label3.Text = "Case Size";
        //
        //TypeBox
        //
        this.TypeBox.BackColor = System.Drawing.Color.White;
        this.TypeBox.Location = new System.Drawing.Point(102, 31);
        this.TypeBox.Name = "TypeBox";
        this.TypeBox.ReadOnly = true;
        this.TypeBox.Size = new System.Drawing.Size(54, 20);
        this.TypeBox.TabIndex = 1;
        this.TypeBox.TabStop = false;
        this.TypeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //pictureBox1
        //
        this.pictureBox1.Location = new System.Drawing.Point(226, 16);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(300, 175);
        this.pictureBox1.TabIndex = 0;
        this.pictureBox1.TabStop = false;
        //
        //groupBox10
        //
        this.groupBox10.Controls.Add(this.TolBox);
        this.groupBox10.Location = new System.Drawing.Point(13, 172);
        this.groupBox10.Name = "groupBox10";
        this.groupBox10.Size = new System.Drawing.Size(145, 42);
        this.groupBox10.TabIndex = 7;
        this.groupBox10.TabStop = false;
        this.groupBox10.Text = "Tolerance";
        //
        //TolBox
        //
        this.TolBox.BackColor = System.Drawing.Color.White;
        this.TolBox.Location = new System.Drawing.Point(40, 16);
        this.TolBox.Name = "TolBox";
        this.TolBox.ReadOnly = true;
        this.TolBox.Size = new System.Drawing.Size(67, 20);
        this.TolBox.TabIndex = 15;
        this.TolBox.TabStop = false;
        this.TolBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //groupBox2
        //
        this.groupBox2.Controls.Add(this.label12);
        this.groupBox2.Controls.Add(this.label15);
        this.groupBox2.Controls.Add(this.checkBoxExtVolt);
        this.groupBox2.Controls.Add(this.VoltFinalBox);
        this.groupBox2.Location = new System.Drawing.Point(12, 220);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(145, 85);
        this.groupBox2.TabIndex = 8;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "Voltage Configuration";
        //
        //label12
        //
        this.label12.Location = new System.Drawing.Point(6, 24);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(55, 15);
        this.label12.TabIndex = 3;
        this.label12.Text = "Voltage";
        //
        //label15
        //
        this.label15.Location = new System.Drawing.Point(124, 27);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(15, 18);
        this.label15.TabIndex = 11;
        this.label15.Text = "V";
        //
        //checkBoxExtVolt
        //
        this.checkBoxExtVolt.Location = new System.Drawing.Point(13, 51);
        this.checkBoxExtVolt.Name = "checkBoxExtVolt";
        this.checkBoxExtVolt.Size = new System.Drawing.Size(120, 21);
        this.checkBoxExtVolt.TabIndex = 4;
        this.checkBoxExtVolt.TabStop = false;
        this.checkBoxExtVolt.Text = "Extended Voltage";
        this.checkBoxExtVolt.UseVisualStyleBackColor = true;
        this.checkBoxExtVolt.Visible = false;
        //
        //VoltFinalBox
        //
        this.VoltFinalBox.BackColor = System.Drawing.Color.White;
        this.VoltFinalBox.Location = new System.Drawing.Point(67, 24);
        this.VoltFinalBox.Name = "VoltFinalBox";
        this.VoltFinalBox.ReadOnly = true;
        this.VoltFinalBox.Size = new System.Drawing.Size(54, 20);
        this.VoltFinalBox.TabIndex = 1;
        this.VoltFinalBox.TabStop = false;
        this.VoltFinalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //groupBox9
        //
        this.groupBox9.Controls.Add(this.comboBox2);
        this.groupBox9.Location = new System.Drawing.Point(11, 311);
        this.groupBox9.Name = "groupBox9";
        this.groupBox9.Size = new System.Drawing.Size(146, 68);
        this.groupBox9.TabIndex = 9;
        this.groupBox9.TabStop = false;
        this.groupBox9.Text = "Mechanical Configuration";
        //
        //comboBox2
        //
        this.comboBox2.FormattingEnabled = true;
        this.comboBox2.Location = new System.Drawing.Point(12, 31);
        this.comboBox2.Name = "comboBox2";
        this.comboBox2.Size = new System.Drawing.Size(122, 21);
        this.comboBox2.TabIndex = 5;
        //
        //groupBox8
        //
        this.groupBox8.Controls.Add(this.TolD);
        this.groupBox8.Controls.Add(this.TolK);
        this.groupBox8.Controls.Add(this.TolJ);
        this.groupBox8.Controls.Add(this.TolC);
        this.groupBox8.Controls.Add(this.TolG);
        this.groupBox8.Controls.Add(this.TolB);
        this.groupBox8.Controls.Add(this.TolF);
        this.groupBox8.Controls.Add(this.TolA);
        this.groupBox8.Location = new System.Drawing.Point(163, 220);
        this.groupBox8.Name = "groupBox8";
        this.groupBox8.Size = new System.Drawing.Size(102, 157);
        this.groupBox8.TabIndex = 10;
        this.groupBox8.TabStop = false;
        this.groupBox8.Text = "Tolerance";
        //
        //TolD
        //
        this.TolD.Location = new System.Drawing.Point(6, 112);
        this.TolD.Name = "TolD";
        this.TolD.Size = new System.Drawing.Size(28, 26);
        this.TolD.TabIndex = 0;
        this.TolD.TabStop = true;
        this.TolD.Text = "D";
        this.TolD.UseVisualStyleBackColor = true;
        //
        //TolK
        //
        this.TolK.Location = new System.Drawing.Point(57, 111);
        this.TolK.Name = "TolK";
        this.TolK.Size = new System.Drawing.Size(28, 26);
        this.TolK.TabIndex = 0;
        this.TolK.TabStop = true;
        this.TolK.Text = "K";
        this.TolK.UseVisualStyleBackColor = true;
        //
        //TolJ
        //
        this.TolJ.Location = new System.Drawing.Point(57, 80);
        this.TolJ.Name = "TolJ";
        this.TolJ.Size = new System.Drawing.Size(28, 26);
        this.TolJ.TabIndex = 0;
        this.TolJ.TabStop = true;
        this.TolJ.Text = "J";
        this.TolJ.UseVisualStyleBackColor = true;
        //
        //TolC
        //
        this.TolC.Location = new System.Drawing.Point(6, 80);
        this.TolC.Name = "TolC";
        this.TolC.Size = new System.Drawing.Size(28, 26);
        this.TolC.TabIndex = 0;
        this.TolC.TabStop = true;
        this.TolC.Text = "C";
        this.TolC.UseVisualStyleBackColor = true;
        //
        //TolG
        //
        this.TolG.Location = new System.Drawing.Point(57, 48);
        this.TolG.Name = "TolG";
        this.TolG.Size = new System.Drawing.Size(28, 26);
        this.TolG.TabIndex = 0;
        this.TolG.TabStop = true;
        this.TolG.Text = "G";
        this.TolG.UseVisualStyleBackColor = true;
        //
        //TolB
        //
        this.TolB.Location = new System.Drawing.Point(6, 48);
        this.TolB.Name = "TolB";
        this.TolB.Size = new System.Drawing.Size(28, 26);
        this.TolB.TabIndex = 0;
        this.TolB.TabStop = true;
        this.TolB.Text = "B";
        this.TolB.UseVisualStyleBackColor = true;
        //
        //TolF
        //
        this.TolF.Location = new System.Drawing.Point(57, 16);
        this.TolF.Name = "TolF";
        this.TolF.Size = new System.Drawing.Size(28, 26);
        this.TolF.TabIndex = 0;
        this.TolF.TabStop = true;
        this.TolF.Text = "F";
        this.TolF.UseVisualStyleBackColor = true;
        //
        //TolA
        //
        this.TolA.Location = new System.Drawing.Point(6, 16);
        this.TolA.Name = "TolA";
        this.TolA.Size = new System.Drawing.Size(28, 26);
        this.TolA.TabIndex = 0;
        this.TolA.TabStop = true;
        this.TolA.Text = "A";
        this.TolA.UseVisualStyleBackColor = true;
        //
        //groupBox4
        //
        this.groupBox4.Controls.Add(this.TermiA);
        this.groupBox4.Controls.Add(this.TermiY);
        this.groupBox4.Controls.Add(this.TermiC);
        this.groupBox4.Controls.Add(this.TermiS);
        this.groupBox4.Location = new System.Drawing.Point(273, 220);
        this.groupBox4.Name = "groupBox4";
        this.groupBox4.Size = new System.Drawing.Size(101, 103);
        this.groupBox4.TabIndex = 11;
        this.groupBox4.TabStop = false;
        this.groupBox4.Text = "Termination";
        //
        //TermiA
        //
        this.TermiA.Location = new System.Drawing.Point(54, 24);
        this.TermiA.Name = "TermiA";
        this.TermiA.Size = new System.Drawing.Size(35, 27);
        this.TermiA.TabIndex = 0;
        this.TermiA.TabStop = true;
        this.TermiA.Text = "A";
        this.TermiA.UseVisualStyleBackColor = true;
        //
        //TermiY
        //
        this.TermiY.Location = new System.Drawing.Point(54, 59);
        this.TermiY.Name = "TermiY";
        this.TermiY.Size = new System.Drawing.Size(35, 27);
        this.TermiY.TabIndex = 0;
        this.TermiY.TabStop = true;
        this.TermiY.Text = "Y";
        this.TermiY.UseVisualStyleBackColor = true;
        //
        //TermiC
        //
        this.TermiC.Location = new System.Drawing.Point(13, 58);
        this.TermiC.Name = "TermiC";
        this.TermiC.Size = new System.Drawing.Size(35, 27);
        this.TermiC.TabIndex = 0;
        this.TermiC.TabStop = true;
        this.TermiC.Text = "C";
        this.TermiC.UseVisualStyleBackColor = true;
        //
        //TermiS
        //
        this.TermiS.Location = new System.Drawing.Point(13, 24);
        this.TermiS.Name = "TermiS";
        this.TermiS.Size = new System.Drawing.Size(35, 27);
        this.TermiS.TabIndex = 0;
        this.TermiS.TabStop = true;
        this.TermiS.Text = "S";
        this.TermiS.UseVisualStyleBackColor = true;
        //
        //groupBox5
        //
        this.groupBox5.Controls.Add(this.checkMarkBox);
        this.groupBox5.Location = new System.Drawing.Point(273, 329);
        this.groupBox5.Name = "groupBox5";
        this.groupBox5.Size = new System.Drawing.Size(102, 48);
        this.groupBox5.TabIndex = 12;
        this.groupBox5.TabStop = false;
        this.groupBox5.Text = "Marking";
        //
        //checkMarkBox
        //
        this.checkMarkBox.Location = new System.Drawing.Point(6, 17);
        this.checkMarkBox.Name = "checkMarkBox";
        this.checkMarkBox.Size = new System.Drawing.Size(95, 25);
        this.checkMarkBox.TabIndex = 0;
        this.checkMarkBox.Text = "Laser Mark";
        this.checkMarkBox.UseVisualStyleBackColor = true;
        //
        //groupBox6
        //
        this.groupBox6.Controls.Add(this.PackV);
        this.groupBox6.Controls.Add(this.PackB);
        this.groupBox6.Controls.Add(this.PackH);
        this.groupBox6.Location = new System.Drawing.Point(380, 223);
        this.groupBox6.Name = "groupBox6";
        this.groupBox6.Size = new System.Drawing.Size(167, 103);
        this.groupBox6.TabIndex = 13;
        this.groupBox6.TabStop = false;
        this.groupBox6.Text = "Packaging";
        //
        //PackV
        //
        this.PackV.Location = new System.Drawing.Point(12, 68);
        this.PackV.Name = "PackV";
        this.PackV.Size = new System.Drawing.Size(145, 29);
        this.PackV.TabIndex = 0;
        this.PackV.TabStop = true;
        this.PackV.Text = "Tape and Reel (Vertical)";
        this.PackV.UseVisualStyleBackColor = true;
        //
        //PackB
        //
        this.PackB.Location = new System.Drawing.Point(12, 16);
        this.PackB.Name = "PackB";
        this.PackB.Size = new System.Drawing.Size(145, 29);
        this.PackB.TabIndex = 0;
        this.PackB.TabStop = true;
        this.PackB.Text = "Bulk";
        this.PackB.UseVisualStyleBackColor = true;
        //
        //PackH
        //
        this.PackH.Location = new System.Drawing.Point(12, 43);
        this.PackH.Name = "PackH";
        this.PackH.Size = new System.Drawing.Size(154, 29);
        this.PackH.TabIndex = 0;
        this.PackH.TabStop = true;
        this.PackH.Text = "Tape and Reel (Horizontal)";
        this.PackH.UseVisualStyleBackColor = true;
        //
        //groupBox7
        //
        this.groupBox7.Controls.Add(this.CoatingBox);
        this.groupBox7.Location = new System.Drawing.Point(381, 332);
        this.groupBox7.Name = "groupBox7";
        this.groupBox7.Size = new System.Drawing.Size(166, 48);
        this.groupBox7.TabIndex = 14;
        this.groupBox7.TabStop = false;
        this.groupBox7.Text = "Coating";
        //
        //CoatingBox
        //
        this.CoatingBox.Location = new System.Drawing.Point(12, 21);
        this.CoatingBox.Name = "CoatingBox";
        this.CoatingBox.Size = new System.Drawing.Size(145, 21);
        this.CoatingBox.TabIndex = 0;
        this.CoatingBox.Text = "Varnish";
        this.CoatingBox.UseVisualStyleBackColor = true;
        //
        //label9
        //
        this.label9.Location = new System.Drawing.Point(553, 223);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(148, 18);
        this.label9.TabIndex = 15;
        this.label9.Text = "P/N";
        this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //PNBox
        //
        this.PNBox.BackColor = System.Drawing.SystemColors.Control;
        this.PNBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.PNBox.ForeColor = System.Drawing.Color.Black;
        this.PNBox.Location = new System.Drawing.Point(552, 241);
        this.PNBox.Name = "PNBox";
        this.PNBox.ReadOnly = true;
        this.PNBox.Size = new System.Drawing.Size(148, 24);
        this.PNBox.TabIndex = 16;
        this.PNBox.TabStop = false;
        this.PNBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //CopyBtn
        //
        this.CopyBtn.BackColor = System.Drawing.SystemColors.Control;
        this.CopyBtn.Location = new System.Drawing.Point(552, 278);
        this.CopyBtn.Name = "CopyBtn";
        this.CopyBtn.Size = new System.Drawing.Size(148, 21);
        this.CopyBtn.TabIndex = 17;
        this.CopyBtn.TabStop = false;
        this.CopyBtn.Text = "Copy to Clipboard";
        this.CopyBtn.UseVisualStyleBackColor = false;
        //
        //label10
        //
        this.label10.BackColor = System.Drawing.SystemColors.Control;
        this.label10.Location = new System.Drawing.Point(554, 323);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(148, 16);
        this.label10.TabIndex = 18;
        this.label10.Text = "MIL Equivalent Capacitor";
        this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //MILBox
        //
        this.MILBox.BackColor = System.Drawing.Color.White;
        this.MILBox.Location = new System.Drawing.Point(552, 342);
        this.MILBox.Name = "MILBox";
        this.MILBox.ReadOnly = true;
        this.MILBox.Size = new System.Drawing.Size(152, 20);
        this.MILBox.TabIndex = 19;
        this.MILBox.TabStop = false;
        this.MILBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //FormPN
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(708, 391);
        this.Controls.Add(this.MILBox);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.CopyBtn);
        this.Controls.Add(this.PNBox);
        this.Controls.Add(this.label9);
        this.Controls.Add(this.groupBox7);
        this.Controls.Add(this.groupBox6);
        this.Controls.Add(this.groupBox5);
        this.Controls.Add(this.groupBox4);
        this.Controls.Add(this.groupBox8);
        this.Controls.Add(this.groupBox9);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.groupBox10);
        this.Controls.Add(this.groupBox3);
        this.Controls.Add(this.groupBox1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "FormPN";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Form2";
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
        this.groupBox10.ResumeLayout(false);
        this.groupBox10.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.groupBox9.ResumeLayout(false);
        this.groupBox8.ResumeLayout(false);
        this.groupBox4.ResumeLayout(false);
        this.groupBox5.ResumeLayout(false);
        this.groupBox6.ResumeLayout(false);
        this.groupBox7.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// Plain wrapper over the backing field. Properties of this shape only store the control and
    /// attach no handler.
    /// </summary>
    private GroupBox groupBox1
    {
        get
        {
            return this._groupBox1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._groupBox1 = value;
        }
    }

    /// <summary>
    /// The setter moves the Click handler from the old button to the new one, so the assignment in
    /// InitializeComponent is what wires C_decBtn_Click. The other handler-bearing properties below
    /// use the same detach-then-attach pattern, and Synchronized locks the form instance during the
    /// set.
    /// </summary>
    private Button C_decBtn
    {
        get
        {
            return this._C_decBtn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = C_decBtn_Click;
            if (this._C_decBtn != null)
            {
                this._C_decBtn.Click -= value2;
            }

            this._C_decBtn = value;
            if (this._C_decBtn != null)
            {
                this._C_decBtn.Click += value2;
            }
        }
    }

    /// <summary>
    /// Wires C_incBtn_Click the same way; assigning null only detaches the handler from the
    /// previous button.
    /// </summary>
    private Button C_incBtn
    {
        get
        {
            return this._C_incBtn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = C_incBtn_Click;
            if (this._C_incBtn != null)
            {
                this._C_incBtn.Click -= value2;
            }

            this._C_incBtn = value;
            if (this._C_incBtn != null)
            {
                this._C_incBtn.Click += value2;
            }
        }
    }

    private Label label5
    {
        get
        {
            return this._label5;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label5 = value;
        }
    }

    private Label label1
    {
        get
        {
            return this._label1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label1 = value;
        }
    }

    /// <summary>
    /// Attaches two handlers. SelectedIndexChanged drives the series refresh, and TextChanged
    /// restores a valid selection when typed text leaves SelectedIndex at -1.
    /// </summary>
    private ComboBox comboBox1
    {
        get
        {
            return this._comboBox1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = ComboBox1_SelectedIndexChanged;
            EventHandler value3 = ComboBox1_TextChanged;
            if (this._comboBox1 != null)
            {
                this._comboBox1.SelectedIndexChanged -= value2;
                this._comboBox1.TextChanged -= value3;
            }

            this._comboBox1 = value;
            if (this._comboBox1 != null)
            {
                this._comboBox1.SelectedIndexChanged += value2;
                this._comboBox1.TextChanged += value3;
            }
        }
    }

    private Label label4
    {
        get
        {
            return this._label4;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label4 = value;
        }
    }

    /// <summary>
    /// Both handlers commit the typed capacitance through MAJ_C with direct clamping: LostFocus
    /// when the box is left, and KeyPress when Enter is pressed.
    /// </summary>
    private TextBox InputC
    {
        get
        {
            return this._InputC;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = InputC_LostFocus;
            KeyPressEventHandler value3 = InputC_KeyPress;
            if (this._InputC != null)
            {
                this._InputC.LostFocus -= value2;
                this._InputC.KeyPress -= value3;
            }

            this._InputC = value;
            if (this._InputC != null)
            {
                this._InputC.LostFocus += value2;
                this._InputC.KeyPress += value3;
            }
        }
    }

    private GroupBox groupBox3
    {
        get
        {
            return this._groupBox3;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._groupBox3 = value;
        }
    }

    private Label label_unite3
    {
        get
        {
            return this._label_unite3;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label_unite3 = value;
        }
    }

    private Label label11
    {
        get
        {
            return this._label11;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label11 = value;
        }
    }

    private Label label2
    {
        get
        {
            return this._label2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label2 = value;
        }
    }

    private Label label_unite2
    {
        get
        {
            return this._label_unite2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label_unite2 = value;
        }
    }

    private Label label_unite1
    {
        get
        {
            return this._label_unite1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label_unite1 = value;
        }
    }

    /// <summary>
    /// Click toggles the dimension display between mm and inch.
    /// </summary>
    private Button Convert_unite
    {
        get
        {
            return this._Convert_unite;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = Convert_unite_Click;
            if (this._Convert_unite != null)
            {
                this._Convert_unite.Click -= value2;
            }

            this._Convert_unite = value;
            if (this._Convert_unite != null)
            {
                this._Convert_unite.Click += value2;
            }
        }
    }

    private Label label8
    {
        get
        {
            return this._label8;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label8 = value;
        }
    }

    private Label label7
    {
        get
        {
            return this._label7;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label7 = value;
        }
    }

    private Label label6
    {
        get
        {
            return this._label6;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label6 = value;
        }
    }

    private TextBox HeigthBox
    {
        get
        {
            return this._HeigthBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._HeigthBox = value;
        }
    }

    private TextBox tol_wiBox
    {
        get
        {
            return this._tol_wiBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._tol_wiBox = value;
        }
    }

    private TextBox tol_leBox
    {
        get
        {
            return this._tol_leBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._tol_leBox = value;
        }
    }

    private TextBox WidthBox
    {
        get
        {
            return this._WidthBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._WidthBox = value;
        }
    }

    private TextBox LengthBox
    {
        get
        {
            return this._LengthBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._LengthBox = value;
        }
    }

    private Label label3
    {
        get
        {
            return this._label3;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label3 = value;
        }
    }

    private TextBox TypeBox
    {
        get
        {
            return this._TypeBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._TypeBox = value;
        }
    }

    private PictureBox pictureBox1
    {
        get
        {
            return this._pictureBox1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._pictureBox1 = value;
        }
    }

    private GroupBox groupBox10
    {
        get
        {
            return this._groupBox10;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._groupBox10 = value;
        }
    }

    private TextBox TolBox
    {
        get
        {
            return this._TolBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._TolBox = value;
        }
    }

    private GroupBox groupBox2
    {
        get
        {
            return this._groupBox2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._groupBox2 = value;
        }
    }

    private Label label12
    {
        get
        {
            return this._label12;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label12 = value;
        }
    }

    private Label label15
    {
        get
        {
            return this._label15;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label15 = value;
        }
    }

    /// <summary>
    /// Its CheckedChanged swaps the shown voltage between ListeVoltage and ListeVoltageExt, then
    /// rebuilds PN and MIL.
    /// </summary>
    private CheckBox checkBoxExtVolt
    {
        get
        {
            return this._checkBoxExtVolt;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = CheckBoxExtVolt_CheckedChanged;
            if (this._checkBoxExtVolt != null)
            {
                this._checkBoxExtVolt.CheckedChanged -= value2;
            }

            this._checkBoxExtVolt = value;
            if (this._checkBoxExtVolt != null)
            {
                this._checkBoxExtVolt.CheckedChanged += value2;
            }
        }
    }

    private TextBox VoltFinalBox
    {
        get
        {
            return this._VoltFinalBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._VoltFinalBox = value;
        }
    }

    private GroupBox groupBox9
    {
        get
        {
            return this._groupBox9;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._groupBox9 = value;
        }
    }

    /// <summary>
    /// TextChanged keeps an item selected. SelectedIndexChanged rebuilds the PN, the picture and
    /// the MIL code for the chosen termination variant.
    /// </summary>
    private ComboBox comboBox2
    {
        get
        {
            return this._comboBox2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = ComboBox2_TextChanged;
            EventHandler value3 = ComboBox2_SelectedIndexChanged;
            if (this._comboBox2 != null)
            {
                this._comboBox2.TextChanged -= value2;
                this._comboBox2.SelectedIndexChanged -= value3;
            }

            this._comboBox2 = value;
            if (this._comboBox2 != null)
            {
                this._comboBox2.TextChanged += value2;
                this._comboBox2.SelectedIndexChanged += value3;
            }
        }
    }

    private GroupBox groupBox8
    {
        get
        {
            return this._groupBox8;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._groupBox8 = value;
        }
    }

    /// <summary>
    /// All eight tolerance buttons sit in groupBox8, so checking one unchecks the others and
    /// handlers fire for both transitions.
    /// </summary>
    private RadioButton TolD
    {
        get
        {
            return this._TolD;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TolD_CheckedChanged;
            if (this._TolD != null)
            {
                this._TolD.CheckedChanged -= value2;
            }

            this._TolD = value;
            if (this._TolD != null)
            {
                this._TolD.CheckedChanged += value2;
            }
        }
    }

    private RadioButton TolK
    {
        get
        {
            return this._TolK;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TolK_CheckedChanged;
            if (this._TolK != null)
            {
                this._TolK.CheckedChanged -= value2;
            }

            this._TolK = value;
            if (this._TolK != null)
            {
                this._TolK.CheckedChanged += value2;
            }
        }
    }

    private RadioButton TolJ
    {
        get
        {
            return this._TolJ;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TolJ_CheckedChanged;
            if (this._TolJ != null)
            {
                this._TolJ.CheckedChanged -= value2;
            }

            this._TolJ = value;
            if (this._TolJ != null)
            {
                this._TolJ.CheckedChanged += value2;
            }
        }
    }

    private RadioButton TolC
    {
        get
        {
            return this._TolC;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TolC_CheckedChanged;
            if (this._TolC != null)
            {
                this._TolC.CheckedChanged -= value2;
            }

            this._TolC = value;
            if (this._TolC != null)
            {
                this._TolC.CheckedChanged += value2;
            }
        }
    }

    private RadioButton TolG
    {
        get
        {
            return this._TolG;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TolG_CheckedChanged;
            if (this._TolG != null)
            {
                this._TolG.CheckedChanged -= value2;
            }

            this._TolG = value;
            if (this._TolG != null)
            {
                this._TolG.CheckedChanged += value2;
            }
        }
    }

    private RadioButton TolB
    {
        get
        {
            return this._TolB;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TolB_CheckedChanged;
            if (this._TolB != null)
            {
                this._TolB.CheckedChanged -= value2;
            }

            this._TolB = value;
            if (this._TolB != null)
            {
                this._TolB.CheckedChanged += value2;
            }
        }
    }

    private RadioButton TolF
    {
        get
        {
            return this._TolF;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TolF_CheckedChanged;
            if (this._TolF != null)
            {
                this._TolF.CheckedChanged -= value2;
            }

            this._TolF = value;
            if (this._TolF != null)
            {
                this._TolF.CheckedChanged += value2;
            }
        }
    }

    private RadioButton TolA
    {
        get
        {
            return this._TolA;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TolA_CheckedChanged;
            if (this._TolA != null)
            {
                this._TolA.CheckedChanged -= value2;
            }

            this._TolA = value;
            if (this._TolA != null)
            {
                this._TolA.CheckedChanged += value2;
            }
        }
    }

    private GroupBox groupBox4
    {
        get
        {
            return this._groupBox4;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._groupBox4 = value;
        }
    }

    /// <summary>
    /// The four termination buttons share groupBox4; each one's handler stores its code and
    /// rebuilds PN and MIL.
    /// </summary>
    private RadioButton TermiA
    {
        get
        {
            return this._TermiA;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TermiA_CheckedChanged;
            if (this._TermiA != null)
            {
                this._TermiA.CheckedChanged -= value2;
            }

            this._TermiA = value;
            if (this._TermiA != null)
            {
                this._TermiA.CheckedChanged += value2;
            }
        }
    }

    private RadioButton TermiY
    {
        get
        {
            return this._TermiY;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TermiY_CheckedChanged;
            if (this._TermiY != null)
            {
                this._TermiY.CheckedChanged -= value2;
            }

            this._TermiY = value;
            if (this._TermiY != null)
            {
                this._TermiY.CheckedChanged += value2;
            }
        }
    }

    private RadioButton TermiC
    {
        get
        {
            return this._TermiC;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TermiC_CheckedChanged;
            if (this._TermiC != null)
            {
                this._TermiC.CheckedChanged -= value2;
            }

            this._TermiC = value;
            if (this._TermiC != null)
            {
                this._TermiC.CheckedChanged += value2;
            }
        }
    }

    private RadioButton TermiS
    {
        get
        {
            return this._TermiS;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TermiS_CheckedChanged;
            if (this._TermiS != null)
            {
                this._TermiS.CheckedChanged -= value2;
            }

            this._TermiS = value;
            if (this._TermiS != null)
            {
                this._TermiS.CheckedChanged += value2;
            }
        }
    }

    private GroupBox groupBox5
    {
        get
        {
            return this._groupBox5;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._groupBox5 = value;
        }
    }

    /// <summary>
    /// Only the PN depends on the marking choice, so its handler does not run MAJ_MIL.
    /// </summary>
    private CheckBox checkMarkBox
    {
        get
        {
            return this._checkMarkBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = CheckMarkBox_CheckedChanged;
            if (this._checkMarkBox != null)
            {
                this._checkMarkBox.CheckedChanged -= value2;
            }

            this._checkMarkBox = value;
            if (this._checkMarkBox != null)
            {
                this._checkMarkBox.CheckedChanged += value2;
            }
        }
    }

    private GroupBox groupBox6
    {
        get
        {
            return this._groupBox6;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._groupBox6 = value;
        }
    }

    /// <summary>
    /// The three packaging buttons share groupBox6, and each handler only rebuilds the PN.
    /// </summary>
    private RadioButton PackV
    {
        get
        {
            return this._PackV;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = PackV_CheckedChanged;
            if (this._PackV != null)
            {
                this._PackV.CheckedChanged -= value2;
            }

            this._PackV = value;
            if (this._PackV != null)
            {
                this._PackV.CheckedChanged += value2;
            }
        }
    }

    private RadioButton PackB
    {
        get
        {
            return this._PackB;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = PackB_CheckedChanged;
            if (this._PackB != null)
            {
                this._PackB.CheckedChanged -= value2;
            }

            this._PackB = value;
            if (this._PackB != null)
            {
                this._PackB.CheckedChanged += value2;
            }
        }
    }

    private RadioButton PackH
    {
        get
        {
            return this._PackH;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = PackH_CheckedChanged;
            if (this._PackH != null)
            {
                this._PackH.CheckedChanged -= value2;
            }

            this._PackH = value;
            if (this._PackH != null)
            {
                this._PackH.CheckedChanged += value2;
            }
        }
    }

    private GroupBox groupBox7
    {
        get
        {
            return this._groupBox7;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._groupBox7 = value;
        }
    }

    private CheckBox CoatingBox
    {
        get
        {
            return this._CoatingBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._CoatingBox = value;
        }
    }

    private Label label9
    {
        get
        {
            return this._label9;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label9 = value;
        }
    }

    private TextBox PNBox
    {
        get
        {
            return this._PNBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._PNBox = value;
        }
    }

    /// <summary>
    /// Click copies the current PN text.
    /// </summary>
    private Button CopyBtn
    {
        get
        {
            return this._CopyBtn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = CopyBtn_Click;
            if (this._CopyBtn != null)
            {
                this._CopyBtn.Click -= value2;
            }

            this._CopyBtn = value;
            if (this._CopyBtn != null)
            {
                this._CopyBtn.Click += value2;
            }
        }
    }

    private Label label10
    {
        get
        {
            return this._label10;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._label10 = value;
        }
    }

    private TextBox MILBox
    {
        get
        {
            return this._MILBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._MILBox = value;
        }
    }

    #endregion

    /// <summary>
    /// Sets colours and the picture, then runs setup in a fixed order: fill the series combo (which
    /// loads the series dimensions), read MIL.ini, build the options, pick the voltage, then
    /// refresh display, PN and MIL. Recup_MIL must precede InitOptions, which reads MIL_ok.
    /// InitOptions must precede MAJ_PN, because checking the default radio buttons is what sets
    /// tolerance, termination and TR.
    /// </summary>
    private void FormPN_Load(object sender, EventArgs e)
    {
        this.Text = "Ixmeno - Part Number";

        // Colors:
        this.BackColor = Color.Beige;
        // These run after InitializeComponent, so they override the colours set there.
        label10.BackColor = Color.Beige;
        C_decBtn.BackColor = Color.PaleTurquoise;
        C_incBtn.BackColor = Color.PaleTurquoise;
        Convert_unite.BackColor = Color.PaleTurquoise;
        CopyBtn.BackColor = Color.PaleTurquoise;
        PNBox.BackColor = Color.PaleGreen;
        VoltFinalBox.BackColor = Color.White;
        HeigthBox.BackColor = Color.White;
        tol_wiBox.BackColor = Color.White;
        tol_leBox.BackColor = Color.White;
        WidthBox.BackColor = Color.White;
        LengthBox.BackColor = Color.White;
        TypeBox.BackColor = Color.White;
        MILBox.BackColor = Color.White;
        TolBox.BackColor = Color.White;

        // Image de profil:
        pictureBox1.ImageLocation = modPublicVar.Initial_Path + @"\Data\chip.jpg";

        // Shows the capacitance last stored in modPublicVar.current_Cr; ValidC parses this text
        // back whenever a value is needed.
        InputC.Text = modPublicVar.current_Cr.ToString();

        // Remplissage de combobox:
        this.InitializeCombo();

        // Récupération des codes MIL par série:
        Recup_MIL();

        // Initialisation des options disponibles:
        InitOptions(false);

        // Mise a jour de la tension...
        MAJ_Voltage(ValidC());

        // Mise a jour des affichages...
        MAJ_affichage();

        // Mise a jour du PN...
        MAJ_PN();

        // Mise a jour du MIL...
        MAJ_MIL();
    }

    /// <summary>
    /// Lists column 0 of each nom_series row, so list index i is the same series index used by
    /// tab_series, termi_connex and tab_MIL_series. Setting SelectedIndex to ind_serie raises
    /// SelectedIndexChanged when that changes the index.
    /// </summary>
    private void InitializeCombo()
    {
        comboBox1.Items.Clear();
        // UBound returns the last index, so the inclusive loop covers every row.
        var loopTo = Information.UBound(modPublicVar.nom_series);
        for (var i = 0; i <= loopTo; i++) // ajouter les noms de séries
            comboBox1.Items.Add(modPublicVar.nom_series[i][0]);
        comboBox1.SelectedIndex = modPublicVar.ind_serie;
    }

    /// <summary>
    /// Reads MIL.ini in two passes. The first counts lines starting with '#' to size MIL; the
    /// second parses each such line as ';'-separated key=value fields, and other lines are ignored.
    /// Example: a line '#X=P1;T=P2' gives MIL[k][0] = {X, P1} and MIL[k][1] = {T, P2}. It then maps
    /// every series to its row by name. If the file is absent it shows an error and leaves MIL_ok
    /// false.
    /// </summary>
    void Recup_MIL()
    {
        if (File.Exists(modPublicVar.Initial_Path + @"\Data\MIL.ini"))
        {
            int i, j;
            string[] sep;
            string line;
            Regex regex = new Regex("^#");
            var file = new StreamReader(modPublicVar.Initial_Path + @"\Data\MIL.ini");

            // On va chercher le nombre de séries ('#')
            i = 0;
            while (!file.EndOfStream)
            {
                line = file.ReadLine();
                if (regex.IsMatch(line))
                    i = checked(i + 1);
            }

            file.Close();
            // Sized from the first pass's count, so the second pass fills exactly that many rows.
            MIL = new string[i][][];

            // On remplit les séries:
            file = new StreamReader(modPublicVar.Initial_Path + @"\Data\MIL.ini");
            i = 0;
            while (!file.EndOfStream)
            {
                line = file.ReadLine();
                if (regex.IsMatch(line))
                {
                    sep = line.Split(';');
                    // One slot per field; (Length - 1) + 1 equals Length.
                    MIL[i] = new string[(sep.Length - 1) + 1][];
                    var loopTo = sep.Length - 1;
                    for (j = 0; j <= loopTo; j++)
                    {
                        MIL[i][j] = new string[2];
                        MIL[i][j] = sep[j].Split('=');
                    }
                    // Only the first field carries the '#'. It is stripped so the key compares
                    // equal to a series name in nom_series.
                    MIL[i][0][0] = MIL[i][0][0].Replace("#", "");
                    i = checked(i + 1);
                }
            }

            file.Close();

            // One entry per series in nom_series, not per MIL row.
            this.tab_MIL_series = new int[Information.UBound(modPublicVar.nom_series) + 1];
            var loopTo1 = Information.UBound(modPublicVar.nom_series);
            for (i = 0; i <= loopTo1; i++)
            {
                j = 0;
                // Linear search by name; if names repeat, the first matching row wins. Example: if
                // series 2's name is in MIL row 0, tab_MIL_series[2] becomes 0.
                while ((j < MIL.Length) && (!modPublicVar.nom_series[i][0].Equals(MIL[j][0][0])))
                {
                    j = checked(j + 1);
                }
                if (j < MIL.Length)
                {
                    tab_MIL_series[i] = j;
                }
                else
                {
                    // -1 marks a series without a MIL row; MAJ_MIL checks for it before indexing
                    // MIL.
                    tab_MIL_series[i] = -1;
                }
            }

            MIL_ok = true;
        }
        else
        {
            MIL_ok = false;
            // The \r in the text starts a new line in the message box.
            MessageBox.Show("Unable to load MIL.ini !\rMIL code is disabled.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Resets the option controls to the defaults for the current capacitance and series. The
    /// tolerance part always runs, so every capacitance change made through MAJ_C brings the
    /// tolerance back to J or C. With onlyC false, it also rebuilds coating, packaging, MIL
    /// visibility, marking, the variant list and the termination buttons from the selected series'
    /// tables.
    /// </summary>
    private void InitOptions(bool onlyC)
    {
        // Pour les tolérances
        TolF.Visible = false;
        // Everything is hidden first, and only the set that matches the capacitance is shown again
        // below.
        TolG.Visible = false;
        TolJ.Visible = false;
        TolK.Visible = false;
        TolA.Visible = false;
        TolB.Visible = false;
        TolC.Visible = false;
        TolD.Visible = false;
        // Example: 4.7 pF shows A, B, C, D and checks C; 47 pF shows F, G, J, K and checks J.
        // Checking a button fires its CheckedChanged, which stores the code and rebuilds PN and
        // MIL.
        if (modPublicVar.current_Cr >= 10d)
        {
            // The other set is unchecked first, so a button hidden above does not keep the check.
            TolA.Checked = false;
            TolB.Checked = false;
            TolC.Checked = false;
            TolD.Checked = false;
            TolJ.Checked = true;

            TolF.Visible = true;
            TolG.Visible = true;
            TolJ.Visible = true;
            TolK.Visible = true;
        }
        else
        {
            TolF.Checked = false;
            TolG.Checked = false;
            TolJ.Checked = false;
            TolK.Checked = false;
            TolC.Checked = true;

            TolA.Visible = true;
            TolB.Visible = true;
            TolC.Visible = true;
            TolD.Visible = true;
        }
        // Skipped when MAJ_C passes true, because only the capacitance changed and the
        // series-level options stay the same.
        if (onlyC == false)
        {
            // Pour le coating :
            CoatingBox.Visible = false;
            // Hidden options are also unchecked, so H for coating cannot reach the PN for a series
            // that does not offer it.
            CoatingBox.Checked = false;
            groupBox7.Visible = false; // on cache l'option
            // Pour le packaging :
            PackH.Visible = false;
            PackV.Visible = false;
            // Mise a jour du MIL:
            MILBox.Visible = false;
            label10.Visible = false;
            // Bulk is selected again each time; its handler sets TR back to 0.
            PackB.Checked = true; // bulk par défault
            // Columns 9 to 13 of the series row are 1 when an option is offered: 9 coating, 10
            // horizontal tape, 11 vertical tape, 12 MIL code, 13 laser marking.
            if (modPublicVar.tab_series[comboBox1.SelectedIndex][9] == 1d) // reçu de modPublicVar.tab_series par le biais de l'interface
            {
                CoatingBox.Visible = true;
                groupBox7.Visible = true; // on affiche l'option
            }
            if (modPublicVar.tab_series[comboBox1.SelectedIndex][10] == 1d)
            {
                PackH.Visible = true; // afficher l'option tape/reel horizontale
            }
            if (modPublicVar.tab_series[comboBox1.SelectedIndex][11] == 1d)
            {
                PackV.Visible = true; // idem mais verticale
            }
            // The MIL box is shown only when the series allows a MIL code and MIL.ini was loaded.
            if ((modPublicVar.tab_series[comboBox1.SelectedIndex][12] == 1d) && (MIL_ok)) // MIL OK...
            {
                MILBox.Visible = true;
                label10.Visible = true;
            }
            // Pour la gravure laser
            checkMarkBox.Visible = false;
            // Unchecked as well as hidden, so L cannot reach the PN for a series without marking.
            checkMarkBox.Checked = false;
            groupBox5.Visible = false; // on cache l'option
            if (modPublicVar.tab_series[comboBox1.SelectedIndex][13] == 1d) // reçu de modPublicVar.tab_series par le biais de l'interface
            {
                checkMarkBox.Visible = true;
                groupBox5.Visible = true; // on affiche l'option
            }

            // Mise a jour de terminaison:
            comboBox2.Items.Clear();
            // Item 0 'None' means no termination variant; MAJ_PN and MAJ_MIL treat index 0 as no
            // suffix.
            comboBox2.Items.Add("None");
            // Stays white when only 'None' is offered and turns green once at least one variant is
            // added.
            comboBox2.BackColor = Color.White;
            // termi_connex[series][0] holds the variant names and termi_connex[series][1] the
            // allowed termination letters. Empty names are skipped.
            var loopTo = Information.UBound(modPublicVar.termi_connex[comboBox1.SelectedIndex][0]);
            for (var i = 0; i <= loopTo; i++) // dimensionner la combobox2 pour le nb de terminaisons
            {
                if (!string.IsNullOrEmpty(modPublicVar.termi_connex[comboBox1.SelectedIndex][0][i]))
                {
                    comboBox2.Items.Add(modPublicVar.termi_connex[comboBox1.SelectedIndex][0][i]);
                    comboBox2.BackColor = Color.PaleGreen;
                }
            }
            // Selecting 'None' raises SelectedIndexChanged when the index changes, which refreshes
            // the PN, picture and MIL.
            comboBox2.SelectedIndex = 0;

            // Mise a jour des options à afficher
            TermiA.Visible = false;
            // Each button is shown only if its letter appears in termi_connex[series][1]; the four
            // loops below scan the same list for A, S, C and Y.
            TermiC.Visible = false;
            TermiS.Visible = false;
            TermiY.Visible = false;
            var loopTo1 = Information.UBound(modPublicVar.termi_connex[comboBox1.SelectedIndex][1]);
            for (var i = 0; i <= loopTo1; i++)
            {
                if (modPublicVar.termi_connex[comboBox1.SelectedIndex][1][i] == "A")
                {
                    TermiA.Visible = true;
                }
            }
            var loopTo2 = Information.UBound(modPublicVar.termi_connex[comboBox1.SelectedIndex][1]);
            for (var i = 0; i <= loopTo2; i++)
            {
                if (modPublicVar.termi_connex[comboBox1.SelectedIndex][1][i] == "S")
                {
                    TermiS.Visible = true;
                }
            }
            var loopTo3 = Information.UBound(modPublicVar.termi_connex[comboBox1.SelectedIndex][1]);
            for (var i = 0; i <= loopTo3; i++)
            {
                if (modPublicVar.termi_connex[comboBox1.SelectedIndex][1][i] == "C")
                {
                    TermiC.Visible = true;
                }
            }
            var loopTo4 = Information.UBound(modPublicVar.termi_connex[comboBox1.SelectedIndex][1]);
            for (var i = 0; i <= loopTo4; i++)
            {
                if (modPublicVar.termi_connex[comboBox1.SelectedIndex][1][i] == "Y")
                {
                    TermiY.Visible = true;
                }
            }

            // En fonction des options disponibles, on sélectionne la termi par défaut:
            switch (modPublicVar.def_termi)
            {
                // def_termi uses the termination numbering 0 S, 1 A, 2 C, 3 Y. The preferred
                // button is checked only if this series shows it.
                case 0: // cas S
                    {
                        if (TermiS.Visible)
                        {
                            TermiS.Checked = true;
                        }

                        break;
                    }

                case 1: // cas A
                    {
                        if (TermiA.Visible)
                        {
                            TermiA.Checked = true;
                        }

                        break;
                    }

                case 2: // cas C
                    {
                        if (TermiC.Visible)
                        {
                            TermiC.Checked = true;
                        }

                        break;
                    }

                case 3: // cas Y
                    {
                        if (TermiY.Visible)
                        {
                            TermiY.Checked = true;
                        }

                        break;
                    }

            }
            // If no button is checked, falls back to the first visible one in the order S, A, C,
            // Y. The non-short-circuit & gives the same result here because every operand is a
            // plain bool.
            if ((TermiS.Checked == false) & (TermiA.Checked == false) & (TermiC.Checked == false) & (TermiY.Checked == false))
            {
                if (TermiS.Visible)
                {
                    TermiS.Checked = true;
                }
                else if (TermiA.Visible)
                {
                    TermiA.Checked = true;
                }
                else if (TermiC.Visible)
                {
                    TermiC.Checked = true;
                }
                else if (TermiY.Visible)
                {
                    TermiY.Checked = true;
                }
            }
        }
    }

    /// <summary>
    /// Picks, within the series' index slice of ListeCapas, the smallest listed capacitance at or
    /// above C, then shows its voltage. diff_min starts at C, so only entries up to 2C qualify; if
    /// none does, index 0 is used, and because of &lt;= a tie keeps the later index. Example: C =
    /// 15 with entries 10, 22, 47 gives differences -5, 7 and 32. 10 is below C and 32 exceeds 15,
    /// so 22 is chosen.
    /// </summary>
    private void MAJ_Voltage(double C)
    {
        double diff, diff_min;
        int i, ind_temp;
        int borne_inf, borne_sup;

        ind_temp = 0;
        diff_min = C;
        // Columns 0 and 1 are rounded to int and used as inclusive index bounds into ListeCapas.
        borne_inf = (int)Math.Round(modPublicVar.tab_series[comboBox1.SelectedIndex][0]);
        borne_sup = (int)Math.Round(modPublicVar.tab_series[comboBox1.SelectedIndex][1]);
        for (i = borne_inf; i <= borne_sup; i++)
        {
            diff = modPublicVar.ListeCapas[i] - C;
            // & evaluates both comparisons; a negative difference means the entry is below C and
            // is skipped.
            if ((diff >= 0d) & (diff <= diff_min))
            {
                diff_min = diff;
                ind_temp = i;
            }
        }
        // When the extended voltage equals the normal one, the checkbox has nothing to offer and
        // is hidden. Otherwise it is shown and reset to unchecked.
        if (modPublicVar.ListeVoltage[ind_temp] == modPublicVar.ListeVoltageExt[ind_temp])
        {
            checkBoxExtVolt.Visible = false;
            VoltFinalBox.Text = modPublicVar.ListeVoltage[ind_temp].ToString();
        }
        else
        {
            VoltFinalBox.Text = modPublicVar.ListeVoltage[ind_temp].ToString();
            checkBoxExtVolt.Visible = true;
            // If this changes the state, CheckedChanged runs Affichage_Voltage, MAJ_PN and MAJ_MIL
            // at once, while ind_voltage still holds the previous index. The lines below then
            // store the new index and redisplay.
            checkBoxExtVolt.Checked = false;
        }
        // Stored for Affichage_Voltage and MAJ_MIL, which read voltages at this index.
        this.ind_voltage = ind_temp;
        Affichage_Voltage();
    }

    /// <summary>
    /// Shows the extended voltage when the checkbox is ticked and the normal one otherwise, both at
    /// ind_voltage. MAJ_PN later encodes whatever text ends up in this box.
    /// </summary>
    private void Affichage_Voltage()
    {
        if (checkBoxExtVolt.Checked == true)
        {
            VoltFinalBox.Text = modPublicVar.ListeVoltageExt[ind_voltage].ToString();
        }
        else
        {
            VoltFinalBox.Text = modPublicVar.ListeVoltage[ind_voltage].ToString();
        }
    }

    private double ValidC()
    {
        double fVal;

        try
        {
            fVal = Convert.ToDouble(InputC.Text.Replace(",", modPublicVar.SeparateurDecimal).Replace(".", modPublicVar.SeparateurDecimal));
        }
        catch (FormatException ex)
        {
            ProjectData.SetProjectError(ex);
            fVal = -1.0d;
            InputC.Text = "0";
            ProjectData.ClearProjectError();
        }
        return fVal;
    }

    /// <summary>
    /// Refreshes what depends on the series: the case size text and the Cmin/Cmax limits. It then
    /// reapplies the current capacitance through MAJ_C with delta 0, which clamps it into the new
    /// range and rebuilds options, voltage, PN and MIL. Last, it prints the five dimension fields.
    /// </summary>
    private void MAJ_affichage()
    {
        int i;
        System.Globalization.NumberFormatInfo nfi;
        // A new NumberFormatInfo is culture-invariant, so '.' is the decimal sign. Format 'N' with
        // 3 digits and no group separator turns 1.6 into 1.600 and 1000 into 1000.000.
        var nfi1 = new System.Globalization.NumberFormatInfo();
        nfi1.NumberDecimalDigits = 3;
        nfi1.NumberGroupSeparator = string.Empty;
        nfi = nfi1;
        i = comboBox1.SelectedIndex;
        TypeBox.Text = modPublicVar.nom_series[i][1];
        // Columns 2 and 3 are the series' minimum and maximum capacitance; MAJ_C clamps against
        // them.
        modPublicVar.Cmax = modPublicVar.tab_series[i][3];
        modPublicVar.Cmin = modPublicVar.tab_series[i][2];
        MAJ_C(false, ValidC(), 0.0d);
        LengthBox.Text = dbl_length.ToString("N", nfi);
        WidthBox.Text = dbl_width.ToString("N", nfi);
        HeigthBox.Text = dbl_heigth.ToString("N", nfi);
        tol_leBox.Text = tol_l.ToString("N", nfi);
        tol_wiBox.Text = tol_w.ToString("N", nfi);
    }

    /// <summary>
    /// Central capacitance update. With direct true it clamps C into [Cmin, Cmax]; with direct
    /// false it clamps C + delta, which is how the arrow buttons step and how MAJ_affichage
    /// re-clamps with delta 0. Values of 10 or more are forced to whole numbers. The result is then
    /// written and options, voltage, PN and MIL are rebuilt in that order, because MAJ_PN reads the
    /// tolerance set by InitOptions and the voltage text set by MAJ_Voltage.
    /// </summary>
    private void MAJ_C(bool direct, double C, double delta)
    {
        if (direct == true)
        { // test si c'est un changement directe ex: on appui sur entrée
            if (C >= modPublicVar.Cmax)
                C = modPublicVar.Cmax;
            else if (C <= modPublicVar.Cmin)
                C = modPublicVar.Cmin;
        }
        else // c'est une incrémentation
        {
            // Example: with Cmax 1000, C 995 and delta 10, 1005 >= 1000, so C becomes 1000.
            if ((C + delta) >= modPublicVar.Cmax)
                C = modPublicVar.Cmax;
            else if ((C + delta) <= modPublicVar.Cmin)
                C = modPublicVar.Cmin;
            else
                C = C + delta;
        }
        // Math.Round rounds halves to even, so 12.5 becomes 12 and 13.5 becomes 14. Values below
        // 10 keep their decimals.
        if ((C >= 10d) & (C != (int)Math.Round(C)))
            C = (int)Math.Round(C);
        InputC.Text = C.ToString();
        // Shared value, also read by InitOptions to choose the tolerance set and by MAJ_PN and
        // MAJ_MIL for the capacitance code.
        modPublicVar.current_Cr = C;

        // Options disponibles:
        InitOptions(true);

        // Mise a jour de la tension...
        MAJ_Voltage(C);
        // Mise a jour du PN...
        MAJ_PN();
        // Mise a jour du MIL
        MAJ_MIL();
    }

    /// <summary>
    /// Concatenates the part number in a fixed order: voltage code, series name, capacitance code,
    /// tolerance letter, termination letter, variant prefix, H for coating, L for marking, then E
    /// or X for tape and reel. Example: 500 V and 4.7 pF give a string starting with 501, then the
    /// series name, then 4R7, then the remaining letters.
    /// </summary>
    private void MAJ_PN()
    {
        int i;
        string PN = string.Empty;

        try
        {
            if (Operators.CompareString(VoltFinalBox.Text, string.Empty, false) != 0)
                PN += Formate_nombre(Convert.ToDouble(VoltFinalBox.Text));
            else
                PN = string.Empty;
        }
        catch (Exception err)
        {
            ProjectData.SetProjectError(err);
            PN = string.Empty;
            ProjectData.ClearProjectError();
        }

        // Famille/Série
        PN += modPublicVar.nom_series[comboBox1.SelectedIndex][0];
        // Capacité
        PN += Formate_nombre(modPublicVar.current_Cr);
        // Tolérance
        switch (tolerance)
        {
            // Each code maps to the letter of the radio button that sets it; a value outside 0 to
            // 7 adds nothing.
            case 0:
                {
                    PN += "A"; // 0.05 pF
                    break;
                }

            case 1:
                {
                    PN += "F"; // 1%
                    break;
                }

            case 2:
                {
                    PN += "B"; // 0.1 pF
                    break;
                }

            case 3:
                {
                    PN += "G"; // 2%
                    break;
                }

            case 4:
                {
                    PN += "C"; // 0.25 pF
                    break;
                }

            case 5:
                {
                    PN += "J"; // 5%
                    break;
                }

            case 6:
                {
                    PN += "D"; // 0.5 pF
                    break;
                }

            case 7:
                {
                    PN += "K"; // 10% thick only
                    break;
                }
        }

        // Termaison
        switch (termination)
        {
            // S is written only when no variant is chosen (index 0 'None' or -1), and with a
            // variant its prefix below takes S's place. A, C and Y are always written.
            case 0: // cas S
                {
                    if (comboBox2.SelectedIndex <= 0)
                    {
                        PN += "S";
                    }

                    break;
                }

            case 1: // cas A
                {
                    PN += "A";
                    break;
                }

            case 2: // cas C
                {
                    PN += "C";
                    break;
                }

            case 3: // cas Y
                {
                    PN += "Y";
                    break;
                }
        }

        // Copies the chosen variant name up to its first '_'; a name without '_' is copied whole.
        // Example: 'XY_long' adds 'XY'.
        if (comboBox2.SelectedIndex > 0) // si on a plus d'une termination disponible pour cette série, on rajoute
        {
            var ch = comboBox2.Items[comboBox2.SelectedIndex].ToString().ToCharArray();
            for (i = 0; i < ch.Length; i++)
            {
                if (ch[i] == '_')
                    break;
                PN += Conversions.ToString(ch[i]);
            }
        }

        // Coating
        if (CoatingBox.Checked == true)
        {
            PN += "H";
        }
        // Laser marking
        if (checkMarkBox.Checked == true)
        {
            PN += "L";
        }

        // Packaging
        switch (this.TR)
        {
            // Bulk, code 0, adds no letter.
            case 0: // cas B : pas d'indexation pour bulk
                {
                    break;
                }

            case 1: // cas H
                {
                    PN += "E";
                    break;
                }
            case 2: // cas V
                {
                    PN += "X";
                    break;
                }
        }

        // The box is rewritten on every call, so the PN always reflects the latest field values.
        PNBox.Text = PN;
    }

    /// <summary>
    /// Builds the military code only when MIL.ini was loaded, the series has a MIL row, column 12
    /// allows it and termination S is checked; every other case shows 'No Military Equivalent'. The
    /// code is the row's code for the variant, the capacitance code, a letter for the normal
    /// voltage, the tolerance letter and the suffix SR.
    /// </summary>
    private void MAJ_MIL()
    {
        int i, j;
        string mil = string.Empty;
        char[] ch;
        string termi = string.Empty;

        // On regarde si on a la série dans MIL.ini et on regarde si le coating est dispo
        if (MIL_ok && (tab_MIL_series[comboBox1.SelectedIndex] != -1) && (modPublicVar.tab_series[comboBox1.SelectedIndex][12] == 1d))
        {
            // On considère que si c'est de type S
            if (TermiS.Checked)
            {
                // With a variant chosen, its prefix before '_' is looked up among the row's keys.
                // Without one, field 0, the series' own entry, is used.
                if (comboBox2.SelectedIndex > 0)
                {
                    // On va chercher la termi...
                    ch = comboBox2.Items[comboBox2.SelectedIndex].ToString().ToCharArray();
                    for (i = 0; i < ch.Length; i++)
                    {
                        if (ch[i] == '_')
                            break;
                        termi += Conversions.ToString(ch[i]);
                    }
                    // On regarde si on a correspondant dans la liste MIL...
                    j = 0;
                    // The search starts at field 0, whose key is the series name; j ends at Length
                    // when no key matches.
                    while ((j < MIL[tab_MIL_series[comboBox1.SelectedIndex]].Length) && (!MIL[tab_MIL_series[comboBox1.SelectedIndex]][j][0].Equals(termi)))
                        j = checked(j + 1);
                }
                else
                {
                    j = 0;
                }

                // j == 0 covers the no-variant case, and j equal to Length means the variant has
                // no MIL code.
                if ((j < MIL[tab_MIL_series[comboBox1.SelectedIndex]].Length) || (j == 0))
                {
                    mil += MIL[tab_MIL_series[comboBox1.SelectedIndex]][j][1]; // rajouter le code de la série
                                                                               // On va chercher la capa...
                    mil += Formate_nombre(modPublicVar.current_Cr);
                    // On va chercher la tension...
                    i = (int)Math.Round(modPublicVar.ListeVoltage[ind_voltage]);
                    // The voltage is read from ListeVoltage at ind_voltage whatever the extended
                    // checkbox shows. A voltage other than the ten listed values adds no letter.
                    if (i == 50)
                    {
                        mil += "A";
                    }
                    else if (i == 100)
                    {
                        mil += "B";
                    }
                    else if (i == 150)
                    {
                        mil += "K";
                    }
                    else if (i == 200)
                    {
                        mil += "C";
                    }
                    else if (i == 300)
                    {
                        mil += "D";
                    }
                    else if (i == 500)
                    {
                        mil += "E";
                    }
                    else if (i == 1000)
                    {
                        mil += "F";
                    }
                    else if (i == 2000)
                    {
                        mil += "G";
                    }
                    else if (i == 3000)
                    {
                        mil += "H";
                    }
                    else if (i == 4000)
                    {
                        mil += "J";
                    }
                    // On va chercher la tolérance...
                    switch (tolerance)
                    {
                        // Uses the same letter for each tolerance code as MAJ_PN.
                        case 0:
                            {
                                mil += "A"; // 0.05 pF
                                break;
                            }

                        case 1:
                            {
                                mil += "F"; // 1%
                                break;
                            }

                        case 2:
                            {
                                mil += "B"; // 0.1 pF
                                break;
                            }

                        case 3:
                            {
                                mil += "G"; // 2%
                                break;
                            }

                        case 4:
                            {
                                mil += "C"; // 0.25 pF
                                break;
                            }

                        case 5:
                            {
                                mil += "J"; // 5%
                                break;
                            }

                        case 6:
                            {
                                mil += "D"; // 0.5 pF
                                break;
                            }

                        case 7:
                            {
                                mil += "K"; // 10% thick only
                                break;
                            }
                    }
                    // On va chercher le coating...
                    mil += "SR";
                    // SR is appended in every case before the code is shown.
                    MILBox.Text = mil;
                }
                else
                {
                    MILBox.Text = "No Military Equivalent";
                }
            }
            else
            {
                MILBox.Text = "No Military Equivalent";
            }
        }
        else
        {
            MILBox.Text = "No Military Equivalent";
        }
    }

    /// <summary>
    /// Encodes a value as used in the PN and MIL strings. Below 10 it keeps one decimal and writes
    /// R for the decimal point: 4.7 gives 4R7, 1 gives 1R0, and 0.56 rounds to 0.6 and gives 0R6.
    /// From 10 up it divides by 10 until the value is below 100 and appends the count: 22 gives
    /// 220, 470 gives 471, 1000 gives 102.
    /// </summary>
    private string Formate_nombre(double nombre)
    {
        int puission10 = 0;

        if (nombre < 10d)
        {
            nombre = (Math.Round(nombre * 10.0d) / 10.0d);
            if (nombre == (int)Math.Round(nombre)) // si c'est un nb entier on met juste 0 a la fin.
                return nombre + "R0";
            // ToString follows the current culture, so both '.' and ',' are replaced by R.
            return nombre.ToString().Replace(".", "R").Replace(",", "R");
        }
        // Math.Round rounds halves to even: 1250 becomes 12.5 after two divisions and gives 122.
        while (nombre >= 100)
        {
            nombre = (nombre / 10.0d);
            puission10 = checked(puission10 + 1);
        }
        return Conversions.ToString((int)Math.Round(nombre)) + puission10;
    }

    /// <summary>
    /// The step grows with the value: +0.1 below 10, +1 from 10 to below 100, +10 from 100 up.
    /// Example: 9.9 goes to 10, 10 to 11, 100 to 110. MAJ_C then clamps the result to the series
    /// range.
    /// </summary>
    private void C_incBtn_Click(object sender, EventArgs e)
    {
        double C = ValidC();
        double delta;

        if (C < 10d)
        {
            delta = 0.1d;
        }
        else if (C < 100d)
        {
            delta = 1d;
        }
        else
        {
            delta = 10d;
        }
        MAJ_C(false, C, delta);
    }

    /// <summary>
    /// The boundaries use &lt;=, so a step down mirrors the step up: 10 goes to 9.9 and 100 to 99,
    /// undoing the increment button's 9.9 to 10 and 99 to 100.
    /// </summary>
    private void C_decBtn_Click(object sender, EventArgs e)
    {
        double C = ValidC();
        double delta;

        if (C <= 10d)
        {
            delta = -0.1d;
        }
        else if (C <= 100d)
        {
            delta = -1d;
        }
        else
        {
            delta = -10d;
        }
        MAJ_C(false, C, delta);
    }

    /// <summary>
    /// A new variant changes the PN suffix, the picture and the MIL lookup key.
    /// </summary>
    private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
    {
        MAJ_PN();
        MAJ_img();
        MAJ_MIL();
    }

    /// <summary>
    /// Shows Data\type_&lt;prefix&gt;.jpg, where the prefix is the variant name up to '_' ('None'
    /// looks for type_None.jpg), and falls back to chip.jpg when that file does not exist. It reads
    /// Items at SelectedIndex, so an item must be selected.
    /// </summary>
    void MAJ_img()
    {
        int i;
        string tmp;
        var ch = comboBox2.Items[comboBox2.SelectedIndex].ToString().ToCharArray();
        string type = string.Empty;
        for (i = 0; i < ch.Length; i++)
        {
            if (ch[i] == '_')
                break;
            type += Conversions.ToString(ch[i]);
        }
        tmp = modPublicVar.Initial_Path + @"\Data\type_" + (type + ".jpg");
        if (File.Exists(tmp))
        {
            pictureBox1.ImageLocation = tmp;
        }
        else
        {
            pictureBox1.ImageLocation = modPublicVar.Initial_Path + @"\Data\chip.jpg";
        }
    }

    /// <summary>
    /// Only the shown voltage changes here; ind_voltage keeps its value.
    /// </summary>
    private void CheckBoxExtVolt_CheckedChanged(object sender, EventArgs e)
    {
        Affichage_Voltage();
        MAJ_PN();
        MAJ_MIL();
    }

    /// <summary>
    /// Marking only adds or removes L in the PN, so the MIL code is not rebuilt.
    /// </summary>
    private void CheckMarkBox_CheckedChanged(object sender, EventArgs e)
    {
        MAJ_PN();
    }

    /// <summary>
    /// Loads the new series' dimensions in mm and its capacitance limits. After the first call it
    /// also rebuilds options, display, voltage, PN and MIL. MAJ_affichage already runs MAJ_C and,
    /// through it, MAJ_Voltage, MAJ_PN and MAJ_MIL once, and the calls after it run those three
    /// again with the value read back from the box.
    /// </summary>
    private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Dimensions
        this.dbl_length = modPublicVar.tab_series[comboBox1.SelectedIndex][4];
        this.tol_l = modPublicVar.tab_series[comboBox1.SelectedIndex][5];
        this.dbl_width = modPublicVar.tab_series[comboBox1.SelectedIndex][6];
        this.tol_w = modPublicVar.tab_series[comboBox1.SelectedIndex][7];
        this.dbl_heigth = modPublicVar.tab_series[comboBox1.SelectedIndex][8];
        // Dimensions are reloaded in mm, so the unit labels and the button text are reset to
        // match.
        this.is_mm = true;
        label_unite1.Text = "mm";
        label_unite2.Text = "mm";
        label_unite3.Text = "mm";
        Convert_unite.Text = "To inch";

        modPublicVar.Cmax = modPublicVar.tab_series[comboBox1.SelectedIndex][3];
        modPublicVar.Cmin = modPublicVar.tab_series[comboBox1.SelectedIndex][2];
        if (first_time == false)
        {
            InitOptions(false);
            MAJ_affichage();

            MAJ_Voltage(ValidC());
            MAJ_PN();
            MAJ_MIL();
        }
        this.first_time = false;
    }

    /// <summary>
    /// Text that matches no item leaves SelectedIndex at -1, and the tab_series lookups index with
    /// it. This puts the first series back, and setting SelectedIndex then raises the series
    /// refresh.
    /// </summary>
    private void ComboBox1_TextChanged(object sender, EventArgs e)
    {
        if (comboBox1.SelectedIndex == -1)
        {
            comboBox1.Text = comboBox1.Items[0].ToString();
            comboBox1.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Same guard for the variant list, putting back item 0, 'None'.
    /// </summary>
    private void ComboBox2_TextChanged(object sender, EventArgs e)
    {
        if (comboBox2.SelectedIndex == -1)
        {
            comboBox2.Text = comboBox2.Items[0].ToString();
            comboBox2.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Converts the stored dimensions in place between mm and inch, at 25.4 mm per inch, and flips
    /// is_mm. Example: 1.6 mm is stored as about 0.06299 and shown as 0.063 inch, and converting
    /// back shows 1.600. Only the five dimension fields are redrawn, since PN and MIL do not use
    /// them.
    /// </summary>
    private void Convert_unite_Click(object sender, EventArgs e)
    {
        if (is_mm == true)
        {
            Convert_unite.Text = "To mm";
            this.dbl_length /= 25.4d;
            this.dbl_width /= 25.4d;
            this.dbl_heigth /= 25.4d;
            this.tol_w /= 25.4d;
            this.tol_l /= 25.4d;
            label_unite1.Text = "inch";
            label_unite2.Text = "inch";
            label_unite3.Text = "inch";
        }
        else
        {
            Convert_unite.Text = "To inch";
            this.dbl_length *= 25.4d;
            this.dbl_width *= 25.4d;
            this.dbl_heigth *= 25.4d;
            this.tol_w *= 25.4d;
            this.tol_l *= 25.4d;
            label_unite1.Text = "mm";
            label_unite2.Text = "mm";
            label_unite3.Text = "mm";
        }
        this.is_mm = !this.is_mm;
        // Same invariant 3-decimal format as MAJ_affichage, so both show identical text for the
        // same value.
        var nfi = new System.Globalization.NumberFormatInfo();
        nfi.NumberDecimalDigits = 3;
        nfi.NumberGroupSeparator = string.Empty;
        LengthBox.Text = dbl_length.ToString("N", nfi);
        WidthBox.Text = dbl_width.ToString("N", nfi);
        HeigthBox.Text = dbl_heigth.ToString("N", nfi);
        tol_leBox.Text = tol_l.ToString("N", nfi);
        tol_wiBox.Text = tol_w.ToString("N", nfi);
    }

    /// <summary>
    /// Puts the PN as plain text on the clipboard.
    /// </summary>
    private void CopyBtn_Click(object sender, EventArgs e)
    {
        Clipboard.SetData(DataFormats.Text, PNBox.Text);
    }

    /// <summary>
    /// (char)13 is Enter. The value is committed with direct clamping, the same as leaving the box,
    /// and the key is not marked handled.
    /// </summary>
    private void InputC_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)13)
        {
            MAJ_C(true, ValidC(), 0.0d);
        }
    }

    private void InputC_LostFocus(object sender, EventArgs e)
    {
        MAJ_C(true, ValidC(), 0.0d);
    }

    /// <summary>
    /// Runs on both check and uncheck of the button, and TR changes only on the check. So the
    /// button that ends up checked sets the code MAJ_PN uses.
    /// </summary>
    private void PackB_CheckedChanged(object sender, EventArgs e)
    {
        if (PackB.Checked == true)
        {
            TR = 0;
        }
        MAJ_PN();
    }

    /// <summary>
    /// Code 1 makes MAJ_PN add E.
    /// </summary>
    private void PackH_CheckedChanged(object sender, EventArgs e)
    {
        if (PackH.Checked == true)
        {
            TR = 1;
        }
        MAJ_PN();
    }

    /// <summary>
    /// Code 2 makes MAJ_PN add X.
    /// </summary>
    private void PackV_CheckedChanged(object sender, EventArgs e)
    {
        if (PackV.Checked == true)
        {
            TR = 2;
        }
        MAJ_PN();
    }

    /// <summary>
    /// Code 1 for A. The MIL code is rebuilt too, because MAJ_MIL produces a code only while S is
    /// checked.
    /// </summary>
    private void TermiA_CheckedChanged(object sender, EventArgs e)
    {
        if (TermiA.Checked == true)
        {
            termination = 1;
        }
        MAJ_PN();
        MAJ_MIL();
    }

    /// <summary>
    /// Code 2 for C, with the same refresh as the other termination handlers.
    /// </summary>
    private void TermiC_CheckedChanged(object sender, EventArgs e)
    {
        if (TermiC.Checked == true)
        {
            termination = 2;
        }
        MAJ_PN();
        MAJ_MIL();
    }

    /// <summary>
    /// Code 0 for S, the only termination for which MAJ_MIL can produce a code.
    /// </summary>
    private void TermiS_CheckedChanged(object sender, EventArgs e)
    {
        if (TermiS.Checked == true)
        {
            termination = 0;
        }
        MAJ_PN();
        MAJ_MIL();
    }

    /// <summary>
    /// Code 3 for Y, with the same refresh.
    /// </summary>
    private void TermiY_CheckedChanged(object sender, EventArgs e)
    {
        if (TermiY.Checked == true)
        {
            termination = 3;
        }
        MAJ_PN();
        MAJ_MIL();
    }

    /// <summary>
    /// Shows the text for the current tolerance code: even codes are pF tolerances, odd codes
    /// percentages, and any other value clears the box.
    /// </summary>
    private void MAJ_tolerance()
    {
        switch (tolerance)
        {
            case 0:
                {
                    TolBox.Text = "+/- 0.05 pF";
                    break;
                }

            case 1:
                {
                    TolBox.Text = "+/- 1 %";
                    break;
                }

            case 2:
                {
                    TolBox.Text = "+/- 0.10 pF";
                    break;
                }

            case 3:
                {
                    TolBox.Text = "+/- 2 %";
                    break;
                }

            case 4:
                {
                    TolBox.Text = "+/- 0.25 pF";
                    break;
                }

            case 5:
                {
                    TolBox.Text = "+/- 5 %";
                    break;
                }

            case 6:
                {
                    TolBox.Text = "+/- 0.5 pF";
                    break;
                }

            case 7:
                {
                    TolBox.Text = "+/- 10 %";
                    break;
                }

            default:
                {
                    TolBox.Text = string.Empty;
                    break;
                }

        }
    }

    /// <summary>
    /// Each Tol handler sets its code only when its button becomes checked, and always refreshes
    /// the text, PN and MIL. When the selection moves, both the old and the new button fire, and
    /// the last run uses the new code.
    /// </summary>
    private void TolA_CheckedChanged(object sender, EventArgs e)
    {
        if (TolA.Checked)
        {
            tolerance = 0;
        }
        MAJ_tolerance();
        MAJ_PN();
        MAJ_MIL();
    }

    /// <summary>
    /// B is code 2, a pF tolerance offered below 10 pF.
    /// </summary>
    private void TolB_CheckedChanged(object sender, EventArgs e)
    {
        if (TolB.Checked)
        {
            tolerance = 2;
        }
        MAJ_tolerance();
        MAJ_PN();
        MAJ_MIL();
    }

    /// <summary>
    /// C is code 4, the default checked by InitOptions below 10 pF.
    /// </summary>
    private void TolC_CheckedChanged(object sender, EventArgs e)
    {
        if (TolC.Checked)
        {
            tolerance = 4;
        }
        MAJ_tolerance();
        MAJ_PN();
        MAJ_MIL();
    }

    /// <summary>
    /// D is code 6, the widest pF tolerance.
    /// </summary>
    private void TolD_CheckedChanged(object sender, EventArgs e)
    {
        if (TolD.Checked)
        {
            tolerance = 6;
        }
        MAJ_tolerance();
        MAJ_PN();
        MAJ_MIL();
    }

    /// <summary>
    /// F is code 1, a percentage offered from 10 pF.
    /// </summary>
    private void TolF_CheckedChanged(object sender, EventArgs e)
    {
        if (TolF.Checked)
        {
            tolerance = 1;
        }
        MAJ_tolerance();
        MAJ_PN();
        MAJ_MIL();
    }

    /// <summary>
    /// G is code 3.
    /// </summary>
    private void TolG_CheckedChanged(object sender, EventArgs e)
    {
        if (TolG.Checked)
        {
            tolerance = 3;
        }
        MAJ_tolerance();
        MAJ_PN();
        MAJ_MIL();
    }

    /// <summary>
    /// J is code 5, the default checked by InitOptions from 10 pF.
    /// </summary>
    private void TolJ_CheckedChanged(object sender, EventArgs e)
    {
        if (TolJ.Checked)
        {
            tolerance = 5;
        }
        MAJ_tolerance();
        MAJ_PN();
        MAJ_MIL();
    }

    /// <summary>
    /// K is code 7, the widest percentage.
    /// </summary>
    private void TolK_CheckedChanged(object sender, EventArgs e)
    {
        if (TolK.Checked)
        {
            tolerance = 7;
        }
        MAJ_tolerance();
        MAJ_PN();
        MAJ_MIL();
    }
}
