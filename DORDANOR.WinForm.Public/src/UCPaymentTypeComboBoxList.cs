/*
 * A drop-down user control for picking a payment type, which exposes the choice as PaymentTypeID.
 * On Load, unless LoadData is false or the designer hosts the control, LoadPaymentTypeList fetches
 * the types from the dictionary service on a worker thread and passes them to SetPaymentTypeList
 * on the UI thread, which puts a placeholder item with ID 0 first. The wanted ID is kept in
 * _PaymentTypeID: the setter stores it and selects a match among the loaded items, and the list
 * builder and SetDefault apply it again once items arrive, so callers may set it before or after
 * loading. Each selection change raises OnPaymentTypeChange and copies the chosen ID back into
 * _PaymentTypeID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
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
    /// Signature of OnPaymentTypeChange; the control passes itself, so a handler reads the new
    /// choice through sender.PaymentTypeID.
    /// </summary>
    public delegate void SelectPaymentTypeChangeHandler(UCPaymentTypeComboBoxList sender);

    /// <summary>
    /// 付款类型LIST
    /// </summary>
    public partial class UCPaymentTypeComboBoxList : UserControl
    {
        /// <summary>
        /// 付款类型区域初始值
        /// </summary>
        private long _PaymentTypeID;
        /// <summary>
        /// Read only in the Load handler; turning it off after Load has run has no effect on the
        /// items already fetched.
        /// </summary>
        bool loadData = true;
        /// <summary>
        /// Text of the ID 0 item. It is read only when SetPaymentTypeList builds the list, so
        /// changing it later does not rename an item already shown.
        /// </summary>
        string defaultItemText = "全部";
        public UCPaymentTypeComboBoxList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 绑定选择改变事件
        /// </summary>
        public event SelectPaymentTypeChangeHandler OnPaymentTypeChange;

        /// <summary>
        /// When false, the control starts empty and the host must fill it with SetPaymentTypeList
        /// or call LoadPaymentTypeList itself.
        /// </summary>
        [Browsable(true)]
        [Description("是否加载默认数据（全部启用状态的数据）")]
        [Category("自定义属性")]
        [DefaultValue(true)]
        public bool LoadData
        {
            get { return loadData; }
            set { loadData = value; }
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
        /// 设置付款类型code
        /// </summary>
        public long PaymentTypeID
        {
            // Reads the live selection rather than the field, and falls back to the stored ID only
            // while nothing is selected, for example before the asynchronous load has finished.
            get { return GetSelectcbPaymentType(); }
            set
            {
                // The ID is stored first so that a list loaded later can still select it;
                // SetDefault only acts on items already present.
                _PaymentTypeID = value;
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
                foreach (var item in this.cbPaymentType.Items)
                {
                    // Every item is checked and the selection is moved on each match, so with
                    // duplicate IDs the last one wins; with no match the selection is left as it
                    // is. Example: an ID of 0 matches the placeholder and selects index 0.
                    if ((item as PaymentType).PaymentTypeID == this._PaymentTypeID)
                    {
                        cbPaymentType.SelectedIndex = cbPaymentType.Items.IndexOf(item);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
            }
        }
        /// <summary>
        /// 加载付款类型集合
        /// </summary>
        public void LoadPaymentTypeList()
        {
            try
            {
                // The service call runs on the worker thread; Invoke runs the list changes on the
                // UI thread. A failure is logged by the inner catch; the surrounding try covers
                // only creating and starting the thread.
                Thread t = new Thread(() =>
                {
                    try
                    {
                        GetPaymentTypeRequest request = new GetPaymentTypeRequest();
                        // Only entries with Status "T" are requested.
                        request.reqModel = new GetPayTypeReqModel() { Status = "T" };
                        var responseArgs = WcfHelper<IDictionaryService>.UseService<GetPaymentTypeResponse>(a =>
                        a.GetPaymentType(request)
                            );
                        // Invoke blocks this worker until the UI thread has finished rebuilding
                        // the list.
                        this.Invoke(new ThreadStart(() =>
                        {
                            // When the result does not parse as a success, the existing items are
                            // kept and only the fallback and SetDefault below run.
                            if (ResultMsgController.ParsingResultMsg(responseArgs.GetPaymentTypeResult))
                            {
                                // Entries with ID 1006 or 1000 are removed before the list is
                                // bound, so these IDs can never be selected through this control.
                                this.SetPaymentTypeList(responseArgs.resModel.PaymentTypeList.ToList().Where(p => p.PaymentTypeID != 1006).Where(p => p.PaymentTypeID != 1000).ToList());
                            }
                            // Covers the failure path, where earlier items may still be present
                            // but none is selected.
                            if (cbPaymentType.SelectedIndex < 0 && cbPaymentType.Items.Count > 0)
                            {
                                cbPaymentType.SelectedIndex = 0;
                            }
                            // Applies the stored ID again, after the new items are in place.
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
        /// 设置付款类型集合
        /// </summary>
        /// <param name="list"></param>
        public void SetPaymentTypeList(List<PaymentType> list)
        {
            try
            {
                // Clearing drops the previous selection, so the index checks below always start
                // from an empty selection.
                this.cbPaymentType.Items.Clear();
                cbPaymentType.DisplayMember = "PaymentTypeName";
                cbPaymentType.ValueMember = "PaymentTypeID";
                // The placeholder always sits at index 0 with ID 0, so a PaymentTypeID of 0 stands
                // for this item.
                this.cbPaymentType.Items.Add(new PaymentType() { PaymentTypeName = this.defaultItemText, PaymentTypeID = 0 });
                foreach (var item in list)
                {
                    int index = this.cbPaymentType.Items.Add(item);
                    // Selects the stored ID while adding; Add returns the new item's index, so no
                    // search is needed.
                    if (item.PaymentTypeID == this._PaymentTypeID)
                    {
                        cbPaymentType.SelectedIndex = index;
                    }
                }
                // When the stored ID is missing from the list, index 0 is chosen; the
                // SelectedIndexChanged handler then also resets _PaymentTypeID to 0.
                if (cbPaymentType.SelectedIndex < 0)
                {
                    cbPaymentType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
            }
        }

        /// <summary>
        /// 获取选择的付款类型
        /// </summary>
        /// <returns></returns>
        private long GetSelectcbPaymentType()
        {
            try
            {
                if (this.cbPaymentType.SelectedItem == null)
                {
                    // Nothing is selected yet, so the ID last set by the caller is returned
                    // unchanged.
                    return this._PaymentTypeID;
                }
                return (this.cbPaymentType.SelectedItem as PaymentType).PaymentTypeID;
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
                return this._PaymentTypeID;
            }
        }

        private void UCPaymentTypeComboBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                // Keeps the designer from calling the service when the control is placed on a
                // form.
                if (this.DesignMode)
                {
                    return;
                }
                if (loadData)
                {
                    LoadPaymentTypeList();
                }
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
            }
        }

        private void cbPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Subscribers run before _PaymentTypeID is updated, but reading PaymentTypeID
                // still returns the new choice because the getter reads SelectedItem.
                if (OnPaymentTypeChange != null)
                {
                    OnPaymentTypeChange(this);
                }
                _PaymentTypeID = (this.cbPaymentType.SelectedItem as PaymentType).PaymentTypeID;
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
            }
        }
    }
}
