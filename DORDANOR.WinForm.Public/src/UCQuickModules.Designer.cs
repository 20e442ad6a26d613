namespace DORDANOR.WinForm.Public
{
    partial class UCQuickModules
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
            this.lbMain = new System.Windows.Forms.Label();
            this.picMian = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picMian)).BeginInit();
            this.SuspendLayout();
            // 
            // lbMain
            // 
            this.lbMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbMain.Location = new System.Drawing.Point(0, 77);
            this.lbMain.Name = "lbMain";
            this.lbMain.Size = new System.Drawing.Size(100, 23);
            this.lbMain.TabIndex = 1;
            this.lbMain.Text = "快捷菜单名称";
            this.lbMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picMian
            // 
            this.picMian.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picMian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMian.Location = new System.Drawing.Point(17, 0);
            this.picMian.MaximumSize = new System.Drawing.Size(66, 66);
            this.picMian.MinimumSize = new System.Drawing.Size(66, 66);
            this.picMian.Name = "picMian";
            this.picMian.Size = new System.Drawing.Size(66, 66);
            this.picMian.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMian.TabIndex = 2;
            this.picMian.TabStop = false;
            this.picMian.Tag = "lbMain";
            // 
            // UCQuickModules
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picMian);
            this.Controls.Add(this.lbMain);
            this.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.MaximumSize = new System.Drawing.Size(100, 100);
            this.MinimumSize = new System.Drawing.Size(100, 100);
            this.Name = "UCQuickModules";
            this.Size = new System.Drawing.Size(100, 100);
            this.Load += new System.EventHandler(this.UCQuickModules_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picMian)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.PictureBox picMian;
        public System.Windows.Forms.Label lbMain;
    }
}
