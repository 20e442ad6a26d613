/*
 * A drop-down user control for picking a position of the logged-in user's company, exposed as
 * PositionID. Outside the designer, Load always calls LoadPositionList, which queries the
 * dictionary service on a worker thread and rebuilds the items on the UI thread, putting a
 * placeholder with ID 0 first. The wanted ID is kept in _PositionID: the setter stores it and
 * selects a match among any loaded items, and the loader and SetDefault apply it again once the
 * list arrives. Each selection change writes the chosen ID back into _PositionID; this control
 * raises no change event of its own.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;
using DORDANOR.Public;
using DORDANOR.Public.DictionaryService;
using DORDANOR.Public.UserLoginService;
using DORDANOR.Utils;

namespace DORDANOR.WinForm.Public
{
    /// <summary>
    /// 职位下拉框
    /// </summary>
    public partial class UCPositionComboBoxList : UserControl
    {
        /// <summary>
        /// 职位区域初始值
        /// </summary>
        private long _PositionID;
        /// <summary>
        /// Text of the ID 0 item, read only when LoadPositionList builds the list.
        /// </summary>
        string defaultItemText = "全部";
        public UCPositionComboBoxList()
        {
            InitializeComponent();
        }

        [Browsable(true)]
        [Description("默认选择项第一项文本")]
        [Category("自定义属性")]
        [DefaultValue("全部")]
        public string DefaultItemText
        {
            get { return defaultItemText; }
            set { defaultItemText = value; }
        }

        /// <summary>
        /// 设置职位code
        /// </summary>
        public long PositionID
        {
            // Returns the selected item's ID, or the stored value while nothing is selected, as
            // during the asynchronous load.
            get { return GetSelectcbPosition(); }
            set
            {
                // Stored before matching so that a list arriving later can still select this ID.
                _PositionID = value;
                SetDefault();
            }
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefault()
        {
            try
            {
                foreach (var item in this.cbPosition.Items)
                {
                    // Moves the selection on each match, so the last duplicate wins; with no match
                    // the selection is left unchanged.
                    if ((item as PositonBasis).PositionID == this._PositionID)
                    {
                        cbPosition.SelectedIndex = cbPosition.Items.IndexOf(item);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
            }
        }
        /// <summary>
        /// 加载职位集合
        /// </summary>
        public void LoadPositionList()
        {
            try
            {
                // The service call runs on the worker thread; Invoke runs the list changes on the
                // UI thread. A failure is logged by the inner catch; the outer try covers only
                // starting the thread.
                Thread t = new Thread(() =>
                {
                    try
                    {
                        // The company comes from the global login result, so a user must be logged
                        // in before this control loads.
                        var request = new GetPositionListRequest()
                        {
                            reqModel = new GetPositionListReqModel()
                            {
                                CompanyID = UserLoginMsg.loginResult.CompanyID,
                                PositionState = "T"
                            }
                        };
                        var responseService = WcfHelper<IDictionaryService>.UseService<GetPositionListResponse>(a =>
                            a.GetPositionList(
                                request)
                            );
                        this.Invoke(new ThreadStart(() =>
                        {
                            if (ResultMsgController.ParsingResultMsg(responseService.GetPositionListResult))
                            {
                                // Rebuilt only when the service reports success; otherwise the
                                // previous items stay in place.
                                this.cbPosition.Items.Clear();
                                cbPosition.DisplayMember = "PositionName";
                                cbPosition.ValueMember = "PositionID";
                                // Placeholder at index 0 with ID 0, so PositionID 0 selects it.
                                this.cbPosition.Items.Add(new PositonBasis() { PositionName = this.defaultItemText, PositionID = 0 });
                                foreach (var item in responseService.resModel.PositionBasisList)
                                {
                                    int index = this.cbPosition.Items.Add(item);
                                    // Add returns the index of the new item, which is selected
                                    // directly when it carries the stored ID.
                                    if (item.PositionID == this._PositionID)
                                    {
                                        cbPosition.SelectedIndex = index;
                                    }
                                }
                            }
                            // This check runs on both paths: it picks the placeholder when the
                            // stored ID was not found, and it also covers old items left after a
                            // failed call.
                            if (cbPosition.SelectedIndex < 0 && cbPosition.Items.Count > 0)
                            {
                                cbPosition.SelectedIndex = 0;
                            }
                            // Applies the stored ID once more after the items are in place.
                            SetDefault();
                        }));
                    }
                    catch (Exception ex)
                    {
                        GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
                    }
                });
                t.Start();
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
            }
        }

        /// <summary>
        /// 获取选择的职位
        /// </summary>
        /// <returns></returns>
        private long GetSelectcbPosition()
        {
            try
            {
                if (this.cbPosition.SelectedItem == null)
                {
                    return this._PositionID;
                }
                return (this.cbPosition.SelectedItem as PositonBasis).PositionID;
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
                return this._PositionID;
            }
        }

        private void UCPositionComboBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.DesignMode)
                {
                    return;
                }
                // Unlike the payment type control, there is no switch to skip the automatic load.
                LoadPositionList();
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
            }
        }

        private void cbPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the stored ID in step with the user's choice, so a later reload selects the
            // same position again.
            this._PositionID = (this.cbPosition.SelectedItem as PositonBasis).PositionID;
        }

    }
}
