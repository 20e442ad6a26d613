/*
 * Drives the quick-module picker and the account, role and function screens against seeded server
 * data, with each test logged in afresh by the constructor. Data that the screens load is checked
 * only inside Ui.Pump conditions. Grid rows are read as string arrays keyed by cell 1. A row is
 * selected by raising a mouse-down on it, and the function tree is read as lists of node names.
 * The tests change shared rows (new accounts and roles, saved quick modules, role functions), so
 * later checks use Contains or at-least counts. The function test also puts the cashier role's
 * seeded ticks back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DORDANOR.Public;
using DORDANOR.Public.DictionaryService;
using DORDANOR.Public.SystemSetService;
using DORDANOR.WinForm.Public;
using DORDANOR.WinForm.SysFunctionSet;
using Xunit;

namespace DORDANOR.Tests
{
    /// <summary>
    /// The function-set screens against the server stand-in, logged in as the seeded admin.
    /// </summary>
    [Collection("Server")]
    public class FunctionSetTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so every test starts from a new login,
        /// whatever an earlier test did to UserLoginMsg.
        /// </summary>
        public FunctionSetTests()
        {
            Ui.Login();
        }

        /// <summary>
        /// The picker lists 13 seeded modules, grouped into panels. A box is ticked exactly when
        /// its code is a key of the login's saved quick list, and the tiles follow that list's
        /// order.
        /// </summary>
        [Fact]
        public void FrmQuickModulesListsTheCatalogueAndTheUsersTiles()
        {
            using (FrmQuickModules form = new FrmQuickModules())
            {
                form.Show();
                Assert.True(Ui.Pump(() => Boxes(form).Count == 13));
                Dictionary<string, string> saved = UserLoginMsg.loginResult.QuickModuleList;
                Assert.Equal(new[] { "会员办卡", "会员列表", "会员充值" }, Ui.Find<FlowLayoutPanel>(form, "flpVip").Controls.Cast<CheckBox>().Select(c => c.Text));
                Assert.Equal(new[] { "权限设置" }, Ui.Find<FlowLayoutPanel>(form, "flpSet").Controls.Cast<CheckBox>().Select(c => c.Text));
                Assert.All(Boxes(form), c => Assert.Equal(saved.ContainsKey(Code(c)), c.Checked));
                Assert.Equal(saved.Keys, Tiles(form));
            }
        }

        /// <summary>
        /// Each tick adds a tile named by the box's module code, until there are five. A sixth tick
        /// is refused with one message and undone. Unticking removes that box's tile.
        /// </summary>
        [Fact]
        public void FrmQuickModulesTicksAddTilesUpToFive()
        {
            using (FrmQuickModules form = new FrmQuickModules())
            {
                form.Show();
                Assert.True(Ui.Pump(() => Boxes(form).Count == 13));
                List<CheckBox> unticked = Boxes(form).Where(c => !c.Checked).ToList();
                int i = 0;
                while (Tiles(form).Count < 5)
                {
                    unticked[i++].Checked = true;
                }
                Assert.Equal(Code(unticked[i - 1]), Tiles(form).Last());
                Assert.Equal(new[] { "最多只能添加5个快捷功能项!" }, Ui.Messages(() => unticked[i].Checked = true));
                Assert.False(unticked[i].Checked);
                Assert.Equal(5, Tiles(form).Count);
                unticked[0].Checked = false;
                Assert.DoesNotContain(Code(unticked[0]), Tiles(form));
            }
        }

        /// <summary>
        /// With nothing ticked, OK is refused with a message. After three codes are ticked in a
        /// chosen order, OK saves them.
        /// </summary>
        [Fact]
        public void FrmQuickModulesAppliesTheOrderAndTheNextLoginReturnsIt()
        {
            using (FrmQuickModules form = new FrmQuickModules())
            {
                form.Show();
                Assert.True(Ui.Pump(() => Boxes(form).Count == 13));
                Boxes(form).ForEach(c => c.Checked = false);
                Button ok = Ui.Find<Button>(form, "btnOK");
                Assert.Equal(new[] { "请选择快捷菜单项!" }, Ui.Messages(() => ok.PerformClick()));

                foreach (string code in new[] { "B00030", "B00006", "B00002" })
                {
                    Boxes(form).Single(c => Code(c) == code).Checked = true;
                }
                Assert.Equal(new[] { "快捷功能已保存，重新启动程序后生效。是否立即重启？" }, Ui.Messages(() => ok.PerformClick()));
                // The third tile gets show index 3 and hot key F3, so both follow the tile's
                // position rather than the code.
                QuickModules last = (QuickModules)Ui.Find<FlowLayoutPanel>(form, "flpMain").Controls[2].Tag;
                Assert.Equal(3, last.ModuleShowIndex);
                Assert.Equal("F3", last.HotKey);
            }
            // A new login after the form closes must return the codes in the order they were
            // ticked, not in catalogue order.
            Ui.Login();
            Assert.Equal(new[] { "B00030", "B00006", "B00002" }, UserLoginMsg.loginResult.QuickModuleList.Keys);
            Assert.Equal("A10009#DORDANOR.WinForm.SysFunctionSet.UCFunctionSet&权限设置", UserLoginMsg.loginResult.QuickModuleList["B00030"]);
        }

        /// <summary>
        /// Both Cancel and the top border's close button must dispose the form rather than hide it,
        /// which is why no using block wraps these forms.
        /// </summary>
        [Fact]
        public void FrmQuickModulesClosesByCancelAndByTheTopBorder()
        {
            FrmQuickModules form = new FrmQuickModules();
            form.Show();
            Assert.True(Ui.Pump(() => Boxes(form).Count == 13));
            Ui.Find<Button>(form, "btnCancel").PerformClick();
            Assert.True(form.IsDisposed);
            form = new FrmQuickModules();
            form.Show();
            Assert.True(Ui.Pump(() => Boxes(form).Count == 13));
            Ui.Find<Button>(Ui.Find<UCTopBorder>(form, "ucTopBorder"), "btnClose").PerformClick();
            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// The seeded grids hold more than one account and role, and gender and status appear as
        /// captions rather than codes. Cell 0 is skipped. The seeded admin's tree has all ten
        /// top-level nodes.
        /// </summary>
        [Fact]
        public void UCFunctionSetListsAccountsAndRolesAndTrimsTheTree()
        {
            UCFunctionSet set = new UCFunctionSet();
            using (Ui.Show(set))
            {
                Assert.True(Ui.Pump(() => Rows(set, "dgvLoginName").Count >= 3 && Rows(set, "dgvRoles").Count >= 2));
                Assert.Contains(new[] { "admin", "管理员", "男", "超级管理员", "总店", "启用" }, Rows(set, "dgvLoginName").Select(r => r.Skip(1).ToArray()));
                Assert.Contains(new[] { "leaver", "王离职", "男", "收银员", "总店", "禁用" }, Rows(set, "dgvLoginName").Select(r => r.Skip(1).ToArray()));
                Assert.Contains(new[] { "收银员", "总店", "启用", "收银与会员查询" }, Rows(set, "dgvRoles").Select(r => r.Skip(1).ToArray()));
                Assert.Equal(10, Tree(set).Nodes.Count);
            }
            // Logged in as the cashier, the tree is cut to the two branches that role holds. Codes
            // lists them depth-first: each parent comes before its children.
            Ui.Login("cashier", "123456");
            set = new UCFunctionSet();
            using (Ui.Show(set))
            {
                Assert.True(Ui.Pump(() => Tree(set).Nodes.Count == 2));
                Assert.Equal(new[] { "A10002", "B00006", "B00007", "A10001", "B00002" }, Codes(Tree(set).Nodes));
            }
        }

        /// <summary>
        /// Adds an account, edits it, rejects a duplicate login name, then switches the account off
        /// and on through the row's context menu.
        /// </summary>
        [Fact]
        public void AccountsAreAddedEditedAndSwitchedOnAndOff()
        {
            UCFunctionSet set = new UCFunctionSet();
            using (Ui.Show(set))
            {
                Assert.True(Ui.Pump(() => Rows(set, "dgvLoginName").Count >= 3));
                ToolStripItemCollection menu = Ui.Find<MenuStrip>(set, "MSMain").Items;
                Ui.Dialog<FrmLoginName>(() => menu["tsmAddLogin"].PerformClick(), d =>
                {
                    Ui.Find<TextBox>(d, "txtLoginName").Text = "tester";
                    Ui.Find<TextBox>(d, "txtPwd").Text = "pw";
                    Ui.Find<TextBox>(d, "txtUserName").Text = "测试员";
                    Ui.Find<UCGender>(d, "ucGender").Gender = "M";
                    ComboBox role = Ui.Find<ComboBox>(d, "cbRole");
                    role.SelectedIndex = role.FindStringExact("收银员");
                    Ui.Find<Button>(d, "btnOK").PerformClick();
                });
                Assert.True(Ui.Pump(() => Row(set, "dgvLoginName", "tester") != null));
                Assert.Equal(new[] { "tester", "测试员", "男", "收银员", "总店", "启用" }, Row(set, "dgvLoginName", "tester").Skip(1));

                // The edit dialog must open filled from the selected row's record, including the
                // role caption.
                SelectRow(set, "dgvLoginName", "tester");
                Ui.Dialog<FrmLoginName>(() => menu["tsmEditLogin"].PerformClick(), d =>
                {
                    Assert.Equal("tester", Ui.Find<TextBox>(d, "txtLoginName").Text);
                    Assert.Equal("收银员", Ui.Find<ComboBox>(d, "cbRole").Text);
                    Ui.Find<TextBox>(d, "txtUserName").Text = "测试员二";
                    Ui.Find<Button>(d, "btnOK").PerformClick();
                });
                Assert.True(Ui.Pump(() => Row(set, "dgvLoginName", "tester")[2] == "测试员二"));

                // A duplicate login name is refused with one message and the dialog stays open, so
                // the test has to cancel it itself.
                List<string> messages = Ui.Messages(() => Ui.Dialog<FrmLoginName>(() => menu["tsmAddLogin"].PerformClick(), d =>
                {
                    Ui.Find<TextBox>(d, "txtLoginName").Text = "admin";
                    Ui.Find<Button>(d, "btnOK").PerformClick();
                    Assert.True(d.Visible);
                    Ui.Find<Button>(d, "btnCancel").PerformClick();
                }));
                Assert.Equal(new[] { "登录账号admin已存在！" }, messages);

                DataGridView grid = Ui.Find<DataGridView>(set, "dgvLoginName");
                ToolStripItemCollection items = grid.ContextMenuStrip.Items;
                SelectRow(set, "dgvLoginName", "tester");
                // Opening the menu decides which switch is available from the selected row: an
                // enabled account offers only Disable.
                Ui.Raise(grid.ContextMenuStrip, "OnOpening", new System.ComponentModel.CancelEventArgs());
                Assert.False(items["RtsmEnable"].Enabled);
                Assert.True(items["RtsmDisable"].Enabled);
                Assert.Equal(new[] { "保存成功！" }, Ui.Messages(() => items["RtsmDisable"].PerformClick()));
                Assert.True(Ui.Pump(() => Row(set, "dgvLoginName", "tester")[6] == "禁用"));
                SelectRow(set, "dgvLoginName", "tester");
                Ui.Raise(grid.ContextMenuStrip, "OnOpening", new System.ComponentModel.CancelEventArgs());
                Assert.True(items["RtsmEnable"].Enabled);
                Assert.False(items["RtsmDisable"].Enabled);
                Assert.Equal(new[] { "保存成功！" }, Ui.Messages(() => items["RtsmEnable"].PerformClick()));
                Assert.True(Ui.Pump(() => Row(set, "dgvLoginName", "tester")[6] == "启用"));
                // Gender must survive the disable and enable round trip, so the switch must not
                // lose the rest of the record.
                Assert.Equal("男", Row(set, "dgvLoginName", "tester")[3]);

                // A refused switch leaves the row's record as it was, so the retry saves it right.
                UserLoginMsg.loginResult.Pwd = "wrong";
                // The session's password is now wrong, so the server's login check refuses the
                // switch with its login-failed message.
                SelectRow(set, "dgvLoginName", "tester");
                Ui.Raise(grid.ContextMenuStrip, "OnOpening", new System.ComponentModel.CancelEventArgs());
                Assert.Equal(new[] { "登录账号或密码错误，或账号已禁用！" }, Ui.Messages(() => items["RtsmDisable"].PerformClick()));
                UserLoginMsg.loginResult.Pwd = "admin123";
                // The menu is opened again so the switches are recomputed from the still-enabled
                // record before the retry.
                Ui.Raise(grid.ContextMenuStrip, "OnOpening", new System.ComponentModel.CancelEventArgs());
                Assert.True(items["RtsmDisable"].Enabled);
                Assert.Equal(new[] { "保存成功！" }, Ui.Messages(() => items["RtsmDisable"].PerformClick()));
                Assert.True(Ui.Pump(() => Row(set, "dgvLoginName", "tester")[6] == "禁用"));
                Assert.Equal("男", Row(set, "dgvLoginName", "tester")[3]);

                // Neither switch is offered on the logged-in admin's own row.
                SelectRow(set, "dgvLoginName", "admin");
                Ui.Raise(grid.ContextMenuStrip, "OnOpening", new System.ComponentModel.CancelEventArgs());
                Assert.False(items["RtsmEnable"].Enabled);
                Assert.False(items["RtsmDisable"].Enabled);
            }
        }

        /// <summary>
        /// Same flow for roles: add, edit the notes, disable, then enable after one refused
        /// attempt.
        /// </summary>
        [Fact]
        public void RolesAreAddedEditedAndSwitchedOnAndOff()
        {
            UCFunctionSet set = new UCFunctionSet();
            using (Ui.Show(set))
            {
                Assert.True(Ui.Pump(() => Rows(set, "dgvRoles").Count >= 2));
                // The role commands sit in menuStrip1, not in the accounts' MSMain.
                ToolStripItemCollection menu = Ui.Find<MenuStrip>(set, "menuStrip1").Items;
                Ui.Dialog<FrmRoleManager>(() => menu["tsmAddRole"].PerformClick(), d =>
                {
                    Ui.Find<TextBox>(d, "txtRoleName").Text = "店长";
                    Ui.Find<TextBox>(d, "txtNotes").Text = "管理门店";
                    Ui.Find<Button>(d, "btnOK").PerformClick();
                });
                Assert.True(Ui.Pump(() => Row(set, "dgvRoles", "店长") != null));
                Assert.Equal(new[] { "店长", "总店", "启用", "管理门店" }, Row(set, "dgvRoles", "店长").Skip(1));

                SelectRow(set, "dgvRoles", "店长");
                Ui.Dialog<FrmRoleManager>(() => menu["tsmEditRole"].PerformClick(), d =>
                {
                    Assert.Equal("店长", Ui.Find<TextBox>(d, "txtRoleName").Text);
                    Ui.Find<TextBox>(d, "txtNotes").Text = "管理门店与员工";
                    Ui.Find<Button>(d, "btnOK").PerformClick();
                });
                Assert.True(Ui.Pump(() => Row(set, "dgvRoles", "店长")[4] == "管理门店与员工"));

                DataGridView grid = Ui.Find<DataGridView>(set, "dgvRoles");
                ToolStripItemCollection items = grid.ContextMenuStrip.Items;
                SelectRow(set, "dgvRoles", "店长");
                Ui.Raise(grid.ContextMenuStrip, "OnOpening", new System.ComponentModel.CancelEventArgs());
                Assert.Equal(new[] { "保存成功！" }, Ui.Messages(() => items["RtsmDisableRole"].PerformClick()));
                Assert.True(Ui.Pump(() => Row(set, "dgvRoles", "店长")[3] == "禁用"));
                SelectRow(set, "dgvRoles", "店长");
                Ui.Raise(grid.ContextMenuStrip, "OnOpening", new System.ComponentModel.CancelEventArgs());
                // The wrong password is set after the menu has opened, so Enable is still offered
                // and the refusal comes only from the save.
                UserLoginMsg.loginResult.Pwd = "wrong";
                Assert.Equal(new[] { "登录账号或密码错误，或账号已禁用！" }, Ui.Messages(() => items["RtsmEnableRole"].PerformClick()));
                UserLoginMsg.loginResult.Pwd = "admin123";
                Ui.Raise(grid.ContextMenuStrip, "OnOpening", new System.ComponentModel.CancelEventArgs());
                Assert.True(items["RtsmEnableRole"].Enabled);
                Assert.Equal(new[] { "保存成功！" }, Ui.Messages(() => items["RtsmEnableRole"].PerformClick()));
                Assert.True(Ui.Pump(() => Row(set, "dgvRoles", "店长")[3] == "启用"));
            }
        }

        /// <summary>
        /// A role click loads that role's ticks into the tree. The test checks that tick changes
        /// cascade between parents and children, then saves them and reloads them.
        /// </summary>
        [Fact]
        public void RoleFunctionsAreShownTickedAndSaved()
        {
            UCFunctionSet set = new UCFunctionSet();
            using (Ui.Show(set))
            {
                Assert.True(Ui.Pump(() => Rows(set, "dgvRoles").Count >= 2 && Tree(set).Nodes.Count == 10));
                UserTreeView tree = Ui.Find<UserTreeView>(set, "userTreeView");

                ClickRole(set, "收银员");
                Assert.True(Ui.Pump(() => Ticked(tree.TvMain.Nodes).Count == 5));
                Assert.Equal(new[] { "A10002", "B00006", "B00007", "A10001", "B00002" }, Ticked(tree.TvMain.Nodes));
                // Ticks can be edited for the cashier role. The super role shows no checkboxes and
                // a disabled save button.
                Assert.True(tree.TvMain.CheckBoxes);

                ClickRole(set, "超级管理员");
                Assert.False(tree.TvMain.CheckBoxes);
                Assert.False(tree.btnSave.Enabled);

                ClickRole(set, "收银员");
                Assert.True(Ui.Pump(() => Ticked(tree.TvMain.Nodes).Count == 5));
                // With nowSelectRoleID cleared, save is refused even though a row is still
                // selected, so the save depends on that static value.
                long cashier = UserLoginMsg.nowSelectRoleID;
                UserLoginMsg.nowSelectRoleID = 0;
                Assert.Equal(new[] { "要设置角色权限信息，需先在左侧角色列表中选择要设置的角色！" }, Ui.Messages(() => tree.btnSave.PerformClick()));
                UserLoginMsg.nowSelectRoleID = cashier;
                TreeNode stock = tree.TvMain.Nodes["A10003"];
                // Ticks cascade: a ticked child ticks its parent, an unticked parent unticks its
                // children, and unticking a parent's last ticked child unticks the parent.
                stock.Nodes["B00008"].Checked = true;
                Assert.True(stock.Checked);
                tree.TvMain.Nodes["A10002"].Checked = false;
                Assert.False(tree.TvMain.Nodes["A10002"].Nodes["B00006"].Checked);
                tree.TvMain.Nodes["A10001"].Nodes["B00002"].Checked = false;
                Assert.False(tree.TvMain.Nodes["A10001"].Checked);
                Assert.Equal(new[] { "A10003", "B00008" }, Ticked(tree.TvMain.Nodes));
                Assert.Equal(new[] { "角色权限信息更新成功!" }, Ui.Messages(() => tree.btnSave.PerformClick()));

                // Switching roles away and back reloads the ticks, which shows the saved set was
                // stored.
                ClickRole(set, "超级管理员");
                ClickRole(set, "收银员");
                Assert.True(Ui.Pump(() => Ticked(tree.TvMain.Nodes).Count == 2));
                Assert.Equal(new[] { "A10003", "B00008" }, Ticked(tree.TvMain.Nodes));

                // Unticking the parent also clears its child, which leaves nothing ticked, and an
                // empty set is refused.
                stock.Checked = false;
                Assert.Empty(Ticked(tree.TvMain.Nodes));
                Assert.Equal(new[] { "您没有勾选任何数据,不允许保存空角色数据!" }, Ui.Messages(() => tree.btnSave.PerformClick()));

                // Give the role back its seeded functions for the other tests.
                foreach (string code in new[] { "B00006", "B00007" })
                {
                    // Through the cascade these ticks also re-tick A10002 and A10001, which
                    // restores the five seeded codes.
                    tree.TvMain.Nodes["A10002"].Nodes[code].Checked = true;
                }
                tree.TvMain.Nodes["A10001"].Nodes["B00002"].Checked = true;
                Assert.Equal(new[] { "角色权限信息更新成功!" }, Ui.Messages(() => tree.btnSave.PerformClick()));
            }
        }

        /// <summary>
        /// Sets the login to null, then triggers a request from every screen and expects the
        /// failures to be logged and no wait form to stay open.
        /// </summary>
        [Fact]
        public void AFailedCallIsLoggedAndClosesTheWaitForm()
        {
            UCFunctionSet set = new UCFunctionSet();
            using (Ui.Show(set))
            using (FrmQuickModules form = new FrmQuickModules())
            {
                form.Show();
                UserTreeView tree = Ui.Find<UserTreeView>(set, "userTreeView");
                Assert.True(Ui.Pump(() => Boxes(form).Count == 13 && Rows(set, "dgvLoginName").Count >= 3 && Rows(set, "dgvRoles").Count >= 2));
                ClickRole(set, "收银员");
                Assert.True(Ui.Pump(() => Ticked(tree.TvMain.Nodes).Count == 5));
                DataGridView grid = SelectRow(set, "dgvLoginName", "cashier");
                Ui.Raise(grid.ContextMenuStrip, "OnOpening", new System.ComponentModel.CancelEventArgs());
                // Counted first, so that only the entries added by the actions below are measured.
                int logged = Ui.LogEntries("NullReferenceException");
                // With no login each request fails as it is built, in the body the worker hands to the UI thread.
                DORDANOR.Public.UserLoginService.UserLoginResModel session = UserLoginMsg.loginResult;
                UserLoginMsg.loginResult = null;
                try
                {
                    // The following actions, ending with a new picker, must together add at least
                    // eight NullReferenceException log entries.
                    Ui.Find<Button>(form, "btnOK").PerformClick();
                    tree.btnSave.PerformClick();
                    grid.ContextMenuStrip.Items["RtsmDisable"].PerformClick();
                    ClickRole(set, "收银员");
                    set.Visible = false;
                    set.Visible = true;
                    using (FrmQuickModules again = new FrmQuickModules())
                    {
                        again.Show();
                        Assert.True(Ui.Pump(() => Ui.LogEntries("NullReferenceException") - logged >= 8 && !Ui.WaitFormOpen()));
                        // The new picker's load failed, so it shows no boxes.
                        Assert.Empty(Boxes(again));
                    }
                }
                finally
                {
                    // Restored in finally, so that a failed assertion does not leave the shared
                    // static login null for the disposals that follow.
                    UserLoginMsg.loginResult = session;
                }
            }
        }

        /// <summary>
        /// Checks only that each page can be shown and that the first item of its MSMain menu reads
        /// 保存.
        /// </summary>
        [Fact]
        public void PrintSetupAndReminderPagesOpen()
        {
            foreach (UserControl page in new UserControl[] { new UCPrintSetConsume(), new UCPrintSetCreateCard(), new UCPrintSetRechargeRule(), new UCPrintSetSecondCard(), new UCSysRemindMsg() })
            {
                using (Ui.Show(page))
                {
                    Assert.True(page.Visible);
                    Assert.Equal("保存", Ui.Find<MenuStrip>(page, "MSMain").Items[0].Text);
                }
            }
        }

        /// <summary>
        /// Takes every checkbox of every FlowLayoutPanel in gbChecked, panel by panel; OfType skips
        /// any child of the group that is not a panel.
        /// </summary>
        internal static List<CheckBox> Boxes(Form form)
        {
            return Ui.Find<GroupBox>(form, "gbChecked").Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.Cast<CheckBox>()).ToList();
        }

        /// <summary>
        /// Each box's Tag holds its QuickModules record; the cast throws if a box carries anything
        /// else.
        /// </summary>
        private static string Code(CheckBox box)
        {
            return ((QuickModules)box.Tag).ModulesCode;
        }

        /// <summary>
        /// Tiles are named by module code, so their names give the chosen codes in display order.
        /// </summary>
        private static List<string> Tiles(Form form)
        {
            return Ui.Find<FlowLayoutPanel>(form, "flpMain").Controls.Cast<Control>().Select(c => c.Name).ToList();
        }

        private static TreeView Tree(UCFunctionSet set)
        {
            return Ui.Find<UserTreeView>(set, "userTreeView").TvMain;
        }

        /// <summary>
        /// Pre-order walk: a node's name, then its whole subtree, so parents come before their
        /// children.
        /// </summary>
        private static List<string> Codes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n.Name }.Concat(Codes(n.Nodes))).ToList();
        }

        /// <summary>
        /// Same walk filtered by Checked; a ticked child under an unticked parent still appears.
        /// </summary>
        private static List<string> Ticked(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => (n.Checked ? new[] { n.Name } : new string[0]).Concat(Ticked(n.Nodes))).ToList();
        }

        /// <summary>
        /// Convert.ToString turns a null cell into an empty string, so missing values compare as
        /// "".
        /// </summary>
        private static List<string[]> Rows(UCFunctionSet set, string grid)
        {
            return Ui.Find<DataGridView>(set, grid).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => System.Convert.ToString(c.Value)).ToArray()).ToList();
        }

        /// <summary>
        /// Gives null when no row has that name in cell 1, which the Pump conditions wait past.
        /// </summary>
        private static string[] Row(UCFunctionSet set, string grid, string name)
        {
            return Rows(set, grid).FirstOrDefault(r => r[1] == name);
        }

        /// <summary>
        /// Presses the mouse on the row, which selects it and takes its record.
        /// </summary>
        private static DataGridView SelectRow(UCFunctionSet set, string gridName, string name)
        {
            DataGridView grid = Ui.Find<DataGridView>(set, gridName);
            int index = Rows(set, gridName).FindIndex(r => r[1] == name);
            // Raised in column 1 with the left button, once, at the row's index in the current
            // rows.
            Ui.Raise(grid, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(1, index, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            return grid;
        }

        private static void ClickRole(UCFunctionSet set, string name)
        {
            // A role needs both events: mouse-down takes the row's record, then the cell click,
            // after which the tests expect that role's ticks to show.
            DataGridView grid = SelectRow(set, "dgvRoles", name);
            Ui.Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(1, Rows(set, "dgvRoles").FindIndex(r => r[1] == name)));
        }
    }
}
