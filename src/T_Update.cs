using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLMEREN
{
    /// <summary>Cập nhật: shown inside a tab; tells the running version, and "Khởi động lại" ends with
    /// OK so the program restarts on the files now in its folder.</summary>
    public class T_Update : Form
    {
        public T_Update()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Visible = true;
            Label l = new Label();
            l.AutoSize = true;
            l.Location = new Point(20, 20);
            l.Text = "Phiên bản: " + Application.ProductVersion + "\nThư mục chương trình: " + Application.StartupPath;
            Button b = new Button();
            b.Text = "Khởi động lại";
            b.Location = new Point(20, 70);
            b.Width = 140;
            b.Click += (s, e) =>
            {
                DialogResult = DialogResult.OK;
                Close();
            };
            Controls.Add(l);
            Controls.Add(b);
        }
    }

    /// <summary>Chia sẻ: the database this copy works on (server and name from Data.dat), to set up
    /// another computer on the same data.</summary>
    public class T_Share : UserControl
    {
        public T_Share()
        {
            Label l = new Label();
            l.AutoSize = true;
            l.Location = new Point(20, 20);
            System.Data.DataTable d = File.Get_CauHinh.Dt_DAT;
            l.Text = d == null || d.Rows.Count == 0 ? "Chưa có cấu hình Data.dat."
                : "Máy chủ: " + d.Rows[0]["SerVer"] + "\nCơ sở dữ liệu: " + d.Rows[0]["Data"] + "\nTài khoản SQL: " + d.Rows[0]["User"];
            Controls.Add(l);
        }
    }
}
