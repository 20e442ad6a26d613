namespace DORDANOR.WinForm.SysFunctionSet
{
    partial class UserTreeView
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("会员收银");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("散客收银");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("挂账待结");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("店内收支");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("收银记录");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("收银管理", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("会员办卡");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("会员列表");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("会员充值");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("会员卡分类设置");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("会员消费记录");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("迁增会员");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("会员管理", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("商品列表");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("入库记录");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("出库记录");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("商品分类");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("商品单位");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("供应商管理");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("商品库存", new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("新增分店");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("店面管理");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("连锁管理", new System.Windows.Forms.TreeNode[] {
            treeNode21,
            treeNode22});
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("职位管理");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("员工列表");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("员工提成方案");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("提成方案规则");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("员工管理", new System.Windows.Forms.TreeNode[] {
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27});
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("服务项目分类");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("服务项目明细");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("计次套餐设置");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("服务项目", new System.Windows.Forms.TreeNode[] {
            treeNode29,
            treeNode30,
            treeNode31});
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("主营业报表");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("店内日结");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("员工业绩汇总报表");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("员工提成汇总报表");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("员工工资单");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("业绩流水");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("营业报表", new System.Windows.Forms.TreeNode[] {
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38});
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("操作日志");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("交接班日志");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("系统日志", new System.Windows.Forms.TreeNode[] {
            treeNode40,
            treeNode41});
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("权限设置");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("系统设置", new System.Windows.Forms.TreeNode[] {
            treeNode43});
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("商店");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("我的订单");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("系统商店", new System.Windows.Forms.TreeNode[] {
            treeNode45,
            treeNode46});
            this.TvMain = new System.Windows.Forms.TreeView();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TvMain
            // 
            this.TvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TvMain.CheckBoxes = true;
            this.TvMain.Indent = 20;
            this.TvMain.ItemHeight = 25;
            this.TvMain.Location = new System.Drawing.Point(0, 25);
            this.TvMain.Name = "TvMain";
            treeNode1.Name = "B00006";
            treeNode1.Text = "会员收银";
            treeNode2.Name = "B00007";
            treeNode2.Text = "散客收银";
            treeNode3.Name = "B00047";
            treeNode3.Text = "挂账待结";
            treeNode4.Name = "B00042";
            treeNode4.Text = "店内收支";
            treeNode5.Name = "B00049";
            treeNode5.Text = "收银记录";
            treeNode6.ImageKey = "收银管理.png";
            treeNode6.Name = "A10002";
            treeNode6.Text = "收银管理";
            treeNode7.Name = "B00001";
            treeNode7.Text = "会员办卡";
            treeNode8.Name = "B00002";
            treeNode8.Text = "会员列表";
            treeNode9.Name = "B00038";
            treeNode9.Text = "会员充值";
            treeNode10.Name = "B00004";
            treeNode10.Text = "会员卡分类设置";
            treeNode11.Name = "B00050";
            treeNode11.Text = "会员消费记录";
            treeNode12.Name = "B00051";
            treeNode12.Text = "迁增会员";
            treeNode13.ImageKey = "会员管理.png";
            treeNode13.Name = "A10001";
            treeNode13.Text = "会员管理";
            treeNode14.Name = "B00008";
            treeNode14.Text = "商品列表";
            treeNode15.Name = "B00009";
            treeNode15.Text = "入库记录";
            treeNode16.Name = "B00010";
            treeNode16.Text = "出库记录";
            treeNode17.Name = "B00011";
            treeNode17.Text = "商品分类";
            treeNode18.Name = "B00012";
            treeNode18.Text = "商品单位";
            treeNode19.Name = "B00046";
            treeNode19.Text = "供应商管理";
            treeNode20.ImageKey = "库房管理.png";
            treeNode20.Name = "A10003";
            treeNode20.Text = "商品库存";
            treeNode21.Name = "B00013";
            treeNode21.Text = "新增分店";
            treeNode22.Name = "B00014";
            treeNode22.Text = "店面管理";
            treeNode23.ImageKey = "连锁管理.png";
            treeNode23.Name = "A10004";
            treeNode23.Text = "连锁管理";
            treeNode24.Name = "B00016";
            treeNode24.Text = "职位管理";
            treeNode25.Name = "B00015";
            treeNode25.Text = "员工列表";
            treeNode26.Name = "B00045";
            treeNode26.Text = "员工提成方案";
            treeNode27.Name = "B00021";
            treeNode27.Text = "提成方案规则";
            treeNode28.ImageKey = "员工管理.png";
            treeNode28.Name = "A10005";
            treeNode28.Text = "员工管理";
            treeNode29.Name = "B00022";
            treeNode29.Text = "服务项目分类";
            treeNode30.Name = "B00023";
            treeNode30.Text = "服务项目明细";
            treeNode31.Name = "B00043";
            treeNode31.Text = "计次套餐设置";
            treeNode32.ImageKey = "服务项目.png";
            treeNode32.Name = "A10006";
            treeNode32.Text = "服务项目";
            treeNode33.Name = "B00024";
            treeNode33.Text = "主营业报表";
            treeNode34.Name = "B00048";
            treeNode34.Text = "店内日结";
            treeNode35.Name = "B00018";
            treeNode35.Text = "员工业绩汇总报表";
            treeNode36.Name = "B00017";
            treeNode36.Text = "员工提成汇总报表";
            treeNode37.Name = "B00019";
            treeNode37.Text = "员工工资单";
            treeNode38.Name = "B00052";
            treeNode38.Text = "业绩流水";
            treeNode39.ImageKey = "系统报表.png";
            treeNode39.Name = "A10007";
            treeNode39.Text = "营业报表";
            treeNode40.Name = "B00028";
            treeNode40.Text = "操作日志";
            treeNode41.Name = "B00029";
            treeNode41.Text = "交接班日志";
            treeNode42.ImageKey = "系统日志.png";
            treeNode42.Name = "A10008";
            treeNode42.Text = "系统日志";
            treeNode43.Name = "B00030";
            treeNode43.Text = "权限设置";
            treeNode44.ImageKey = "系统设置.png";
            treeNode44.Name = "A10009";
            treeNode44.Text = "系统设置";
            treeNode45.Name = "B00036";
            treeNode45.Text = "商店";
            treeNode46.Name = "B00037";
            treeNode46.Text = "我的订单";
            treeNode47.ImageKey = "我的钱包.png";
            treeNode47.Name = "A10010";
            treeNode47.Text = "系统商店";
            this.TvMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode13,
            treeNode20,
            treeNode23,
            treeNode28,
            treeNode32,
            treeNode39,
            treeNode42,
            treeNode44,
            treeNode47});
            this.TvMain.ShowLines = false;
            this.TvMain.Size = new System.Drawing.Size(197, 431);
            this.TvMain.TabIndex = 0;
            this.TvMain.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TvMain_AfterCheck);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(0, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(38, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存角色";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // UserTreeView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.TvMain);
            this.Name = "UserTreeView";
            this.Size = new System.Drawing.Size(197, 456);
            this.Load += new System.EventHandler(this.UserTreeView_Load);
            this.ResumeLayout(false);
        }

        #endregion
        public System.Windows.Forms.TreeView TvMain;
        public System.Windows.Forms.Button btnSave;
    }
}
