namespace DORDANOR.WinForm.Public
{
    partial class UCServiceItemTypeComboBoxList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.cbServiceItemTypeBasis = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbServiceItemTypeBasis
            // 
            this.cbServiceItemTypeBasis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbServiceItemTypeBasis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServiceItemTypeBasis.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbServiceItemTypeBasis.FormattingEnabled = true;
            this.cbServiceItemTypeBasis.Location = new System.Drawing.Point(0, 0);
            this.cbServiceItemTypeBasis.Margin = new System.Windows.Forms.Padding(0);
            this.cbServiceItemTypeBasis.Name = "cbServiceItemTypeBasis";
            this.cbServiceItemTypeBasis.Size = new System.Drawing.Size(120, 20);
            this.cbServiceItemTypeBasis.TabIndex = 1;
            this.cbServiceItemTypeBasis.SelectedIndexChanged += new System.EventHandler(this.cbServiceItemTypeBasis_SelectedIndexChanged);
            // 
            // UCServiceItemTypeComboBoxList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbServiceItemTypeBasis);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(1000, 25);
            this.MinimumSize = new System.Drawing.Size(120, 10);
            this.Name = "UCServiceItemTypeComboBoxList";
            this.Size = new System.Drawing.Size(120, 20);
            this.Load += new System.EventHandler(this.UCServiceItemTypeComboBoxList_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox cbServiceItemTypeBasis;
    }
}
