/*
 * One test per job a user does in the capacitor selector, through the forms as Program.Main joins
 * them, on the Data folder shipped with the program (series ABC, DEF, GHI).
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SOLMEREN;
using Xunit;
using ZedGraph;
using static Capacitor.Tests.Appli;

namespace Capacitor.Tests
{
	public class JobTests
	{
		public JobTests() { Remet(); }

		static int Fichier(string nom) =>
			Array.FindIndex(Form1.ListeFichiers, f => Path.GetFileNameWithoutExtension(f) == nom);

		[Fact]
		public void Load_DataFolder_ShowsLoadingWindowThenMainWindowWithTheStartPart()
		{
			Assert.Equal("Please wait while loading...", FenetreChargement);
			Assert.True(Form1.Loading_ok);
			Assert.Equal(new[] { "ABC", "DEF", "GHI" }, Form1.nom_series.Select(s => s[0]).OrderBy(s => s));
			Assert.Equal(8, Form1.ListeFichiers.Length);
			Do(() =>
			{
				MainForm m = Main;
				Assert.True(m.Visible);
				Assert.Equal(new[] { "501ABC4R7\t<=", "102DEF5R6" }, Liste(m));
				Assert.Equal("4.7", Texte(m, "CrBox"));
				Assert.Equal("500", Texte(m, "UrBox"));
				Assert.Equal("3.500", Texte(m, "SRFBox"));
				Assert.Equal("0.080", Texte(m, "ESRBox"));
				Assert.Equal(new[] { "FR4 1.6 mm", "Alumina" }, Champ<ComboBox>(m, "ComboPCB").Items.Cast<string>());
			});
		}

		[Fact]
		public void ChoosePart_ByCapacitanceAndFrequency_ShowsItsValues()
		{
			Do(() =>
			{
				MainForm m = Main;
				// 50 pF lies only in series GHI (47 and 100 pF): its nearest part is listed and shown.
				Tape(Champ<TextBox>(m, "InputC"), "50");
				Assert.Equal(new[] { "201GHI470\t<=" }, Liste(m));
				Assert.Equal("47", Texte(m, "CrBox"));
				Assert.Equal("200", Texte(m, "UrBox"));
				// 1000 MHz is a measured row of the part: its values are shown as measured.
				Tape(Champ<TextBox>(m, "InputF"), "1000");
				double[] ligne = Form1.data[Fichier("201GHI470")].First(r => r[0] == 1.0);
				Assert.Equal(ligne[5].ToString("0.000"), Texte(m, "ESRBox"));
				Assert.Equal(ligne[7].ToString("0.0"), Texte(m, "QBox"));
				// 10 pF: one part in ABC and one in DEF; picking the second one in the list shows it.
				Tape(Champ<TextBox>(m, "InputC"), "10");
				Assert.Equal(new[] { "251ABC100\t<=", "102DEF100" }, Liste(m));
				Champ<ListBox>(m, "listBox1").SelectedIndex = 1;
				Assert.Equal(new[] { "251ABC100", "102DEF100\t<=" }, Liste(m));
				Assert.Equal("10", Texte(m, "CrBox"));
				Assert.Equal("1000", Texte(m, "UrBox"));
			});
		}

		// At 4.7 pF and 500 MHz the list holds 501ABC4R7 (0505, 500 V, ESR 0.08, SRF 3.5 GHz)
		// and 102DEF5R6 (1111, 1000 V, ESR 0.07, SRF lower).
		[Theory]
		[InlineData("QsortRad", "501ABC4R7", "102DEF5R6")]
		[InlineData("ESRsortRad", "102DEF5R6", "501ABC4R7")]
		[InlineData("VoltsortRad", "102DEF5R6", "501ABC4R7")]
		[InlineData("SizesortRad", "501ABC4R7", "102DEF5R6")]
		[InlineData("SRFsortRad", "501ABC4R7", "102DEF5R6")]
		public void Sort_OrdersTheList(string bouton, string premier, string second)
		{
			Do(() =>
			{
				MainForm m = Main;
				Champ<RadioButton>(m, bouton).Checked = true;
				Assert.Equal(new[] { premier, second }, Liste(m).Select(t => t.Replace("\t<=", "")));
			});
		}

		[Fact]
		public void Plot_EachButtonDrawsItsCurve()
		{
			Do(() =>
			{
				MainForm m = Main;
				double[][] d = Form1.data[Fichier("501ABC4R7")];
				void Courbe(string titre, Func<int, double> y, AxisType axe)
				{
					CurveItem c = MainForm.Pane.CurveList[0];
					Assert.Equal(titre, c.Label.Text);
					Assert.Equal(d.Length, c.Points.Count);
					for (int i = 0; i < d.Length; i++)
					{
						Assert.Equal(d[i][0], c.Points[i].X);
						Assert.Equal(y(i), c.Points[i].Y);
					}
					Assert.Equal(axe, MainForm.Pane.YAxis.Type);
				}
				Champ<Button>(m, "QBtn").PerformClick();
				Courbe("Q", i => d[i][7], AxisType.Log);
				Champ<Button>(m, "ESR_QBtn").PerformClick();
				Assert.Equal(new[] { "ESR", "Q" }, MainForm.Pane.CurveList.Select(c => c.Label.Text));
				Assert.Equal(d[3][7], MainForm.Pane.CurveList[1].Points[3].Y);
				Champ<Button>(m, "IBtn").PerformClick();
				Courbe("Imax", i => MainForm.Tab_Imax[i], AxisType.Linear);
				Assert.All(MainForm.Tab_Imax, v => Assert.True(v > 0));
				Champ<Button>(m, "SparamBtn").PerformClick();
				Assert.True(Champ<ComboBox>(m, "comboBox1").Visible);
				Courbe("S11m", i => d[i][1], AxisType.Linear);
				Champ<ComboBox>(m, "comboBox1").SelectedIndex = 3;
				Courbe("S21ph", i => d[i][4], AxisType.Linear);
				Champ<Button>(m, "ESRBtn").PerformClick();
				Courbe("ESR", i => d[i][5], AxisType.Log);
				Assert.False(Champ<ComboBox>(m, "comboBox1").Visible);
			});
		}

		[Fact]
		public void Menus_UnitsAndAxes()
		{
			Do(() =>
			{
				MainForm m = Main;
				void Clic(string item) => Champ<ToolStripMenuItem>(m, item).PerformClick();
				Clic("GHz");
				Assert.Equal("0.5", Texte(m, "InputF"));
				Assert.Equal("GHz", Texte(m, "label_UniteF"));
				Tape(Champ<TextBox>(m, "InputF"), "1.5");
				Clic("MHz");
				Assert.Equal("1500", Texte(m, "InputF"));
				Assert.Equal("MHz", Texte(m, "label_UniteF"));
				Clic("degF");
				Assert.Equal(77m, Champ<NumericUpDown>(m, "InputExtTemp").Value);
				Assert.Equal("°F", Texte(m, "unite_temp_label"));
				Champ<NumericUpDown>(m, "InputExtTemp").Value = 212;
				Clic("degC");
				Assert.Equal(100m, Champ<NumericUpDown>(m, "InputExtTemp").Value);
				Assert.Equal("°C", Texte(m, "unite_temp_label"));
				Clic("x_log");
				Assert.Equal(AxisType.Log, MainForm.Pane.XAxis.Type);
				Clic("x_lin");
				Assert.Equal(AxisType.Linear, MainForm.Pane.XAxis.Type);
				Clic("y_lin");
				Assert.Equal(AxisType.Linear, MainForm.Pane.YAxis.Type);
				Clic("y_log");
				Assert.Equal(AxisType.Log, MainForm.Pane.YAxis.Type);
			});
		}

		[Fact]
		public void ExtendedVoltage_ShowsAndUsesTheExtendedRating()
		{
			Do(() =>
			{
				MainForm m = Main;
				Tape(Champ<TextBox>(m, "InputC"), "10");
				Assert.Equal("251ABC100\t<=", Liste(m)[0]);
				Assert.Equal("250", Texte(m, "UrBox"));
				Assert.Equal("5.55", Texte(m, "ImaxBox"));	// 250 V x 10 pF x sqrt2 x pi x 0.5 GHz / 1000
				Champ<CheckBox>(m, "ExtVoltage").Checked = true;
				Assert.Equal("501ABC100\t<=", Liste(m)[0]);
				Assert.Equal("500", Texte(m, "UrBox"));
				Assert.Equal("11.11", Texte(m, "ImaxBox"));
				Champ<CheckBox>(m, "ExtVoltage").Checked = false;
				Assert.Equal("251ABC100\t<=", Liste(m)[0]);
			});
		}

		[Fact]
		public void PowerParameters_ImaxPowerAndLimitation()
		{
			Do(() =>
			{
				MainForm m = Main;
				// 501ABC4R7 at 500 MHz, 25 °C, 50 %: voltage limit 500 x 4.7 x sqrt2 x pi x 0.5 / 1000.
				Assert.Equal("5.22", Texte(m, "ImaxBox"));
				Assert.Equal("10.44", Texte(m, "PowerBox"));
				Assert.Equal("Voltage", Texte(m, "LimitationBox"));
				// 124 °C leaves 1 °C to the 125 °C of base.ini: the thermal limit is lower.
				Champ<NumericUpDown>(m, "InputExtTemp").Value = 124;
				Assert.Equal("Power", Texte(m, "LimitationBox"));
				Assert.Equal("0.90", Texte(m, "ImaxBox"));
				Assert.Equal("1.80", Texte(m, "PowerBox"));
				Champ<ComboBox>(m, "ComboPCB").SelectedIndex = 1;	// Alumina conducts better than FR4
				Assert.Equal("1.01", Texte(m, "ImaxBox"));
				Champ<NumericUpDown>(m, "InputDuty").Value = 100;
				Assert.Equal("0.72", Texte(m, "ImaxBox"));
				Assert.Equal("0.72", Texte(m, "PowerBox"));
			});
		}

		[Fact]
		public void SaveData_CopiesThePartFile()
		{
			string cible = Path.Combine(Path.GetTempPath(), "cap_save_" + Guid.NewGuid().ToString("N") + ".s2p");
			string propose = null;
			Messages.Clear();
			try
			{
				Do(() =>
				{
					MainForm m = Main;
					// The file dialog: note the proposed name, type the target and press Save.
					Dialogue = f =>
					{
						var controles = Tous(f).ToArray();
						ComboBox nom = controles.OfType<ComboBox>().First(c => c.Text == "501ABC4R7");
						propose = nom.Text;
						nom.Text = cible;
						controles.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
					};
					Champ<Button>(m, "Save_data").PerformClick();
				});
				Assert.Equal("501ABC4R7", propose);
				Assert.Equal(new[] { "File saved" }, Messages);
				Assert.Equal(File.ReadAllBytes(Form1.ListeFichiers[Fichier("501ABC4R7")]), File.ReadAllBytes(cible));
			}
			finally { File.Delete(cible); }
		}

		static System.Collections.Generic.IEnumerable<Control> Tous(Control c) =>
			c.Controls.Cast<Control>().SelectMany(e => new[] { e }.Concat(Tous(e)));

		[Fact]
		public void Form2_BuildsPartNumberAndMilCode()
		{
			var vu = new System.Collections.Generic.List<string>();
			Do(() =>
			{
				Dialogue = f =>
				{
					var f2 = (Form2)f;
					string PN()
					{
						return Texte(f2, "PNBox") + " " + Texte(f2, "MILBox");
					}
					vu.Add(PN());
					var serie = Champ<ComboBox>(f2, "comboBox1");
					serie.SelectedIndex = serie.Items.IndexOf("DEF");
					vu.Add(PN());
					serie.SelectedIndex = serie.Items.IndexOf("ABC");
					var config = Champ<ComboBox>(f2, "comboBox2");
					// quick changes, as the mouse wheel makes them: each one loads its picture
					for (int i = 0; i < 50; i++)
						config.SelectedIndex = i % config.Items.Count;
					config.SelectedIndex = 1;	// T_top
					vu.Add(PN());
					Champ<RadioButton>(f2, "TolB").Checked = true;
					Champ<CheckBox>(f2, "checkMarkBox").Checked = true;
					Champ<RadioButton>(f2, "PackH").Checked = true;
					vu.Add(PN());
					// The unit toggle converts the dimensions and leaves the part number.
					Champ<Button>(f2, "Convert_unite").PerformClick();
					vu.Add(PN() + " " + Texte(f2, "LengthBox"));
					Champ<Button>(f2, "Convert_unite").PerformClick();
					vu.Add(PN() + " " + Texte(f2, "LengthBox"));
					// Typed text that matches no entry leaves no selection: the box returns to its first entry.
					config.SelectedIndex = -1;
					Assert.Equal(0, config.SelectedIndex);
					Champ<RadioButton>(f2, "TolA").Checked = true;
					vu.Add(PN());
					Champ<CheckBox>(f2, "CoatingBox").Checked = true;
					vu.Add(PN());
					// Options the new series lacks are hidden and leave the part number.
					serie.SelectedIndex = serie.Items.IndexOf("DEF");
					vu.Add(PN());
					Champ<Button>(f2, "button2").PerformClick();	// Return to Graph
				};
				Champ<Button>(Main, "Gen_PN").PerformClick();
			});
			Assert.Equal(new[] {
				"501ABC4R7CS CDR114R7ECSR",
				"102DEF4R7CS No Military Equivalent",
				"501ABC4R7CT CDR124R7ECSR",
				"501ABC4R7BTLE CDR124R7EBSR",
				"501ABC4R7BTLE CDR124R7EBSR 0.055",	// 1.4 mm in inch
				"501ABC4R7BTLE CDR124R7EBSR 1.400",
				"501ABC4R7ASLE CDR114R7EASR",
				"501ABC4R7ASHLE CDR114R7EASR",
				"102DEF4R7CS No Military Equivalent" }, vu);
		}

		[Fact]
		public void Form3_BuildsAssemblyPartNumber()
		{
			var vu = new System.Collections.Generic.List<string>();
			Do(() =>
			{
				Dialogue = f =>
				{
					string PN() => Texte(f, "OutPN");
					vu.Add(PN());
					Champ<ComboBox>(f, "ComboNbCaps").SelectedIndex = 2;
					Champ<ComboBox>(f, "ComboConfig").SelectedIndex = 1;
					Tape(Champ<TextBox>(f, "BoxCapa"), "1000");
					Quitte(Champ<TextBox>(f, "BoxVolt"), "500.7");
					vu.Add(PN());
					Champ<ComboBox>(f, "ComboMechanical").SelectedIndex = 2;	// PCB: extra components offered
					Champ<CheckBox>(f, "CheckExtra").Checked = true;
					Champ<CheckBox>(f, "CheckMark").Checked = true;
					vu.Add(PN());
					Champ<Button>(f, "button2").PerformClick();
				};
				Champ<Button>(Main, "button1").PerformClick();
			});
			Assert.Equal(new[] { "2XP0FL0N-TKxxx", "4XS1000FL500N-TKxxx", "4XS1000FP500NLE-TKxxx" }, vu);
		}
	}
}
