/*
 * Shows commission patterns from the dictionary service in a drop-down list headed by an entry
 * with ID 0 and the text DefaultItemText, and exposes the chosen ID as CommissionPatternID. When
 * the control loads, an unfiltered request runs on a worker thread and the items are filled on the
 * UI thread. _CommissionPatternID is shared by the setter, the load and the selection handler: it
 * keeps a wanted ID until items exist, then tracks the selection, so the ID may be set before or
 * after loading.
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
    /// 佣金模式选择组合框
    /// </summary>
    public partial class UCCommissionPatternComboBoxList : UserControl
    {
        #region 自定义事件变量
        /// <summary>
        /// Starts at 0, the ID of the leading entry, so with no ID set that entry ends up selected.
        /// </summary>
        private long _CommissionPatternID;
        private String defaultItemText = "全部";
        #endregion

        /// <summary>
        /// Used only when LoadCommissionPatternList builds the items; a change afterwards appears
        /// on the next load.
        /// </summary>
        [Browsable(true), Description("默认选择项第一项文本"), Category("自定义属性"), DefaultValue("全部")]
        public string DefaultItemText
        {
            get { return defaultItemText; }
            set { defaultItemText = value; }
        }

        public UCCommissionPatternComboBoxList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取ComboBox控件选中的项,也设置选中项
        /// </summary>
        public long CommissionPatternID
        {
            get { return this.GetSelectcbCommissionPattern(); }
            // If the items have not arrived yet SetDefault selects nothing, and the load applies
            // the stored ID instead.
            set { _CommissionPatternID = value; this.SetDefault(); }
        }
        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefault()
        {
            try
            {
                foreach (var item in cbCommissionPatternList.Items)
                {
                    // Without a break the last of any repeated IDs is selected; an unknown ID
                    // keeps the current selection.
                    if ((item as CommissionPattern).CommissionPatternID == _CommissionPatternID)
                    {
                        cbCommissionPatternList.SelectedIndex = cbCommissionPatternList.Items.IndexOf(item);
                    }
                }
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 加载佣金模式列表
        /// </summary>
        public void LoadCommissionPatternList()
        {
            try
            {
                ThreadStart t = new ThreadStart(() =>
                {
                    // The service call runs on the worker thread and only the list changes run on
                    // the UI thread through Invoke. A failure is logged here.
                    try
                    {
                        GetCommissionPatternListRequest req = new GetCommissionPatternListRequest();
                        req.reqModel = new GetCommissionPatternListReqModel();
                        // The request model is sent with no fields set.
                        GetCommissionPatternListResponse res = WcfHelper<IDictionaryService>.UseService<GetCommissionPatternListResponse>(a => a.GetCommissionPatternList(req));
                        this.Invoke(new ThreadStart(() =>
                        {
                            if (ResultMsgController.ParsingResultMsg(res.GetCommissionPatternListResult))
                            {
                                cbCommissionPatternList.Items.Clear();
                                cbCommissionPatternList.DisplayMember = "CommissionPatternName";
                                cbCommissionPatternList.ValueMember = "CommissionPatternID";

                                cbCommissionPatternList.Items.Add(new CommissionPattern()
                                {
                                    CommissionPatternName = defaultItemText,
                                    CommissionPatternID = 0
                                });

                                foreach (CommissionPattern commissionPattern in res.resModel.CommissionPatternList)
                                {
                                    // The index returned by Items.Add selects the pattern whose ID
                                    // equals the stored one while the list is built.
                                    var lastInsert = cbCommissionPatternList.Items.Add(commissionPattern);
                                    //设置默认项
                                    if (commissionPattern.CommissionPatternID == _CommissionPatternID)
                                    {
                                        cbCommissionPatternList.SelectedIndex = lastInsert;
                                    }
                                }
                            }
                            // If no pattern matched, index 0 is selected and the handler resets
                            // the stored ID to 0, so a stored ID of 9 absent from the result reads
                            // back as 0. It also runs when the result check fails and the old
                            // items remain.
                            if (cbCommissionPatternList.SelectedIndex < 0 && cbCommissionPatternList.Items.Count > 0)
                            {
                                cbCommissionPatternList.SelectedIndex = 0;
                            }
                            // Applies the stored ID once more to the completed list.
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

        private long GetSelectcbCommissionPattern()
        {
            try
            {
                // Returns the stored ID while no item is selected, so a value set before loading
                // reads back as set.
                return cbCommissionPatternList.SelectedItem == null ? _CommissionPatternID : (cbCommissionPatternList.SelectedItem as CommissionPattern).CommissionPatternID;
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
                return _CommissionPatternID;
            }
        }


        private void UCCommissionPatternComboBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                // Skips the service call while the control is hosted in the Windows Forms
                // designer.
                if (this.DesignMode)
                {
                    return;
                }

                LoadCommissionPatternList();
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        private void cbCommissionPatternList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Records each selection so that SetDefault and a later reload select it again.
            _CommissionPatternID = (cbCommissionPatternList.SelectedItem as CommissionPattern).CommissionPatternID;
        }
    }
}
