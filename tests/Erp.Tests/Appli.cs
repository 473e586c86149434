/*
 * Starts the ERP once, the way Erp_Program.Main joins it (Data.dat read, then Main_Form, whose Load shows
 * the login), on a thread of its own. Data.dat goes to Application.StartupPath, which under the test runner
 * is the runner's folder. A timer on the program's thread answers the login with the seeded account and
 * closes every other window the program opens (message boxes, dialogs), keeping what it saw. An error the
 * program shows (the SQL error dialog, a message box with the error icon) that the test did not declare with
 * Cho fails the test at the end of its Appli.Do.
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

namespace Erp.Tests
{
    static class Appli
    {
        public const string TaiKhoan = "quanly", MatKhau = "123456";
        const BindingFlags Tous = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly object verrou = new object();
        static Main_Form main;
        static Exception echec, erreurUi;
        static bool occupe;
        /// <summary>Windows the timer closed, as "Type: caption".</summary>
        public static readonly List<string> Cua = new List<string>();
        /// <summary>How many times the login was answered.</summary>
        public static int DangNhap;
        /// <summary>Set by a test: sees each window before the timer closes it; true = the test answered it.</summary>
        public static Func<Form, bool> TraLoi;
        /// <summary>Parts of the error messages the running test expects (see Cho).</summary>
        public static readonly List<string> ChoLoi = new List<string>();
        static readonly List<string> loi = new List<string>();

        public static Main_Form Main { get { Demarre(); return main; } }

        static void Demarre()
        {
            lock (verrou)
            {
                if (main != null) return;
                if (echec != null) throw echec;
                string dir = Path.GetDirectoryName(typeof(Appli).Assembly.Location);
                Directory.SetCurrentDirectory(dir);
                if (!string.Equals(Path.GetFullPath(Application.StartupPath).TrimEnd('/'), dir.TrimEnd('/')))
                    System.IO.File.Copy(Path.Combine(dir, "Data.dat"), Path.Combine(Application.StartupPath, "Data.dat"), true);
                var ui = new Thread(() =>
                {
                    Application.ThreadException += (s, e) => erreurUi = e.Exception;
                    var veille = new System.Windows.Forms.Timer { Interval = 100 };
                    veille.Tick += Veille;
                    veille.Start();
                    typeof(Main_Form).Assembly.EntryPoint.Invoke(null, null);
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.IsBackground = true;
                ui.Start();
                DateTime fin = DateTime.Now.AddSeconds(120);
                while (main == null && DateTime.Now < fin && ui.IsAlive)
                {
                    Thread.Sleep(50);
                    Form[] ouvertes;
                    try { ouvertes = Application.OpenForms.Cast<Form>().ToArray(); }
                    catch (InvalidOperationException) { continue; }
                    foreach (Form f in ouvertes)
                        if (f is Main_Form m && m.IsHandleCreated && Champ<Control>(m, "navBarControl").Enabled) main = m;
                }
                if (main == null) throw echec = new InvalidOperationException("the ERP did not get past its start (database up? windows seen: " + string.Join("; ", Cua) + ")");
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
                    if (f is Main_Form || !f.Visible || f is DevExpress.XtraWaitForm.WaitForm) continue;
                    if (f is SOLMEREN.KetNoi.Login_Form lf)
                    {
                        DangNhap++;
                        lf.txt_taikhoan.Text = TaiKhoan; lf.txt_matkhau.Text = MatKhau;
                        ((IButtonControl)lf.AcceptButton).PerformClick();
                        continue;
                    }
                    XemLoi(f);
                    if (TraLoi != null && TraLoi(f)) continue;   // a test answers this window itself
                    Cua.Add(f.GetType().Name + ": " + f.Text);
                    // An answered error dialog retries the statement; Cancel would end the process.
                    if (f is SOLMEREN.KetNoi.Error_Form) f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            }
            catch (Exception ex) { erreurUi = ex; }
            finally { occupe = false; }
        }

        /// <summary>Runs f on the program's thread and hands back its result or its exception.</summary>
        public static T Do<T>(Func<T> f)
        {
            Main_Form m = Main;
            erreurUi = null;
            IAsyncResult r = m.BeginInvoke(f);
            if (!r.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(120)))
                throw new TimeoutException("the program's thread did not answer");
            T res = (T)m.EndInvoke(r);
            if (erreurUi != null) throw new Exception("error on the program's thread", erreurUi);
            string[] thay;
            lock (loi) { thay = loi.ToArray(); loi.Clear(); }
            if (thay.Length > 0) throw new Exception("the program showed an error the test did not expect: " + string.Join(" | ", thay));
            return res;
        }

        /// <summary>Keeps the text of an error window (Error_Form, a message box with the error icon) unless the test expects it.</summary>
        public static void XemLoi(Form f)
        {
            string text = null;
            if (f is SOLMEREN.KetNoi.Error_Form) text = "Error_Form: " + Champ<TextBox>(f, "txt").Text;
            else if (f.GetType().Name == "MessageBoxForm" && ReferenceEquals(Champ<System.Drawing.Icon>(f, "icon_image"), System.Drawing.SystemIcons.Error))
                text = Champ<string>(f, "msgbox_text");
            if (text == null || ChoLoi.Any(c => text.Contains(c))) return;
            lock (loi) loi.Add(text);
        }

        /// <summary>Runs a, a part of the program that is to show the error message loi.</summary>
        public static void Cho(string loi, Action a)
        {
            ChoLoi.Add(loi);
            try { a(); }
            finally { ChoLoi.Remove(loi); }
        }

        public static void Do(Action a) => Do<object>(() => { a(); return null; });

        public static T Champ<T>(object o, string nom) => (T)o.GetType().GetField(nom, Tous).GetValue(o);

        public static object Appelle(object cible, string nom, params object[] args) =>
            cible.GetType().GetMethod(nom, Tous).Invoke(cible, args);

        /// <summary>A left click at (x, y) of c: the mouse's messages as the window gets them.</summary>
        public static void Chuot(Control c, int x, int y)
        {
            var xy = (IntPtr)(y << 16 | x);
            foreach (int thongDiep in new[] { 0x201, 0x202 })
                Appelle(c, "WndProc", Message.Create(c.Handle, thongDiep, (IntPtr)(thongDiep == 0x201 ? 1 : 0), xy));
        }
    }
}
