namespace DORDANOR.WinForm.Public
{
    partial class UCArea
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbHeadName = new System.Windows.Forms.Label();
            this.cbProvinceList = new System.Windows.Forms.ComboBox();
            this.cbCityList = new System.Windows.Forms.ComboBox();
            this.cbCountyList = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.009999001F));
            this.tableLayoutPanel1.Controls.Add(this.lbHeadName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbProvinceList, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbCityList, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbCountyList, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(30, 30);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(242, 30);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbHeadName
            // 
            this.lbHeadName.AutoSize = true;
            this.lbHeadName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHeadName.Location = new System.Drawing.Point(0, 1);
            this.lbHeadName.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.lbHeadName.Name = "lbHeadName";
            this.lbHeadName.Size = new System.Drawing.Size(41, 28);
            this.lbHeadName.TabIndex = 0;
            this.lbHeadName.Text = "区域：";
            this.lbHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbProvinceList
            // 
            this.cbProvinceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbProvinceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvinceList.FormattingEnabled = true;
            this.cbProvinceList.Items.AddRange(new object[] {
            "请选择"});
            this.cbProvinceList.Location = new System.Drawing.Point(45, 3);
            this.cbProvinceList.Name = "cbProvinceList";
            this.cbProvinceList.Size = new System.Drawing.Size(60, 20);
            this.cbProvinceList.TabIndex = 1;
            this.cbProvinceList.SelectedIndexChanged += new System.EventHandler(this.cbProvinceList_SelectedIndexChanged);
            // 
            // cbCityList
            // 
            this.cbCityList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCityList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCityList.FormattingEnabled = true;
            this.cbCityList.Items.AddRange(new object[] {
            "请选择"});
            this.cbCityList.Location = new System.Drawing.Point(111, 3);
            this.cbCityList.Name = "cbCityList";
            this.cbCityList.Size = new System.Drawing.Size(60, 20);
            this.cbCityList.TabIndex = 2;
            this.cbCityList.SelectedIndexChanged += new System.EventHandler(this.cbCityList_SelectedIndexChanged);
            // 
            // cbCountyList
            // 
            this.cbCountyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCountyList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCountyList.FormattingEnabled = true;
            this.cbCountyList.Items.AddRange(new object[] {
            "请选择"});
            this.cbCountyList.Location = new System.Drawing.Point(177, 3);
            this.cbCountyList.Name = "cbCountyList";
            this.cbCountyList.Size = new System.Drawing.Size(60, 20);
            this.cbCountyList.TabIndex = 3;
            // 
            // UCArea
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximumSize = new System.Drawing.Size(800, 30);
            this.MinimumSize = new System.Drawing.Size(30, 30);
            this.Name = "UCArea";
            this.Size = new System.Drawing.Size(242, 30);
            this.Load += new System.EventHandler(this.UCArea_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbHeadName;
        private System.Windows.Forms.ComboBox cbProvinceList;
        private System.Windows.Forms.ComboBox cbCityList;
        private System.Windows.Forms.ComboBox cbCountyList;
    }
}
