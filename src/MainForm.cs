/*
 * Lets the user pick an RF ceramic capacitor by capacitance and frequency, then shows that part's
 * electrical values, its power limits and a plot of its measured curves. InitializeAll takes the
 * measurement tables that Form1 loaded into static fields and reads the PCB list, then drives one
 * shared refresh chain. MAJ_C or MAJ_F clamp the input, MAJ_List filters and sorts the matching
 * files, MAJ_Donnees selects a file, ReAffiche_Donnees interpolates its values at the frequency,
 * and MAJ_Graphe redraws the plot. All of these steps share static state: data, current_data,
 * ind_selected, Sort, Courbe and the unit flags. Frequencies are handled internally in GHz, and
 * the frequency text box is converted to MHz or GHz only for display.
 */
using ZedGraph;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace SOLMEREN
{
	/// <summary>
	/// Every field is static, so the values copied from Form1 and the current selection are shared
	/// by every instance of this form.
	/// </summary>
	public class MainForm : Form
	{
		private System.ComponentModel.IContainer components;
		
		#region Attributs et données statiques
			/// <summary>
			/// Measurement tables indexed as [file][row][column]: column 0 is frequency in GHz, 1
			/// to 4 are the S11/S21 magnitude and phase, 5 is ESR, 6 is X and 7 is Q, as MAJ_Graphe
			/// and ReAffiche_Donnees read them.
			/// </summary>
			public static double[][][] data;
			/// <summary>
			/// Row arrays of the selected file, which MAJ_Donnees shares by reference with data;
			/// ResetAffichage sets it to null, and the display and plot methods then do nothing.
			/// </summary>
			public static double[][] current_data;
			/// <summary>
			/// One row per series: columns 0 and 1 hold the first and last file index of the
			/// series, 2 and 3 are compared with the requested capacitance, and 4, 6 and 8 feed the
			/// thermal resistance in Calc_Imax.
			/// </summary>
			public static double[][] tab_series;
			/// <summary>
			/// Per-file lists that share the file index of data and ListeFichiers.
			/// </summary>
			public static double[] ListeSRF;
			public static double[] ListeCapas;
			public static double[] ListeVoltage;
			public static double[] ListeVoltageExt;
			/// <summary>
			/// Imax for each row of current_data, filled only by Calc_Imax(true) for the Imax plot
			/// (Courbe 3).
			/// </summary>
			public static double[] Tab_Imax;
			public static double[] tab_PCB;	// Seuil du coude de la fonction d'interpolation de l'ESR pour les PCB
			static public string SeparateurDecimal = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
			
			/// <summary>
			/// Frequency limits in GHz; Form1 sets them first and MAJ_Donnees overwrites them with
			/// the first and last frequency of the selected file, so MAJ_F clamps against the
			/// current part.
			/// </summary>
			public static double Fmax;
			public static double Fmin;
			/// <summary>
			/// Capacitance limits in pF used by MAJ_C to clamp entries and button steps.
			/// </summary>
			public static double Cmin;
			public static double Cmax;
			public static double current_SRF;
			public static double current_Cr;
			public static double current_Ur;
			public static double valeur_capa;
			
			public static double init_c;
			public static double init_f;
			
			public static double temp_capa;
				
			public static string Initial_Path;
				
			public static string[] ListeFichiers;	// Noms des fichiers .S2P
			public static string[] nom_PCB;	// Noms des PCB
			public static string[][] nom_series;
			public static string[][][] termi_connex;
			/// <summary>
			/// File indices of the parts shown in listBox1, in display order, so list position i
			/// maps to file IndFichiersSelect[i].
			/// </summary>
			public static int[] IndFichiersSelect;
			
			/// <summary>
			/// Index into data of the part shown; -1 means nothing is selected.
			/// </summary>
			public static int ind_selected = 0;	// Index du fichier selectionné
			public static int ind_serie;
			
			/// <summary>
			/// Sort key: 0 is Q, 1 ESR, 2 voltage, 3 size, 4 SRF, as dispatched by Tri_general.
			/// </summary>
			public static int Sort = 0;	// Tri
			/// <summary>
			/// Plotted curve: 0 ESR, 1 Q, 2 ESR and Q, 3 Imax, 4 to 7 S11m, S11ph, S21m and S21ph.
			/// </summary>
			public static int Courbe = 0;	// Affichage
			public static int def_tri;
			public static int def_termi;
			public static int ind_PCB = 0;	// PCB sélectionné
			public static bool is_degC = true;	// Température en Celsius		
			public static bool is_mhz = true;	// Fréquence en MHz
			public static bool is_xlin = true;	// Axe des abscisses en échelle linéaire
			public static bool is_ylin = false;	// Axe des ordonnées en echélle linéaire
			
			/// <summary>
			/// Bound to zedGraphControl1.GraphPane on the first call to MAJ_Graphe.
			/// </summary>
			public static ZedGraph.GraphPane Pane;	// Zone de tracé (ZedGraph)
		#endregion
		
		#region Contrôles
			private System.Windows.Forms.Button button1;
			private System.Windows.Forms.SaveFileDialog saveFileDialog1;
			private System.Windows.Forms.Button C_incBtn;
			private System.Windows.Forms.Button F_incBtn;
			private System.Windows.Forms.Button C_decBtn;
			private System.Windows.Forms.Button F_decBtn;
			private System.Windows.Forms.PictureBox pictureBox1;
			private System.Windows.Forms.Label unite_temp_label;
			private System.Windows.Forms.ToolStripMenuItem degC;
			private System.Windows.Forms.ToolStripMenuItem degF;
			private System.Windows.Forms.Label label28;
			private System.Windows.Forms.Label label24;
			private System.Windows.Forms.Label label25;
			private System.Windows.Forms.TextBox PowerBox;
			private System.Windows.Forms.TextBox ImaxBox;
			private System.Windows.Forms.TextBox LimitationBox;
			private System.Windows.Forms.NumericUpDown InputDuty;
			private System.Windows.Forms.NumericUpDown InputExtTemp;
			private System.Windows.Forms.ComboBox ComboPCB;
			private System.Windows.Forms.CheckBox ExtVoltage;
			private System.Windows.Forms.ToolStripMenuItem website;
			private System.Windows.Forms.ToolStripMenuItem programme;
			private System.Windows.Forms.ToolStripMenuItem About;
			private System.Windows.Forms.Button Gen_PN;
			private System.Windows.Forms.Button Save_data;
			private System.Windows.Forms.Label label23;
			private System.Windows.Forms.Label label2_UniteF;
			private System.Windows.Forms.Label label20;
			private System.Windows.Forms.Label label3;
			private System.Windows.Forms.Label label21;
			private System.Windows.Forms.Label label22;
			private System.Windows.Forms.Label label_UniteF;
			private System.Windows.Forms.Label label1;
			private System.Windows.Forms.Label label2;
			private System.Windows.Forms.ToolStripMenuItem GHz;
			private System.Windows.Forms.ToolStripMenuItem MHz;
			private System.Windows.Forms.ToolStripMenuItem y_log;
			private System.Windows.Forms.ToolStripMenuItem y_lin;
			private System.Windows.Forms.ToolStripTextBox Axe_y;
			private System.Windows.Forms.ToolStripMenuItem x_log;
			private System.Windows.Forms.ToolStripMenuItem x_lin;
			private System.Windows.Forms.ToolStripTextBox Axe_x;
			private System.Windows.Forms.ToolStripMenuItem axisToolStripMenuItem;
			private System.Windows.Forms.ComboBox comboBox1;
			private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
			private System.Windows.Forms.RadioButton QsortRad;
			private System.Windows.Forms.RadioButton SizesortRad;
			private System.Windows.Forms.RadioButton VoltsortRad;
			private System.Windows.Forms.RadioButton SRFsortRad;
			private System.Windows.Forms.RadioButton ESRsortRad;
			private System.Windows.Forms.TextBox InputF;
			private System.Windows.Forms.Button ESRBtn;
			private System.Windows.Forms.RadioButton ESRRad;
			private System.Windows.Forms.Button QBtn;
			private System.Windows.Forms.Button ESR_QBtn;
			private System.Windows.Forms.Button IBtn;
			private System.Windows.Forms.Button SparamBtn;
			private System.Windows.Forms.RadioButton QRad;
			private System.Windows.Forms.RadioButton ESR_QRad;
			private System.Windows.Forms.RadioButton IRad;
			private System.Windows.Forms.RadioButton SparamRad;
			private System.Windows.Forms.GroupBox groupBox2;
			private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
			private System.Windows.Forms.TextBox ZphBox;
			private System.Windows.Forms.TextBox ZmBox;
			private System.Windows.Forms.TextBox ESRBox;
			private System.Windows.Forms.TextBox XBox;
			private System.Windows.Forms.TextBox QBox;
			private System.Windows.Forms.TextBox SRFBox;
			private System.Windows.Forms.TextBox CrBox;
			private System.Windows.Forms.TextBox UrBox;
			private System.Windows.Forms.TextBox InputC;
			private System.Windows.Forms.Label label12;
			private System.Windows.Forms.Label label13;
			private System.Windows.Forms.Label label14;
			private System.Windows.Forms.Label label15;
			private System.Windows.Forms.Label label16;
			private System.Windows.Forms.Label label17;
			private System.Windows.Forms.Label label18;
			private System.Windows.Forms.ToolStripMenuItem Unites;
			private System.Windows.Forms.MenuStrip menuStrip1;
			private System.Windows.Forms.Label label6;
			private System.Windows.Forms.Label label7;
			private System.Windows.Forms.Label label9;
			private System.Windows.Forms.Label label8;
			private System.Windows.Forms.Label label10;
			private System.Windows.Forms.Label label11;
			private System.Windows.Forms.Label label4;
			private System.Windows.Forms.Label label5;
			private System.Windows.Forms.GroupBox groupBox6;
			private System.Windows.Forms.GroupBox groupBox5;
			private System.Windows.Forms.GroupBox groupBox4;
			private System.Windows.Forms.ListBox listBox1;
			private ZedGraph.ZedGraphControl zedGraphControl1;
			private System.Windows.Forms.GroupBox groupBox3;
			private System.Windows.Forms.GroupBox groupBox1;
		#endregion
		
		#region Construction et initialisations
			public MainForm()
			{
				// The InitializeComponent() call is required for Windows Forms designer support.
				InitializeComponent();
			}
			
			/// <summary>
			/// Must run after Form1 has loaded its static tables, because every array here is taken
			/// from Form1 by reference. InputF is filled before MAJ_C because ValidF reads it
			/// during the refresh. RecupPCB must run before MAJ_C because the chain MAJ_C →
			/// MAJ_List → MAJ_Donnees → ReAffiche_Donnees → Calc_Imax reads tab_PCB. Setting
			/// ind_selected to -1 and calling MAJ_C with direct=true rebuilds the list with reset,
			/// which selects the first sorted match.
			/// </summary>
			public void InitializeAll()	// Exécution dans Form1
			{
				
				this.Show();
				if(Form1.Loading_ok) // Si tout les fichiers ont été chargés correctement
				{
					data = Form1.data;
					ListeCapas = Form1.ListeCapas;
					ListeFichiers = Form1.ListeFichiers;
					ListeSRF = Form1.ListeSRF;
					ListeVoltage = Form1.ListeVoltage;
					ListeVoltageExt = Form1.ListeVoltageExt;
					tab_series = Form1.tab_series;
					Fmax = Form1.Fmax;
					Fmin = Form1.Fmin;
					termi_connex = Form1.termi_connex;
					nom_series = Form1.nom_series;
					Cmin = Form1.Min_gen;
					Cmax = Form1.Max_gen;
					Initial_Path = Form1.Initial_Path;
					def_tri = Form1.def_tri;
					def_termi = Form1.def_termi;
					init_c = Form1.init_c;
					init_f = Form1.init_f;
					temp_capa = Form1.temp_capa;
					
					// init_f is held in GHz and the box starts in MHz, so 0.5 is shown as 500.
					InputF.Text = (init_f*1E3).ToString(); // MHz
					InputC.Text = init_c.ToString();
					ind_selected = -1;	// Re-initialisation avec les valeurs par défaut
					RecupPCB();	// Recupere les data du fichier PCB.ini
					MAJ_C(true, ValidC(), 0);	// Affichage
					MAJ_Donnees(ind_selected);
					// Checking a radio button raises its CheckedChanged handler, which sets Sort
					// and rebuilds the list in that order.
					switch(def_tri) // Choix du tri en fonction de ce qui a été loadé au préalable dans Form1
					{
						case 0 : QsortRad.Checked = true;
						break;
						case 1 : ESRsortRad.Checked = true;
						break;
						case 2 : VoltsortRad.Checked = true;
						break;
						case 3 : SizesortRad.Checked = true;
						break;
						case 4 : SRFsortRad.Checked = true;
						break;
						default :
						break;
					}
					
					// Setting the index raises ComboPCBSelectedIndexChanged, which sets ind_PCB
					// and recomputes Imax.
					ComboPCB.SelectedIndex = 0; // Choix du PCB à 0 par défaut
					pictureBox1.ImageLocation = Initial_Path + "\\Data\\solvivia.gif";
					
				}
				else MessageBox.Show("Error while loading files.\rApplication should now exit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			void MainFormLoad(object sender, EventArgs e)
			{
				
			}
			
			protected override void Dispose(bool disposing)
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
		#endregion
		
		#region Windows Forms Designer generated code
			/// <summary>
			/// Builds the controls and wires their events. The decimal with sign flag -2147483648
			/// gives InputExtTemp a range of -125 to 125, and InputDuty's minimum of 1 keeps the
			/// duty cycle, which Calc_Imax divides by, above zero.
			/// </summary>
			private void InitializeComponent()
			{
				this.components = new System.ComponentModel.Container();
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
				this.groupBox1 = new System.Windows.Forms.GroupBox();
				this.F_decBtn = new System.Windows.Forms.Button();
				this.C_decBtn = new System.Windows.Forms.Button();
				this.F_incBtn = new System.Windows.Forms.Button();
				this.label_UniteF = new System.Windows.Forms.Label();
				this.C_incBtn = new System.Windows.Forms.Button();
				this.label1 = new System.Windows.Forms.Label();
				this.label5 = new System.Windows.Forms.Label();
				this.label4 = new System.Windows.Forms.Label();
				this.InputF = new System.Windows.Forms.TextBox();
				this.InputC = new System.Windows.Forms.TextBox();
				this.QsortRad = new System.Windows.Forms.RadioButton();
				this.SRFsortRad = new System.Windows.Forms.RadioButton();
				this.ESRsortRad = new System.Windows.Forms.RadioButton();
				this.SizesortRad = new System.Windows.Forms.RadioButton();
				this.VoltsortRad = new System.Windows.Forms.RadioButton();
				this.groupBox3 = new System.Windows.Forms.GroupBox();
				this.listBox1 = new System.Windows.Forms.ListBox();
				this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
				this.groupBox5 = new System.Windows.Forms.GroupBox();
				this.label23 = new System.Windows.Forms.Label();
				this.label2_UniteF = new System.Windows.Forms.Label();
				this.label22 = new System.Windows.Forms.Label();
				this.label21 = new System.Windows.Forms.Label();
				this.label3 = new System.Windows.Forms.Label();
				this.label20 = new System.Windows.Forms.Label();
				this.label11 = new System.Windows.Forms.Label();
				this.label2 = new System.Windows.Forms.Label();
				this.label12 = new System.Windows.Forms.Label();
				this.label10 = new System.Windows.Forms.Label();
				this.label8 = new System.Windows.Forms.Label();
				this.label9 = new System.Windows.Forms.Label();
				this.label7 = new System.Windows.Forms.Label();
				this.label6 = new System.Windows.Forms.Label();
				this.ZphBox = new System.Windows.Forms.TextBox();
				this.ZmBox = new System.Windows.Forms.TextBox();
				this.UrBox = new System.Windows.Forms.TextBox();
				this.XBox = new System.Windows.Forms.TextBox();
				this.ESRBox = new System.Windows.Forms.TextBox();
				this.QBox = new System.Windows.Forms.TextBox();
				this.SRFBox = new System.Windows.Forms.TextBox();
				this.CrBox = new System.Windows.Forms.TextBox();
				this.groupBox6 = new System.Windows.Forms.GroupBox();
				this.label28 = new System.Windows.Forms.Label();
				this.label25 = new System.Windows.Forms.Label();
				this.unite_temp_label = new System.Windows.Forms.Label();
				this.label24 = new System.Windows.Forms.Label();
				this.ComboPCB = new System.Windows.Forms.ComboBox();
				this.InputExtTemp = new System.Windows.Forms.NumericUpDown();
				this.InputDuty = new System.Windows.Forms.NumericUpDown();
				this.label17 = new System.Windows.Forms.Label();
				this.label16 = new System.Windows.Forms.Label();
				this.label18 = new System.Windows.Forms.Label();
				this.label14 = new System.Windows.Forms.Label();
				this.label15 = new System.Windows.Forms.Label();
				this.label13 = new System.Windows.Forms.Label();
				this.PowerBox = new System.Windows.Forms.TextBox();
				this.LimitationBox = new System.Windows.Forms.TextBox();
				this.ImaxBox = new System.Windows.Forms.TextBox();
				this.menuStrip1 = new System.Windows.Forms.MenuStrip();
				this.Unites = new System.Windows.Forms.ToolStripMenuItem();
				this.degC = new System.Windows.Forms.ToolStripMenuItem();
				this.degF = new System.Windows.Forms.ToolStripMenuItem();
				this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
				this.MHz = new System.Windows.Forms.ToolStripMenuItem();
				this.GHz = new System.Windows.Forms.ToolStripMenuItem();
				this.axisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.Axe_x = new System.Windows.Forms.ToolStripTextBox();
				this.x_lin = new System.Windows.Forms.ToolStripMenuItem();
				this.x_log = new System.Windows.Forms.ToolStripMenuItem();
				this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
				this.Axe_y = new System.Windows.Forms.ToolStripTextBox();
				this.y_lin = new System.Windows.Forms.ToolStripMenuItem();
				this.y_log = new System.Windows.Forms.ToolStripMenuItem();
				this.About = new System.Windows.Forms.ToolStripMenuItem();
				this.programme = new System.Windows.Forms.ToolStripMenuItem();
				this.website = new System.Windows.Forms.ToolStripMenuItem();
				this.groupBox2 = new System.Windows.Forms.GroupBox();
				this.ExtVoltage = new System.Windows.Forms.CheckBox();
				this.groupBox4 = new System.Windows.Forms.GroupBox();
				this.comboBox1 = new System.Windows.Forms.ComboBox();
				this.SparamRad = new System.Windows.Forms.RadioButton();
				this.IRad = new System.Windows.Forms.RadioButton();
				this.ESR_QRad = new System.Windows.Forms.RadioButton();
				this.QRad = new System.Windows.Forms.RadioButton();
				this.ESRRad = new System.Windows.Forms.RadioButton();
				this.SparamBtn = new System.Windows.Forms.Button();
				this.IBtn = new System.Windows.Forms.Button();
				this.ESR_QBtn = new System.Windows.Forms.Button();
				this.QBtn = new System.Windows.Forms.Button();
				this.ESRBtn = new System.Windows.Forms.Button();
				this.Save_data = new System.Windows.Forms.Button();
				this.Gen_PN = new System.Windows.Forms.Button();
				this.pictureBox1 = new System.Windows.Forms.PictureBox();
				this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
				this.button1 = new System.Windows.Forms.Button();
				this.groupBox1.SuspendLayout();
				this.groupBox3.SuspendLayout();
				this.groupBox5.SuspendLayout();
				this.groupBox6.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.InputExtTemp)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.InputDuty)).BeginInit();
				this.menuStrip1.SuspendLayout();
				this.groupBox2.SuspendLayout();
				this.groupBox4.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
				this.SuspendLayout();
				// 
				// groupBox1
				// 
				this.groupBox1.Controls.Add(this.F_decBtn);
				this.groupBox1.Controls.Add(this.C_decBtn);
				this.groupBox1.Controls.Add(this.F_incBtn);
				this.groupBox1.Controls.Add(this.label_UniteF);
				this.groupBox1.Controls.Add(this.C_incBtn);
				this.groupBox1.Controls.Add(this.label1);
				this.groupBox1.Controls.Add(this.label5);
				this.groupBox1.Controls.Add(this.label4);
				this.groupBox1.Controls.Add(this.InputF);
				this.groupBox1.Controls.Add(this.InputC);
				this.groupBox1.Location = new System.Drawing.Point(8, 23);
				this.groupBox1.Name = "groupBox1";
				this.groupBox1.Size = new System.Drawing.Size(160, 164);
				this.groupBox1.TabIndex = 0;
				this.groupBox1.TabStop = false;
				this.groupBox1.Text = "Input parameters";
				// 
				// F_decBtn
				// 
				this.F_decBtn.Location = new System.Drawing.Point(43, 130);
				this.F_decBtn.Name = "F_decBtn";
				this.F_decBtn.Size = new System.Drawing.Size(26, 21);
				this.F_decBtn.TabIndex = 4;
				this.F_decBtn.Text = "<";
				this.F_decBtn.UseVisualStyleBackColor = true;
				this.F_decBtn.Click += new System.EventHandler(this.F_decBtnClick);
				// 
				// C_decBtn
				// 
				this.C_decBtn.Location = new System.Drawing.Point(43, 61);
				this.C_decBtn.Name = "C_decBtn";
				this.C_decBtn.Size = new System.Drawing.Size(26, 21);
				this.C_decBtn.TabIndex = 1;
				this.C_decBtn.Text = "<";
				this.C_decBtn.UseVisualStyleBackColor = true;
				this.C_decBtn.Click += new System.EventHandler(this.C_decBtnClick);
				// 
				// F_incBtn
				// 
				this.F_incBtn.Location = new System.Drawing.Point(92, 130);
				this.F_incBtn.Name = "F_incBtn";
				this.F_incBtn.Size = new System.Drawing.Size(26, 21);
				this.F_incBtn.TabIndex = 5;
				this.F_incBtn.Text = ">";
				this.F_incBtn.UseVisualStyleBackColor = true;
				this.F_incBtn.Click += new System.EventHandler(this.F_incBtnClick);
				// 
				// label_UniteF
				// 
				this.label_UniteF.Location = new System.Drawing.Point(124, 106);
				this.label_UniteF.Name = "label_UniteF";
				this.label_UniteF.Size = new System.Drawing.Size(29, 18);
				this.label_UniteF.TabIndex = 7;
				this.label_UniteF.Text = "MHz";
				// 
				// C_incBtn
				// 
				this.C_incBtn.Location = new System.Drawing.Point(92, 61);
				this.C_incBtn.Name = "C_incBtn";
				this.C_incBtn.Size = new System.Drawing.Size(26, 21);
				this.C_incBtn.TabIndex = 2;
				this.C_incBtn.Text = ">";
				this.C_incBtn.UseVisualStyleBackColor = true;
				this.C_incBtn.Click += new System.EventHandler(this.C_incBtnClick);
				// 
				// label1
				// 
				this.label1.Location = new System.Drawing.Point(124, 38);
				this.label1.Name = "label1";
				this.label1.Size = new System.Drawing.Size(20, 18);
				this.label1.TabIndex = 7;
				this.label1.Text = "pF";
				// 
				// label5
				// 
				this.label5.Location = new System.Drawing.Point(9, 104);
				this.label5.Name = "label5";
				this.label5.Size = new System.Drawing.Size(28, 19);
				this.label5.TabIndex = 3;
				this.label5.Text = "F = ";
				// 
				// label4
				// 
				this.label4.Location = new System.Drawing.Point(9, 36);
				this.label4.Name = "label4";
				this.label4.Size = new System.Drawing.Size(28, 19);
				this.label4.TabIndex = 3;
				this.label4.Text = "C = ";
				// 
				// InputF
				// 
				this.InputF.Location = new System.Drawing.Point(43, 103);
				this.InputF.Name = "InputF";
				this.InputF.Size = new System.Drawing.Size(75, 20);
				this.InputF.TabIndex = 3;
				this.InputF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.InputF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputFTextChanged);
				this.InputF.LostFocus += new System.EventHandler(this.InputFLostFocus);
				// 
				// InputC
				// 
				this.InputC.Location = new System.Drawing.Point(43, 35);
				this.InputC.Name = "InputC";
				this.InputC.Size = new System.Drawing.Size(75, 20);
				this.InputC.TabIndex = 0;
				this.InputC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.InputC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputCTextChanged);
				this.InputC.LostFocus += new System.EventHandler(this.InputCLostFocus);
				// 
				// QsortRad
				// 
				this.QsortRad.Location = new System.Drawing.Point(7, 19);
				this.QsortRad.Name = "QsortRad";
				this.QsortRad.Size = new System.Drawing.Size(120, 22);
				this.QsortRad.TabIndex = 2;
				this.QsortRad.Text = "Q (High to Low)";
				this.QsortRad.UseVisualStyleBackColor = true;
				this.QsortRad.CheckedChanged += new System.EventHandler(this.QsortRadCheckedChanged);
				// 
				// SRFsortRad
				// 
				this.SRFsortRad.Location = new System.Drawing.Point(6, 133);
				this.SRFsortRad.Name = "SRFsortRad";
				this.SRFsortRad.Size = new System.Drawing.Size(121, 22);
				this.SRFsortRad.TabIndex = 6;
				this.SRFsortRad.Text = "SRF (High to Low)";
				this.SRFsortRad.UseVisualStyleBackColor = true;
				this.SRFsortRad.CheckedChanged += new System.EventHandler(this.SRFsortRadCheckedChanged);
				// 
				// ESRsortRad
				// 
				this.ESRsortRad.Location = new System.Drawing.Point(6, 47);
				this.ESRsortRad.Name = "ESRsortRad";
				this.ESRsortRad.Size = new System.Drawing.Size(121, 22);
				this.ESRsortRad.TabIndex = 3;
				this.ESRsortRad.Text = "ESR (Low to High)";
				this.ESRsortRad.UseVisualStyleBackColor = true;
				this.ESRsortRad.CheckedChanged += new System.EventHandler(this.ESRsortRadCheckedChanged);
				// 
				// SizesortRad
				// 
				this.SizesortRad.Location = new System.Drawing.Point(6, 103);
				this.SizesortRad.Name = "SizesortRad";
				this.SizesortRad.Size = new System.Drawing.Size(138, 22);
				this.SizesortRad.TabIndex = 5;
				this.SizesortRad.Text = "Size (Small to Large)";
				this.SizesortRad.UseVisualStyleBackColor = true;
				this.SizesortRad.CheckedChanged += new System.EventHandler(this.SizesortRadCheckedChanged);
				// 
				// VoltsortRad
				// 
				this.VoltsortRad.Location = new System.Drawing.Point(6, 75);
				this.VoltsortRad.Name = "VoltsortRad";
				this.VoltsortRad.Size = new System.Drawing.Size(133, 22);
				this.VoltsortRad.TabIndex = 4;
				this.VoltsortRad.Text = "Voltage (High to Low)";
				this.VoltsortRad.UseVisualStyleBackColor = true;
				this.VoltsortRad.CheckedChanged += new System.EventHandler(this.VoltsortRadCheckedChanged);
				// 
				// groupBox3
				// 
				this.groupBox3.Controls.Add(this.listBox1);
				this.groupBox3.Location = new System.Drawing.Point(8, 380);
				this.groupBox3.Name = "groupBox3";
				this.groupBox3.Size = new System.Drawing.Size(160, 182);
				this.groupBox3.TabIndex = 2;
				this.groupBox3.TabStop = false;
				this.groupBox3.Text = "Results";
				// 
				// listBox1
				// 
				this.listBox1.FormattingEnabled = true;
				this.listBox1.Location = new System.Drawing.Point(16, 28);
				this.listBox1.Name = "listBox1";
				this.listBox1.Size = new System.Drawing.Size(129, 134);
				this.listBox1.TabIndex = 0;
				this.listBox1.SelectedIndexChanged += new System.EventHandler(this.ListBox1SelectedIndexChanged);
				// 
				// zedGraphControl1
				// 
				this.zedGraphControl1.Location = new System.Drawing.Point(174, 192);
				this.zedGraphControl1.Name = "zedGraphControl1";
				this.zedGraphControl1.ScrollGrace = 0D;
				this.zedGraphControl1.ScrollMaxX = 0D;
				this.zedGraphControl1.ScrollMaxY = 0D;
				this.zedGraphControl1.ScrollMaxY2 = 0D;
				this.zedGraphControl1.ScrollMinX = 0D;
				this.zedGraphControl1.ScrollMinY = 0D;
				this.zedGraphControl1.ScrollMinY2 = 0D;
				this.zedGraphControl1.Size = new System.Drawing.Size(793, 370);
				this.zedGraphControl1.TabIndex = 1;
				this.zedGraphControl1.TabStop = false;
				// 
				// groupBox5
				// 
				this.groupBox5.Controls.Add(this.label23);
				this.groupBox5.Controls.Add(this.label2_UniteF);
				this.groupBox5.Controls.Add(this.label22);
				this.groupBox5.Controls.Add(this.label21);
				this.groupBox5.Controls.Add(this.label3);
				this.groupBox5.Controls.Add(this.label20);
				this.groupBox5.Controls.Add(this.label11);
				this.groupBox5.Controls.Add(this.label2);
				this.groupBox5.Controls.Add(this.label12);
				this.groupBox5.Controls.Add(this.label10);
				this.groupBox5.Controls.Add(this.label8);
				this.groupBox5.Controls.Add(this.label9);
				this.groupBox5.Controls.Add(this.label7);
				this.groupBox5.Controls.Add(this.label6);
				this.groupBox5.Controls.Add(this.ZphBox);
				this.groupBox5.Controls.Add(this.ZmBox);
				this.groupBox5.Controls.Add(this.UrBox);
				this.groupBox5.Controls.Add(this.XBox);
				this.groupBox5.Controls.Add(this.ESRBox);
				this.groupBox5.Controls.Add(this.QBox);
				this.groupBox5.Controls.Add(this.SRFBox);
				this.groupBox5.Controls.Add(this.CrBox);
				this.groupBox5.Location = new System.Drawing.Point(301, 23);
				this.groupBox5.Name = "groupBox5";
				this.groupBox5.Size = new System.Drawing.Size(222, 164);
				this.groupBox5.TabIndex = 0;
				this.groupBox5.TabStop = false;
				this.groupBox5.Text = "Electrical Parameters";
				// 
				// label23
				// 
				this.label23.Location = new System.Drawing.Point(204, 22);
				this.label23.Name = "label23";
				this.label23.Size = new System.Drawing.Size(12, 16);
				this.label23.TabIndex = 9;
				this.label23.Text = "V";
				// 
				// label2_UniteF
				// 
				this.label2_UniteF.Location = new System.Drawing.Point(93, 49);
				this.label2_UniteF.Name = "label2_UniteF";
				this.label2_UniteF.Size = new System.Drawing.Size(29, 18);
				this.label2_UniteF.TabIndex = 7;
				this.label2_UniteF.Text = "GHz";
				// 
				// label22
				// 
				this.label22.Location = new System.Drawing.Point(204, 122);
				this.label22.Name = "label22";
				this.label22.Size = new System.Drawing.Size(12, 18);
				this.label22.TabIndex = 8;
				this.label22.Text = "°";
				this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// label21
				// 
				this.label21.Location = new System.Drawing.Point(93, 99);
				this.label21.Name = "label21";
				this.label21.Size = new System.Drawing.Size(32, 17);
				this.label21.TabIndex = 8;
				this.label21.Text = "Ohm";
				this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// label3
				// 
				this.label3.Location = new System.Drawing.Point(93, 73);
				this.label3.Name = "label3";
				this.label3.Size = new System.Drawing.Size(32, 16);
				this.label3.TabIndex = 8;
				this.label3.Text = "Ohm";
				this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// label20
				// 
				this.label20.Location = new System.Drawing.Point(93, 125);
				this.label20.Name = "label20";
				this.label20.Size = new System.Drawing.Size(32, 16);
				this.label20.TabIndex = 8;
				this.label20.Text = "Ohm";
				this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// label11
				// 
				this.label11.Location = new System.Drawing.Point(17, 123);
				this.label11.Name = "label11";
				this.label11.Size = new System.Drawing.Size(20, 17);
				this.label11.TabIndex = 2;
				this.label11.Text = "Z :";
				this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// label2
				// 
				this.label2.Location = new System.Drawing.Point(93, 21);
				this.label2.Name = "label2";
				this.label2.Size = new System.Drawing.Size(20, 18);
				this.label2.TabIndex = 7;
				this.label2.Text = "pF";
				this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// label12
				// 
				this.label12.Location = new System.Drawing.Point(125, 20);
				this.label12.Name = "label12";
				this.label12.Size = new System.Drawing.Size(28, 18);
				this.label12.TabIndex = 3;
				this.label12.Text = "Ur :";
				this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// label10
				// 
				this.label10.Location = new System.Drawing.Point(14, 99);
				this.label10.Name = "label10";
				this.label10.Size = new System.Drawing.Size(23, 17);
				this.label10.TabIndex = 2;
				this.label10.Text = "X :";
				this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// label8
				// 
				this.label8.Location = new System.Drawing.Point(128, 73);
				this.label8.Name = "label8";
				this.label8.Size = new System.Drawing.Size(25, 16);
				this.label8.TabIndex = 2;
				this.label8.Text = "Q :";
				this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// label9
				// 
				this.label9.Location = new System.Drawing.Point(2, 47);
				this.label9.Name = "label9";
				this.label9.Size = new System.Drawing.Size(35, 18);
				this.label9.TabIndex = 2;
				this.label9.Text = "SRF :";
				this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// label7
				// 
				this.label7.Location = new System.Drawing.Point(2, 72);
				this.label7.Name = "label7";
				this.label7.Size = new System.Drawing.Size(35, 18);
				this.label7.TabIndex = 2;
				this.label7.Text = "ESR :";
				this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// label6
				// 
				this.label6.Location = new System.Drawing.Point(7, 22);
				this.label6.Name = "label6";
				this.label6.Size = new System.Drawing.Size(31, 17);
				this.label6.TabIndex = 1;
				this.label6.Text = "Cr :";
				this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// ZphBox
				// 
				this.ZphBox.Location = new System.Drawing.Point(154, 122);
				this.ZphBox.Name = "ZphBox";
				this.ZphBox.ReadOnly = true;
				this.ZphBox.Size = new System.Drawing.Size(50, 20);
				this.ZphBox.TabIndex = 0;
				this.ZphBox.TabStop = false;
				this.ZphBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				// 
				// ZmBox
				// 
				this.ZmBox.Location = new System.Drawing.Point(38, 124);
				this.ZmBox.Name = "ZmBox";
				this.ZmBox.ReadOnly = true;
				this.ZmBox.Size = new System.Drawing.Size(54, 20);
				this.ZmBox.TabIndex = 0;
				this.ZmBox.TabStop = false;
				this.ZmBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				// 
				// UrBox
				// 
				this.UrBox.Location = new System.Drawing.Point(154, 20);
				this.UrBox.Name = "UrBox";
				this.UrBox.ReadOnly = true;
				this.UrBox.Size = new System.Drawing.Size(50, 20);
				this.UrBox.TabIndex = 0;
				this.UrBox.TabStop = false;
				this.UrBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				// 
				// XBox
				// 
				this.XBox.Location = new System.Drawing.Point(38, 98);
				this.XBox.Name = "XBox";
				this.XBox.ReadOnly = true;
				this.XBox.Size = new System.Drawing.Size(55, 20);
				this.XBox.TabIndex = 0;
				this.XBox.TabStop = false;
				this.XBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				// 
				// ESRBox
				// 
				this.ESRBox.Location = new System.Drawing.Point(38, 72);
				this.ESRBox.Name = "ESRBox";
				this.ESRBox.ReadOnly = true;
				this.ESRBox.Size = new System.Drawing.Size(55, 20);
				this.ESRBox.TabIndex = 0;
				this.ESRBox.TabStop = false;
				this.ESRBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				// 
				// QBox
				// 
				this.QBox.Location = new System.Drawing.Point(154, 72);
				this.QBox.Name = "QBox";
				this.QBox.ReadOnly = true;
				this.QBox.Size = new System.Drawing.Size(50, 20);
				this.QBox.TabIndex = 0;
				this.QBox.TabStop = false;
				this.QBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				// 
				// SRFBox
				// 
				this.SRFBox.Location = new System.Drawing.Point(38, 46);
				this.SRFBox.Name = "SRFBox";
				this.SRFBox.ReadOnly = true;
				this.SRFBox.Size = new System.Drawing.Size(55, 20);
				this.SRFBox.TabIndex = 0;
				this.SRFBox.TabStop = false;
				this.SRFBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				// 
				// CrBox
				// 
				this.CrBox.Location = new System.Drawing.Point(38, 20);
				this.CrBox.Name = "CrBox";
				this.CrBox.ReadOnly = true;
				this.CrBox.Size = new System.Drawing.Size(55, 20);
				this.CrBox.TabIndex = 0;
				this.CrBox.TabStop = false;
				this.CrBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				// 
				// groupBox6
				// 
				this.groupBox6.Controls.Add(this.label28);
				this.groupBox6.Controls.Add(this.label25);
				this.groupBox6.Controls.Add(this.unite_temp_label);
				this.groupBox6.Controls.Add(this.label24);
				this.groupBox6.Controls.Add(this.ComboPCB);
				this.groupBox6.Controls.Add(this.InputExtTemp);
				this.groupBox6.Controls.Add(this.InputDuty);
				this.groupBox6.Controls.Add(this.label17);
				this.groupBox6.Controls.Add(this.label16);
				this.groupBox6.Controls.Add(this.label18);
				this.groupBox6.Controls.Add(this.label14);
				this.groupBox6.Controls.Add(this.label15);
				this.groupBox6.Controls.Add(this.label13);
				this.groupBox6.Controls.Add(this.PowerBox);
				this.groupBox6.Controls.Add(this.LimitationBox);
				this.groupBox6.Controls.Add(this.ImaxBox);
				this.groupBox6.Location = new System.Drawing.Point(529, 23);
				this.groupBox6.Name = "groupBox6";
				this.groupBox6.Size = new System.Drawing.Size(286, 164);
				this.groupBox6.TabIndex = 4;
				this.groupBox6.TabStop = false;
				this.groupBox6.Text = "Power Parameters";
				// 
				// label28
				// 
				this.label28.Location = new System.Drawing.Point(121, 36);
				this.label28.Name = "label28";
				this.label28.Size = new System.Drawing.Size(22, 15);
				this.label28.TabIndex = 6;
				this.label28.Text = "%";
				// 
				// label25
				// 
				this.label25.Location = new System.Drawing.Point(266, 33);
				this.label25.Name = "label25";
				this.label25.Size = new System.Drawing.Size(12, 16);
				this.label25.TabIndex = 6;
				this.label25.Text = "A";
				// 
				// unite_temp_label
				// 
				this.unite_temp_label.Location = new System.Drawing.Point(121, 75);
				this.unite_temp_label.Name = "unite_temp_label";
				this.unite_temp_label.Size = new System.Drawing.Size(19, 19);
				this.unite_temp_label.TabIndex = 6;
				this.unite_temp_label.Text = "°C";
				this.unite_temp_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// label24
				// 
				this.label24.Location = new System.Drawing.Point(264, 77);
				this.label24.Name = "label24";
				this.label24.Size = new System.Drawing.Size(21, 15);
				this.label24.TabIndex = 6;
				this.label24.Text = "W";
				// 
				// ComboPCB
				// 
				this.ComboPCB.FormattingEnabled = true;
				this.ComboPCB.Items.AddRange(new object[] {
									"Type 1",
									"Type 2"});
				this.ComboPCB.Location = new System.Drawing.Point(43, 117);
				this.ComboPCB.Name = "ComboPCB";
				this.ComboPCB.Size = new System.Drawing.Size(110, 21);
				this.ComboPCB.TabIndex = 2;
				this.ComboPCB.SelectedIndexChanged += new System.EventHandler(this.ComboPCBSelectedIndexChanged);
				this.ComboPCB.TextChanged += new System.EventHandler(this.ComboPCBTextChanged);
				// 
				// InputExtTemp
				// 
				this.InputExtTemp.Location = new System.Drawing.Point(66, 75);
				this.InputExtTemp.Maximum = new decimal(new int[] {
									125,
									0,
									0,
									0});
				this.InputExtTemp.Minimum = new decimal(new int[] {
									125,
									0,
									0,
									-2147483648});
				this.InputExtTemp.Name = "InputExtTemp";
				this.InputExtTemp.Size = new System.Drawing.Size(55, 20);
				this.InputExtTemp.TabIndex = 1;
				this.InputExtTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.InputExtTemp.Value = new decimal(new int[] {
									25,
									0,
									0,
									0});
				this.InputExtTemp.ValueChanged += new System.EventHandler(this.InputExtTempValueChanged);
				// 
				// InputDuty
				// 
				this.InputDuty.Location = new System.Drawing.Point(65, 33);
				this.InputDuty.Minimum = new decimal(new int[] {
									1,
									0,
									0,
									0});
				this.InputDuty.Name = "InputDuty";
				this.InputDuty.Size = new System.Drawing.Size(55, 20);
				this.InputDuty.TabIndex = 0;
				this.InputDuty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				this.InputDuty.Value = new decimal(new int[] {
									50,
									0,
									0,
									0});
				this.InputDuty.ValueChanged += new System.EventHandler(this.InputDutyValueChanged);
				// 
				// label17
				// 
				this.label17.Location = new System.Drawing.Point(207, 106);
				this.label17.Name = "label17";
				this.label17.Size = new System.Drawing.Size(55, 18);
				this.label17.TabIndex = 3;
				this.label17.Text = "Limitation";
				this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// label16
				// 
				this.label16.Location = new System.Drawing.Point(149, 31);
				this.label16.Name = "label16";
				this.label16.Size = new System.Drawing.Size(57, 18);
				this.label16.TabIndex = 3;
				this.label16.Text = "Imax RMS";
				this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// label18
				// 
				this.label18.Location = new System.Drawing.Point(5, 32);
				this.label18.Name = "label18";
				this.label18.Size = new System.Drawing.Size(58, 18);
				this.label18.TabIndex = 3;
				this.label18.Text = "Duty Cycle";
				this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// label14
				// 
				this.label14.Location = new System.Drawing.Point(7, 118);
				this.label14.Name = "label14";
				this.label14.Size = new System.Drawing.Size(30, 18);
				this.label14.TabIndex = 3;
				this.label14.Text = "PCB";
				this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// label15
				// 
				this.label15.Location = new System.Drawing.Point(6, 74);
				this.label15.Name = "label15";
				this.label15.Size = new System.Drawing.Size(58, 18);
				this.label15.TabIndex = 3;
				this.label15.Text = "Ext. Temp";
				this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// label13
				// 
				this.label13.Location = new System.Drawing.Point(166, 75);
				this.label13.Name = "label13";
				this.label13.Size = new System.Drawing.Size(39, 18);
				this.label13.TabIndex = 3;
				this.label13.Text = "Power";
				this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// PowerBox
				// 
				this.PowerBox.Location = new System.Drawing.Point(208, 74);
				this.PowerBox.Name = "PowerBox";
				this.PowerBox.ReadOnly = true;
				this.PowerBox.Size = new System.Drawing.Size(55, 20);
				this.PowerBox.TabIndex = 0;
				this.PowerBox.TabStop = false;
				this.PowerBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				// 
				// LimitationBox
				// 
				this.LimitationBox.Location = new System.Drawing.Point(207, 127);
				this.LimitationBox.Name = "LimitationBox";
				this.LimitationBox.ReadOnly = true;
				this.LimitationBox.Size = new System.Drawing.Size(55, 20);
				this.LimitationBox.TabIndex = 0;
				this.LimitationBox.TabStop = false;
				this.LimitationBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				// 
				// ImaxBox
				// 
				this.ImaxBox.Location = new System.Drawing.Point(207, 32);
				this.ImaxBox.Name = "ImaxBox";
				this.ImaxBox.ReadOnly = true;
				this.ImaxBox.Size = new System.Drawing.Size(55, 20);
				this.ImaxBox.TabIndex = 0;
				this.ImaxBox.TabStop = false;
				this.ImaxBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
				// 
				// menuStrip1
				// 
				this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.Unites,
									this.axisToolStripMenuItem,
									this.About});
				this.menuStrip1.Location = new System.Drawing.Point(0, 0);
				this.menuStrip1.Name = "menuStrip1";
				this.menuStrip1.Size = new System.Drawing.Size(974, 24);
				this.menuStrip1.TabIndex = 5;
				this.menuStrip1.Text = "menuStrip1";
				// 
				// Unites
				// 
				this.Unites.Checked = true;
				this.Unites.CheckState = System.Windows.Forms.CheckState.Checked;
				this.Unites.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.degC,
									this.degF,
									this.toolStripSeparator1,
									this.MHz,
									this.GHz});
				this.Unites.Name = "Unites";
				this.Unites.Size = new System.Drawing.Size(46, 20);
				this.Unites.Text = "Units";
				// 
				// degC
				// 
				this.degC.Checked = true;
				this.degC.CheckOnClick = true;
				this.degC.CheckState = System.Windows.Forms.CheckState.Checked;
				this.degC.Name = "degC";
				this.degC.Size = new System.Drawing.Size(99, 22);
				this.degC.Text = "°C";
				this.degC.Click += new System.EventHandler(this.degCClick);
				// 
				// degF
				// 
				this.degF.CheckOnClick = true;
				this.degF.Name = "degF";
				this.degF.Size = new System.Drawing.Size(99, 22);
				this.degF.Text = "°F";
				this.degF.Click += new System.EventHandler(this.degFClick);
				// 
				// toolStripSeparator1
				// 
				this.toolStripSeparator1.Name = "toolStripSeparator1";
				this.toolStripSeparator1.Size = new System.Drawing.Size(96, 6);
				// 
				// MHz
				// 
				this.MHz.Checked = true;
				this.MHz.CheckOnClick = true;
				this.MHz.CheckState = System.Windows.Forms.CheckState.Checked;
				this.MHz.Name = "MHz";
				this.MHz.Size = new System.Drawing.Size(99, 22);
				this.MHz.Text = "MHz";
				this.MHz.Click += new System.EventHandler(this.MHzClick);
				// 
				// GHz
				// 
				this.GHz.CheckOnClick = true;
				this.GHz.Name = "GHz";
				this.GHz.Size = new System.Drawing.Size(99, 22);
				this.GHz.Text = "GHz";
				this.GHz.Click += new System.EventHandler(this.GHzClick);
				// 
				// axisToolStripMenuItem
				// 
				this.axisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.Axe_x,
									this.x_lin,
									this.x_log,
									this.toolStripSeparator2,
									this.Axe_y,
									this.y_lin,
									this.y_log});
				this.axisToolStripMenuItem.Name = "axisToolStripMenuItem";
				this.axisToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
				this.axisToolStripMenuItem.Text = "Axis";
				// 
				// Axe_x
				// 
				this.Axe_x.Name = "Axe_x";
				this.Axe_x.ReadOnly = true;
				this.Axe_x.Size = new System.Drawing.Size(100, 23);
				this.Axe_x.Text = "X axis";
				// 
				// x_lin
				// 
				this.x_lin.Checked = true;
				this.x_lin.CheckOnClick = true;
				this.x_lin.CheckState = System.Windows.Forms.CheckState.Checked;
				this.x_lin.Name = "x_lin";
				this.x_lin.Size = new System.Drawing.Size(160, 22);
				this.x_lin.Text = "Linear";
				this.x_lin.Click += new System.EventHandler(this.X_linClick);
				// 
				// x_log
				// 
				this.x_log.CheckOnClick = true;
				this.x_log.Name = "x_log";
				this.x_log.Size = new System.Drawing.Size(160, 22);
				this.x_log.Text = "Log";
				this.x_log.Click += new System.EventHandler(this.X_logClick);
				// 
				// toolStripSeparator2
				// 
				this.toolStripSeparator2.Name = "toolStripSeparator2";
				this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
				// 
				// Axe_y
				// 
				this.Axe_y.Name = "Axe_y";
				this.Axe_y.ReadOnly = true;
				this.Axe_y.Size = new System.Drawing.Size(100, 23);
				this.Axe_y.Text = "Y axis";
				// 
				// y_lin
				// 
				this.y_lin.CheckOnClick = true;
				this.y_lin.Name = "y_lin";
				this.y_lin.Size = new System.Drawing.Size(160, 22);
				this.y_lin.Text = "Linear";
				this.y_lin.Click += new System.EventHandler(this.Y_linClick);
				// 
				// y_log
				// 
				this.y_log.Checked = true;
				this.y_log.CheckOnClick = true;
				this.y_log.CheckState = System.Windows.Forms.CheckState.Checked;
				this.y_log.Name = "y_log";
				this.y_log.Size = new System.Drawing.Size(160, 22);
				this.y_log.Text = "Log";
				this.y_log.Click += new System.EventHandler(this.Y_logClick);
				// 
				// About
				// 
				this.About.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.programme,
									this.website});
				this.About.Name = "About";
				this.About.Size = new System.Drawing.Size(52, 20);
				this.About.Text = "About";
				// 
				// programme
				// 
				this.programme.Name = "programme";
				this.programme.Size = new System.Drawing.Size(116, 22);
				this.programme.Text = "About";
				this.programme.Click += new System.EventHandler(this.ProgrammeClick);
				// 
				// website
				// 
				this.website.Name = "website";
				this.website.Size = new System.Drawing.Size(116, 22);
				this.website.Text = "Website";
				this.website.Click += new System.EventHandler(this.WebsiteClick);
				// 
				// groupBox2
				// 
				this.groupBox2.Controls.Add(this.ExtVoltage);
				this.groupBox2.Controls.Add(this.QsortRad);
				this.groupBox2.Controls.Add(this.VoltsortRad);
				this.groupBox2.Controls.Add(this.ESRsortRad);
				this.groupBox2.Controls.Add(this.SizesortRad);
				this.groupBox2.Controls.Add(this.SRFsortRad);
				this.groupBox2.Location = new System.Drawing.Point(8, 186);
				this.groupBox2.Name = "groupBox2";
				this.groupBox2.Size = new System.Drawing.Size(160, 188);
				this.groupBox2.TabIndex = 1;
				this.groupBox2.TabStop = false;
				this.groupBox2.Text = "Sort by...";
				// 
				// ExtVoltage
				// 
				this.ExtVoltage.Location = new System.Drawing.Point(22, 158);
				this.ExtVoltage.Name = "ExtVoltage";
				this.ExtVoltage.Size = new System.Drawing.Size(117, 24);
				this.ExtVoltage.TabIndex = 7;
				this.ExtVoltage.Text = "Extended Voltage";
				this.ExtVoltage.UseVisualStyleBackColor = true;
				this.ExtVoltage.CheckedChanged += new System.EventHandler(this.ExtVoltageCheckedChanged);
				// 
				// groupBox4
				// 
				this.groupBox4.Controls.Add(this.comboBox1);
				this.groupBox4.Controls.Add(this.SparamRad);
				this.groupBox4.Controls.Add(this.IRad);
				this.groupBox4.Controls.Add(this.ESR_QRad);
				this.groupBox4.Controls.Add(this.QRad);
				this.groupBox4.Controls.Add(this.ESRRad);
				this.groupBox4.Controls.Add(this.SparamBtn);
				this.groupBox4.Controls.Add(this.IBtn);
				this.groupBox4.Controls.Add(this.ESR_QBtn);
				this.groupBox4.Controls.Add(this.QBtn);
				this.groupBox4.Controls.Add(this.ESRBtn);
				this.groupBox4.Location = new System.Drawing.Point(174, 23);
				this.groupBox4.Name = "groupBox4";
				this.groupBox4.Size = new System.Drawing.Size(121, 164);
				this.groupBox4.TabIndex = 3;
				this.groupBox4.TabStop = false;
				this.groupBox4.Text = "Graph Selection";
				// 
				// comboBox1
				// 
				this.comboBox1.BackColor = System.Drawing.SystemColors.Control;
				this.comboBox1.Enabled = false;
				this.comboBox1.FormattingEnabled = true;
				this.comboBox1.Items.AddRange(new object[] {
									"S11m",
									"S11ph",
									"S21m",
									"S21ph"});
				this.comboBox1.Location = new System.Drawing.Point(28, 131);
				this.comboBox1.Name = "comboBox1";
				this.comboBox1.Size = new System.Drawing.Size(81, 21);
				this.comboBox1.TabIndex = 8;
				this.comboBox1.TabStop = false;
				this.comboBox1.Visible = false;
				this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1SelectedIndexChanged);
				this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1TextChanged);
				// 
				// SparamRad
				// 
				this.SparamRad.Enabled = false;
				this.SparamRad.Location = new System.Drawing.Point(7, 133);
				this.SparamRad.Name = "SparamRad";
				this.SparamRad.Size = new System.Drawing.Size(15, 18);
				this.SparamRad.TabIndex = 1;
				this.SparamRad.UseVisualStyleBackColor = true;
				// 
				// IRad
				// 
				this.IRad.Enabled = false;
				this.IRad.Location = new System.Drawing.Point(7, 104);
				this.IRad.Name = "IRad";
				this.IRad.Size = new System.Drawing.Size(15, 18);
				this.IRad.TabIndex = 1;
				this.IRad.UseVisualStyleBackColor = true;
				// 
				// ESR_QRad
				// 
				this.ESR_QRad.Enabled = false;
				this.ESR_QRad.Location = new System.Drawing.Point(7, 76);
				this.ESR_QRad.Name = "ESR_QRad";
				this.ESR_QRad.Size = new System.Drawing.Size(15, 18);
				this.ESR_QRad.TabIndex = 1;
				this.ESR_QRad.UseVisualStyleBackColor = true;
				// 
				// QRad
				// 
				this.QRad.Enabled = false;
				this.QRad.Location = new System.Drawing.Point(7, 48);
				this.QRad.Name = "QRad";
				this.QRad.Size = new System.Drawing.Size(15, 18);
				this.QRad.TabIndex = 1;
				this.QRad.UseVisualStyleBackColor = true;
				// 
				// ESRRad
				// 
				this.ESRRad.Checked = true;
				this.ESRRad.Enabled = false;
				this.ESRRad.Location = new System.Drawing.Point(7, 20);
				this.ESRRad.Name = "ESRRad";
				this.ESRRad.Size = new System.Drawing.Size(15, 18);
				this.ESRRad.TabIndex = 1;
				this.ESRRad.TabStop = true;
				this.ESRRad.UseVisualStyleBackColor = true;
				// 
				// SparamBtn
				// 
				this.SparamBtn.Location = new System.Drawing.Point(28, 131);
				this.SparamBtn.Name = "SparamBtn";
				this.SparamBtn.Size = new System.Drawing.Size(81, 22);
				this.SparamBtn.TabIndex = 0;
				this.SparamBtn.TabStop = false;
				this.SparamBtn.Text = "S Parameters";
				this.SparamBtn.UseVisualStyleBackColor = true;
				this.SparamBtn.Click += new System.EventHandler(this.SparamBtnClick);
				// 
				// IBtn
				// 
				this.IBtn.Location = new System.Drawing.Point(28, 102);
				this.IBtn.Name = "IBtn";
				this.IBtn.Size = new System.Drawing.Size(81, 22);
				this.IBtn.TabIndex = 3;
				this.IBtn.TabStop = false;
				this.IBtn.Text = "Imax";
				this.IBtn.UseVisualStyleBackColor = true;
				this.IBtn.Click += new System.EventHandler(this.IBtnClick);
				// 
				// ESR_QBtn
				// 
				this.ESR_QBtn.Location = new System.Drawing.Point(28, 74);
				this.ESR_QBtn.Name = "ESR_QBtn";
				this.ESR_QBtn.Size = new System.Drawing.Size(81, 22);
				this.ESR_QBtn.TabIndex = 2;
				this.ESR_QBtn.TabStop = false;
				this.ESR_QBtn.Text = "ESR and Q";
				this.ESR_QBtn.UseVisualStyleBackColor = true;
				this.ESR_QBtn.Click += new System.EventHandler(this.ESR_QBtnClick);
				// 
				// QBtn
				// 
				this.QBtn.Location = new System.Drawing.Point(28, 46);
				this.QBtn.Name = "QBtn";
				this.QBtn.Size = new System.Drawing.Size(81, 22);
				this.QBtn.TabIndex = 1;
				this.QBtn.TabStop = false;
				this.QBtn.Text = "Q";
				this.QBtn.UseVisualStyleBackColor = true;
				this.QBtn.Click += new System.EventHandler(this.QBtnClick);
				// 
				// ESRBtn
				// 
				this.ESRBtn.Location = new System.Drawing.Point(28, 18);
				this.ESRBtn.Name = "ESRBtn";
				this.ESRBtn.Size = new System.Drawing.Size(81, 22);
				this.ESRBtn.TabIndex = 0;
				this.ESRBtn.TabStop = false;
				this.ESRBtn.Text = "ESR";
				this.ESRBtn.UseVisualStyleBackColor = true;
				this.ESRBtn.Click += new System.EventHandler(this.ESRBtnClick);
				// 
				// Save_data
				// 
				this.Save_data.Location = new System.Drawing.Point(824, 161);
				this.Save_data.Name = "Save_data";
				this.Save_data.Size = new System.Drawing.Size(143, 26);
				this.Save_data.TabIndex = 7;
				this.Save_data.Text = "Save Data";
				this.Save_data.UseVisualStyleBackColor = true;
				this.Save_data.Click += new System.EventHandler(this.Save_dataClick);
				// 
				// Gen_PN
				// 
				this.Gen_PN.Location = new System.Drawing.Point(824, 133);
				this.Gen_PN.Name = "Gen_PN";
				this.Gen_PN.Size = new System.Drawing.Size(143, 26);
				this.Gen_PN.TabIndex = 6;
				this.Gen_PN.Text = "Generate Part Number";
				this.Gen_PN.UseVisualStyleBackColor = true;
				this.Gen_PN.Click += new System.EventHandler(this.Gen_PNClick);
				// 
				// pictureBox1
				// 
				this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
				this.pictureBox1.Location = new System.Drawing.Point(817, 29);
				this.pictureBox1.Name = "pictureBox1";
				this.pictureBox1.Size = new System.Drawing.Size(150, 50);
				this.pictureBox1.TabIndex = 9;
				this.pictureBox1.TabStop = false;
				this.pictureBox1.Click += new System.EventHandler(this.PictureBox1Click);
				// 
				// saveFileDialog1
				// 
				this.saveFileDialog1.Filter = "S2P files (*.s2p)|*.s2p|All files (*.*)|*.*";
				this.saveFileDialog1.FilterIndex = 0;
				this.saveFileDialog1.Title = "Save as...";
				// 
				// button1
				// 
				this.button1.Location = new System.Drawing.Point(824, 104);
				this.button1.Name = "button1";
				this.button1.Size = new System.Drawing.Size(143, 26);
				this.button1.TabIndex = 5;
				this.button1.Text = "Power Capacitor Solutions";
				this.button1.UseVisualStyleBackColor = true;
				this.button1.Click += new System.EventHandler(this.Btn1Click);
				// 
				// MainForm
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.AutoScroll = true;
				this.ClientSize = new System.Drawing.Size(974, 571);
				this.Controls.Add(this.pictureBox1);
				this.Controls.Add(this.button1);
				this.Controls.Add(this.Gen_PN);
				this.Controls.Add(this.Save_data);
				this.Controls.Add(this.groupBox4);
				this.Controls.Add(this.groupBox2);
				this.Controls.Add(this.zedGraphControl1);
				this.Controls.Add(this.groupBox3);
				this.Controls.Add(this.groupBox6);
				this.Controls.Add(this.groupBox5);
				this.Controls.Add(this.groupBox1);
				this.Controls.Add(this.menuStrip1);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
				this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
				this.MainMenuStrip = this.menuStrip1;
				this.MaximizeBox = false;
				this.Name = "MainForm";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = "Solvivia Ceramics - Advanced Broadband Capacitors";
				this.Load += new System.EventHandler(this.MainFormLoad);
				this.groupBox1.ResumeLayout(false);
				this.groupBox1.PerformLayout();
				this.groupBox3.ResumeLayout(false);
				this.groupBox5.ResumeLayout(false);
				this.groupBox5.PerformLayout();
				this.groupBox6.ResumeLayout(false);
				this.groupBox6.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.InputExtTemp)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.InputDuty)).EndInit();
				this.menuStrip1.ResumeLayout(false);
				this.menuStrip1.PerformLayout();
				this.groupBox2.ResumeLayout(false);
				this.groupBox4.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		#endregion
		
		#region GUI - Buttons and components events
			void QuitBtnClick(object sender, EventArgs e)
			{
				Environment.Exit(0); // Sortie du programme
			}
			
			#region Radio Boxes
				/// <summary>
				/// The handler does not test Checked, so it also runs when this button is cleared
				/// by another one; each run sets Sort and rebuilds the list with update only, which
				/// keeps the current selection.
				/// </summary>
				void QsortRadCheckedChanged(object sender, EventArgs e)
				{
					Sort = 0;
					MAJ_List(ValidC(), ValidF(), false, true);
				}
				
				void ESRsortRadCheckedChanged(object sender, EventArgs e)
				{
					Sort = 1;
					MAJ_List(ValidC(), ValidF(), false, true);
				}
				
				void VoltsortRadCheckedChanged(object sender, EventArgs e)
				{
					Sort = 2;
					MAJ_List(ValidC(), ValidF(), false, true);
				}
				
				void SizesortRadCheckedChanged(object sender, EventArgs e)
				{
					Sort = 3;
					MAJ_List(ValidC(), ValidF(), false, true);
				}
				
				void SRFsortRadCheckedChanged(object sender, EventArgs e)
				{
					Sort = 4;
					MAJ_List(ValidC(), ValidF(), false, true);
				}
			#endregion
			
			#region Affichage des courbes
				/// <summary>
				/// Sets Courbe, forces a log Y axis for ESR and Q, and redraws; the radio buttons
				/// are disabled and serve only as indicators of the active curve.
				/// </summary>
				void ESRBtnClick(object sender, EventArgs e)
				{
					// Coche
					SparamRad.Checked = false;
					ESR_QRad.Checked = false;
					ESRRad.Checked = true;
					QRad.Checked = false;
					IRad.Checked = false;
					// Masque le combobox des spara
					comboBox1.Enabled = false;
					comboBox1.Visible = false;
					// Ajuste affichage
					Courbe = 0;
					y_lin.Checked = false;
					y_log.Checked = true;
					is_ylin = false;
					ReAffiche_Donnees(-1,false,true); // Redesine courbe
				}
				
				void QBtnClick(object sender, EventArgs e)
				{
					// Coche
					SparamRad.Checked = false;
					ESR_QRad.Checked = false;
					ESRRad.Checked = false;
					QRad.Checked = true;
					IRad.Checked = false;
					// Masque le combobox des spara
					comboBox1.Enabled = false;
					comboBox1.Visible = false;
					// Ajuste affichage
					Courbe = 1;
					y_lin.Checked = false;
					y_log.Checked = true;
					is_ylin = false;
					ReAffiche_Donnees(-1,false, true); // Redesine courbe
				}
				
				void ESR_QBtnClick(object sender, EventArgs e)
				{
					// Coche
					SparamRad.Checked = false;
					ESR_QRad.Checked = true;
					ESRRad.Checked = false;
					QRad.Checked = false;
					IRad.Checked = false;
					// Masque le combobox des spara
					comboBox1.Enabled = false;
					comboBox1.Visible = false;
					// Ajuste affichage
					Courbe = 2;
					y_lin.Checked = false;
					y_log.Checked = true;
					is_ylin = false;
					ReAffiche_Donnees(-1,false, true); // Redesine courbe
				}
				
				/// <summary>
				/// The Imax curve switches the Y axis to linear; the values come from Tab_Imax,
				/// which MAJ_Imax fills when Courbe is 3.
				/// </summary>
				void IBtnClick(object sender, EventArgs e)
				{
					// Coche
					SparamRad.Checked = false;
					ESR_QRad.Checked = false;
					ESRRad.Checked = false;
					QRad.Checked = false;
					IRad.Checked = true;
					// Masque le combobox des spara
					comboBox1.Enabled = false;
					comboBox1.Visible = false;
					// Ajuste affichage
					Courbe = 3;
					y_log.Checked = false;
					y_lin.Checked = true;
					is_ylin = true;
					ReAffiche_Donnees(-1, false, true); // Redesine courbe
				}
				
				/// <summary>
				/// Setting SelectedIndex to 0 can raise ComboBox1SelectedIndexChanged first; Courbe
				/// is then set to 4 again here, so S11m is always shown first.
				/// </summary>
				void SparamBtnClick(object sender, EventArgs e)
				{
					// Coche
					SparamRad.Checked = true;
					// Montre et active le combobox des spara
					comboBox1.Enabled = true;
					comboBox1.SelectedIndex = 0;
					comboBox1.Show();
					ESR_QRad.Checked = false;
					ESRRad.Checked = false;
					QRad.Checked = false;
					IRad.Checked = false;
					// Ajuste affichage
					Courbe = 4;
					y_log.Checked = false;
					y_lin.Checked = true;
					is_ylin = true;
					ReAffiche_Donnees(-1,false, true); // Redesine courbe
				}
				
				void ComboBox1SelectedIndexChanged(object sender, EventArgs e)
				{
					// Maps combo entries 0 to 3 to curves 4 to 7, for example S21m at index 2
					// gives Courbe 6.
					Courbe = 4 + comboBox1.SelectedIndex;
					// Tracé de la courbe
					ReAffiche_Donnees(-1,false,true);
				}

			#endregion
			
			#region Input C, F et List
			/// <summary>
			/// Applies the capacitance only on Enter, or when focus leaves the box, so typing
			/// partial numbers does not trigger a refresh on each key.
			/// </summary>
			void InputCTextChanged(object sender, KeyPressEventArgs e)
			{
				if(e.KeyChar == (char)Keys.Return) // Touche entrée
				{
					MAJ_C(true, ValidC(), 0);
				}
			}
			
			void InputCLostFocus(object sender, EventArgs e)
			{
				MAJ_C(true, ValidC(), 0);
			}
			
			void InputFTextChanged(object sender, KeyPressEventArgs e)
			{
				if(e.KeyChar == (char)Keys.Return) // Touche entrée					
				{
					MAJ_F(true, ValidF(), 0);
				}
			}
			
			void InputFLostFocus(object sender, EventArgs e)
			{
				MAJ_F(true, ValidF(), 0);
			}
			
			/// <summary>
			/// Rebuilding the list clears listBox1, which can raise this event again with index -1;
			/// the guard ignores that. The rebuild with update only keeps ind_selected and moves
			/// the "&lt;=" marker to the chosen part.
			/// </summary>
			void ListBox1SelectedIndexChanged(object sender, EventArgs e)
			{
				if(listBox1.SelectedIndex != -1) // Pour éviter les events intempestifs
				{
					ind_selected = IndFichiersSelect[listBox1.SelectedIndex];
					MAJ_Donnees(ind_selected);
					MAJ_List(ValidC(), ValidF(), false, true);
				}
			}
			#endregion
			
			#region Axes
				/// <summary>
				/// The axis handlers only change the scale flags and redraw; they do not recompute
				/// data.
				/// </summary>
				void X_linClick(object sender, EventArgs e)
				{
					x_log.Checked = false;
					x_lin.Checked = true;
					is_xlin = true;
					// Redesine courbe
					MAJ_Graphe(false);
				}
				
				void X_logClick(object sender, EventArgs e)
				{
					x_lin.Checked = false;
					x_log.Checked = true;
					is_xlin = false;
					// Redesine courbe
					MAJ_Graphe(false);
				}
				
				void Y_linClick(object sender, EventArgs e)
				{
					y_log.Checked = false;
					y_lin.Checked = true;
					is_ylin = true;
					// Redesine courbe
					MAJ_Graphe(false);
				}
				
				void Y_logClick(object sender, EventArgs e)
				{
					y_lin.Checked = false;
					y_log.Checked = true;
					is_ylin = false;
					// Redesine courbe
					MAJ_Graphe(false);
				}
				
				/// <summary>
				/// On a log axis the tick value is treated as an exponent and printed as 10^val.
				/// Above 3 it uses scientific format, from 0 to 3 no decimals, from -1 to 0 one
				/// decimal, and below that |val| decimals, so -2 prints 0.01 with "f2".
				/// </summary>
				private string XAxis_ScaleFormatEvent(GraphPane pane, Axis axis, double val, int index)
				{
					if(is_xlin) return val.ToString("f2");
					else
					{
						if(val > 3.0)
						{
							double d = Math.Pow(10, val);	
							return d.ToString("e0");
						}
						else if(val >= 0)
						{
							double d = Math.Pow(10, val);	
							return d.ToString("f0");
						}
						else if(val < 0 && val >= -1)
						{
							double d = Math.Pow(10, val);	
							return d.ToString("f1");
						}
						else
						{
							double d = Math.Pow(10, val);	
							return d.ToString("f"+Math.Abs(val).ToString());
						}
					}
				}
				
				/// <summary>
				/// Mirrors XAxis_ScaleFormatEvent but follows is_ylin.
				/// </summary>
				private string YAxis_ScaleFormatEvent(GraphPane pane, Axis axis, double val, int index)
				{
					if(is_ylin){
						return val.ToString("f2");
					}
					else{
						if(val > 3.0){
							double d = Math.Pow(10, val);	
							return d.ToString("e0");
						}
						
						else if(val >= 0)
						{
							double d = Math.Pow(10, val);	
							return d.ToString("f0");
						}
						else if(val < 0 && val >= -1)
						{
							double d = Math.Pow(10, val);	
							return d.ToString("f1");
						}
						else
						{
							double d = Math.Pow(10, val);	
							return d.ToString("f"+Math.Abs(val).ToString());
						}
					}
					
				}
				
				/// <summary>
				/// Resets the X axis auto-scale on every paint of the graph control.
				/// </summary>
				private void zedgraph_Paint(object sender, PaintEventArgs e)
				{
					Pane.XAxis.ResetAutoScale(Pane, e.Graphics);
				}
			#endregion
			
			#region Units
				/// <summary>
				/// Converts the temperature only when the unit really changes. The else branch
				/// re-checks the item, because CheckOnClick would otherwise clear the tick on a
				/// second click of the active unit.
				/// </summary>
				void degFClick(object sender, EventArgs e) // Click sur °F : Mise à jour et inversion des valeurs menu Untis + fenetre
				{
					if(is_degC)
					{
						//Temperature
						degF.Checked = true;
						degC.Checked = false;
						is_degC = false;
						MAJ_temp();
					}
					else
					{
						//Temperature					
						degF.Checked = true;
						degC.Checked = false;
						is_degC = false;
					}
				}
				
				void degCClick(object sender, EventArgs e) // Click sur °C : Mise à jour et inversion des valeurs menu Untis + fenetre
				{
					if(!is_degC)
					{
						//Temperature
						degF.Checked = false;
						degC.Checked = true;
						is_degC = true;
						MAJ_temp();
					}
					else
					{
						//Temperature					
						degF.Checked = false;
						degC.Checked = true;
						is_degC = true;
					}
				}
				
				/// <summary>
				/// MAJ_FreqBox runs before is_mhz is flipped, because ValidF must still read the
				/// box in the old unit; then the label and the flag are switched.
				/// </summary>
				void MHzClick(object sender, EventArgs e) // Click sur MHz : Mise à jour des valeurs menu Untis + fenetre
				{
					if(!is_mhz)
					{
						MAJ_FreqBox();
						MHz.Checked = true;
						GHz.Checked = false;
						label_UniteF.Text = "MHz";
						is_mhz = true;
					}
					else
					{
						MHz.Checked = true;
						GHz.Checked = false;
						is_mhz = true;
					}
				}
				
				void GHzClick(object sender, EventArgs e) // Click sur GHz : Mise à jour des valeurs menu Untis + fenetre
				{
					if(is_mhz)
					{
						MAJ_FreqBox();
						MHz.Checked = false;
						GHz.Checked = true;
						label_UniteF.Text = "GHz";
						is_mhz = false;
					}
					else
					{
						MHz.Checked = false;
						GHz.Checked = true;
						is_mhz = false;
					}
				}
				
				/// <summary>
				/// Rebuilds the list first, because labels and the voltage sort depend on the
				/// checkbox, then refreshes Ur of the current part through MAJ_Donnees.
				/// </summary>
				void ExtVoltageCheckedChanged(object sender, EventArgs e)
				{
					MAJ_List(ValidC(), ValidF(), false, true);
					MAJ_Donnees(ind_selected);
				}
			#endregion
			
			#region GUI Power
			
				void InputDutyValueChanged(object sender, EventArgs e)
				{
					MAJ_Imax();
				}
				
				void InputExtTempValueChanged(object sender, EventArgs e)
				{
					MAJ_Imax();
				}
				
				void ComboPCBSelectedIndexChanged(object sender, EventArgs e)
				{
					ind_PCB = ComboPCB.SelectedIndex;
					MAJ_Imax();
				}
			#endregion
			
			#region Boutons +-
				/// <summary>
				/// The step depends on the current value: up to 10 pF the step is 0.1, up to 100 it
				/// is 1, and above that 10. Using &lt;= here and &lt; in the increment makes 10
				/// step down to 9.9 and up to 11, and 100 step down to 99 and up to 110.
				/// </summary>
				void C_decBtnClick(object sender, EventArgs e)
				{
					double val_capa = ValidC();
					double delta = 0.0;
					if(val_capa <= 10) delta = -0.1;
					else if(val_capa <= 100) delta = -1;
					else delta = -10;
					MAJ_C(false, val_capa, delta);
				}
				
				void C_incBtnClick(object sender, EventArgs e)
				{
					double val_capa = ValidC();
					double delta = 0.0;
					if(val_capa < 10) delta = 0.1;
					else if(val_capa < 100) delta = 1;
					else delta = 10;
					MAJ_C(false, val_capa, delta);
				}
				
				/// <summary>
				/// ValidF returns GHz, so thresholds 0.01 and 1 are 10 MHz and 1 GHz, and
				/// delta/1000 gives steps of 1, 10 or 100 MHz; for example 0.5 GHz decreases to
				/// 0.49 GHz.
				/// </summary>
				void F_decBtnClick(object sender, EventArgs e)
				{
					double val_freq = ValidF();
					double delta = 0.0;
					
					if(val_freq <= 0.01) delta = -1;
					else if(val_freq <= 1) delta = -10;
					else delta = -100;
					
					MAJ_F(false, val_freq, delta/1000);
				}
				
				void F_incBtnClick(object sender, EventArgs e)
				{
					double val_freq = ValidF();
					double delta = 0.0;
					
					if(val_freq < 0.01) delta = 1;
					else if(val_freq < 1) delta = 10;
					else delta = 100;
					
					MAJ_F(false, val_freq, delta/1000);
				}
			#endregion
			
			#region Boutons de sauvegarde, website, PCSolutions
				/// <summary>
				/// Opens the address with the default handler; for one specific Win32 error code
				/// the exception message is shown, and any other exception is shown as well.
				/// </summary>
				void WebsiteClick(object sender, EventArgs e)
				{
					try{
						System.Diagnostics.Process.Start("http://www.solvivia-ceramics.example/");
					}
					catch(System.ComponentModel.Win32Exception noBrowser)
					{
						if (noBrowser.ErrorCode == -2147467259)
							MessageBox.Show(noBrowser.Message);
					}
					catch(System.Exception other)
					{
						MessageBox.Show(other.Message);
					}
				}
				
				/// <summary>
				/// Shows the whole Readme.txt from the Data folder in a message box, or an error if
				/// it is missing.
				/// </summary>
				void ProgrammeClick(object sender, EventArgs e)
				{
					string p = Initial_Path + "\\Data\\Readme.txt";
					if(File.Exists(p)) // Si le ficheir est présent
					{
						StreamReader readme = new StreamReader(p);
						MessageBox.Show(readme.ReadToEnd(), "Informations", MessageBoxButtons.OK, MessageBoxIcon.Information);
						readme.Close();
					}
					else
					{
						MessageBox.Show("Cannot find Readme.txt", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				
				void PictureBox1Click(object sender, EventArgs e)
				{
					try{
						System.Diagnostics.Process.Start("http://www.solvivia-ceramics.example/");
					}
					catch(System.ComponentModel.Win32Exception noBrowser)
					{
						if (noBrowser.ErrorCode == -2147467259)
							MessageBox.Show(noBrowser.Message);
					}
					catch(System.Exception other)
					{
						MessageBox.Show(other.Message);
					}
				}
				
				/// <summary>
				/// Proposes the selected file's name without extension and copies the measurement
				/// file unchanged. An existing target is deleted first because File.Copy without
				/// overwrite throws when the destination exists.
				/// </summary>
				void Save_dataClick(object sender, EventArgs e)
				{
					saveFileDialog1.FileName = Path.GetFileNameWithoutExtension( ListeFichiers[ind_selected] );
       		 		DialogResult rslt = saveFileDialog1.ShowDialog();
		        	if (  rslt.Equals(DialogResult.OK) )
		        	{
						if(File.Exists(saveFileDialog1.FileName)) // Si le ficheir existait déjà
						File.Delete(saveFileDialog1.FileName); // On l'efface
						File.Copy(ListeFichiers[ind_selected],saveFileDialog1.FileName);
						MessageBox.Show( Path.GetFileNameWithoutExtension(ListeFichiers[ind_selected]) + ".s2p was saved as " + saveFileDialog1.FileName, "File saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
						
		        	}
				}
				
				void Gen_PNClick(object sender, EventArgs e)
				{
					Form2 f2 = new Form2();
					f2.ShowDialog();
				}
				
				void Btn1Click(object sender, EventArgs e)
				{
					Form3 f3 = new Form3();
					f3.ShowDialog();
				}
			#endregion
			
			#region Reset
			void	ComboPCB_TextChanged(object sender, EventArgs e)
			{
				if(ComboPCB.SelectedIndex != -1) ind_PCB = ComboPCB.SelectedIndex;
				ComboPCB.Text = nom_PCB[ind_PCB];
				
			}
				/// <summary>
				/// If the typed text matches no PCB item, the combo snaps back to the first entry,
				/// so SelectedIndex never stays -1.
				/// </summary>
				void	ComboPCBTextChanged(object sender, EventArgs e)
			{
				if(ComboPCB.SelectedIndex == -1)
				{
					ComboPCB.Text = ComboPCB.Items[0].ToString();
					ComboPCB.SelectedIndex = 0;
				}
						
			}
			
			/// <summary>
			/// Same snap-back for the S-parameter combo, so Courbe always maps to one of curves 4
			/// to 7.
			/// </summary>
			void	comboBox1TextChanged(object sender, EventArgs e)
			{
			if(comboBox1.SelectedIndex == -1)
				{
					comboBox1.Text = comboBox1.Items[0].ToString();
					comboBox1.SelectedIndex = 0;
				}
						
			}
			#endregion
			
		#endregion
			
		#region Functions

			#region Validation
				/// <summary>
				/// Accepts either ',' or '.' by replacing both with the current culture separator,
				/// then truncates to one decimal, for example "12,37" gives 12.3. Unreadable text
				/// gives -1 and the box is reset to "0"; MAJ_C then clamps that value to Cmin. The
				/// result is also stored in valeur_capa.
				/// </summary>
				private double ValidC() // Validation des valeur saisies
				{
					double val;
				
					try{val = Convert.ToDouble(InputC.Text.Replace(",",SeparateurDecimal).Replace(".",SeparateurDecimal));} // Obligation de remplacer la virgule par un point ou l'inverse selon les réglages PC
					catch(System.FormatException){ val = -1; InputC.Text = "0"; } // Si erreur de valeur val prend -1 comme valeur.
				
					val = Math.Floor(val*10); // Arrondi à 1 chiffre après la virgule
					val = val / 10; // Pas exemplle : 10pF entré par l'utilisateur deviendra 10,0pF
				
					valeur_capa = val; // Variable globale (Mise à jour)
					return val; // Retourne la valeur validée à la fonction appelante
				}
		     
				/// <summary>
				/// Reads the box in the current unit, rounds to three decimals of that unit and
				/// returns GHz. For example 433.3333 in MHz gives 433333.3, rounded to 433333, then
				/// 433.333, then 0.433333 GHz. Unreadable text falls back to 500 MHz in either mode,
				/// shown in the box in the current unit (500, or 0.5 in GHz mode).
				/// </summary>
				private double ValidF() // Validation des valeurs saisies  Idem précédent
				{
					double val;
					
					try{val = Convert.ToDouble(InputF.Text.Replace(",",SeparateurDecimal).Replace(".",SeparateurDecimal));} // Obligation de remplacer la virgule par un point ou l'inverse selon les réglages PC
					catch(System.FormatException){ val = 500; // C'est 500 MHz qui seront utlisés pour la validation en cas d'erreur
						if (!is_mhz) // En GHz, 500 MHz valent 0,5 GHz
							val = val/1E3;
						InputF.Text = val.ToString();
					}
					
					val = val*1E3;
					val = Math.Round(val); // On arrondi à des valeurs de fréquence proche des valeurs de fréquences de test
					val = val /1E3;
					if(is_mhz)
						val = val/1E3; // GHz
					return val; // Retourne la valeur validée à la fonction appelante	
				}
			#endregion
			
			#region MAJ - Mise à jour d'éléments
			
				/// <summary>
				/// Nothing happens unless reset_liste or update_liste is set and the capacitance is
				/// non-zero. The matching files are found, sorted by Sort at the current frequency,
				/// and listed with the selected one marked. Only reset_liste moves the selection to
				/// the first sorted part. MAJ_Donnees then reloads ind_selected, which must be a
				/// valid file index at that point.
				/// </summary>
				private void MAJ_List(double valeur_C, double valeur_F, bool reset_liste, bool update_liste) // Gere l'affichage des elements à l'ecran
				{
					int i;
					string item = "";
					if (reset_liste || update_liste)
					{
						if (valeur_C != 0)
						{
							IndFichiersSelect = null;
							IndFichiersSelect = Trouve_FichiersOk(valeur_C); // Indice des fichiers commençant avec la capacité validée
							//Affichage des resultats
							
							listBox1.Items.Clear();
							
							if((IndFichiersSelect != null) && (IndFichiersSelect.Length > 0))
							{
								IndFichiersSelect = Tri_general(IndFichiersSelect, valeur_F); // Tri
								if(reset_liste) ind_selected = IndFichiersSelect[0]; // Premier fichier selectionné à la capacité demandé
								
								for(i = 0 ; i< IndFichiersSelect.Length ; i++)
								{
									if(IndFichiersSelect[i] == ind_selected)
									{
										item = Formate_liste(Path.GetFileNameWithoutExtension(ListeFichiers[IndFichiersSelect[i]]),IndFichiersSelect[i],true);
									}
									
									else
									{
										item = Formate_liste(Path.GetFileNameWithoutExtension(ListeFichiers[IndFichiersSelect[i]]),IndFichiersSelect[i],false);
									}
									listBox1.Items.Add(item);
								}
							}
							
							MAJ_Donnees(ind_selected);
							
						}
						
					}
				}
			
				/// <summary>
				/// When the standard and extended voltages differ, the file name carries a
				/// parenthesised part. With Extended Voltage checked, the three characters after
				/// the last '(' replace the first three characters of the name, so "abcdef(ghi)"
				/// shows as "ghidef"; otherwise everything from '(' on is dropped. The selected
				/// entry gets a tab and "&lt;=".
				/// </summary>
				private string Formate_liste(string label, int ind_fichier, bool selected){
					string txt = label;
					
					if(ListeVoltage[ind_fichier] != ListeVoltageExt[ind_fichier])
					{
						if(ExtVoltage.Checked)
							txt = label.Substring(label.LastIndexOf('(')+1, 3) + label.Substring(3, label.LastIndexOf('(')-3);
						else
							txt = label.Substring(0, label.LastIndexOf('('));
					}
					
					if(selected)
						txt += "\t<=";
						
						return txt;
				}
				
				/// <summary>
				/// MAJ_Graphe(true) must run while current_data is still set, otherwise it would
				/// return without clearing the curves. Nulling current_data afterwards makes the
				/// later display and plot calls skip this part.
				/// </summary>
				private void ResetAffichage()
				{
					//Mise à jour des textboxs
					CrBox.Text = "";
          			UrBox.Text = ""; 
					SRFBox.Text = "";
					ZphBox.Text = "";
					ZmBox.Text = ""; 
					XBox.Text = ""; 
					ESRBox.Text = ""; 
					QBox.Text = ""; 
					ind_selected = -1;
					MAJ_Graphe(true);
					current_data =null; // Pour faire sauter les boutons suplémentaire lorsque aucune donnée n'est présente
				}
		     
		     	/// <summary>
		     	/// An unknown Sort value returns a zero-filled array of the same length.
		     	/// </summary>
		     	private int[] Tri_general(int[] tab_entre, double F)
		     	{
		     		int[] tab_out = new int[tab_entre.Length];
					switch(Sort)
					{
						case 0 : tab_out = Tri_Q(tab_entre, F);
						break;
						case 1 : tab_out = Tri_ESR(tab_entre, F);
						break;
						case 2 : tab_out = Tri_Voltage(tab_entre);
						break;
						case 3 : tab_out = Tri_Taille(tab_entre);
						break;
						case 4 : tab_out = Tri_SRF(tab_entre);
						break;
						default:
						break;
					}
					return tab_out;
		     	}
		     
				/// <summary>
				/// Uses the extended voltage list when the checkbox is set, sorts the values in
				/// descending order, and maps the sorted positions back to file indices.
				/// </summary>
				private int[] Tri_Voltage(int[] tab_ind) // Entrée = tableaux des indices à trier / Sortie = tableaux de sortie (indice triés)
				{
				
					int i;
					int[] ind_Fichiers = new int[tab_ind.Length];
					int[] ind_tri;
					double[] Liste_volt_tri;
				
					Liste_volt_tri = new double[tab_ind.Length];
				
					for(i = 0 ; i < tab_ind.Length ; i++)
					{
						if(!ExtVoltage.Checked) {Liste_volt_tri[i] = ListeVoltage[tab_ind[i]];}
						else {Liste_volt_tri[i] = ListeVoltageExt[tab_ind[i]];}
						
					}
					
					ind_tri = Tri_Tableau(Liste_volt_tri, 1); // Tri par tension décroissante
					
					for(i = 0 ; i < Liste_volt_tri.Length ; i++){ // Mise en forme indices triés
						ind_Fichiers[i] = tab_ind[ind_tri[i]];
					}
					
					return ind_Fichiers;
				}
				
				/// <summary>
				/// Finds each file's series as the row of tab_series whose index range [0]..[1]
				/// contains it, then sorts in ascending order on nom_series[row][1] parsed as a
				/// number.
				/// </summary>
				private int[] Tri_Taille(int[] tab_ind) // Entrée = tableaux des indices à trier / Sortie = tableaux de sortie (indice triés)
				{
					int i, j;
					int[] ind_Fichiers = new int[tab_ind.Length];
					int[] ind_tri;
					double[] Liste_taille_tri;
					
					Liste_taille_tri = new double[tab_ind.Length];
					
					for(i = 0 ; i < tab_ind.Length ; i++)
					{
						j=0;
						while((j < tab_series.Length) && ((tab_ind[i] < tab_series[j][0])||((tab_ind[i] > tab_series[j][1]))))
						{ // Boucle à la recherche de l'indice correspondant dans series_data
							j++;
						}
						
						Liste_taille_tri[i] = Convert.ToDouble(nom_series[j][1]);
					}
					
					ind_tri = Tri_Tableau(Liste_taille_tri, 0); // Tri par taille croissante
					
					for(i = 0 ; i < Liste_taille_tri.Length ; i++){ // Mise en forme indices triés
						ind_Fichiers[i] = tab_ind[ind_tri[i]];
					}
					
					return ind_Fichiers;
				}
				
				/// <summary>
				/// Estimates Q at F for each file by walking the rows until the stored frequency
				/// difference is no longer negative, capped at the last row. It then interpolates
				/// column 7 between rows j-1 and j with inverse-distance weights. With rows at 1.0
				/// and 1.2 GHz, Q of 100 and 80, and F of 1.05, the weights are 0.15 and 0.05, so
				/// (15+4)/0.2 = 95. Files are ordered by descending Q.
				/// </summary>
				private int[] Tri_Q(int[] tab_ind, double F)
				{
				
				int i;
				int j;
				int[] ind_out = new int[tab_ind.Length];
				int[] ind_Fichiers = new int[tab_ind.Length];
				double[] data_tab;
				double[] Liste_Q_tri;
				
				Liste_Q_tri = new double[tab_ind.Length]; // Nombre de fichiers sélectionnés
				
				for(i = 0 ; i < tab_ind.Length ; i++)
				{ // j = indice de ce qu'il y a dans data
					j = 1; // pour futur j-1 >=0
					data_tab = new double[data[tab_ind[i]].Length];
					data_tab[0] = data[tab_ind[i]][0][0] - F; // Fréquence min - F
					data_tab[1] = data[tab_ind[i]][1][0] - F;
					while((j < data_tab.Length-1) && (data_tab[j] < 0) ) // La dernière fréquence sera forcemment supérierue à la fréquence F car au moins 1 Mhz d'écart avec ce qui est à l'origine
					{ // Boucle pour récuperer data tel que data[j-1] < data[F]  et data[j] > data[F]
						data_tab[j+1] = data[tab_ind[i]][j+1][0]-F;
						j++;
					} // Apres cette boucle data[j-1] < data[F]  et data[j] > data[F] avec j-1 >=0 car reste toujours la première valeur
					
					Liste_Q_tri[i]	= (Math.Abs(F-data[tab_ind[i]][j][0]) * data[tab_ind[i]][j-1][7] + Math.Abs(F-data[tab_ind[i]][j-1][0]) * data[tab_ind[i]][j][7])  / (Math.Abs(F-data[tab_ind[i]][j][0]) +Math.Abs(F-data[tab_ind[i]][j-1][0]));
				}
				
				ind_out = Tri_Tableau(Liste_Q_tri, 1); // Tri par Q décroissant
					
				for(i = 0 ; i < Liste_Q_tri.Length ; i++){ // Mise en forme indices triés
					ind_Fichiers[i] = tab_ind[ind_out[i]];
				}
				return ind_Fichiers;
				}
				
				/// <summary>
				/// Walks rows while the stored distance |f-F| does not increase, then takes column
				/// 5 of row j-1 as is, with no interpolation, and sorts in ascending ESR order.
				/// </summary>
				private int[] Tri_ESR(int[] tab_ind, double F)
				{
				int i;
				int j;
				int[] ind_out = new int[tab_ind.Length];
				int[] ind_Fichiers = new int[tab_ind.Length]; // Taille finale du tableau d'inidice triés est connue ( dans ind_out on recupère les indices des fichiers triés parmi tab_ind càd indices de fichiers choisis)
				double[] data_tab;
				double[] Liste_ESR_tri;
				
				Liste_ESR_tri = new double[tab_ind.Length];
				
				for(i = 0 ; i < tab_ind.Length ; i++)
				{ // j = indice de ce qu'il y a dans data
					j = 1; // pour futur j-1 >=0
					data_tab = new double[data[tab_ind[i]].Length];
					data_tab[0] =  Math.Abs(data[tab_ind[i]][0][0] - F); // Fréquence min - F
					data_tab[1] =  Math.Abs(data[tab_ind[i]][1][0] - F);
					while(j < data_tab.Length-1 && data_tab[j-1] >= data_tab[j]) // La dernière fréquence sera tjs celle qui bouclera la while
					{ // Boucle pour récuperer data tel que data[j-1] < data[F]  et data[j] > data[F]
						data_tab[j+1] =  Math.Abs(data[tab_ind[i]][j+1][0]-F);
						j++;
					} // Apres cette boucle data[j-1] < data[F]  et data[j] > data[F]
					
					Liste_ESR_tri[i]	= data[tab_ind[i]][j-1][5]; // En prenant j-1 on prend la valeur qui permet de reproduire À partir du tableau cette ESR est visible telle qu'elle
				}
					
				ind_out = Tri_Tableau(Liste_ESR_tri, 0); // Tri par ESR croissant
					
				for(i = 0 ; i < Liste_ESR_tri.Length ; i++){ // Mise en forme indices triés
					ind_Fichiers[i] = tab_ind[ind_out[i]];
				}
				return ind_Fichiers;

		     	}
		     
		     /// <summary>
		     /// Sorts only on the per-file SRF list, so the frequency has no effect on this order.
		     /// </summary>
		     private int[] Tri_SRF(int[] tab_ind)
				{
				int i;
				int[] ind_out;
				int[] ind_Fichiers = new int[tab_ind.Length]; // Taille finale du tableau d'inidice triés est connue ( dans ind_out on recupère les indices des fichiers triés parmi tab_ind càd indices de fichiers choisis)
				double[] Liste_SRF_tri;
				
				Liste_SRF_tri = new double[tab_ind.Length];
				
				for(i = 0 ; i < tab_ind.Length ; i++)
				{
						Liste_SRF_tri[i]	= ListeSRF[tab_ind[i]];
				}
					
				ind_out = Tri_Tableau(Liste_SRF_tri, 1); // Tri par SRF décroissant
					
				for(i = 0 ; i < Liste_SRF_tri.Length ; i++){ // Mise en forme indices triés
					ind_Fichiers[i] = tab_ind[ind_out[i]];
				}
				return ind_Fichiers;

		     	}
		     
		     /// <summary>
		     /// Selection sort that returns the original positions in sorted order: a=0 is
		     /// ascending, a=1 is descending. It also reorders tab_entre in place, so callers must
		     /// not reuse that array. Ties keep the earliest remaining element, because the
		     /// comparisons are strict. Any other value of a returns the identity order 0..n-1.
		     /// </summary>
		     private int[] Tri_Tableau (double[] tab_entre, int a) // Trie le tableau tab_entré et sort un tableau d'indice correspondant à l'ordre dans le tableau entré
		     {
		     	 	int temp;
		     	 	int max_ind;
					int i, j;
					int[] ind_tri = new int[tab_entre.Length];
					double Max, min;
					double d_temp;
					
					for(i = 0 ; i < ind_tri.Length ; i++){ // Initialisation des indices
					ind_tri[i] = i;
					}
					
		     	 	switch(a)
		     	 	{
		     	 			case 0: // Order Croissant
					
					for(i = 0 ; i < tab_entre.Length ; i++)
					{
						//Tri
						min = tab_entre[i];
						max_ind = i;
						
						for(j = i ; j < tab_entre.Length ; j++)
						{// Recherche du miniimum et de l'indice dans le tableau
							if( tab_entre[j] < min ) // Il y a au moins une valeur différente dans le tableau et on veut la chercher plus loin en incrémentant i.
							{
								min = tab_entre[j];
								max_ind = j;
							}
						}
						
						// Inversion indice
						temp = ind_tri[max_ind];
						ind_tri[max_ind] = ind_tri[i];
						ind_tri[i] = temp;
						
						// Inversion valeurs 	
						d_temp = tab_entre[max_ind];
						tab_entre[max_ind] = tab_entre[i];
						tab_entre[i] = d_temp;
					}
						break;
						
						case 1 : // Ordre décroissant

					for(i = 0 ; i < tab_entre.Length-1 ; i++)
					{
						Max = tab_entre[i];
						max_ind = i;
						
						for(j = i ; j < tab_entre.Length ; j++)
						{// Recherche du maximum et de l'indice dans le tableau
							if( tab_entre[j] > Max ) // Il y a au moins une valeur différente dans le tableau et on veut la chercher plus loin en incrémentant i.
							{
								Max = tab_entre[j];
								max_ind = j;
							}
						}
						
						// Inversion indice
						temp = ind_tri[max_ind];
						ind_tri[max_ind] = ind_tri[i];
						ind_tri[i] = temp;
						
						// Inversion valeurs 	
						d_temp = tab_entre[max_ind];
						tab_entre[max_ind] = tab_entre[i];
						tab_entre[i] = d_temp;
					}
						break;
					}
					return ind_tri;
		     }
		     
			
			
			/// <summary>
			/// Returns at most one file per series: the file whose capacitance is closest to
			/// valeur_C. A series counts only if valeur_C passes its capacitance bounds and the
			/// chosen file's first and last rows enclose the frequency from ValidF. The result
			/// holds file indices, with rejected series removed.
			/// </summary>
			private int[] Trouve_FichiersOk(double valeur_C) // Retourne le tableau des indices des fichiers
			{
				int i, j, cpt, cpt_F;
				int ind_min;
				int[] index_finale;
				int[] Out_tab = new int[tab_series.Length];
				int[] cond_F;
				
				double min;
				double F;
				double[] tab_dist = new double[ListeCapas.Length];
				
				for(i = 0 ; i < ListeCapas.Length ; i++) // Enregistrement de la distance entre la capacité demandée et les capacités de tous les fichiers disponibles dans dossier
				tab_dist[i] = Math.Abs(valeur_C - ListeCapas[i]);
				
				cpt_F = 0;
				F = ValidF();
				for(i = 0 ; i < tab_series.Length ; i++)
				{
					Out_tab[i] =-1; // Par défaut aucun n'est bon
					
					// The first test truncates toward zero, so a value up to 0.1 below column 2
					// still passes (-0.05 × 10 = -0.5, which becomes 0). The second compares
					// tenths, for example a column 3 value of 1.0 rejects 1.1, since 10 < 11.
					if(((int)((valeur_C-tab_series[i][2])*10)>= 0) && (Math.Floor(10*tab_series[i][3]) >= Math.Floor(10*valeur_C))) // Deuxième test permet d'eliminer les valeurs comme 1,04 et 1,12 dont les fichiers attitrés n'ont pas de correspondances en capacité exacte	
					{ // Si la capa demandée est superieure ou égale à la capa min et si la capacité demandé est infèrieur ou égale à la capa max
						Out_tab[cpt_F] = i; // Index dans tab_series
						cpt_F ++; // Variable servant à indexer le nouveau tableau des conditions OK
					}
					
				}
				
				cpt = 0;
				cond_F = new int[cpt_F];
				
				for(i = 0 ; i < cpt_F ; i++)// On ne prends que les fichiers s'il y en a de la serie correspondant à la capacité
				{
					if(Out_tab[i] != -1)
					{ // Si la serie respecte les conditions préalables en C
						// The search is seeded with the series' first file. The >=
						// comparison lets the last file with an equal distance win, for example
						// distances 0.2 and 0.2 pick the second.
						ind_min = (int)tab_series[Out_tab[i]][0]; // Valeur initiale en cas de série avec un seul file
						min = tab_dist[ind_min];
						
						for(j = (int)tab_series[Out_tab[i]][0];  j <= (int)tab_series[Out_tab[i]][1] ; j ++ )
						{ // Trouver le fichier le plus proche en C dans la liste des séries répondant aux conditions
							if(min >= tab_dist[j])
							{
								min = tab_dist[j];
								ind_min = j;
							}
						}
						
						// Test s'il existe au moins un fichier de cette série couvrant la plage de fréquence choisie
						if(data[ind_min][0][0] <= F && data[ind_min][data[ind_min].Length-1][0] >= F)
						{
							cpt++;
							cond_F[i] = ind_min; 
						}
						else
						{
							cond_F[i] = -1;
						}
					}
				}
				
				// Création du tableau sans les valeurs = -1;
				j = 0;
				// cpt counts exactly the kept entries, so skipping -1 values in cond_F never reads
				// past its end.
				index_finale = new int[cpt];
				for(i = 0 ; i < cpt ; i++)
				{
					while(cond_F[j] == -1){
						j++;
					}
					index_finale[i] = cond_F[j];
					j++;
				}
				
				return index_finale;
			}
			
			/// <summary>
			/// Returns {max, min, index of max, index of min}; a null array gives all zeros, and a
			/// non-null array needs at least one element.
			/// </summary>
			private double[] MinMax (double[] tab)
			{
				double[] res = new double[4]; // Max/Min
				if (tab != null)
				{
					int i;
					res[0] = tab[0];
					res[1] = tab[0];
					res[2] = 0;
					res[3] = 0;
					for (i = 0 ; i < tab.Length ; i++)
					{
						if (res[0] < tab[i])
						{
							res[0] = tab[i];
							res[2] = i;
						}
						if (res[1] > tab[i])
						{
							res[1] = tab[i];
							res[3] = i;
						}
					}
				}
				return res;
			}
			
			/// <summary>
			/// With direct set, C itself is clamped to [Cmin, Cmax]; otherwise C+delta is clamped.
			/// Values of 10 or more are then truncated to whole pF, so 10.5 becomes 10. The list is
			/// rebuilt with reset, so the best part for the new capacitance becomes the selection.
			/// </summary>
			private void MAJ_C(bool direct, double C , double delta) // Direct, valeur de C, delat sert uniquement si direct est false
			{
				
				if(direct)
				{ // Si valeur de C donnée 
					if(C >= Cmax)
			            C = Cmax;
					else if(C <= Cmin)
			            C = Cmin;
				}
				else   // Si augmentation ou diminutation de C
				{
					if(C + delta >= Cmax)
			            C = Cmax;
					else if(C + delta <= Cmin)
				      C = Cmin;
			          else
				          C += delta;
				}
	            if (C >= 10 && C != ((int)C)) {
	            	C = ((int)C); // arrondit à l'inférieur
	        	}
				
	            InputC.Text = C.ToString(); // MAJ de la textbox
	            valeur_capa = C; // Variable globale
	            MAJ_List(C,ValidF(), true, false); // Affichage à l'écran
			}
			
			/// <summary>
			/// F and delta are in GHz and clamped to the current file's range; the result is
			/// written back in the display unit, for example 0.5 GHz shows as 500 in MHz mode. The
			/// list is rebuilt without reset, keeping the part, and the values are recomputed at
			/// the new frequency.
			/// </summary>
			private void MAJ_F(bool direct, double F , double delta) // Direct, valeur de F, delta sert uniquement si direct est false	
			{
				if(direct)
				{ // Si valeur de F donnée directement par user
					if(F >= Fmax)
			              F = Fmax;
					else if(F <= Fmin)
			             F = Fmin;
				}
				else
				{ // Modif par + ou -
					if(F + delta >= Fmax)
			             F = Fmax;
					else if(F + delta <= Fmin)
					{
				          F = Fmin;
					}
			          else // Valeur entrée par utilisateurs validée
				         F = F + delta;
				}
		            
				F = F*1E3; // MHz
				if(is_mhz == false) // GHz
					F = F/1E3;
				
	            InputF.Text = F.ToString(); // MAJ de la textbox
	            MAJ_List(ValidC(),ValidF(), false, true); // Affichage à l'écran
	            ReAffiche_Donnees(-1, true, false);
			}
			
			/// <summary>
			/// Shares the file's rows into current_data and finds its series from the index ranges
			/// in tab_series. It sets SRF, Cr and Ur, with Ur taken from the extended list when
			/// checked, and narrows Fmin and Fmax to this file. It then recomputes and redraws
			/// through ReAffiche_Donnees.
			/// </summary>
			private void MAJ_Donnees(int ind_fichier) // Maj du data global, du label sur la serie etc...
			{
					int i;
					int nb_f = data[ind_fichier].Length;
					current_data = new double[nb_f][];
					for (i = 0 ; i < nb_f ; i+= 1)
					{
						current_data[i] = data[ind_fichier][i];
					}
					i = 0;
					while((i < tab_series.Length) && ((ind_fichier < tab_series[i][0])||((ind_fichier > tab_series[i][1]))))
					{ // Boucle à la recherche de l'indice correspondant dans series_data
						i++;
					}
					ind_serie = i; // Indice du fichier de la serie
					
					//Element serie
					current_SRF = ListeSRF[ind_fichier];
					current_Cr = ListeCapas[ind_fichier];
					if(ExtVoltage.Checked) current_Ur = ListeVoltageExt[ind_fichier];
					else current_Ur = ListeVoltage[ind_fichier];
					Fmin = current_data[0][0];
					Fmax = current_data[current_data.Length-1][0];
					
					ReAffiche_Donnees(ind_fichier, true,true);
			}
			
			/// <summary>
			/// MAJ_Imax runs first, so the power boxes update even when only the curve changes.
			/// With change_freq set, the first row with a frequency at or above F is found starting
			/// at row 1, and ESR, X and Q are linearly interpolated. For example rows at 1.0 and
			/// 1.2 GHz with F of 1.05 give d1 = 0.2, d2 = 0.05 and d3 = 0.15, so ESR = (ESR0×0.15 +
			/// ESR1×0.05)/0.2. |Z| is sqrt(ESR²+X²), and the phase is atan(X/ESR) in degrees,
			/// within ±90. A frequency outside the file's range clears the display.
			/// </summary>
			private void ReAffiche_Donnees(int ind_fichier,bool change_freq, bool redraw)
			{
				
				double d1,d2,d3;
				double esr, x;
            	int ind_f;

            	System.Globalization.NumberFormatInfo valformat2 = new System.Globalization.NumberFormatInfo(); // Pour X, Q et Z
            	System.Globalization.NumberFormatInfo valformat3 = new System.Globalization.NumberFormatInfo(); // Pour les autres valeurs
            	valformat2.NumberDecimalDigits = 1;
            	valformat2.NumberGroupSeparator = "";
            	valformat3.NumberDecimalDigits = 3;
            	valformat3.NumberGroupSeparator = "";
				
            	MAJ_Imax();
            	// Données électriques
            	if(current_data != null) // Pour éviter que de gros plantages surviennent lorsqu'il n'y a pas de données
            	{
            		if(change_freq) // Si les valeurs doivent être recalculées à la fréquence saisie
            		{
            			
            			double val_F = ValidF();
            			// MAJ des textbox des résultats
            			CrBox.Text = current_Cr.ToString(); // Pas de conversion preferable de l'utiliser par rapport à ValidC qui peut donner un résultat approximatif sur le nom de la série
            			UrBox.Text = current_Ur.ToString();
            			SRFBox.Text = current_SRF.ToString("N",valformat3);
            			if((val_F >= current_data[0][0])&&(val_F <=  current_data[current_data.Length -1][0]))
            			{
            				ind_f =1;
            				while((ind_f < current_data.Length-1)&&(val_F > current_data[ind_f][0]))
            				{ind_f++;}
            			
            				//Interplation à la frequence selectionnée		
	            			d1 = current_data[ind_f][0] - current_data[ind_f-1][0];
		    				d2 = val_F-current_data[ind_f-1][0];
		    				d3 = current_data[ind_f][0]-val_F;
		    			
		    				esr = (current_data[ind_f-1][5]*d3+current_data[ind_f][5]*d2)/d1;
		    				x = (current_data[ind_f-1][6]*d3+current_data[ind_f][6]*d2)/d1;
		            		QBox.Text = ((current_data[ind_f-1][7]*d3+current_data[ind_f][7]*d2)/d1).ToString("N",valformat2);
		            		ESRBox.Text = esr.ToString("N",valformat3);
		            		XBox.Text = x.ToString("N",valformat2);
		            		ZmBox.Text = (Math.Sqrt(esr*esr + x*x)).ToString("N",valformat2);
		            		ZphBox.Text = (Math.Atan(x/esr)*180/Math.PI).ToString("N",valformat2);
            			}
            			else{ ResetAffichage();}
            		}	
            	}
            	if (redraw)
            	{
	            	MAJ_Graphe(false);
            	}
            	
			}
			
			/// <summary>
			/// With reset set, the curves are cleared but axes and grid are still configured and
			/// refreshed. Otherwise the x values are the frequencies in GHz, and y comes from the
			/// column or from Tab_Imax chosen by Courbe. The phase curves force a linear Y axis,
			/// and y_log is disabled for them.
			/// </summary>
			private void MAJ_Graphe(bool reset)
			{
				if(current_data != null) // Dans l'eventualité d'un replotage sur série vide par mégarde
				{
				int i;
				int nbpoints = current_data.Length;
				string titre = "";
				System.Drawing.Color color= Color.Black;
				
				double Delta_x;
				double Delta_y;
				
				double[] y = new double[nbpoints];
				double[] y2 = new double[nbpoints];
				double[] x = new double[nbpoints];
				
				double[] ESRtable = new double[4];
				double[] Qtable = new double[4];
				
				if(Pane == null)
				{
					Pane = new GraphPane() ;
					Pane = zedGraphControl1.GraphPane;
				}
				

				Pane.CurveList.Clear();// mise à 0 des séries

				if(!reset)
				{					
					for(i = 0; i < nbpoints ; i ++)
					x[i] = current_data[i][0];
					
					switch(Courbe)
	           		{
	           			case 0 : //ESR

					            for(i = 0; i < nbpoints ; i ++)
					            y[i] = current_data[i][5];
					            
					            color = Color.Red;
					            titre = "ESR";
					            y_log.Enabled=true;
				                break;
				                
				           case 1 : // Q
				           
					            for(i = 0; i < nbpoints ; i ++)
					            y[i] = current_data[i][7];
					            
					            color = Color.Blue;
					            titre = "Q";
					            y_log.Enabled=true;
				                break;
				           
				           case 2 : // ESR et Q sur le même graphe
				           
					            for(i = 0; i < nbpoints ; i ++)
					            {
					            	y[i] = current_data[i][5];
					            	y2[i] = current_data[i][7];
					            }
					            
					            color = Color.Red;
					            titre = "ESR and Q";
					            y_log.Enabled=true;
				                break;
				                
				           case 3 : // Imax

					            for(i = 0; i < nbpoints ; i ++ )
					            y[i] = Tab_Imax[i];
					            
					            color = Color.Chartreuse;
					            titre = "Imax";
					            y_log.Enabled=true;
				                break;
				                
				           case 4 : // S11m

					            for(i = 0; i < nbpoints ; i ++)
					            y[i] = current_data[i][1];
					            
					            color = Color.Green;
					            titre = "S11m";
					            y_log.Enabled=true;
					            
				                break;
				                
				           case 5 : // S11ph

					            for(i = 0; i < nbpoints ; i ++)
					            y[i] = current_data[i][2];
					            
					            color = Color.DarkGreen;
					            titre = "S11ph";
					            y_log.Enabled=false;
				                break;
				                
				           case 6 : // S21m

					            for(i = 0; i < nbpoints ; i ++)
					            y[i] = current_data[i][3];
					            
					            color = Color.Cyan;
					            titre = "S21m";
					            y_log.Enabled=true;
				                break;
				                
				           case 7 : // S21ph

					            for(i = 0; i < nbpoints ; i ++)
					            y[i] = current_data[i][4];
					            
					            color = Color.DarkCyan;
					            titre = "S21ph";
					            y_log.Enabled=false;
				                break;			
	           		default :
	           		y_log.Enabled=true;
	           		break;
	           		}
					
					// Label des axes
					ESRtable = MinMax(y);
					if(!is_ylin)
					{
						if(Courbe == 5 || Courbe == 7)
						{
							y_log.Checked = false;
							y_lin.Checked = true;
							is_ylin = true;
							Pane.YAxis.Type = AxisType.Linear;
						}
					}

					Pane.Title.Text = "";
					Pane.XAxis.Title.Text = "Frequency (GHz)";
					
					// Label des axes
					if(is_mhz == true)
					{
						// Both units pad the axis by a twelfth of the last frequency, so a 6 GHz
						// sweep ends the axis at 6.5; the x data stays in GHz.
						Delta_x = x[x.Length-1]/12; // Définition d'un delta pour que les courbes ne touchent pas les extrémités des graphes + plage de fréquence une seule fois
					}
					else
					{
						Delta_x = x[x.Length-1]/12;
					}
					
					Pane.XAxis.Scale.Min = 0;
					Pane.XAxis.Scale.Max = x[x.Length-1] + Delta_x;
					Pane.YAxis.Title.Text = titre;
					
					if(Courbe == 2) // 2 courbes sur le même graphe --> bidouillage
					{
						Pane.AddCurve("ESR", x, y, color, SymbolType.None);
						Pane.AddCurve("Q", x, y2, Color.Blue, SymbolType.None);
						Qtable = MinMax(y2);
						if(ESRtable[0] != 0 && ESRtable[1] != 0 && Qtable[0] != 0 && Qtable[1] != 0)
						{
							// For the dual curve, the padding is a quarter of the wider of the ESR
							// and Q spans, and the axis covers both curves.
							Delta_y = Math.Max(ESRtable[0] - ESRtable[1], Qtable[0]-Qtable[1])/4;
							Pane.YAxis.Scale.Max = Math.Max(ESRtable[0], Qtable[0]) + Delta_y;
							
							if(is_ylin == false && Math.Min(ESRtable[1], Qtable[1]) - Delta_y <= 0) Pane.YAxis.Scale.Min = Math.Min(ESRtable[1], Qtable[1]);
							else Pane.YAxis.Scale.Min = Math.Min(ESRtable[1], Qtable[1]) - Delta_y;
						}
					}
					else
					{
						Pane.AddCurve(titre, x, y, color, SymbolType.None);
						// Manual limits are set only when both the maximum and the minimum are
						// non-zero. The padding is a quarter of the span. On a log axis a
						// non-positive lower bound is replaced by min/10, so ESR from 0.05 to 0.45
						// gives a maximum of 0.55 and a minimum of 0.005.
						if(ESRtable[0] != 0 && ESRtable[1] != 0)
						{
							Delta_y = (ESRtable[0] - ESRtable[1])/4;
							Pane.YAxis.Scale.Max = ESRtable[0] + Delta_y;
							
							if(is_ylin == false && ESRtable[1] - Delta_y <= 0) Pane.YAxis.Scale.Min = ESRtable[1]/10;
							else Pane.YAxis.Scale.Min = ESRtable[1] - Delta_y;
						}
					}

				}
				
				// Mise à jour des échelles et reconstuction graphiques
				
				if(is_ylin == false) // Log
					{
						Pane.YAxis.Type = AxisType.Log;
						Pane.YAxis.Scale.IsUseTenPower = false;
					}
					else
					{
						Pane.YAxis.Type = AxisType.Linear;
					}
					
					if(is_xlin == false) // Log
					{
						Pane.XAxis.Type = AxisType.Log;
						Pane.XAxis.Scale.IsUseTenPower = false;
					}
					else
					{
						Pane.XAxis.Type = AxisType.Linear;
					}
				
				// Ajout des lignes 
				Pane.XAxis.MajorGrid.IsVisible = true;
				Pane.YAxis.MajorGrid.IsVisible = true;
				Pane.XAxis.MajorGrid.Color = Color.Gray;
				Pane.YAxis.MajorGrid.Color = Color.Gray;

				zedGraphControl1.IsShowPointValues = true;
				zedGraphControl1.PointValueFormat = "f2";
	            
	            zedGraphControl1.RestoreScale(Pane);
				
				zedGraphControl1.GraphPane.XAxis.Scale.Format = "G";
				zedGraphControl1.GraphPane.YAxis.Scale.Format = "G";
				zedGraphControl1.AxisChange();

				
				zedGraphControl1.Refresh();
				this.Refresh();
				}
			}
			
			/// <summary>
			/// Must run before is_mhz changes. When leaving MHz, the GHz value from ValidF is
			/// written as is; when leaving GHz, it is multiplied by 1000 back to MHz.
			/// </summary>
			private void MAJ_FreqBox() // Pour conversion lors du changement d'unité de la fréquence
			{
				double F = ValidF();
				if(is_mhz == false) F = F*1E3;
				InputF.Text = F.ToString(); // MAJ de la textbox
			}
		
			/// <summary>
			/// Runs after is_degC is flipped and converts the current value, for example 25 °C to
			/// 77 °F. The °F range of -193 to 257 is the °C range of ±125 converted. Changing Value
			/// raises InputExtTempValueChanged, which recomputes Imax.
			/// </summary>
			private void MAJ_temp()
			{
				if(is_degC)
				{
					unite_temp_label.Text = "°C";
					decimal degC = (InputExtTemp.Value - 32)*5/9; // converted before the °C limits clamp the °F value
					InputExtTemp.Minimum = -125;
					InputExtTemp.Maximum = 125;
					InputExtTemp.Value = degC;
				}
				else
				{
					unite_temp_label.Text = "°F";
					InputExtTemp.Minimum = -193;
					InputExtTemp.Maximum =  257;
					InputExtTemp.Value = (InputExtTemp.Value*9/5) + 32;
				}
			}
		
			/// <summary>
			/// Uses the first row whose frequency is at or above F, capped at the last row, with
			/// that row's ESR not interpolated. R1 and R2_15k combine in parallel into Rgeo, and
			/// Ser_Resistance is the mean of Rgeo and RthjA. The power limit is
			/// sqrt(ΔT/(R×ESR))/sqrt(duty), where ΔT is temp_capa minus the ambient temperature in
			/// °C: ΔT 100, R×ESR 5 and duty 50% give 4.47/0.707 = 6.32. The voltage limit
			/// V×C×√2×π×F×1e-3 equals 2πFC·V/√2 with C in pF and F in GHz: 100 V, 10 pF and 1 GHz
			/// give 4.44. The lower of the two is shown, with its name.
			/// </summary>
			private void Calc_Imax(bool all_values)
			{
				int ind_fichier, i;
				double R1, R2_15k, Rgeo, RthjA, Lpcb_thz, Wpcb_thz ,Lpcb_toa, over_temp_max, exempt_limit, val_imax, Ser_Resistance, input_volt;
				double F;
				System.Globalization.NumberFormatInfo valformat2 = new System.Globalization.NumberFormatInfo();
				valformat2.NumberDecimalDigits = 2;
				valformat2.NumberGroupSeparator = "";
				// f en GHz
				F = ValidF();
				
				// Selection de l'index du PBC
				
				if(ComboPCB.SelectedIndex == -1) ind_fichier = 0;
				else ind_fichier = ComboPCB.SelectedIndex;
				
				// The empty loop only positions i on that row.
				for(i = 0 ; i < current_data.Length -1 && (F > current_data[i][0]) ; i++){}
				
				Lpcb_thz = 0.001*tab_PCB[ind_fichier];
				Lpcb_toa = 0.39;
            
            	R1 = 4/(Lpcb_thz*tab_series[ind_serie][6]*1.67);
            	
            	R2_15k = 4/(Lpcb_toa*tab_series[ind_serie][6]*0.07);
            	Rgeo = R2_15k*R1/(R1+R2_15k);
            	
            	Wpcb_thz = 0.012;
				RthjA = tab_series[ind_serie][4]/(2 * Wpcb_thz * tab_series[ind_serie][6] * tab_series[ind_serie][8]);

				
				Ser_Resistance = ((Rgeo + RthjA)/2);
				
				if(ExtVoltage.Checked) input_volt = ListeVoltageExt[ind_selected];
				else input_volt = ListeVoltage[ind_selected];
				
				if(is_degC == true) over_temp_max = temp_capa - (double)InputExtTemp.Value; // (double) convertit InputEtxTemp.Value en double (valeur = decimal dans classe Numeric)
				else over_temp_max = temp_capa - ((double)InputExtTemp.Value-32)*5/9; // Sinon les valeurs sont en F
				
				val_imax = Math.Sqrt(over_temp_max/(Ser_Resistance*current_data[i][5]))/Math.Sqrt((double)InputDuty.Value/100);
				exempt_limit = input_volt*ListeCapas[ind_selected]*Math.Sqrt(2)* Math.PI * F * Math.Pow(10, -3);
					
				if(val_imax > exempt_limit)
				{
					// The power box shows Imax divided by the duty fraction, so 4.44 at 50% gives
					// 8.89.
					PowerBox.Text = ((100*exempt_limit/(double)InputDuty.Value)).ToString("N",valformat2);
					LimitationBox.Text = "Voltage";
					ImaxBox.Text = exempt_limit.ToString("N",valformat2);
				}
				else
				{
					PowerBox.Text = ((100*val_imax/(double)InputDuty.Value)).ToString("N",valformat2);
					LimitationBox.Text = "Power";
					ImaxBox.Text = val_imax.ToString("N",valformat2);
				}
				
				// Fills Tab_Imax with the same two limits at every row, each using that row's own
				// frequency and ESR.
				if(all_values) // Dans l'eventualité de tracer de l'Imax en fonction de la fréquence
				{
					Tab_Imax = null;
					Tab_Imax = new double[current_data.Length];
					for(i = 0 ; i < current_data.Length ; i ++)
					{
						val_imax = Math.Sqrt(over_temp_max/(Ser_Resistance*current_data[i][5]))/Math.Sqrt((double)InputDuty.Value/100);
						exempt_limit = input_volt*ListeCapas[ind_selected]*Math.Sqrt(2)* Math.PI * current_data[i][0] * Math.Pow(10, -3);
						if(val_imax > exempt_limit)
						Tab_Imax[i] = exempt_limit;
						else Tab_Imax[i] = val_imax;
					}
				}
			}
		
			/// <summary>
			/// Only the Imax curve needs the per-row table and a redraw; for any other curve the
			/// boxes alone are refreshed.
			/// </summary>
			private void MAJ_Imax()
			{
				if(Courbe == 3) // Tableau de valeurs pour tracé
				{
					Calc_Imax(true);
					MAJ_Graphe(false);
				}
				
				else // Calcul simple
				{
					Calc_Imax(false);
				}
			}
			
			/// <summary>
			/// Reads PCB.ini in two passes: the first counts lines starting with '#' to size the
			/// arrays, the second parses each line as "#name=value". Each '#' line must contain '='
			/// and a number, accepting ',' or '.' as the decimal mark. The names replace the
			/// designer's combo items. A missing file shows an error and ends the process.
			/// </summary>
			private void RecupPCB() // Recupere les informations dans un fichier spécifique
			{
				int cpt = 0;
				string data;
				string[] splitted_data;
				Regex commentregex = new Regex("^#"); // Repère les lignes décrivant un PCB
				
				if(File.Exists(Initial_Path + "\\Data\\PCB.ini")) // S'il y a un pb de chargement de fichier PCB, les listes seront null. Donc syntaxe if(PCB != null)...
				{
					StreamReader myreader = new StreamReader(Initial_Path + "\\Data\\PCB.ini");
					while(!myreader.EndOfStream)
					{
                        data = myreader.ReadLine();
                        if (commentregex.IsMatch(data))
                            cpt++;
					}
					
					nom_PCB = new string[cpt]; // Noms des PCB utilisés
					tab_PCB = new double[cpt];
					splitted_data = new string[2];
					myreader.Close();
					ComboPCB.Items.Clear();
					cpt=0;
					
					myreader = new StreamReader(Initial_Path + "\\Data\\PCB.ini");
					while(!myreader.EndOfStream)
					{
						data = myreader.ReadLine();
						if (commentregex.IsMatch(data))
						{
							splitted_data = data.Split('=');
							nom_PCB[cpt] = splitted_data[0].Replace("#","");
							tab_PCB[cpt] = Convert.ToDouble(splitted_data[1].Replace(",",SeparateurDecimal).Replace(".",SeparateurDecimal).Trim());
							ComboPCB.Items.Add(nom_PCB[cpt]);
							cpt ++;
						}
					}
					myreader.Close();
				}
				else
				{
					MessageBox.Show("Can't load PCB data.\rApplication should now exit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Environment.Exit(0);
				}
			}
		#endregion
		#endregion
		
	}
}
