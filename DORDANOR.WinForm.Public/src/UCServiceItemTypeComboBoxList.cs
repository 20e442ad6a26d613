/*
 * A drop-down user control for picking a service item type of the logged-in user's company,
 * exposed as ServiceItemTypeID. Outside the designer, Load calls LoadServiceItemTypeList, which
 * fetches the types on a worker thread and rebuilds the items on the UI thread, with a placeholder
 * of ID 0 first. The wanted ID is kept in _ServiceItemTypeID: the setter stores it and selects a
 * match, and the loader and SetDefault apply it again once items arrive. Selection changes write
 * the chosen ID back to the field. Its methods check DesignMode, so the designer shows an empty
 * list and reads the ID as 0.
 */
using System;
using System.Windows.Forms;
using DORDANOR.Utils;
using DORDANOR.Public.UserLoginService;
using DORDANOR.Public;
using DORDANOR.Public.DictionaryService;
using System.Threading;
using System.ComponentModel;
using System.Linq.Expressions;

namespace DORDANOR.WinForm.Public
{
    /// <summary>
    /// 服务项目类型下拉框
    /// </summary>
    public partial class UCServiceItemTypeComboBoxList : UserControl
    {
        /// <summary>
        /// 服务项目类型区域初始值
        /// </summary>
        private long _ServiceItemTypeID;
        /// <summary>
        /// Text of the ID 0 item; read only when the list is built.
        /// </summary>
        string defaultItemText = "全部";
        public UCServiceItemTypeComboBoxList()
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
        /// 设置服务项目类型code
        /// </summary>
        public long ServiceItemTypeID
        {
            // Returns the selected item's ID, the stored value while nothing is selected, and 0 in
            // the designer.
            get { return GetSelectcbServiceItemTypeBasis(); }
            set
            {
                // Stored first so that a list loading later can select it.
                _ServiceItemTypeID = value;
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
                // In the designer no items exist, so matching is skipped.
                if (this.DesignMode)
                {
                    return;
                }
                foreach (var item in this.cbServiceItemTypeBasis.Items)
                {
                    // With duplicate IDs the last match wins; with no match the selection stays as
                    // it is.
                    if ((item as ServiceItemTypeBasis).ServiceItemTypeID == this._ServiceItemTypeID)
                    {
                        cbServiceItemTypeBasis.SelectedIndex = cbServiceItemTypeBasis.Items.IndexOf(item);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
            }
        }
        /// <summary>
        /// 加载服务项目类型集合
        /// </summary>
        public void LoadServiceItemTypeList()
        {
            try
            {
                // The designer gets no service call and no worker thread.
                if (this.DesignMode)
                {
                    return;
                }
                // The service call runs on the worker thread; Invoke runs the list changes on the
                // UI thread. A failure is logged by the inner catch; the outer try covers only
                // starting the thread.
                Thread t = new Thread(() =>
                {
                    try
                    {
                        GetServiceItemsTypeBasisRequest request = new GetServiceItemsTypeBasisRequest();
                        // Filters by the logged-in company and Status "T", so the login result
                        // must exist before this runs.
                        request.reqModel = new GetServiceItemTypeBasisReqModel() { CompanyID = UserLoginMsg.loginResult.CompanyID, Status = "T" };
                        var responseArgs = WcfHelper<IDictionaryService>.UseService<GetServiceItemsTypeBasisResponse>(a =>
                        a.GetServiceItemsTypeBasis(request)
                          );
                        this.Invoke(new ThreadStart(() =>
                        {
                            if (ResultMsgController.ParsingResultMsg(responseArgs.GetServiceItemsTypeBasisResult))
                            {
                                // The list is replaced only on a successful result; otherwise the
                                // old items and selection stay.
                                this.cbServiceItemTypeBasis.Items.Clear();
                                cbServiceItemTypeBasis.DisplayMember = "ServiceItemTypeName";
                                cbServiceItemTypeBasis.ValueMember = "ServiceItemTypeID";
                                // Placeholder at index 0 with ID 0, so ServiceItemTypeID 0 selects
                                // it.
                                this.cbServiceItemTypeBasis.Items.Add(new ServiceItemTypeBasis() { ServiceItemTypeName = this.defaultItemText, ServiceItemTypeID = 0 });
                                foreach (var item in responseArgs.resModel.ServiceItemTypeBasisList)
                                {
                                    int index = this.cbServiceItemTypeBasis.Items.Add(item);
                                    // The index returned by Add is selected directly when the item
                                    // has the stored ID.
                                    if (item.ServiceItemTypeID == this._ServiceItemTypeID)
                                    {
                                        cbServiceItemTypeBasis.SelectedIndex = index;
                                    }
                                }
                                // Unlike the position control, this fallback runs only after a
                                // successful load. Choosing index 0 fires SelectedIndexChanged,
                                // which sets the stored ID to 0.
                                if (cbServiceItemTypeBasis.SelectedIndex < 0)
                                {
                                    cbServiceItemTypeBasis.SelectedIndex = 0;
                                }
                            }
                            // Applies the stored ID again; on a failed call this is the only step
                            // that can change the selection.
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
        /// 获取选择的服务项目类型
        /// </summary>
        /// <returns></returns>
        private long GetSelectcbServiceItemTypeBasis()
        {
            try
            {
                if (this.DesignMode)
                {
                    // The designer always reads 0, whatever value was assigned.
                    return 0;
                }
                if (this.cbServiceItemTypeBasis.SelectedItem == null)
                {
                    // Nothing is selected, as before the list has loaded, so the caller's own
                    // value is returned.
                    return this._ServiceItemTypeID;
                }
                return (this.cbServiceItemTypeBasis.SelectedItem as ServiceItemTypeBasis).ServiceItemTypeID;
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
                return this._ServiceItemTypeID;
            }
        }

        private void UCServiceItemTypeComboBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.DesignMode)
                {
                    return;
                }
                // Load always fetches; no property turns this off.
                LoadServiceItemTypeList();
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
            }
        }

        private void cbServiceItemTypeBasis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the field equal to the user's choice, so a reload or a SetDefault call keeps
            // it selected.
            _ServiceItemTypeID = (this.cbServiceItemTypeBasis.SelectedItem as ServiceItemTypeBasis).ServiceItemTypeID;
        }
    }
}
