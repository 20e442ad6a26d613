namespace DORDANOR.WinForm.Public
{
    partial class UCCommissionLevelComboBoxList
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
            this.cbCommissionLevelList = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbCommissionLevelList
            // 
            this.cbCommissionLevelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCommissionLevelList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCommissionLevelList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbCommissionLevelList.FormattingEnabled = true;
            this.cbCommissionLevelList.Location = new System.Drawing.Point(0, 0);
            this.cbCommissionLevelList.Margin = new System.Windows.Forms.Padding(0);
            this.cbCommissionLevelList.Name = "cbCommissionLevelList";
            this.cbCommissionLevelList.Size = new System.Drawing.Size(120, 20);
            this.cbCommissionLevelList.TabIndex = 1;
            this.cbCommissionLevelList.SelectedIndexChanged += new System.EventHandler(this.cbCommissionLevelList_SelectedIndexChanged);
            // 
            // UCCommissionLevelComboBoxList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbCommissionLevelList);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(1000, 25);
            this.MinimumSize = new System.Drawing.Size(60, 10);
            this.Name = "UCCommissionLevelComboBoxList";
            this.Size = new System.Drawing.Size(120, 20);
            this.Load += new System.EventHandler(this.UCCommissionLevelComboBoxList_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cbCommissionLevelList;
    }
}
