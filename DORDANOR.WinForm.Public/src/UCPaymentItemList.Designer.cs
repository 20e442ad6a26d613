namespace DORDANOR.WinForm.Public
{
    partial class UCPaymentItemList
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCPaymentItemList));
            this.pTop = new System.Windows.Forms.TableLayoutPanel();
            this.txtReceivableMoney = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbBalanceMoney = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtRealMoney = new System.Windows.Forms.Label();
            this.picAdd = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pBottom = new System.Windows.Forms.TableLayoutPanel();
            this.txtRetrieve = new System.Windows.Forms.Label();
            this.pTop1 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pMain = new System.Windows.Forms.FlowLayoutPanel();
            this.ucPaymentItemDefault = new DORDANOR.WinForm.Public.UCPaymentItem();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pTop1.SuspendLayout();
            this.pMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pTop
            // 
            this.pTop.ColumnCount = 3;
            this.pTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 266F));
            this.pTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.pTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTop.Controls.Add(this.txtReceivableMoney, 0, 0);
            this.pTop.Controls.Add(this.label2, 0, 0);
            this.pTop.Controls.Add(this.lbBalanceMoney, 2, 0);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Margin = new System.Windows.Forms.Padding(1);
            this.pTop.Name = "pTop";
            this.pTop.RowCount = 1;
            this.pTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTop.Size = new System.Drawing.Size(486, 30);
            this.pTop.TabIndex = 1;
            // 
            // txtReceivableMoney
            // 
            this.txtReceivableMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceivableMoney.Font = new System.Drawing.Font("宋体", 14F);
            this.txtReceivableMoney.ForeColor = System.Drawing.Color.Red;
            this.txtReceivableMoney.Location = new System.Drawing.Point(269, 0);
            this.txtReceivableMoney.Name = "txtReceivableMoney";
            this.txtReceivableMoney.Size = new System.Drawing.Size(101, 30);
            this.txtReceivableMoney.TabIndex = 3;
            this.txtReceivableMoney.Text = "0.00";
            this.txtReceivableMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.txtReceivableMoney, "应收款");
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("宋体", 14F);
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(260, 30);
            this.label2.TabIndex = 2;
            this.label2.Text = "应收金额:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBalanceMoney
            // 
            this.lbBalanceMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBalanceMoney.Location = new System.Drawing.Point(376, 0);
            this.lbBalanceMoney.Name = "lbBalanceMoney";
            this.lbBalanceMoney.Size = new System.Drawing.Size(107, 30);
            this.lbBalanceMoney.TabIndex = 4;
            this.lbBalanceMoney.Text = "卡余额：0.00";
            this.lbBalanceMoney.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRealMoney
            // 
            this.txtRealMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRealMoney.Font = new System.Drawing.Font("宋体", 14F);
            this.txtRealMoney.ForeColor = System.Drawing.Color.Red;
            this.txtRealMoney.Location = new System.Drawing.Point(203, 0);
            this.txtRealMoney.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtRealMoney.Name = "txtRealMoney";
            this.txtRealMoney.Size = new System.Drawing.Size(105, 30);
            this.txtRealMoney.TabIndex = 2;
            this.txtRealMoney.Text = "0.00";
            this.txtRealMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.txtRealMoney, "实际已收款");
            // 
            // picAdd
            // 
            this.picAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picAdd.Image = ((System.Drawing.Image)(resources.GetObject("picAdd.Image")));
            this.picAdd.Location = new System.Drawing.Point(439, 4);
            this.picAdd.Name = "picAdd";
            this.picAdd.Size = new System.Drawing.Size(43, 22);
            this.picAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAdd.TabIndex = 4;
            this.picAdd.TabStop = false;
            this.toolTip1.SetToolTip(this.picAdd, "再添加一种付款方式");
            this.picAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("宋体", 14F);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "实收金额:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pBottom
            // 
            this.pBottom.ColumnCount = 3;
            this.pBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.pBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.pBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pBottom.Controls.Add(this.txtRealMoney, 1, 0);
            this.pBottom.Controls.Add(this.label1, 0, 0);
            this.pBottom.Controls.Add(this.txtRetrieve, 2, 0);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 224);
            this.pBottom.Margin = new System.Windows.Forms.Padding(1);
            this.pBottom.Name = "pBottom";
            this.pBottom.RowCount = 1;
            this.pBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pBottom.Size = new System.Drawing.Size(486, 30);
            this.pBottom.TabIndex = 3;
            // 
            // txtRetrieve
            // 
            this.txtRetrieve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRetrieve.Font = new System.Drawing.Font("宋体", 14F);
            this.txtRetrieve.ForeColor = System.Drawing.Color.Red;
            this.txtRetrieve.Location = new System.Drawing.Point(314, 0);
            this.txtRetrieve.Name = "txtRetrieve";
            this.txtRetrieve.Size = new System.Drawing.Size(169, 30);
            this.txtRetrieve.TabIndex = 3;
            this.txtRetrieve.Text = "找零:0";
            this.txtRetrieve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pTop1
            // 
            this.pTop1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.pTop1.ColumnCount = 4;
            this.pTop1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.pTop1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.pTop1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTop1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.pTop1.Controls.Add(this.label5, 0, 0);
            this.pTop1.Controls.Add(this.label6, 1, 0);
            this.pTop1.Controls.Add(this.label7, 2, 0);
            this.pTop1.Controls.Add(this.picAdd, 3, 0);
            this.pTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop1.Location = new System.Drawing.Point(0, 30);
            this.pTop1.Margin = new System.Windows.Forms.Padding(1);
            this.pTop1.Name = "pTop1";
            this.pTop1.RowCount = 1;
            this.pTop1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTop1.Size = new System.Drawing.Size(486, 30);
            this.pTop1.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(4, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 28);
            this.label5.TabIndex = 1;
            this.label5.Text = "付款方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(104, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 28);
            this.label6.TabIndex = 2;
            this.label6.Text = "付款金额";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(204, 1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(228, 28);
            this.label7.TabIndex = 3;
            this.label7.Text = "付款说明";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pMain
            // 
            this.pMain.Controls.Add(this.ucPaymentItemDefault);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pMain.Location = new System.Drawing.Point(0, 60);
            this.pMain.Name = "pMain";
            this.pMain.Size = new System.Drawing.Size(486, 164);
            this.pMain.TabIndex = 5;
            this.pMain.Tag = "W";
            this.pMain.SizeChanged += new System.EventHandler(this.pMain_SizeChanged);
            // 
            // ucPaymentItemDefault
            // 
            this.ucPaymentItemDefault.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ucPaymentItemDefault.BackColor = System.Drawing.Color.Transparent;
            this.ucPaymentItemDefault.ForeColor = System.Drawing.Color.Transparent;
            this.ucPaymentItemDefault.Location = new System.Drawing.Point(0, 0);
            this.ucPaymentItemDefault.Margin = new System.Windows.Forms.Padding(0);
            this.ucPaymentItemDefault.MaximumSize = new System.Drawing.Size(1024, 28);
            this.ucPaymentItemDefault.MinimumSize = new System.Drawing.Size(300, 28);
            this.ucPaymentItemDefault.Name = "ucPaymentItemDefault";
            this.ucPaymentItemDefault.PaymentMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucPaymentItemDefault.PaymentTypeID = 0L;
            this.ucPaymentItemDefault.Size = new System.Drawing.Size(485, 28);
            this.ucPaymentItemDefault.TabIndex = 0;
            // 
            // UCPaymentItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pTop1);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pTop);
            this.MinimumSize = new System.Drawing.Size(340, 254);
            this.Name = "UCPaymentItemList";
            this.Size = new System.Drawing.Size(486, 254);
            this.Load += new System.EventHandler(this.UCPaymentItemList_Load);
            this.pTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pTop1.ResumeLayout(false);
            this.pMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel pTop;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label txtRealMoney;
        private System.Windows.Forms.TableLayoutPanel pBottom;        
        private System.Windows.Forms.PictureBox picAdd;
        private System.Windows.Forms.TableLayoutPanel pTop1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.FlowLayoutPanel pMain;
        private UCPaymentItem ucPaymentItemDefault;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label txtRetrieve;
        public System.Windows.Forms.Label txtReceivableMoney;
        private System.Windows.Forms.Label lbBalanceMoney;                
    }
}
