namespace DORDANOR.WinForm.Public
{
    partial class UCCommissionPatternComboBoxList
    {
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
            this.cbCommissionPatternList = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbCommissionPatternList
            // 
            this.cbCommissionPatternList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCommissionPatternList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCommissionPatternList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbCommissionPatternList.FormattingEnabled = true;
            this.cbCommissionPatternList.Location = new System.Drawing.Point(0, 0);
            this.cbCommissionPatternList.Margin = new System.Windows.Forms.Padding(0);
            this.cbCommissionPatternList.Name = "cbCommissionPatternList";
            this.cbCommissionPatternList.Size = new System.Drawing.Size(120, 20);
            this.cbCommissionPatternList.TabIndex = 2;
            this.cbCommissionPatternList.SelectedIndexChanged += new System.EventHandler(this.cbCommissionPatternList_SelectedIndexChanged);
            // 
            // UCCommissionPatternComboBoxList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbCommissionPatternList);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(1000, 25);
            this.MinimumSize = new System.Drawing.Size(60, 10);
            this.Name = "UCCommissionPatternComboBoxList";
            this.Size = new System.Drawing.Size(120, 20);
            this.Load += new System.EventHandler(this.UCCommissionPatternComboBoxList_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cbCommissionPatternList;
    }
}
