/*
 * The main window has a top panel of tab marks and a fill panel that hosts module pages. On load
 * it opens a console page that lists the account's quick modules. Clicking one calls OpenModule,
 * which brings an open tab with the same title to the front. Otherwise OpenModule loads the module
 * by reflection from its full type name and hosts it as a Form page or a UserControl page. A
 * failure to open a module is only logged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DORDANOR.GlobalError;
using DORDANOR.Public;
using DORDANOR.WinForm.Public;
using DORDANOR.WinForm.SysFunctionSet;
using DORDANOR.WinForm.SysUserPage.PageSet;

namespace DORDANOR.WinForm.SysUserPage
{
    /// <summary>
    /// 主界面：上方为选项卡标记，下方为各选项卡的模块页面
    /// </summary>
    public class UserPage : Form
    {
        /// <summary>
        /// 当前选中的选项卡标记名称
        /// </summary>
        public static string NowSelectMark = string.Empty;

        /// <summary>
        /// Holds the tab marks. OpenModule compares their trimmed Text with a module title to find
        /// a tab that is already open.
        /// </summary>
        private Panel pTabPageItems;
        private Panel pFormItems;

        public UserPage()
        {
            InitializeComponent();
        }

        private void UserPage_Load(object sender, EventArgs e)
        {
            // The console is opened with both flags false, the same values OpenModule passes for a
            // module that has no close button.
            CreteNewPage.CreatePageUC("控制台", CreateConsole(), pTabPageItems, pFormItems, false, false);
        }

        /// <summary>
        /// 控制台：当前账号的快捷功能，以及设置快捷功能的链接
        /// </summary>
        private UserControl CreateConsole()
        {
            UserControl console = new UserControl { BackColor = Color.White };
            FlowLayoutPanel flpQuickModules = new FlowLayoutPanel { Name = "flpQuickModules", Dock = DockStyle.Fill, Padding = new Padding(20, 40, 20, 20) };
            // The list is read once, when the console is built. Saving in FrmQuickModules does not
            // rebuild these controls, because the link handler only shows the dialog.
            foreach (KeyValuePair<string, string> quickModule in UserLoginMsg.loginResult.QuickModuleList)
            {
                UCQuickModules uc = new UCQuickModules();
                uc.Name = quickModule.Key;
                uc.Initialization(quickModule);
                uc.clickQuickmodules += OpenModule;
                flpQuickModules.Controls.Add(uc);
            }
            LinkLabel lnkQuickModules = new LinkLabel { Name = "lnkQuickModules", Text = "设置常用功能", AutoSize = true, Location = new Point(20, 10) };
            lnkQuickModules.LinkClicked += (sender, e) =>
            {
                using (FrmQuickModules frmQuickModules = new FrmQuickModules())
                {
                    frmQuickModules.ShowDialog();
                }
            };
            console.Controls.Add(lnkQuickModules);
            console.Controls.Add(flpQuickModules);
            return console;
        }

        /// <summary>
        /// 打开模块：已打开的选项卡切换到前台，否则按类名创建模块并打开新的选项卡
        /// </summary>
        private void OpenModule(string nameSpace, string titleNameForCode, string titleText, bool showCloseButton)
        {
            // Only the mark's text is trimmed, not titleText. Any two modules with the same title
            // share one tab.
            foreach (Control mark in pTabPageItems.Controls)
            {
                if (mark.Text.Trim() == titleText)
                {
                    TagOperate.activeForm(titleText, pTabPageItems, pFormItems);
                    return;
                }
            }
            // For example, "A.B.FrmX" loads assembly "A.B" and creates type "A.B.FrmX". A name
            // with no dot makes LastIndexOf return -1, so Substring throws, and the catch below
            // logs the error.
            try
            {
                // 模块所在程序集为类名最后一个点之前的部分
                object module = Assembly.Load(nameSpace.Substring(0, nameSpace.LastIndexOf('.'))).CreateInstance(nameSpace);
                if (module is Form)
                {
                    CreteNewPage.CreatePage(titleText, (Form)module, pTabPageItems, pFormItems, showCloseButton);
                }
                else
                {
                    // Any module that is not a Form is cast to UserControl. Any other type throws
                    // InvalidCastException, which the catch handles. Here showCloseButton is
                    // passed for both flags.
                    CreteNewPage.CreatePageUC(titleText, (UserControl)module, pTabPageItems, pFormItems, showCloseButton, showCloseButton);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("无法打开模块：" + nameSpace, ex);
            }
        }

        private void InitializeComponent()
        {
            this.pTabPageItems = new Panel();
            this.pFormItems = new Panel();
            this.SuspendLayout();
            this.pTabPageItems.Dock = DockStyle.Top;
            this.pTabPageItems.Name = "pTabPageItems";
            this.pTabPageItems.Size = new Size(1000, 30);
            this.pFormItems.Dock = DockStyle.Fill;
            this.pFormItems.Name = "pFormItems";
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 650);
            this.Controls.Add(this.pFormItems);
            this.Controls.Add(this.pTabPageItems);
            this.Name = "UserPage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "会员管理系统";
            this.Load += new EventHandler(this.UserPage_Load);
            this.ResumeLayout(false);
        }
    }
}
