/*
 * Builds a print-setup page of fixed size that holds only a menu strip with one save item. The
 * constructor runs the layout code once, and Dispose frees the component container when there is
 * one.
 */
namespace DORDANOR.WinForm.SysFunctionSet
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Secondary-card print-setup page; AutoScaleMode None means the 837 by 531 layout is never
    /// scaled.
    /// </summary>
    public class UCPrintSetSecondCard : UserControl
    {
        /// <summary>
        /// Never assigned in this class, so it stays null and Dispose passes over it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip MSMain;
        private ToolStripMenuItem TSMSave;

        public UCPrintSetSecondCard()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The menu is anchored rather than docked and is as wide as the control, so it stretches
        /// across the top on resize.
        /// </summary>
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
            this.MSMain.Location = new System.Drawing.Point(0, 0);
            this.MSMain.Name = "MSMain";
            this.MSMain.RenderMode = ToolStripRenderMode.System;
            this.MSMain.Size = new System.Drawing.Size(837, 35);
            this.MSMain.TabIndex = 11;
            this.MSMain.Text = "menuStrip1";
            this.TSMSave.Name = "TSMSave";
            this.TSMSave.Size = new System.Drawing.Size(41, 31);
            this.TSMSave.Text = "保存";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.MSMain);
            this.Name = "UCPrintSetSecondCard";
            this.Size = new System.Drawing.Size(837, 531);
            this.MSMain.ResumeLayout(false);
            this.MSMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
