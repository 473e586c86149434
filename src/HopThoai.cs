using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLMEREN
{
    /// <summary>
    /// Frame of the small dialogs: one labelled field per line and a row of buttons below.
    /// </summary>
    public class HopThoai : XtraForm
    {
        int y = 14;
        FlowLayoutPanel hangnut = new FlowLayoutPanel();
        public HopThoai(string tieude)
        {
            Text = tieude;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            hangnut.FlowDirection = FlowDirection.RightToLeft;
            hangnut.Dock = DockStyle.Bottom;
            hangnut.Height = 40;
            Controls.Add(hangnut);
            ClientSize = new Size(460, 60);
            // The screens make a fresh dialog after each use and leave the old one; under Mono a form's
            // finalizer lays it out again off the UI thread and brings the process down.
            GC.SuppressFinalize(this);
        }
        /// <summary>Adds a line "nhan: control" and returns the control.</summary>
        public T dong<T>(string nhan, T c, int cao = 24) where T : Control
        {
            Label l = new Label();
            l.Text = nhan;
            l.AutoSize = false;
            l.Location = new Point(12, y + 3);
            l.Size = new Size(140, 20);
            c.Location = new Point(156, y);
            c.Size = new Size(280, cao);
            Controls.Add(l);
            Controls.Add(c);
            y += cao + 10;
            ClientSize = new Size(460, y + 50);
            return c;
        }
        /// <summary>Adds a control over the whole width (grids, notes).</summary>
        public T ca_dong<T>(T c, int cao) where T : Control
        {
            c.Location = new Point(12, y);
            c.Size = new Size(424, cao);
            Controls.Add(c);
            y += cao + 10;
            ClientSize = new Size(460, y + 50);
            return c;
        }
        /// <summary>A button of the bottom row; with no handler it closes the dialog with kq.</summary>
        public SimpleButton nut(string text, DialogResult kq, EventHandler click = null)
        {
            SimpleButton b = new SimpleButton();
            b.Text = text;
            b.Width = 110;
            b.Click += click ?? ((s, e) =>
            {
                DialogResult = kq;
                Close();
            });
            hangnut.Controls.Add(b);
            return b;
        }
        public void dong_lai(DialogResult kq)
        {
            DialogResult = kq;
            Close();
        }

        public static LookUpEdit tra_cuu(DataTable nguon, string value = "ID", string display = "Name")
        {
            LookUpEdit k = new LookUpEdit();
            k.Properties.DataSource = nguon;
            k.Properties.ValueMember = value;
            k.Properties.DisplayMember = display;
            k.Properties.NullText = "";
            return k;
        }
        public static int songay(DateTime d)
        {
            return (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
        }
        /// <summary>A number typed by the user ("12,500" or "12.5"); empty or wrong gives null.</summary>
        public static decimal? so(string s)
        {
            decimal d;
            s = (s ?? "").Trim().Replace(",", "");
            return decimal.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : (decimal?)null;
        }
    }
}
