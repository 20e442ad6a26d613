/*
 * Shows a checkbox tree of modules, where each node's Name holds a module code, and uses it to
 * load, edit and save one role's permissions. A caller first trims the tree to the logged-in
 * administrator's modules with LoadTreeViewParent, then ticks the role's current modules with
 * CheckDefault. TvMain_AfterCheck keeps parents and children consistent as boxes change.
 * btnSave_Click walks the ticked nodes through GetRoleEntry and GetChoice and sends them over WCF
 * for UserLoginMsg.nowSelectRoleID. The static UserLoginMsg fields are the shared state, and
 * errors are logged through LogHelper rather than rethrown.
 */
using DORDANOR.Public;
using DORDANOR.Public.SystemSetService;
using DORDANOR.Public.UserLoginService;
using DORDANOR.Utils;
using DORDANOR.WinForm.Public;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DORDANOR.GlobalError;
using DORDANOR.GlobalError.Enum;

namespace DORDANOR.WinForm.SysFunctionSet
{
    /// <summary>
    /// 设置权限
    /// </summary>
    public partial class UserTreeView : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public UserTreeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 默认选中可用权限列表
        /// </summary>
        /// <param name="roleEntryList">系统角色对应功能权限集</param>
        public void CheckDefault(RoleEntry[] roleEntryList)
        {
            try
            {
                // A null roleEntryList makes ToList throw; the exception is caught and logged and
                // the tree keeps its previous ticks.
                CheckDefault(TvMain.Nodes, roleEntryList.ToList());
            }
            catch (Exception error)
            {
                LogHelper.Error(error.Message, error, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// 获取默认选中
        /// </summary>
        /// <param name="nodeList"></param>
        /// <param name="roleEntryList"></param>
        private void CheckDefault(TreeNodeCollection nodeList, List<RoleEntry> roleEntryList)
        {
            try
            {
                foreach (TreeNode node in nodeList)
                {
                    // Every node is set, so nodes with no matching entry are cleared. Each
                    // assignment raises TvMain_AfterCheck, so a parent with children ends ticked
                    // exactly when at least one child matched, whatever its own code.
                    node.Checked = (roleEntryList.Where(p => p.ModulesCode == node.Name).Count() > 0);
                    if (node.Nodes.Count > 0)
                    {
                        // Recursion follows the tree to any depth, and the same role list is
                        // reused at each level.
                        CheckDefault(node.Nodes, roleEntryList);
                    }
                }
            }
            catch (Exception error)
            {
                LogHelper.Error(error.Message, error, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// 获取已经有权限的父节点
        /// </summary>
        public void LoadTreeViewParent()
        {
            try
            {
                // An index loop is used because nodes are removed during the walk.
                for (int i = 0; i < TvMain.Nodes.Count; i++)
                {
                    // Keys are module codes such as A10002, compared with top-level node Names;
                    // the matching value is stored in Tag.
                    if (UserLoginMsg.adminModulesList.AdminModuleList.ContainsKey(TvMain.Nodes[i].Name))
                    {
                        TvMain.Nodes[i].Tag = UserLoginMsg.adminModulesList.AdminModuleList[TvMain.Nodes[i].Name];
                        // Only the second level is filtered here; deeper nodes, if any, are kept
                        // as they are.
                        for (int j = 0; j < TvMain.Nodes[i].Nodes.Count; j++)
                        {
                            if (!UserLoginMsg.adminModulesList.AdminModuleList.ContainsKey(TvMain.Nodes[i].Nodes[j].Name))
                            {
                                TvMain.Nodes[i].Nodes.Remove(TvMain.Nodes[i].Nodes[j]);
                                // Stepping j back lets the sibling that shifted into slot j be
                                // checked next. For example, removing slot 1 of 5 moves the old
                                // slot 2 into slot 1.
                                j--;
                            }
                            else
                            {
                                TvMain.Nodes[i].Nodes[j].Tag = UserLoginMsg.adminModulesList.AdminModuleList[TvMain.Nodes[i].Nodes[j].Name];
                            }
                        }
                    }
                    else
                    {
                        TvMain.Nodes.Remove(TvMain.Nodes[i]);
                        // Same step back as for children, so the next top-level node is not
                        // skipped.
                        i--;
                    }

                }
            }
            catch (Exception error)
            {
                LogHelper.Error(error.Message, error, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// 加载权限
        /// </summary>
        private void LoadTreeView(TreeNode tnForeach)
        {
            try
            {

                // Unlike LoadTreeViewParent, this walks every depth below tnForeach and stores no
                // Tag values.
                foreach (TreeNode node in tnForeach.Nodes)
                {
                    if (UserLoginMsg.adminModulesList.AdminModuleList.ContainsKey(node.Name))
                    {
                        if (node.Nodes.Count > 0)
                        {
                            LoadTreeView(node);
                        }
                    }
                    else
                    {
                        // RemoveByKey removes the first child whose Name equals this code.
                        tnForeach.Nodes.RemoveByKey(node.Name);
                    }

                }
            }
            catch (Exception error)
            {
                LogHelper.Error(error.Message, error, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// Nothing runs on Load, so the tree shows the designer's full module list until a caller
        /// trims and ticks it.
        /// </summary>
        private void UserTreeView_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 保存角色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A value of 0 means no role is selected in the role list, so nothing is sent.
                if (UserLoginMsg.nowSelectRoleID == 0)
                {
                    MessageBoxForm.ShowMessage("要设置角色权限信息，需先在左侧角色列表中选择要设置的角色！");
                    return;
                }
                // The worker thread shows the wait form. The request build and WCF call are
                // marshalled back with Invoke because GetRoleEntry reads TvMain on the UI thread;
                // a failure there is logged on the worker, which then closes the wait form.
                Thread thread = new Thread(() =>
                {
                    WaitFormService.Show();
                    try
                    {
                        this.Invoke(new ThreadStart(() =>
                        {
                            SaveRoleEntryRequest request = new SaveRoleEntryRequest
                            {
                                reqModel = new SaveRoleEntryReqModel
                                {
                                    LoginName = UserLoginMsg.loginResult.LoginName,
                                    Pwd = UserLoginMsg.loginResult.Pwd,
                                    CompanyID = UserLoginMsg.loginResult.CompanyID,
                                    UserID = UserLoginMsg.loginResult.UserID,
                                    RoleEntryList = GetRoleEntry(UserLoginMsg.nowSelectRoleID),
                                    RoleID = UserLoginMsg.nowSelectRoleID
                                }
                            };

                            // The return here only leaves the delegate; the worker still goes on
                            // to close the wait form.
                            if (request.reqModel.RoleEntryList.Length == 0)
                            {
                                MessageBoxForm.ShowMessage("您没有勾选任何数据,不允许保存空角色数据!");
                                return;
                            }
                            // The success message appears only when ParsingResultMsg returns true
                            // for the service's result.
                            var result = WcfHelper<ISystemSetService>.UseService<SaveRoleEntryResponse>(p => p.SaveRoleEntry(request));
                            if (ResultMsgController.ParsingResultMsg(result.SaveRoleEntryResult))
                            {
                                MessageBoxForm.ShowMessage("角色权限信息更新成功!");
                            }
                        }));
                    }
                    catch (Exception error)
                    {
                        LogHelper.Error(error.Message, error, RequestTypeEnum.WCF);
                    }
                    // These lines run whether the UI work finished, returned early or threw, so
                    // the wait form is closed in all three cases.
                    Application.DoEvents();
                    WaitFormService.Close();
                });
                thread.Start();
            }
            catch (Exception error)
            {
                // This catch covers only failures before and during thread start; exceptions
                // inside the thread are handled by the worker's own catch.
                WaitFormService.Close();
                LogHelper.Error(error.Message, error, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// 获取角色权限键值对
        /// </summary>
        /// <returns></returns>
        private RoleEntry[] GetRoleEntry(long RoleID)
        {
            try
            {
                List<RoleEntry> roleEntryList = new List<RoleEntry>();
                // The walk starts at the root nodes, so entries come out in tree order, with each
                // parent before its children.
                roleEntryList.AddRange(GetChoice(TvMain.Nodes, RoleID));

                return roleEntryList.ToArray();
            }
            catch (Exception error)
            {
                LogHelper.Error(error.Message, error, RequestTypeEnum.WinForm);
                return null;
            }

        }

        /// <summary>
        /// 递归找出选中的功能列表
        /// </summary>
        /// <param name="nodeList"></param>
        /// <returns></returns>
        private List<RoleEntry> GetChoice(TreeNodeCollection nodeList, long RoleID)
        {
            // The list is built up as the walk proceeds, so a caught error still returns the
            // entries gathered before it.
            List<RoleEntry> roleEntryList = new List<RoleEntry>();
            try
            {

                foreach (TreeNode node in nodeList)
                {
                    // A child is visited only if its parent is ticked. For example, A10002 ticked
                    // with B00006 and B00007 ticked gives three entries, each with Status "T" and
                    // the given RoleID.
                    if (node.Checked)
                    {
                        roleEntryList.Add(new RoleEntry
                        {
                            ModulesCode = node.Name,
                            RoleID = RoleID,
                            Status = "T"
                        });
                        if (node.Nodes.Count > 0)
                        {
                            roleEntryList.AddRange(GetChoice(node.Nodes, RoleID));
                        }
                    }
                }


            }
            catch (Exception error)
            {
                LogHelper.Error(error.Message, error, RequestTypeEnum.WinForm);
            }
            return roleEntryList;

        }

        /// <summary>
        /// 处理父亲结点级联选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvMain_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Setting Parent.Checked raises this handler again for the parent, so ticking a
                // leaf ticks every ancestor in turn.
                if (e.Node.Checked)
                {
                    if (e.Node.Parent != null)
                    {
                        if (!e.Node.Parent.Checked)
                        {
                            e.Node.Parent.Checked = true;
                        }
                    }
                }
                else
                {
                    if (e.Node.Parent != null)
                    {
                        // The parent is cleared only when no sibling is still ticked. Unticking
                        // one of two ticked children leaves the parent ticked.
                        bool isHaveChecked = false;
                        foreach (TreeNode node in e.Node.Parent.Nodes)
                        {
                            if (node.Checked)
                            {
                                isHaveChecked = true;
                                break;
                            }
                        }
                        if (!isHaveChecked && e.Node.Parent.Checked)
                        {
                            e.Node.Parent.Checked = false;
                        }

                    }
                    // Unticking a node clears all its ticked children; each raises this handler,
                    // and because the parent is already unticked nothing further changes. Ticking
                    // a node does not tick its children.
                    if (e.Node.Nodes.Count > 0)
                    {
                        foreach (TreeNode node in e.Node.Nodes)
                        {
                            if (node.Checked)
                            {
                                node.Checked = false;
                            }
                        }
                    }

                }
            }
            catch (Exception error)
            {
                LogHelper.Error(error.Message, error, RequestTypeEnum.WinForm);
            }

        }
    }
}
