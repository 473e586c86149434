/*
 * Starts the capacitor selector once, the way SOLMEREN.Program.Main joins its forms (loading window,
 * then main window), on a thread of its own, from the test folder that holds a copy of Data. Each test
 * step then runs on that thread, and the modal windows the program opens (file dialog, message boxes,
 * Form2, Form3) are handled by a timer on the same thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SOLMEREN;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Capacitor.Tests
{
	static class Appli
	{
		const BindingFlags Tous = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly object verrou = new object();
		static MainForm main;
		static Exception echec;
		static Exception erreurUi;
		static System.Windows.Forms.Timer veille;
		static bool occupe;
		/// <summary>Texts of the loading window seen while the program started.</summary>
		public static string FenetreChargement;
		/// <summary>Runs once on the next modal window; it must close it.</summary>
		public static Action<Form> Dialogue;
		/// <summary>Captions of the message boxes closed by the timer.</summary>
		public static readonly List<string> Messages = new List<string>();

		public static MainForm Main { get { Demarre(); return main; } }

		static void Demarre()
		{
			lock (verrou)
			{
				if (main != null) return;
				if (echec != null) throw echec;
				Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(Appli).Assembly.Location));
				var ui = new Thread(() =>
				{
					Application.ThreadException += (s, e) => erreurUi = e.Exception;
					typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
				});
				ui.SetApartmentState(ApartmentState.STA);
				ui.IsBackground = true;
				ui.Start();
				DateTime fin = DateTime.Now.AddSeconds(90);
				MainForm trouve = null;
				while (trouve == null && DateTime.Now < fin && ui.IsAlive)
				{
					Thread.Sleep(20);
					Form[] ouvertes;
					try { ouvertes = Application.OpenForms.Cast<Form>().ToArray(); }
					catch (InvalidOperationException) { continue; }	// changed while read from this thread
					foreach (Form f in ouvertes)
					{
						if (f is Form1) { if (f.Visible) FenetreChargement = f.Text; }
						else if (f is MainForm m) trouve = m;
						else if (f.Visible) throw echec = new InvalidOperationException("start stopped on: " + f.Text + " (run with MONO_IOMAP=all)");
					}
				}
				if (trouve == null) throw echec = new InvalidOperationException("the main window did not open (run with MONO_IOMAP=all)");
				main = trouve;
				Do(() =>
				{
					veille = new System.Windows.Forms.Timer { Interval = 100 };
					veille.Tick += Veille;
					veille.Start();
				});
			}
		}

		static void Veille(object sender, EventArgs e)
		{
			if (occupe) return;
			occupe = true;
			try
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (f == main || !f.Visible) continue;
					Action<Form> a = Dialogue;
					Dialogue = null;
					if (a != null) a(f);
					else { Messages.Add(f.Text); f.Close(); }
				}
			}
			catch (Exception ex) { erreurUi = ex; }
			finally { occupe = false; }
		}

		/// <summary>Runs f on the program's thread and hands back its result or its exception.</summary>
		public static T Do<T>(Func<T> f)
		{
			MainForm m = Main;
			erreurUi = null;
			IAsyncResult r = m.BeginInvoke(f);
			if (!r.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)))
				throw new TimeoutException("the program's thread did not answer");
			T res = (T)m.EndInvoke(r);
			if (erreurUi != null) throw new Exception("error on the program's thread", erreurUi);
			return res;
		}

		public static void Do(Action a) => Do<object>(() => { a(); return null; });

		/// <summary>A private field of a form (its controls) or a static of the program.</summary>
		public static T Champ<T>(object form, string nom) =>
			(T)form.GetType().GetField(nom, Tous).GetValue(form);

		public static object Appelle(object cible, string nom, params object[] args) =>
			(cible as Type ?? cible.GetType()).GetMethod(nom, Tous).Invoke(cible is Type ? null : cible, args);

		/// <summary>Types a text into a box and presses Enter.</summary>
		public static void Tape(TextBox box, string texte)
		{
			box.Text = texte;
			Appelle(box, "OnKeyPress", new KeyPressEventArgs('\r'));
		}

		/// <summary>Types a text into a box and leaves it.</summary>
		public static void Quitte(TextBox box, string texte)
		{
			box.Text = texte;
			Appelle(box, "OnLostFocus", EventArgs.Empty);
		}

		public static string[] Liste(MainForm m) =>
			Champ<ListBox>(m, "listBox1").Items.Cast<object>().Select(o => o.ToString()).ToArray();

		public static string Texte(object form, string nom) => Champ<Control>(form, nom).Text;

		/// <summary>Back to the start values: 4.7 pF, 500 MHz, Q sort, ESR plot, default units and power inputs.</summary>
		public static void Remet()
		{
			Do(() =>
			{
				MainForm m = Main;
				Champ<ToolStripMenuItem>(m, "MHz").PerformClick();
				Champ<ToolStripMenuItem>(m, "degC").PerformClick();
				Champ<ToolStripMenuItem>(m, "x_lin").PerformClick();
				Champ<CheckBox>(m, "ExtVoltage").Checked = false;
				Champ<NumericUpDown>(m, "InputDuty").Value = 50;
				Champ<NumericUpDown>(m, "InputExtTemp").Value = 25;
				Champ<ComboBox>(m, "ComboPCB").SelectedIndex = 0;
				Champ<RadioButton>(m, "QsortRad").Checked = true;
				Tape(Champ<TextBox>(m, "InputC"), "4.7");
				Tape(Champ<TextBox>(m, "InputF"), "500");
				Champ<Button>(m, "ESRBtn").PerformClick();
			});
		}
	}
}
