/*
 * Provides a title bar for borderless forms. A filling label shows the text set through FormText.
 * The right-docked close button raises CloseForm rather than closing anything itself, so each host
 * form decides what closing means.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR.WinForm.Public
{
    /// <summary>
    /// 无边框窗体的标题栏：显示窗体标题，关闭按钮触发 CloseForm
    /// </summary>
    public class UCTopBorder : UserControl
    {
        private Label lbFormText;
        private Button btnClose;

        /// <summary>
        /// 点击关闭按钮
        /// </summary>
        public event EventHandler CloseForm;

        public UCTopBorder()
        {
            InitializeComponent();
        }

        [Browsable(true), Description("标题"), Category("自定义属性")]
        public string FormText
        {
            get { return lbFormText.Text; }
            set { lbFormText.Text = value; }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // With no handler attached, a click does nothing.
            if (CloseForm != null)
            {
                CloseForm(this, e);
            }
        }

        private void InitializeComponent()
        {
            this.lbFormText = new Label();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lbFormText.Dock = DockStyle.Fill;
            this.lbFormText.Name = "lbFormText";
            this.lbFormText.Padding = new Padding(8, 0, 0, 0);
            this.lbFormText.TextAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Dock = DockStyle.Right;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(30, 30);
            this.btnClose.Text = "×";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.Controls.Add(this.lbFormText);
            this.Controls.Add(this.btnClose);
            this.Name = "UCTopBorder";
            this.Size = new Size(200, 30);
            this.ResumeLayout(false);
        }
    }
}
