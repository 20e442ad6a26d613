namespace DORDANOR.WinForm.Public
{
    partial class UCPaymentTypeComboBoxList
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
            this.cbPaymentType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbPaymentType
            // 
            this.cbPaymentType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaymentType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbPaymentType.FormattingEnabled = true;
            this.cbPaymentType.Location = new System.Drawing.Point(0, 0);
            this.cbPaymentType.Margin = new System.Windows.Forms.Padding(0);
            this.cbPaymentType.Name = "cbPaymentType";
            this.cbPaymentType.Size = new System.Drawing.Size(120, 20);
            this.cbPaymentType.TabIndex = 0;
            this.cbPaymentType.SelectedIndexChanged += new System.EventHandler(this.cbPaymentType_SelectedIndexChanged);
            // 
            // UCPaymentTypeComboBoxList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbPaymentType);
            this.MaximumSize = new System.Drawing.Size(1000, 22);
            this.MinimumSize = new System.Drawing.Size(10, 20);
            this.Name = "UCPaymentTypeComboBoxList";
            this.Size = new System.Drawing.Size(120, 20);
            this.Load += new System.EventHandler(this.UCPaymentTypeComboBoxList_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox cbPaymentType;
    }
}
