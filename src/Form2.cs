/*
 * Builds a capacitor order code and a matching military code from a series chosen in comboBox1 and
 * a capacitance typed in InputC, and shows the case size, dimensions and rated voltage. On load it
 * copies shared tables from Form1 and MainForm into static fields, reads Data\MIL.ini, then fills
 * the options and computes every display. Each control handler stores its choice in a static field
 * such as tolerance, termination or TR, then reruns MAJ_PN and usually MAJ_MIL, which read those
 * fields and the controls. MAJ_C is the only path that clamps the capacitance to the series range
 * before refreshing the tolerance options, voltage, part number and military code, in that order.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Globalization;
using System.Text.RegularExpressions;
using System.IO;

#endregion

namespace SOLMEREN
{
	public partial class Form2 : Form
	{	
		/// <summary>
		/// Captured once from the current culture, so ValidC can accept either "," or "." as typed
		/// input.
		/// </summary>
		public static string SeparateurDecimal=NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
		
		public static string Initial_Path;
		/// <summary>
		/// Indexed by series: [s][0] holds the mechanical configuration names shown in comboBox2,
		/// and empty strings are skipped; [s][1] holds the termination letters "S", "A", "C" or "Y"
		/// that the series allows.
		/// </summary>
		public static string[][][] termi_connex;

		/// <summary>
		/// One row per '#' line of MIL.ini; each row is a list of key=value pairs split into [key,
		/// value]. Entry 0 has its '#' stripped and its key is the series name.
		/// </summary>
		public static string[][][] MIL;
		/// <summary>
		/// Per series: [0] is the code put into the part number and matched against MIL.ini; [1] is
		/// the case-size text shown in TypeBox.
		/// </summary>
		public static string[][] nom_series;
		/// <summary>
		/// Per series: [0] and [1] bound the index range searched in ListeCapas, [2] and [3] are
		/// Cmin and Cmax, [4] to [8] are the length, length tolerance, width, width tolerance and
		/// height, and [9] to [13] are 1/0 flags for coating, horizontal reel, vertical reel,
		/// military code and laser mark.
		/// </summary>
		public static double[][] tab_series;
		/// <summary>
		/// Parallel to ListeCapas and ListeVoltageExt; ind_voltage selects the entry used in all
		/// three.
		/// </summary>
		public static double[] ListeVoltage;
		public static double[] ListeVoltageExt;
		public static double[] ListeCapas;
		public static bool is_mm;
		/// <summary>
		/// Held in the unit shown by is_mm; Convert_uniteClick rescales them in place.
		/// </summary>
		public static double width,length,heigth,tol_l,tol_w;
		public static double current_Cr,Cmax,Cmin;
		/// <summary>
		/// tolerance is 0 to 7 in the order used by MAJ_tolerance; termination is 0 to 3 for S, A,
		/// C, Y; TR is 0 to 2 for bulk, horizontal and vertical reel; def_termi uses the same 0 to
		/// 3 order as termination.
		/// </summary>
		public static int ind_voltage,ind_serie,tolerance,termination,mechanical,TR,def_termi;
		/// <summary>
		/// Static, so after the first series change in the process it stays false for every later
		/// instance of the form.
		/// </summary>
		public static bool first_time=true;
		/// <summary>
		/// Maps a series index to its row in MIL, or to -1 when MIL.ini has no row with that series
		/// name.
		/// </summary>
		public static int[] tab_MIL_series;
		public static bool MIL_ok=false;

		public Form2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// With onlyC true, only the tolerance choices are reset. Capacitances of 10 pF and above
		/// get the percent set F/G/J/K with J as the default; smaller values get the pF set A/B/C/D
		/// with C as the default. Setting Checked raises the radio handlers, which update tolerance
		/// and the part number.
		/// </summary>
		private void InitOptions(bool onlyC)
		{
			TolF.Visible=false;
			TolG.Visible=false;
			TolJ.Visible=false;
			TolK.Visible=false;
			
			TolA.Visible=false;
			TolB.Visible=false;
			TolC.Visible=false;
			TolD.Visible=false;
			// Clears the hidden set before checking the default, so no radio outside the visible
			// set stays selected.
			if(current_Cr>=10)
			{
				TolA.Checked=false;
				TolB.Checked=false;
				TolC.Checked=false;
				TolD.Checked=false;
				TolJ.Checked=true;
				TolF.Visible=true;
				TolG.Visible=true;
				TolJ.Visible=true;
				TolK.Visible=true;
			}
			else
			{
				TolF.Checked=false;
				TolG.Checked=false;
				TolJ.Checked=false;
				TolK.Checked=false;
				TolC.Checked=true;
				TolA.Visible=true;
				TolB.Visible=true;
				TolC.Visible=true;
				TolD.Visible=true;
			}
			
			// The full reset, used on load and on a series change, rebuilds the packaging,
			// coating, marking, military and termination options from the series flags.
			if(!onlyC)
			{
			CoatingBox.Visible=false;
			CoatingBox.Checked=false;
			groupBox7.Visible=false;
			PackH.Visible=false;
			PackV.Visible=false;
			MILBox.Visible=false;
			label10.Visible=false;
			// Bulk becomes the default because the reel options may be hidden for the new series.
			PackB.Checked=true;
			if(tab_series[comboBox1.SelectedIndex][9]==1)
			{
				CoatingBox.Visible=true;
				groupBox7.Visible=true;
			}
			if(tab_series[comboBox1.SelectedIndex][10]==1)
			{
				PackH.Visible=true;
			}
			if(tab_series[comboBox1.SelectedIndex][11]==1)
			{
				PackV.Visible=true;
			}
			// The military box also needs MIL.ini to have loaded, so Recup_MIL has to run before
			// this.
			if(tab_series[comboBox1.SelectedIndex][12]==1 && MIL_ok)
			{
				MILBox.Visible=true;
				label10.Visible=true;
			}
			checkMarkBox.Visible=false;
			checkMarkBox.Checked=false;
			groupBox5.Visible=false;
			if(tab_series[comboBox1.SelectedIndex][13]==1)
			{
				checkMarkBox.Visible=true;
				groupBox5.Visible=true;
			}
			comboBox2.Items.Clear();
			// Index 0 is always "None"; MAJ_PN and MAJ_MIL treat an index of 0 or less as no
			// mechanical configuration.
			comboBox2.Items.Add("None");
			for(int w=0; w<termi_connex[comboBox1.SelectedIndex][0].Length; w++)
			{
				if(termi_connex[comboBox1.SelectedIndex][0][w]!="")
				comboBox2.Items.Add(termi_connex[comboBox1.SelectedIndex][0][w]);
			}
			comboBox2.SelectedIndex=0;
			
			TermiA.Visible=false;
			TermiC.Visible=false;
			TermiS.Visible=false;
			TermiY.Visible=false;
			
			for(int w=0; w<termi_connex[comboBox1.SelectedIndex][1].Length; w++)
			{
				if(termi_connex[comboBox1.SelectedIndex][1][w]=="A")
				TermiA.Visible=true;
			}
			for(int w=0; w<termi_connex[comboBox1.SelectedIndex][1].Length; w++)
			{
				if(termi_connex[comboBox1.SelectedIndex][1][w]=="S")
				TermiS.Visible=true;
			}
			for(int w=0; w<termi_connex[comboBox1.SelectedIndex][1].Length; w++)
			{
				if(termi_connex[comboBox1.SelectedIndex][1][w]=="C")
				TermiC.Visible=true;
			}
			for(int w=0; w<termi_connex[comboBox1.SelectedIndex][1].Length; w++)
			{
				if(termi_connex[comboBox1.SelectedIndex][1][w]=="Y")
				TermiY.Visible=true;
			}
			
			// Prefers the default termination from def_termi, but only when the series offers it.
			switch(def_termi)
			{
				case 0:
					if(TermiS.Visible)
					TermiS.Checked=true;
					break;
				case 1:
					if(TermiA.Visible)
					TermiA.Checked=true;
					break;
				case 2:
					if(TermiC.Visible)
					TermiC.Checked=true;
					break;
				case 3:
					if(TermiY.Visible)
					TermiY.Checked=true;
					break;
			}
			// When the preferred letter is hidden, falls back to the first visible choice in the
			// order S, A, C, Y.
			if(!TermiS.Checked&&!TermiA.Checked&&!TermiC.Checked&&!TermiY.Checked)
			{
				if(TermiS.Visible)
				TermiS.Checked=true;
				else if(TermiA.Visible)
				TermiA.Checked=true;
				else if(TermiC.Visible)
				TermiC.Checked=true;
				else if(TermiY.Visible)
				TermiY.Checked=true;
			}
			}
			
		}

		private void InitializeCombo()
		{
			comboBox1.Items.Clear();
			for(int w=0; w<nom_series.Length; w++)
			{
				comboBox1.Items.Add(nom_series[w][0]);
			}
			// Setting SelectedIndex raises ComboBox1SelectedIndexChanged, which loads the
			// dimensions and Cmin and Cmax for that series.
			comboBox1.SelectedIndex=ind_serie;
		}

		/// <summary>
		/// Shows the text for the tolerance code; any value outside 0 to 7 gives an empty box.
		/// </summary>
		private void MAJ_tolerance()
		{
			switch(tolerance)
			{
				case 0:
					TolBox.Text="+/- 0.05 pF";
					break;
				case 1:
					TolBox.Text="+/- 1 %";
					break;
				case 2:
					TolBox.Text="+/- 0.10 pF";
					break;
				case 3:
					TolBox.Text="+/- 2 %";
					break;
				case 4:
					TolBox.Text="+/- 0.25 pF";
					break;
				case 5:
					TolBox.Text="+/- 5 %";
					break;
				case 6:
					TolBox.Text="+/- 0.5 pF";
					break;
				case 7:
					TolBox.Text="+/- 10 %";
					break;
				default:
					TolBox.Text="";
					break;
			}
		}
		/// <summary>
		/// With direct true, C is only clamped to [Cmin, Cmax]; otherwise C+delta is clamped.
		/// Values of 10 or more lose their fraction, so 47.8 becomes 47. current_Cr has to be set
		/// before InitOptions(true) because it decides the tolerance set, and MAJ_Voltage has to
		/// run before MAJ_PN because the part number reads VoltFinalBox.
		/// </summary>
		private void MAJ_C(bool direct, double C, double delta)
		{
			if(direct)
			{
				if(C>=Cmax)
					C=Cmax;
				else if(C<=Cmin)
					C=Cmin;
			}
			else
			{
				// A failed parse from ValidC gives C = -1, so with a delta of 0 any non-negative
				// Cmin is chosen here.
				if(C+delta>=Cmax)
					C=Cmax;
				else if(C+delta<=Cmin)
					C=Cmin;
				else
					C+=delta;
			}
			if(C>=10 && C!=(int)(C))
				C=(int)(C);
			
			InputC.Text=C.ToString();
			current_Cr=C;
			
			InitOptions(true);
			MAJ_Voltage(C);
			MAJ_PN();
			MAJ_MIL();
		}

		/// <summary>
		/// Picks, within the series' index range, the ListeCapas entry that is at least C and as
		/// close as possible. The gap may not exceed C, so the entry must be no more than 2·C. For
		/// example, with C=47 and entries 50 and 82, the gaps are 3 and 35, so 50 wins. When no
		/// entry qualifies, index 0 is used. On a tie, the later entry wins.
		/// </summary>
		private void MAJ_Voltage(double C)
		{
			int i,index_voltage=0;
			double direct_capa=C, difference;
			for(i=(int)tab_series[comboBox1.SelectedIndex][0]; i<=(int)tab_series[comboBox1.SelectedIndex][1]; i++)
			{
				difference=ListeCapas[i]-C;
				if(difference>=0 && difference<=direct_capa)
				{
					direct_capa=difference;
					index_voltage=i;
				}
			}
			// The extended-voltage option is offered only when the two lists differ for this
			// entry. It is unchecked each time, which raises its CheckedChanged handler when it
			// was checked.
			if(ListeVoltage[index_voltage]==ListeVoltageExt[index_voltage])
			{
				checkBoxExtVolt.Visible=false;
				VoltFinalBox.Text=(ListeVoltage[index_voltage]).ToString();
			}
			else
			{
				VoltFinalBox.Text=(ListeVoltage[index_voltage]).ToString();
				checkBoxExtVolt.Visible=true;
				checkBoxExtVolt.Checked=false;
			}
			ind_voltage=index_voltage;
			Affichage_Voltage();
		}
		
		private void Affichage_Voltage() 
		{
			if(checkBoxExtVolt.Checked) 
				VoltFinalBox.Text=(ListeVoltageExt[ind_voltage]).ToString();
			else
				VoltFinalBox.Text=(ListeVoltage[ind_voltage]).ToString();
		}

		/// <summary>
		/// Both separators are mapped to the culture's separator, so "4.7" and "4,7" parse alike.
		/// Unparsable text, including an empty box, returns -1 and resets the box to "0".
		/// </summary>
		private double ValidC()
		{
			double C;
			try
			{
				C=Convert.ToDouble(InputC.Text.Replace(",",SeparateurDecimal).Replace(".",SeparateurDecimal));
			}
			catch(FormatException)
			{
				C=-1;
				InputC.Text="0";
			}
			return(C);
		}

		private void MAJ_affichage()
		{
			// A new NumberFormatInfo is culture independent; with three decimals and no grouping,
			// 3.2 mm shown in inch is 3.2/25.4 = 0.12598, which displays as "0.126".
			NumberFormatInfo nfi = new NumberFormatInfo();
			nfi.NumberDecimalDigits=3; nfi.NumberGroupSeparator="";
			int valeur=comboBox1.SelectedIndex;
			TypeBox.Text=nom_series[valeur][1];
			Cmax=tab_series[valeur][3];
			Cmin=tab_series[valeur][2];
			// Reapplies the clamp against the new Cmin and Cmax and refreshes everything that
			// depends on C.
			MAJ_C(false, ValidC(), 0);
			LengthBox.Text=length.ToString("N", nfi);
			WidthBox.Text=width.ToString("N", nfi);
			HeigthBox.Text=heigth.ToString("N", nfi);
			tol_leBox.Text=tol_l.ToString("N", nfi);
			tol_wiBox.Text=tol_w.ToString("N", nfi);
		}

		/// <summary>
		/// Concatenates: voltage code, series code, capacitance code, tolerance letter, termination
		/// letter, mechanical configuration prefix, then H, L and E or X. For 500 V, series code N,
		/// 4.7 pF, tolerance C, termination S, no configuration and bulk, the result is "501" + N +
		/// "4R7" + "C" + "S".
		/// </summary>
		private void MAJ_PN()
		{
			string pn="";
			try
			{
				// When the voltage text does not parse, the part number starts with no voltage
				// code.
				pn+=Formate_nombre(Convert.ToDouble(VoltFinalBox.Text));
			}catch
			{
				pn="";
			}
			pn+=nom_series[comboBox1.SelectedIndex][0];
			pn+=Formate_nombre(current_Cr);
			switch(tolerance)
			{
				case 0:
					pn+="A";
					break;
				case 1:
					pn+="F";
					break;
				case 2:
					pn+="B";
					break;
				case 3:
					pn+="G";
					break;
				case 4:
					pn+="C";
					break;
				case 5:
					pn+="J";
					break;
				case 6:
					pn+="D";
					break;
				case 7:
					pn+="K";
					break;
			}
			switch(termination)
			{
				case 0:
					// The S letter is written only when no mechanical configuration is chosen; the
					// configuration prefix takes its place.
					if(comboBox2.SelectedIndex<=0) 
					pn+="S";
					break;
				case 1:
					pn+="A";
					break;
				case 2:
					pn+="C";
					break;
				case 3:
					pn+="Y";
					break;
			}
			if(comboBox2.SelectedIndex>0) 
			{
				char[] name=comboBox2.Items[comboBox2.SelectedIndex].ToString().ToCharArray();
				// Only the characters before the first '_' form the code; a name with no '_' is
				// used whole.
				for(int j=0; j<name.Length && name[j]!='_'; j++) 
				{
					pn+=name[j];
				}
			}
			if(CoatingBox.Checked)
					pn+="H";
			if(checkMarkBox.Checked)
					pn+="L";
			switch(TR)
			{
				case 1:
					pn+="E";
					break;
				case 2:
					pn+="X";
					break;
				default:
					break;
			}
				PNBox.Text=pn;
		}
		
		/// <summary>
		/// Values below 10 are rounded to one decimal with R as the decimal mark: 4.7 gives "4R7"
		/// and 3 gives "3R0". 9.96 rounds to 10 and gives "10R0". Larger values are written as two
		/// significant digits followed by a count of zeros: 47 gives "470", 470 gives "471" and
		/// 1000 gives "102". Digits beyond the second are truncated.
		/// </summary>
		private string Formate_nombre(double nombre) 
		{
			int decimales=0;
			if(nombre<10) 
			{
				nombre=(double)(Math.Round(nombre*10)/10.0);
				if(nombre==(int)nombre) 
					return(nombre.ToString()+"R0");
				// Replaces both '.' and ',' so the result does not depend on the culture's decimal
				// separator.
				return(nombre.ToString().Replace(".","R").Replace(",","R"));
			}
			while(nombre>=100) 
			{
				nombre/=10;
				decimales++;
			}
			return(((int)nombre).ToString()+decimales.ToString());
		}

		void CheckMarkBoxCheckedChanged(object sender, EventArgs e)
		{
			MAJ_PN();
		}
		
		/// <summary>
		/// Looks for Data\type_&lt;prefix&gt;.jpg, with the prefix cut at '_' as in MAJ_PN; "None"
		/// gives type_None.jpg. When that file is missing, it shows chip.jpg.
		/// </summary>
		private void MAJ_img() 
		{
			char[] name=comboBox2.Items[comboBox2.SelectedIndex].ToString().ToCharArray();
			string trunc_name="";
			for(int j=0; j<name.Length && name[j]!='_'; j++) 
			{
				trunc_name+=name[j];
			}
			string imagename=Path.Combine(Initial_Path,"Data","type_"+trunc_name+".jpg");
			if(File.Exists(imagename))
			{
				pictureBox1.ImageLocation=imagename;
			}
			else 
			{
				pictureBox1.ImageLocation=Path.Combine(Initial_Path,"Data","chip.jpg");
			}
		}

		/// <summary>
		/// A military code is produced only when MIL.ini loaded, the series has a MIL row, its
		/// military flag is set and termination S is checked. The code is the row value, then the
		/// capacitance code, a voltage letter, the tolerance letter and "SR".
		/// </summary>
		private void MAJ_MIL() 
		{
			string MIL_code="", termi="";
			if(MIL_ok && tab_MIL_series[comboBox1.SelectedIndex]!=-1 && tab_series[comboBox1.SelectedIndex][12]==1)
			{			
				if(TermiS.Checked) 
				{
					int i;
					if(comboBox2.SelectedIndex>0) 
					{
						char[] name=comboBox2.Items[comboBox2.SelectedIndex].ToString().ToCharArray();
						for(int j=0; j<name.Length && name[j]!='_'; j++) 
						{
							termi+=name[j];
						}
						// Searches the row's keys for the configuration prefix; when nothing
						// matches, i ends equal to the row length and the "No Military Equivalent"
						// branch is taken.
						i=0;
						for(; i<MIL[tab_MIL_series[comboBox1.SelectedIndex]].Length; i++) 
						{
							if(MIL[tab_MIL_series[comboBox1.SelectedIndex]][i][0].Equals(termi)) 
							{
								break;
							}
						}
					}
					else i=0;
					if(i<MIL[tab_MIL_series[comboBox1.SelectedIndex]].Length || i==0) 
					{
						MIL_code+=MIL[tab_MIL_series[comboBox1.SelectedIndex]][i][1];
						MIL_code+=Formate_nombre(current_Cr);
						// Always uses the standard voltage, even when the extended voltage is
						// shown. A voltage not listed below adds no letter.
						double vol=ListeVoltage[ind_voltage];
						int valvol=(int)(vol);
						switch(valvol) 
						{
							case 50:
								MIL_code+="A";
								break;
							case 100:
								MIL_code+="B";
								break;
							case 150:
								MIL_code+="K";
								break;
							case 200:
								MIL_code+="C";
								break;
							case 300:
								MIL_code+="D";
								break;
							case 500:
								MIL_code+="E";
								break;
							case 1000:
								MIL_code+="F";
								break;
							case 2000:
								MIL_code+="G";
								break;
							case 3000:
								MIL_code+="H";
								break;
							case 4000:
								MIL_code+="J";
								break;
						}
						switch(tolerance) 
						{
							case 0:
								MIL_code+="A";
								break;
							case 1:
								MIL_code+="F";
								break;
							case 2:
								MIL_code+="B";
								break;
							case 3:
								MIL_code+="G";
								break;
							case 4:
								MIL_code+="C";
								break;
							case 5:
								MIL_code+="J";
								break;
							case 6:
								MIL_code+="D";
								break;
							case 7:
								MIL_code+="K";
								break;
						}
						MIL_code+="SR";
						MILBox.Text=MIL_code;
					}
					else MILBox.Text="No Military Equivalent";
				}
				else MILBox.Text="No Military Equivalent";
			}
			else MILBox.Text="No Military Equivalent";
		}

		/// <summary>
		/// Reads the file twice. The first pass counts lines that start with '#' to size MIL; the
		/// second splits each such line on ';' and then on '='. For example, "#N=V;K=W" becomes the
		/// entries [N, V] and [K, W]. Lines without '#' are ignored.
		/// </summary>
		private void Recup_MIL() 
		{
			if(File.Exists(Initial_Path+"\\Data\\MIL.ini"))
			{
				StreamReader sr=new StreamReader(Initial_Path+"\\Data\\MIL.ini");
				Regex comment=new Regex("^#");
				int i=0;
				string line;
				while(!sr.EndOfStream)
				{
					line=sr.ReadLine();
					if(comment.IsMatch(line))
					{
						i++;
					}
				}
				MIL=new string[i][][];
				sr.Close();
				sr=null;
				sr=new StreamReader(Initial_Path+"\\Data\\MIL.ini");
				i=0;
				int j;
				string[] elements;
				while(!sr.EndOfStream)
				{
					line=sr.ReadLine();
					if(comment.IsMatch(line))
					{
						elements=line.Split(';');
						MIL[i]=new string[elements.Length][];
						for(j=0; j<elements.Length; j++)
						{
							MIL[i][j]=new string[2];
							MIL[i][j]=elements[j].Split('=');
						}
						MIL[i][0][0]=MIL[i][0][0].Replace("#", "");
						i++;
					}
				}
				sr.Close();
                // Links each series to the first MIL row whose stripped name matches its code
                // exactly; a series with no match gets -1.
                tab_MIL_series=new int[nom_series.Length];
				for(i=0; i<nom_series.Length; i++) 
				{
					for(j=0; j<MIL.Length; j++) 
					{
						if(nom_series[i][0].Equals(MIL[j][0][0])) 
						{
							break;
						}
					}
					if(j<MIL.Length) 
					{
						tab_MIL_series[i]=j;
					}
					else 
					{
						tab_MIL_series[i]=-1;
					}
				}
				MIL_ok=true;
				return;
			}
			// When the file is missing, the military box stays hidden and MAJ_MIL always reports
			// no equivalent.
			MIL_ok=false;
			MessageBox.Show("Unable to load MIL.ini !\rMIL code is disabled.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		
		private void Form2Load(object sender, EventArgs e)
		{
			// Form1 and MainForm must have filled these static tables before this form loads.
			ListeCapas=Form1.ListeCapas;
			ListeVoltage=Form1.ListeVoltage;
			ListeVoltageExt=Form1.ListeVoltageExt;
			tab_series=MainForm.tab_series;
			nom_series=MainForm.nom_series;
			termi_connex=MainForm.termi_connex;
			current_Cr=MainForm.valeur_capa;
			ind_serie=MainForm.ind_serie;
			def_termi=MainForm.def_termi;
			Initial_Path=MainForm.Initial_Path;
			pictureBox1.ImageLocation=Path.Combine(Initial_Path,"Data","chip.jpg");
			InputC.Text=current_Cr.ToString();
			// Runs the series-change handler, which on the first run only loads the dimensions and
			// range. Recup_MIL must then run before InitOptions and MAJ_MIL, because both read
			// MIL_ok and tab_MIL_series.
			InitializeCombo();
			Recup_MIL();
			InitOptions(false);
			MAJ_Voltage(ValidC());
			MAJ_affichage();
			MAJ_PN();
			MAJ_MIL();
		}
		
		/// <summary>
		/// Bound to KeyPress: the typed value is applied only when Enter (char 13) is pressed, or
		/// when the box loses focus.
		/// </summary>
		void InputCTextChanged(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar==(char)13) 
			{
				MAJ_C(true, ValidC(), 0);
			}
		}
		
		void InputCLostFocus(object sender, EventArgs e)
		{
			MAJ_C(true, ValidC(), 0);
		}
		
		void Button2Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Each series change resets the dimensions to the table's millimetre values and the unit
		/// toggle to mm.
		/// </summary>
		void ComboBox1SelectedIndexChanged(object sender, EventArgs e)
		{
			length=tab_series[comboBox1.SelectedIndex][4];
			tol_l=tab_series[comboBox1.SelectedIndex][5];
			width=tab_series[comboBox1.SelectedIndex][6];
			tol_w=tab_series[comboBox1.SelectedIndex][7];
			heigth=tab_series[comboBox1.SelectedIndex][8];
			is_mm=true;
			label_unite1.Text="mm";
			label_unite2.Text="mm";
			label_unite3.Text="mm";
			Convert_unite.Text="To inch";
			Cmax=tab_series[comboBox1.SelectedIndex][3];
			Cmin=tab_series[comboBox1.SelectedIndex][2];
			if(!first_time)
			{
				InitOptions(false);
				MAJ_affichage();
				MAJ_Voltage(ValidC());
				MAJ_PN();
				MAJ_MIL();
			}
			first_time=false;
		}

		void Convert_uniteClick(object sender, EventArgs e)
		{
			// One inch is 25.4 mm, and the conversion is applied in place to all five values
			// before redisplay.
			if(is_mm)
			{
				Convert_unite.Text="To mm";
				length/=25.4;
				width/=25.4;
				heigth/=25.4;
				tol_w/=25.4;
				tol_l/=25.4;
				label_unite1.Text="inch";
				label_unite2.Text="inch";
				label_unite3.Text="inch";
			}
			else
			{
				Convert_unite.Text="To inch";
				length*=25.4;
				width*=25.4;
				heigth*=25.4;
				tol_w*=25.4;
				tol_l*=25.4;
				label_unite1.Text="mm";
				label_unite2.Text="mm";
				label_unite3.Text="mm";
			}
			is_mm=!is_mm;
			Affiche_dimensions();
		}

		private void Affiche_dimensions()
		{
			NumberFormatInfo nfi = new NumberFormatInfo();
			nfi.NumberDecimalDigits=3; nfi.NumberGroupSeparator="";
			LengthBox.Text=length.ToString("N", nfi);
			WidthBox.Text=width.ToString("N", nfi);
			HeigthBox.Text=heigth.ToString("N", nfi);
			tol_leBox.Text=tol_l.ToString("N", nfi);
			tol_wiBox.Text=tol_w.ToString("N", nfi);
		}
		
		void CheckBoxExtVoltCheckedChanged(object sender, EventArgs e)
		{
			Affichage_Voltage();
			MAJ_PN();
			MAJ_MIL();
		}
		
		/// <summary>
		/// CheckedChanged fires on both the radio being cleared and the one being set; only the set
		/// one updates termination, but both rebuild.
		/// </summary>
		void TermiSCheckedChanged(object sender, EventArgs e)
		{
			if(TermiS.Checked)
				termination=0;
			MAJ_PN();
			MAJ_MIL();
		}
		
		void TermiACheckedChanged(object sender, EventArgs e)
		{
			if(TermiA.Checked)
				termination=1;
			MAJ_PN();
			MAJ_MIL();
		}
		
		void TermiCCheckedChanged(object sender, EventArgs e)
		{
			if(TermiC.Checked)
				termination=2;
			MAJ_PN();
			MAJ_MIL();
		}
		
		void TermiYCheckedChanged(object sender, EventArgs e)
		{
			if(TermiY.Checked)
				termination=3;
			MAJ_PN();
			MAJ_MIL();
		}
		
		void TolACheckedChanged(object sender, EventArgs e)
		{
			if(TolA.Checked)
				tolerance=0;
			MAJ_tolerance();
			MAJ_PN();
			MAJ_MIL();
		}
		
		void TolFCheckedChanged(object sender, EventArgs e)
		{
			if(TolF.Checked)
				tolerance=1;
			MAJ_tolerance();
			MAJ_PN();
			MAJ_MIL();
		}
		
		void TolBCheckedChanged(object sender, EventArgs e)
		{
			if(TolB.Checked)
				tolerance=2;
			MAJ_tolerance();
			MAJ_PN();
			MAJ_MIL();
		}
		
		void TolGCheckedChanged(object sender, EventArgs e)
		{
			if(TolG.Checked)
				tolerance=3;
			MAJ_tolerance();
			MAJ_PN();
			MAJ_MIL();
		}
		
		void TolCCheckedChanged(object sender, EventArgs e)
		{
			if(TolC.Checked)
				tolerance=4;
			MAJ_tolerance();
			MAJ_PN();
			MAJ_MIL();
		}
		
		void TolJCheckedChanged(object sender, EventArgs e)
		{
			if(TolJ.Checked)
				tolerance=5;
			MAJ_tolerance();
			MAJ_PN();
			MAJ_MIL();
		}
		
		void TolDCheckedChanged(object sender, EventArgs e)
		{
			if(TolD.Checked)
				tolerance=6;
			MAJ_tolerance();
			MAJ_PN();
			MAJ_MIL();
		}
		
		void TolKCheckedChanged(object sender, EventArgs e)
		{
			if(TolK.Checked)
				tolerance=7;
			MAJ_tolerance();
			MAJ_PN();
			MAJ_MIL();
		}
		
		/// <summary>
		/// TR 0 adds no suffix; 1 and 2 add E and X in MAJ_PN. Packaging does not enter the
		/// military code, so MAJ_MIL is not rerun.
		/// </summary>
		void PackBCheckedChanged(object sender, EventArgs e)
		{
			if(PackB.Checked)
				TR=0;
			MAJ_PN();
		}
		
		void RadioButton1CheckedChanged(object sender, EventArgs e)
		{
			if(PackH.Checked)
				TR=1;
			MAJ_PN();
		}
		
		void PackVCheckedChanged(object sender, EventArgs e)
		{
			if(PackV.Checked)
				TR=2;
			MAJ_PN();
		}
		
		void ComboBox2SelectedIndexChanged(object sender, EventArgs e)
		{
			MAJ_PN();
			MAJ_img();
			MAJ_MIL();
		}
		
		void C_decBtnClick(object sender, EventArgs e)
		{
			double delta;
			double C=ValidC();
			// The limits are inclusive here but exclusive in C_incBtnClick, so the step matches on
			// each side of a boundary. At 10 pF, decrement goes to 9.9 and increment goes to 11;
			// at 100 pF, decrement goes to 99 and increment goes to 110.
			if(C<=10)
				delta=-0.1;
			else if(C<=100)
				delta=-1;
			else
				delta=-10;
			MAJ_C(false, C, delta);
		}
		
		void C_incBtnClick(object sender, EventArgs e)
		{
			double delta;
			double C=ValidC();
			if(C<10)
				delta=.1;
			else if(C<100)
				delta=1;
			else
				delta=10;
			MAJ_C(false, C, delta);
		}
		
		void CopyBtnClick(object sender, EventArgs e)
		{
			// Copies the part number as plain text.
			Clipboard.SetData(DataFormats.Text, PNBox.Text);
		}


		void comboBox1TextChanged(object sender, EventArgs e)
		{
			// When the text matches no item, the selection returns to the first entry, so later
			// lookups by SelectedIndex never see -1.
			if(comboBox1.SelectedIndex==-1)
			{
				comboBox1.Text=comboBox1.Items[0].ToString();
				comboBox1.SelectedIndex=0;
			}
		}
		void comboBox2TextChanged(object sender, EventArgs e)
		{
			if(comboBox2.SelectedIndex==-1)
			{
				comboBox2.Text=comboBox2.Items[0].ToString();
				comboBox2.SelectedIndex=0;
			}
		}
	}
}
