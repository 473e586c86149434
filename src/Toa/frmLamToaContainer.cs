/*
 * A form that holds one LamToa control, which is created on Load and docked to fill the whole
 * client area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLMEREN.Toa
{
    public class frmLamToaContainer : Form
    {
        public frmLamToaContainer()
        {
            InitializeComponent();
        }

        private void frmLamToaContainer_Load(object sender, EventArgs e)
        {
            var ucLT = new LamToa();
            ucLT.Dock = DockStyle.Fill;
            this.Controls.Add(ucLT);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmLamToaContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1214, 600);
            this.Name = "frmLamToaContainer";
            this.Text = "frmLamToaContainer";
            this.Load += new System.EventHandler(this.frmLamToaContainer_Load);
            this.ResumeLayout(false);

        }
    }
}
