/*
 * Opens the main UserPage after a login and checks how its quick-module tiles, tab strip
 * (pTabPageItems) and page bodies (pFormItems) stay in step. Each tab is a Label, and its Name is
 * also the key of its body in pFormItems and of its close PictureBox. UserPage.NowSelectMark is
 * expected to hold the Name of the selected tab. The helpers at the end find tabs, bodies and
 * close boxes by those shared names, and OpenQuickModules drives the modal quick-function dialog
 * through Ui.Dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DORDANOR.Public;
using DORDANOR.WinForm.Public;
using DORDANOR.WinForm.SysFunctionSet;
using DORDANOR.WinForm.SysUserPage;
using DORDANOR.WinForm.SysUserPage.PageSet;
using Xunit;

namespace DORDANOR.Tests
{
    /// <summary>
    /// The main page and its tabs, as the program joins them, against the server stand-in.
    /// </summary>
    [Collection("Server")]
    public class UserPageTests
    {
        public UserPageTests()
        {
            // Runs before every test, because xUnit creates a fresh instance for each one.
            Ui.Login();
        }

        [Fact]
        public void ALoginOpensThePageWithTheConsoleAndOneTilePerQuickModule()
        {
            using (UserPage page = Open())
            {
                Assert.Equal(new[] { "控制台" }, Tabs(page).Select(l => l.Text.Trim()));
                // The console tab's close box must stay hidden.
                Assert.False(Close(Tabs(page)[0]).Visible);
                FlowLayoutPanel tiles = Ui.Find<FlowLayoutPanel>(page, "flpQuickModules");
                // One tile is expected per QuickModuleList key, named by that key and in the same
                // order.
                Assert.Equal(UserLoginMsg.loginResult.QuickModuleList.Keys, tiles.Controls.Cast<Control>().Select(c => c.Name));
                Assert.Equal("权限设置", ((UCQuickModules)tiles.Controls["B00030"]).lbMain.Text);
                bool opened = false;
                OpenQuickModules(page, d => opened = d.Modal);
                Assert.True(opened);
            }
            // These logins run after the page is closed; both must fail with the same text,
            // whatever the reason.
            Assert.Equal(new[] { "登录账号或密码错误，或账号已禁用！" }, Ui.Messages(() => Assert.False(UserLoginMsg.UserLogin("admin", "bad"))));
            Assert.Equal(new[] { "登录账号或密码错误，或账号已禁用！" }, Ui.Messages(() => Assert.False(UserLoginMsg.UserLogin("leaver", "123456"))));
        }

        [Fact]
        public void ATileOpensItsModuleOnceAndBringsItForward()
        {
            using (UserPage page = Open())
            {
                OpenFunctionSet(page);
                Assert.Equal(2, Tabs(page).Length);
                Label tab = Tabs(page)[1];
                Assert.Equal("权限设置", tab.Text.Trim());
                Assert.Equal(tab.Name, UserPage.NowSelectMark);
                UCFunctionSet set = Assert.IsType<UCFunctionSet>(Body(page, tab).Controls[0]);
                Assert.True(Body(page, tab).Visible);
                // The module's grids fill asynchronously, so the test pumps until at least three
                // login names and two roles appear.
                Assert.True(Ui.Pump(() => Ui.Find<DataGridView>(set, "dgvLoginName").Rows.Count >= 3 && Ui.Find<DataGridView>(set, "dgvRoles").Rows.Count >= 2));
                // The layout check expects splitContainer1 to end at or before groupBox3 starts,
                // so the two do not overlap.
                Assert.True(Ui.Find<SplitContainer>(set, "splitContainer1").Right <= Ui.Find<GroupBox>(set, "groupBox3").Left);
                Assert.False(Body(page, Tabs(page)[0]).Visible);

                Ui.Click(Tabs(page)[0]);
                // Clicking the tile again must not add a second tab; it must reselect the existing
                // one and hide the console.
                OpenFunctionSet(page);
                Assert.Equal(2, Tabs(page).Length);
                Assert.Equal(tab.Name, UserPage.NowSelectMark);
                Assert.True(Body(page, tab).Visible);
                Assert.False(Body(page, Tabs(page)[0]).Visible);
            }
        }

        [Fact]
        public void ClickingATabShowsItsPageAndHidesTheOthers()
        {
            using (UserPage page = Open())
            {
                OpenFunctionSet(page);
                Label console = Tabs(page)[0];
                Ui.Click(console);
                Assert.Equal(console.Name, UserPage.NowSelectMark);
                Assert.True(Body(page, console).Visible);
                Assert.False(Body(page, Tabs(page)[1]).Visible);

                // The quick-function dialog opened afterwards builds its checkboxes on the UI thread.
                List<CheckBox> boxes = null;
                OpenQuickModules(page, d => boxes = FunctionSetTests.Boxes(d));
                Assert.Equal(13, boxes.Count);
                // InvokeRequired false means each checkbox was created on the thread running the
                // test, which is the UI thread.
                Assert.All(boxes, b => Assert.False(b.InvokeRequired));
            }
        }

        [Fact]
        public void AFormOpensInATabAndClosingTabsRepacksTheStrip()
        {
            using (UserPage page = Open())
            {
                Panel tabs = Ui.Find<Panel>(page, "pTabPageItems");
                Panel bodies = Ui.Find<Panel>(page, "pFormItems");
                OpenFunctionSet(page);
                Form form = new Form { Text = "表单" };
                // The form becomes the third tab and is selected at once.
                CreteNewPage.CreatePage("表单", form, tabs, bodies, true);
                Label formTab = Tabs(page)[2];
                Assert.Equal(formTab.Name, UserPage.NowSelectMark);
                Assert.Same(form, Body(page, formTab).Controls[0]);
                Assert.True(form.Visible);
                // Tabs are expected 132 pixels apart: the third tab starts at 2 × 132 = 264, and
                // after the middle tab closes it moves to 132.
                Assert.Equal(264, formTab.Left);

                Label moduleTab = Tabs(page)[1];
                // Closing the tab that is not selected removes its body and keeps the current
                // selection.
                Ui.Click(Close(moduleTab));
                Assert.Equal(new[] { "控制台", "表单" }, Tabs(page).Select(l => l.Text.Trim()));
                Assert.False(bodies.Controls.ContainsKey(moduleTab.Name));
                Assert.Equal(132, formTab.Left);
                Assert.Equal(formTab.Name, UserPage.NowSelectMark);

                // Closing the selected last tab hands the selection back to the console.
                Ui.Click(Close(formTab));
                Label console = Tabs(page).Single();
                Assert.Equal(console.Name, UserPage.NowSelectMark);
                Assert.True(Body(page, console).Visible);

                Assert.Equal(new[] { "不能关闭主控制台区!" }, Ui.Messages(() => TagOperate.ClosePage(console, tabs, bodies)));
                Assert.Single(Tabs(page));
            }
        }

        private static UserPage Open()
        {
            UserPage page = new UserPage();
            page.Show();
            // DoEvents handles pending messages, so work queued during Show finishes before the
            // test reads controls.
            Application.DoEvents();
            return page;
        }

        /// <summary>
        /// Opens FrmQuickModules by the console's link, hands it to act once its checkboxes are
        /// loaded, and closes it.
        /// </summary>
        private static void OpenQuickModules(UserPage page, Action<FrmQuickModules> act)
        {
            LinkLabel link = Ui.Find<LinkLabel>(page, "lnkQuickModules");
            // Raise calls OnLinkClicked with the link's first Link. The callback runs while the
            // modal dialog is open, and Close ends its modal loop.
            Ui.Dialog<FrmQuickModules>(() => Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])), d =>
            {
                // The dialog's checkboxes load after it opens, so act runs only once flpVip holds
                // controls.
                Ui.Pump(() => Ui.Find<FlowLayoutPanel>(d, "flpVip").Controls.Count > 0);
                act(d);
                d.Close();
            });
        }

        private static void OpenFunctionSet(UserPage page)
        {
            // The tile named B00030 is the one the tests expect to open UCFunctionSet; clicking
            // picMian triggers it.
            UCQuickModules tile = (UCQuickModules)Ui.Find<FlowLayoutPanel>(page, "flpQuickModules").Controls["B00030"];
            Ui.Click(tile.picMian);
        }

        private static Label[] Tabs(UserPage page)
        {
            // Cast assumes the tab strip holds only Labels.
            return Ui.Find<Panel>(page, "pTabPageItems").Controls.Cast<Label>().ToArray();
        }

        private static Control Body(UserPage page, Label tab)
        {
            return Ui.Find<Panel>(page, "pFormItems").Controls[tab.Name];
        }

        private static PictureBox Close(Label tab)
        {
            // Single requires exactly one PictureBox whose Name matches the tab's Name.
            return tab.Controls.OfType<PictureBox>().Single(p => p.Name == tab.Name);
        }
    }
}
