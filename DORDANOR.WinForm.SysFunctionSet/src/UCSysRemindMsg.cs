/*
 * Lays out a birthday-reminder settings page under a menu strip with a save item. It has a
 * day-count field of up to two characters set between labels, a pop-up option that starts checked,
 * and a second option that starts disabled. The constructor builds everything once, and Dispose
 * frees the component container when there is one.
 */
namespace DORDANOR.WinForm.SysFunctionSet
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UCSysRemindMsg : UserControl
    {
        private System.ComponentModel.IContainer components;
        private MenuStrip MSMain;
        private ToolStripMenuItem TSMSave;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Days before the birthday; MaxLength caps typed input at two characters, so "99" at most.
        /// </summary>
        private TextBox textBox1;
        private Label label3;
        private CheckBox CBSys;
        /// <summary>
        /// Starts disabled, leaving only the pop-up option, checked by default, selectable.
        /// </summary>
        private CheckBox CBCMS;

        public UCSysRemindMsg()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended while the controls are set up and added, then the final
        /// PerformLayout applies the pending layout in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.MSMain = new MenuStrip();
            this.TSMSave = new ToolStripMenuItem();
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.label3 = new Label();
            this.CBSys = new CheckBox();
            this.CBCMS = new CheckBox();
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
            this.MSMain.TabIndex = 6;
            this.MSMain.Text = "menuStrip1";
            this.TSMSave.Name = "TSMSave";
            this.TSMSave.Size = new Size(44, 31);
            this.TSMSave.Text = "保存";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(27, 66);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "生日提醒：";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(98, 66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "贵宾生日前";
            this.textBox1.Location = new Point(169, 61);
            this.textBox1.MaxLength = 2;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(43, 21);
            this.textBox1.TabIndex = 9;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(218, 66);
            this.label3.Name = "label3";
            this.label3.Size = new Size(77, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "天，提醒我。";
            this.CBSys.AutoSize = true;
            this.CBSys.Checked = true;
            this.CBSys.CheckState = CheckState.Checked;
            this.CBSys.Location = new Point(100, 108);
            this.CBSys.Name = "CBSys";
            this.CBSys.Size = new Size(96, 16);
            this.CBSys.TabIndex = 11;
            this.CBSys.Text = "系统弹窗提醒";
            this.CBSys.UseVisualStyleBackColor = true;
            this.CBCMS.AutoSize = true;
            this.CBCMS.Enabled = false;
            this.CBCMS.Location = new Point(202, 108);
            this.CBCMS.Name = "CBCMS";
            this.CBCMS.Size = new Size(132, 16);
            this.CBCMS.TabIndex = 12;
            this.CBCMS.Text = "知信发送至用户手机";
            this.CBCMS.UseVisualStyleBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.CBCMS);
            this.Controls.Add(this.CBSys);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MSMain);
            this.Name = "UCSysRemindMsg";
            this.Size = new Size(837, 531);
            this.MSMain.ResumeLayout(false);
            this.MSMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
