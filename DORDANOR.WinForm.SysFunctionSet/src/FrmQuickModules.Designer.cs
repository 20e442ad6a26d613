namespace DORDANOR.WinForm.SysFunctionSet
{
    partial class FrmQuickModules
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.gbChecked = new System.Windows.Forms.GroupBox();
            this.flpEmployee = new System.Windows.Forms.FlowLayoutPanel();
            this.flpSet = new System.Windows.Forms.FlowLayoutPanel();
            this.flpService = new System.Windows.Forms.FlowLayoutPanel();
            this.flpScm = new System.Windows.Forms.FlowLayoutPanel();
            this.flpCash = new System.Windows.Forms.FlowLayoutPanel();
            this.flpVip = new System.Windows.Forms.FlowLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ucTopBorder = new DORDANOR.WinForm.Public.UCTopBorder();
            this.groupBox1.SuspendLayout();
            this.gbChecked.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.flpMain);
            this.groupBox1.Location = new System.Drawing.Point(12, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(808, 172);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "当前应用的快捷功能";
            // 
            // flpMain
            // 
            this.flpMain.BackColor = System.Drawing.Color.Transparent;
            this.flpMain.Location = new System.Drawing.Point(6, 20);
            this.flpMain.Name = "flpMain";
            this.flpMain.Size = new System.Drawing.Size(790, 141);
            this.flpMain.TabIndex = 0;
            // 
            // gbChecked
            // 
            this.gbChecked.BackColor = System.Drawing.Color.Transparent;
            this.gbChecked.Controls.Add(this.flpEmployee);
            this.gbChecked.Controls.Add(this.flpSet);
            this.gbChecked.Controls.Add(this.flpService);
            this.gbChecked.Controls.Add(this.flpScm);
            this.gbChecked.Controls.Add(this.flpCash);
            this.gbChecked.Controls.Add(this.flpVip);
            this.gbChecked.Controls.Add(this.label6);
            this.gbChecked.Controls.Add(this.label5);
            this.gbChecked.Controls.Add(this.label4);
            this.gbChecked.Controls.Add(this.label3);
            this.gbChecked.Controls.Add(this.label2);
            this.gbChecked.Controls.Add(this.label1);
            this.gbChecked.Location = new System.Drawing.Point(12, 241);
            this.gbChecked.Name = "gbChecked";
            this.gbChecked.Size = new System.Drawing.Size(808, 273);
            this.gbChecked.TabIndex = 1;
            this.gbChecked.TabStop = false;
            this.gbChecked.Text = "可用的快捷菜单项";
            // 
            // flpEmployee
            // 
            this.flpEmployee.AutoScroll = true;
            this.flpEmployee.BackColor = System.Drawing.Color.Transparent;
            this.flpEmployee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpEmployee.Location = new System.Drawing.Point(21, 181);
            this.flpEmployee.Name = "flpEmployee";
            this.flpEmployee.Size = new System.Drawing.Size(253, 86);
            this.flpEmployee.TabIndex = 15;
            // 
            // flpSet
            // 
            this.flpSet.AutoScroll = true;
            this.flpSet.BackColor = System.Drawing.Color.Transparent;
            this.flpSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpSet.Location = new System.Drawing.Point(543, 181);
            this.flpSet.Name = "flpSet";
            this.flpSet.Size = new System.Drawing.Size(253, 86);
            this.flpSet.TabIndex = 16;
            // 
            // flpService
            // 
            this.flpService.AutoScroll = true;
            this.flpService.BackColor = System.Drawing.Color.Transparent;
            this.flpService.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpService.Location = new System.Drawing.Point(280, 181);
            this.flpService.Name = "flpService";
            this.flpService.Size = new System.Drawing.Size(253, 86);
            this.flpService.TabIndex = 16;
            // 
            // flpScm
            // 
            this.flpScm.AutoScroll = true;
            this.flpScm.BackColor = System.Drawing.Color.Transparent;
            this.flpScm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpScm.Location = new System.Drawing.Point(540, 61);
            this.flpScm.Name = "flpScm";
            this.flpScm.Size = new System.Drawing.Size(253, 91);
            this.flpScm.TabIndex = 14;
            // 
            // flpCash
            // 
            this.flpCash.AutoScroll = true;
            this.flpCash.BackColor = System.Drawing.Color.Transparent;
            this.flpCash.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpCash.Location = new System.Drawing.Point(280, 61);
            this.flpCash.Name = "flpCash";
            this.flpCash.Size = new System.Drawing.Size(253, 91);
            this.flpCash.TabIndex = 13;
            // 
            // flpVip
            // 
            this.flpVip.AutoScroll = true;
            this.flpVip.BackColor = System.Drawing.Color.Transparent;
            this.flpVip.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpVip.Location = new System.Drawing.Point(21, 61);
            this.flpVip.Name = "flpVip";
            this.flpVip.Size = new System.Drawing.Size(253, 91);
            this.flpVip.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(639, 162);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "系统设置";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(369, 162);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "服务项目管理";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(99, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "员工管理";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(639, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "库存管理";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(369, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "收银管理";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(99, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "会员管理";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Location = new System.Drawing.Point(716, 530);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(43, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "应用";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(765, 530);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(43, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ucTopBorder
            // 
            this.ucTopBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucTopBorder.BackColor = System.Drawing.Color.White;
            this.ucTopBorder.FormText = "常用功能项目设置";
            this.ucTopBorder.Location = new System.Drawing.Point(1, 1);
            this.ucTopBorder.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.ucTopBorder.MinimumSize = new System.Drawing.Size(200, 30);
            this.ucTopBorder.Name = "ucTopBorder";
            this.ucTopBorder.Size = new System.Drawing.Size(830, 30);
            this.ucTopBorder.TabIndex = 5;
            this.ucTopBorder.CloseForm += new System.EventHandler(this.ucTopBorder_CloseForm);
            // 
            // FrmQuickModules
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(832, 561);
            this.Controls.Add(this.ucTopBorder);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbChecked);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmQuickModules";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "常用功能项目设置";
            this.Load += new System.EventHandler(this.FrmQuickModules_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmQuickModules_Paint);
            this.groupBox1.ResumeLayout(false);
            this.gbChecked.ResumeLayout(false);
            this.gbChecked.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbChecked;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FlowLayoutPanel flpMain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.FlowLayoutPanel flpSet;
        private System.Windows.Forms.FlowLayoutPanel flpService;
        private System.Windows.Forms.FlowLayoutPanel flpEmployee;
        private System.Windows.Forms.FlowLayoutPanel flpScm;
        private System.Windows.Forms.FlowLayoutPanel flpCash;
        private System.Windows.Forms.FlowLayoutPanel flpVip;
        private DORDANOR.WinForm.Public.UCTopBorder ucTopBorder;

    }
}
