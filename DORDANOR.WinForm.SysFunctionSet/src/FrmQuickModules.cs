/*
 * Lets the user pick up to five quick functions from a catalogue that the dictionary service
 * returns, and save that choice. On load, SetCheckedList fetches the catalogue and builds one
 * checkbox per module in one of six panels chosen by parent code. Checking a box adds a
 * UCQuickModules tile to flpMain, and unchecking removes it. Tiles are named by module code, so
 * Find and RemoveByKey can locate them. Saving numbers the tiles by their position, assigns
 * hotkeys and sends them to the service. Each service call runs through Invoke on the UI thread,
 * while a worker thread only opens and closes the wait form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DORDANOR.Public;
using DORDANOR.Utils;
using System.Threading;
using DORDANOR.WinForm.Public;
using DORDANOR.Public.DictionaryService;
using DORDANOR.GlobalError;
using DORDANOR.GlobalError.Enum;

namespace DORDANOR.WinForm.SysFunctionSet
{
    public partial class FrmQuickModules : Form
    {
        public FrmQuickModules()
        {
            InitializeComponent();
        }

        private void FrmQuickModules_Load(object sender, EventArgs e)
        {
            try
            {
                // Queues SetCheckedList on the form's message loop, so it runs after Load has
                // returned rather than inside the Load event.
                BeginInvoke(new MethodInvoker(SetCheckedList));
            }
            catch (Exception)
            {
            }
        }

        private void SetCheckedList()
        {
            try
            {
                // The thread only brackets the work with the wait form. Invoke blocks it until the
                // UI-thread delegate finishes, so the wait form closes after the panels are filled
                // or the call has failed.
                Thread thread = new Thread(() =>
                {
                    WaitFormService.Show();
                    // The service call and control building run on the UI thread through Invoke.
                    // The worker thread only shows and closes the wait form around them, and logs
                    // a failure of either.
                    try
                    {
                        this.Invoke(new ThreadStart(() =>
                        {
                            GetQuickModulesRequest request = new GetQuickModulesRequest();
                            request.reqModel = new GetQuickModulesReqModel()
                            {
                                LoginName = UserLoginMsg.loginResult.LoginName,
                                Pwd = UserLoginMsg.loginResult.Pwd,
                                UserID = UserLoginMsg.loginResult.UserID,
                                CompanyID = UserLoginMsg.loginResult.CompanyID
                            };

                            GetQuickModulesResponse response = WcfHelper<IDictionaryService>.UseService<GetQuickModulesResponse>(a => a.GetQuickModules(request));

                            // When the result does not parse as success, the panels keep their old
                            // contents, but SetDefaultOrder below still runs.
                            if (ResultMsgController.ParsingResultMsg(response.GetQuickModulesResult))
                            {
                                flpVip.Controls.Clear();
                                flpCash.Controls.Clear();
                                flpScm.Controls.Clear();
                                flpEmployee.Controls.Clear();
                                flpService.Controls.Clear();
                                flpSet.Controls.Clear();
                                foreach (QuickModules item in response.resModel.QuickModulesList)
                                {
                                    CheckBox cb = new CheckBox();
                                    cb.Tag = item;
                                    cb.Text = item.ModulesName;
                                    cb.CheckedChanged += new EventHandler(NowChecked_CheckedChanged);
                                    // Checked is set after the handler is attached, so each module
                                    // already saved for the user fires NowChecked_CheckedChanged
                                    // here and gets its tile in flpMain. This also holds for a
                                    // module whose parent code matches no case below: its checkbox
                                    // is never shown, yet its tile is still added.
                                    cb.Checked = UserLoginMsg.loginResult.QuickModuleList.ContainsKey(item.ModulesCode);

                                    switch (item.ParentModulesCode)
                                    {
                                        case "A10001":
                                            flpVip.Controls.Add(cb);
                                            break;
                                        case "A10002":
                                            flpCash.Controls.Add(cb);
                                            break;
                                        case "A10003":
                                            flpScm.Controls.Add(cb);
                                            break;
                                        case "A10005":
                                            flpEmployee.Controls.Add(cb);
                                            break;
                                        case "A10006":
                                            flpService.Controls.Add(cb);
                                            break;
                                        case "A10009":
                                            flpSet.Controls.Add(cb);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            // Tiles were added in catalogue order. This puts them back in the
                            // order of the user's saved list.
                            SetDefaultOrder();
                        }));
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex.Message, ex, RequestTypeEnum.WCF);
                    }
                    Application.DoEvents();
                    // Runs whether or not the call inside Invoke threw, because that exception is
                    // caught above.
                    WaitFormService.Close();
                });
                thread.Start();
            }
            catch (Exception)
            {
                // Only a failure to start the thread lands here. Exceptions inside the thread body
                // are caught there.
                WaitFormService.Close();
            }
        }

        /// <summary>
        /// Walks the saved quick-module keys in enumeration order and moves the tile of the same
        /// name to the next free position. For example, saved keys B then A with tiles added as A,
        /// B put B at 0 and A at 1. A key with no tile, or with more than one, is skipped and does
        /// not use up an index. Failures are swallowed and leave the current order.
        /// </summary>
        private void SetDefaultOrder()
        {
            try
            {
                int index = 0;
                foreach (KeyValuePair<string, string> kvp in UserLoginMsg.loginResult.QuickModuleList)
                {
                    Control[] key = flpMain.Controls.Find(kvp.Key, false);
                    if (key.Length == 1)
                    {
                        flpMain.Controls.SetChildIndex(key[0], index);
                        index++;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        void NowChecked_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox cb = (CheckBox)sender;

                if (cb.Checked == true)
                {
                    // A count of 4 or less before adding caps flpMain at five tiles.
                    if (flpMain.Controls.Count <= 4)
                    {
                        createQuickModules((cb.Tag) as QuickModules, flpMain);
                    }
                    else
                    {
                        // Unchecking re-enters this handler with Checked false. removeQuickModules
                        // then finds no tile for this code and removes nothing.
                        cb.Checked = false;
                        MessageBoxForm.ShowMessage("最多只能添加5个快捷功能项!");
                    }
                }
                else
                {
                    removeQuickModules((cb.Tag as QuickModules).ModulesCode);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex, RequestTypeEnum.UI);
                MessageBoxForm.ShowMessage("操作失败!");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty selection is refused before any thread or service call starts.
                if (flpMain.Controls.Count <= 0)
                {
                    MessageBoxForm.ShowMessage("请选择快捷菜单项!");
                    return;
                }

                Thread thread = new Thread(() =>
                {
                    WaitFormService.Show();
                    try
                    {
                        this.Invoke(new ThreadStart(() =>
                        {
                            SaveQuickModulesRequest request = new SaveQuickModulesRequest();
                            request.reqModel = new SaveQuickModulesReqModel()
                            {
                                LoginName = UserLoginMsg.loginResult.LoginName,
                                Pwd = UserLoginMsg.loginResult.Pwd,
                                UserID = UserLoginMsg.loginResult.UserID,
                                CompanyID = UserLoginMsg.loginResult.CompanyID,
                                quickmodules = getQuickModules()
                            };
                            SaveQuickModulesResponse saveQuickModulesResponse = WcfHelper<IDictionaryService>.UseService<SaveQuickModulesResponse>(a => a.SaveQuickModules(request));

                            if (ResultMsgController.ParsingResultMsg(saveQuickModulesResponse.SaveQuickModulesResult))
                            {
                                // The save result's message is shown with OK and Cancel. Only OK
                                // restarts the application. Cancel leaves the form open.
                                if (MessageBoxForm.ShowMessage(saveQuickModulesResponse.SaveQuickModulesResult.Message, MessageBoxIcon.Asterisk, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    Application.Restart();
                                }
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex.Message, ex, RequestTypeEnum.WCF);
                    }
                    Application.DoEvents();
                    WaitFormService.Close();
                });
                thread.Start();
            }
            catch (Exception)
            {
                WaitFormService.Close();
            }
        }

        /// <summary>
        /// Rewrites the QuickModules objects held in the tiles' Tag before returning them. The
        /// position is made one-based: the third tile gets ModuleShowIndex 3 and HotKey "F3". The
        /// foreach cast assumes flpMain holds nothing but UCQuickModules tiles.
        /// </summary>
        private QuickModules[] getQuickModules()
        {
            List<QuickModules> quickModuleslist = new List<QuickModules>();
            foreach (UCQuickModules uc in flpMain.Controls)
            {
                QuickModules tag = uc.Tag as QuickModules;
                tag.ModuleShowIndex = flpMain.Controls.IndexOf(uc) + 1;
                tag.HotKey = "F" + tag.ModuleShowIndex;
                quickModuleslist.Add(uc.Tag as QuickModules);
            }
            return quickModuleslist.ToArray();
        }

        /// <summary>
        /// The parameter hides the field of the same name, and callers pass that field. The control
        /// Name is the module code, which Find, RemoveByKey and SetDefaultOrder rely on to locate
        /// the tile.
        /// </summary>
        private void createQuickModules(QuickModules quickModule, FlowLayoutPanel flpMain)
        {
            UCQuickModules uc = new UCQuickModules();
            uc.Name = quickModule.ModulesCode;
            uc.Initialization(quickModule);
            uc.Tag = quickModule;
            flpMain.Controls.Add(uc);
        }

        private void removeQuickModules(string removeQuickModulesName)
        {
            // The tile is captured before RemoveByKey detaches it, so it can still be disposed
            // afterwards. Taking it out of the collection alone does not release it.
            Control[] removed = flpMain.Controls.Find(removeQuickModulesName, false);
            flpMain.Controls.RemoveByKey(removeQuickModulesName);
            Array.ForEach(removed, uc => uc.Dispose());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmQuickModules_Paint(object sender, PaintEventArgs e)
        {
            // The form has no system border, so the shared helper paints one on each Paint.
            PaintFormBorder.Instance().Form_Paint(this, sender, e);
        }

        /// <summary>
        /// The custom title bar raises CloseForm in place of a system close button.
        /// </summary>
        private void ucTopBorder_CloseForm(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
