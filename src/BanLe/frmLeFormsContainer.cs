using System;
using System.Windows.Forms;

namespace SOLMEREN.BanLe
{
    /// <summary>Window of "BÁN HÀNG 2": hosts the retail slip screen Le_Forms, as frmLamToaContainer hosts LamToa.</summary>
    public class frmLeFormsContainer : Form
    {
        public frmLeFormsContainer()
        {
            ClientSize = new System.Drawing.Size(1214, 600);
            Name = "frmLeFormsContainer";
            Text = "BÁN HÀNG 2";
            Load += frmLeFormsContainer_Load;
        }
        private void frmLeFormsContainer_Load(object sender, EventArgs e)
        {
            Le_Forms uc = new Le_Forms();
            uc.Dock = DockStyle.Fill;
            Controls.Add(uc);
        }
    }
}
