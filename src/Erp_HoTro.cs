using System;
using System.Globalization;
using System.Windows.Forms;

namespace SOLMEREN
{
    /// <summary>Hộp thông báo of the program (caption "Thông báo").</summary>
    public static class msgbox
    {
        public static void dialog_OK_warning(string noidung)
        {
            MessageBox.Show(noidung, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static void dialog_OK_info(string noidung)
        {
            MessageBox.Show(noidung, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void dialog_OK_error(string noidung)
        {
            MessageBox.Show(noidung, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static DialogResult dialog_yes_no(string noidung)
        {
            return MessageBox.Show(noidung, "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }

    /// <summary>Screens kept open between uses.</summary>
    public static class GiaoDien
    {
        public static BanLe.Le_Forms _Le_Forms;
    }

    /// <summary>Start-up splash shown while the lists load (same look as WaitForm1).</summary>
    public class SplashScreen1 : WaitForm1
    {
        public SplashScreen1()
        {
            SetCaption("Đang khởi động...");
        }
    }

    /// <summary>
    /// Relabels the OK / Cancel buttons of the message boxes shown between Register and Unregister:
    /// while registered, a timer renames the buttons of the open message box window.
    /// </summary>
    public static class MessageBoxManager
    {
        public static string OK = "OK", Cancel = "Cancel";
        static Timer hen;
        public static void Register()
        {
            dung();
            hen = new Timer();
            hen.Interval = 50;
            hen.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Assembly != typeof(Form).Assembly) continue;   // only the message box window
                    foreach (Control c in f.Controls)
                    {
                        Button b = c as Button;
                        if (b == null) continue;
                        if (b.DialogResult == DialogResult.OK || b.Text == "OK") b.Text = OK;
                        else if (b.DialogResult == DialogResult.Cancel || b.Text == "Cancel") b.Text = Cancel;
                    }
                }
            };
            hen.Start();
        }
        public static void Unregister()
        {
            dung();
            OK = "OK";
            Cancel = "Cancel";
        }
        static void dung()
        {
            if (hen != null)
            {
                hen.Stop();
                hen.Dispose();
                hen = null;
            }
        }
    }

    /// <summary>Reads a cell value as a number or a date; empty or unreadable gives 0 / DateTime.MinValue.</summary>
    public static class MoRong
    {
        public static double TryGetDouble(this object giatri)
        {
            double d;
            if (giatri == null || giatri == DBNull.Value) return 0;
            if (giatri is IConvertible && !(giatri is string))
            {
                try { return Convert.ToDouble(giatri); }
                catch { return 0; }
            }
            return double.TryParse(giatri.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0;
        }
        public static DateTime TryGetDateTime(this object giatri)
        {
            DateTime d;
            if (giatri is DateTime) return (DateTime)giatri;
            return giatri != null && giatri != DBNull.Value && DateTime.TryParse(giatri.ToString(), out d) ? d : DateTime.MinValue;
        }
    }
}

// Namespaces that only using lines name.
namespace SOLMEREN.Fun
{
}
namespace SOLMEREN.Class
{
}
namespace SOLMEREN.Forms.ThongBao
{
}
namespace SOLMEREN.TraNo.DuLieu
{
}
namespace SOLMEREN.CongNo.frmdmcongno
{
}
