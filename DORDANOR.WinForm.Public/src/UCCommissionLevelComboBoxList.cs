/*
 * Shows commission levels from the dictionary service in a drop-down list headed by an entry with
 * ID 0 and the text DefaultItemText, and exposes the chosen ID as CommissionLevelID. When the
 * control loads, the service is called on a worker thread and the list is filled on the UI thread.
 * _CommissionLevelID is shared by the setter, the load and the selection handler: it holds the
 * wanted ID until the items exist and then follows the user's choice, so an ID may be set before
 * or after loading.
 */
using DORDANOR.GlobalError;
using DORDANOR.GlobalError.Enum;
using DORDANOR.Public;
using DORDANOR.Public.DictionaryService;
using DORDANOR.Utils;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace DORDANOR.WinForm.Public
{
    /// <summary>
    /// 佣金等级选择组合框
    /// </summary>
    public partial class UCCommissionLevelComboBoxList : UserControl
    {
        #region 自定义事件变量
        /// <summary>
        /// Starts at 0, the ID of the leading entry, so with nothing set that entry is selected
        /// after loading.
        /// </summary>
        private long _CommissionLevelID;
        private String defaultItemText = "全部";
        #endregion

        /// <summary>
        /// Read only while LoadCommissionLevelList builds the items, so a change after loading
        /// shows on the next load.
        /// </summary>
        [Browsable(true), Description("默认选择项第一项文本"), Category("自定义属性"), DefaultValue("全部")]
        public string DefaultItemText
        {
            get { return defaultItemText; }
            set { defaultItemText = value; }
        }

        private delegate void invokeDelegate();
        public UCCommissionLevelComboBoxList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取ComboBox控件选中的项,也设置选中项
        /// </summary>
        public long CommissionLevelID
        {
            get { return this.GetSelectcbCommissionLevel(); }
            // Before the items exist, SetDefault finds nothing to select; the load then applies
            // the stored value.
            set { _CommissionLevelID = value; SetDefault(); }
        }
        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefault()
        {
            try
            {
                foreach (var item in cbCommissionLevelList.Items)
                {
                    // No break, so with repeated IDs the last match is selected; an ID absent from
                    // the list leaves the selection unchanged.
                    if ((item as CommissionLevelBasis).CommissionLevelID == _CommissionLevelID)
                    {
                        cbCommissionLevelList.SelectedIndex = cbCommissionLevelList.Items.IndexOf(item);
                    }
                }
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 加载佣金等级列表
        /// </summary>
        public void LoadCommissionLevelList()
        {
            try
            {
                ThreadStart t = new ThreadStart(() =>
                {
                    // The service call runs on the worker thread and only the list changes run on
                    // the UI thread through Invoke. A failure is logged here.
                    try
                    {
                        GetCommissionLevelBasisListRequest req = new GetCommissionLevelBasisListRequest();
                        req.reqModel = new GetCommissionLevelBasisListReqModel();
                        // Reads the company from the login result, so it needs a completed login;
                        // otherwise the exception is logged below and the list stays empty.
                        req.reqModel.CompanyID = UserLoginMsg.loginResult.CompanyID;
                        req.reqModel.Status = "T";
                        GetCommissionLevelBasisListResponse res = WcfHelper<IDictionaryService>.UseService<GetCommissionLevelBasisListResponse>(a => a.GetCommissionLevelBasisList(req));
                        this.Invoke(new ThreadStart(() =>
                        {
                            if (ResultMsgController.ParsingResultMsg(res.GetCommissionLevelBasisListResult))
                            {
                                cbCommissionLevelList.Items.Clear();
                                cbCommissionLevelList.DisplayMember = "CommissionLevelName";
                                cbCommissionLevelList.ValueMember = "CommissionLevelID";

                                cbCommissionLevelList.Items.Add(new CommissionLevelBasis()
                                {
                                    CommissionLevelName = defaultItemText,
                                    CommissionLevelID = 0
                                });

                                foreach (CommissionLevelBasis commissionLevelBasis in res.resModel.CommissionLevelBasisList)
                                {
                                    // Items.Add returns the new index, used to select the entry
                                    // matching the stored ID as soon as it is added.
                                    var lastInsert = cbCommissionLevelList.Items.Add(commissionLevelBasis);
                                    //设置默认项
                                    if (commissionLevelBasis.CommissionLevelID == _CommissionLevelID)
                                    {
                                        cbCommissionLevelList.SelectedIndex = lastInsert;
                                    }
                                }
                            }
                            // Fallback when nothing matched: with a stored ID of 7 and no level 7
                            // returned, index 0 is selected, the handler sets the stored ID to 0,
                            // and later reads return 0. This also runs when the result check fails
                            // and the old items stay.
                            if (cbCommissionLevelList.SelectedIndex < 0 && cbCommissionLevelList.Items.Count > 0)
                            {
                                cbCommissionLevelList.SelectedIndex = 0;
                            }
                            // Re-applies the stored ID against the finished list.
                            SetDefault();
                        }));
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex.Message, ex, RequestTypeEnum.WCF);
                    }
                });
                Thread workThread = new Thread(t);
                workThread.Start();


            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex, RequestTypeEnum.WCF);
            }

        }

        private long GetSelectcbCommissionLevel()
        {
            try
            {
                // While nothing is selected, as before loading, returns the stored ID, so a value
                // set early reads back unchanged.
                return cbCommissionLevelList.SelectedItem == null ? _CommissionLevelID : (cbCommissionLevelList.SelectedItem as CommissionLevelBasis).CommissionLevelID;
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
                return _CommissionLevelID;
            }
        }


        private void UCCommissionLevelComboBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                // Skips the service call while the control is hosted in the Windows Forms
                // designer.
                if (this.DesignMode)
                {
                    return;
                }

                LoadCommissionLevelList();
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        private void cbCommissionLevelList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the stored ID in step with the user's choice, so SetDefault and a later reload
            // select it again.
            _CommissionLevelID = (cbCommissionLevelList.SelectedItem as CommissionLevelBasis).CommissionLevelID;
        }
    }
}
