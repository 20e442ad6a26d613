/*
 * Builds the same menu-strip layout as UCPrintSetConsume, differing only in the strip's tab index
 * of 10 and the control's name.
 */
namespace DORDANOR.WinForm.SysFunctionSet
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UCPrintSetCreateCard : UserControl
    {
        private System.ComponentModel.IContainer components;
        private MenuStrip MSMain;
        private ToolStripMenuItem TSMSave;

        public UCPrintSetCreateCard()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The container is disposed only on an explicit dispose and only if it was created; the
        /// base class then finishes cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MSMain = new MenuStrip();
            this.TSMSave = new ToolStripMenuItem();
            this.MSMain.SuspendLayout();
            this.SuspendLayout();
            this.MSMain.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.MSMain.AutoSize = false;
            this.MSMain.Dock = DockStyle.None;
            this.MSMain.Items.AddRange(new ToolStripItem[] { this.TSMSave });
            this.MSMain.Location = new Point(0, 0);
            this.MSMain.Name = "MSMain";
            this.MSMain.RenderMode = ToolStripRenderMode.System;
            this.MSMain.Size = new Size(837, 35);
            this.MSMain.TabIndex = 10;
            this.MSMain.Text = "menuStrip1";
            this.TSMSave.Name = "TSMSave";
            this.TSMSave.Size = new Size(41, 31);
            this.TSMSave.Text = "保存";
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.MSMain);
            this.Name = "UCPrintSetCreateCard";
            this.Size = new Size(837, 531);
            this.MSMain.ResumeLayout(false);
            this.MSMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
