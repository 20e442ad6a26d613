/*
 * Fills a drop-down list with the commodity types of the logged-in user's company and reports the
 * ID of the chosen one. Loading starts from the Load event outside the designer: a worker thread
 * asks the dictionary service, and the UI thread then rebuilds the items with a leading ID 0 entry
 * named by DefaultItemText. The field _CommodityTypeID links the CommodityTypeBasisID property,
 * the selection handler and the rebuild, so a preset ID is selected once the items exist.
 */
namespace DORDANOR.WinForm.Public
{
    using DORDANOR.GlobalError;
    using DORDANOR.GlobalError.Enum;
    using DORDANOR.Public;
    using DORDANOR.Public.DictionaryService;
    using DORDANOR.Utils;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class UCCommodityTypeComboBoxList : UserControl
    {
        /// <summary>
        /// Shared by the setter, the selection handler, the getter's fallback and the rebuild; it
        /// starts at 0.
        /// </summary>
        private long _CommodityTypeID;
        private IContainer components;
        private ComboBox cbCommodityTypeBasisList;
        private string defaultItemText = "全部";

        public UCCommodityTypeComboBoxList()
        {
            this.InitializeComponent();
        }

        private void cbCommodityTypeBasisList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each new selection overwrites the stored ID, so a later reload reselects what the
            // user picked.
            this._CommodityTypeID = (this.cbCommodityTypeBasisList.SelectedItem as CommodityTypeBasis).CommodityTypeID;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private long GetSelectcbCommodityTypeBasis()
        {
            try
            {
                if (this.cbCommodityTypeBasisList.SelectedItem == null)
                {
                    // Nothing is selected until the first load completes, so until then the stored
                    // ID is returned.
                    return this._CommodityTypeID;
                }
                return (this.cbCommodityTypeBasisList.SelectedItem as CommodityTypeBasis).CommodityTypeID;
            }
            catch (Exception exception)
            {
                // A selected item that is not a CommodityTypeBasis makes the as cast give null and
                // the read throw; the stored ID is returned instead.
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
                return this._CommodityTypeID;
            }
        }

        /// <summary>
        /// The minimum and maximum sizes fix the height at 20 and let the width range from 10 to
        /// 1000.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbCommodityTypeBasisList = new ComboBox();
            base.SuspendLayout();
            this.cbCommodityTypeBasisList.Dock = DockStyle.Fill;
            this.cbCommodityTypeBasisList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCommodityTypeBasisList.FlatStyle = FlatStyle.System;
            this.cbCommodityTypeBasisList.FormattingEnabled = true;
            this.cbCommodityTypeBasisList.Location = new Point(0, 0);
            this.cbCommodityTypeBasisList.Margin = new System.Windows.Forms.Padding(0);
            this.cbCommodityTypeBasisList.Name = "cbCommodityTypeBasisList";
            this.cbCommodityTypeBasisList.Size = new Size(87, 20);
            this.cbCommodityTypeBasisList.TabIndex = 4;
            this.cbCommodityTypeBasisList.SelectedIndexChanged += new EventHandler(this.cbCommodityTypeBasisList_SelectedIndexChanged);
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.cbCommodityTypeBasisList);
            base.Margin = new System.Windows.Forms.Padding(0);
            base.MaximumSize = new Size(1000, 20);
            base.MinimumSize = new Size(10, 20);
            base.Name = "UCCommodityTypeComboBoxList";
            base.Size = new Size(87, 20);
            base.Load += new EventHandler(this.UCCommodityTypeBasisComboBoxList_Load);
            base.ResumeLayout(false);
        }

        public void LoadCommodityTypeBasisList()
        {
            try
            {
                // The service call runs on the worker thread; Invoke runs the list changes on the
                // UI thread, where the combo box may be touched. A failure is logged by the inner
                // catch; the outer one sees only errors from starting the thread.
                new Thread(new ThreadStart(delegate {
                    try
                    {
                        GetCommodityTypeBasisListRequest request = new GetCommodityTypeBasisListRequest();
                        // The company ID comes from the login result, so login must have filled
                        // UserLoginMsg.loginResult before the control loads.
                        request.reqModel = new GetCommodityTypeBasisListReqModel { CompanyID = UserLoginMsg.loginResult.CompanyID };
                        GetCommodityTypeBasisListResponse res = WcfHelper<IDictionaryService>.UseService<GetCommodityTypeBasisListResponse>(a => a.GetCommodityTypeBasisList(request));
                        // Invoke runs this block on the UI thread and blocks the worker until it
                        // finishes.
                        base.Invoke(new ThreadStart(delegate {
                            if (ResultMsgController.ParsingResultMsg(res.GetCommodityTypeBasisListResult))
                            {
                                this.cbCommodityTypeBasisList.Items.Clear();
                                this.cbCommodityTypeBasisList.DisplayMember = "CommodityTypeName";
                                this.cbCommodityTypeBasisList.ValueMember = "CommodityTypeID";
                                this.cbCommodityTypeBasisList.Items.Add(new CommodityTypeBasis { CommodityTypeName = this.defaultItemText, CommodityTypeID = 0L });
                                foreach (CommodityTypeBasis item in res.resModel.CommodityTypeBasisList)
                                {
                                    int index = this.cbCommodityTypeBasisList.Items.Add(item);
                                    // A match is selected as it is added; the selection handler
                                    // then writes the same ID back to the field.
                                    if (item.CommodityTypeID == this._CommodityTypeID)
                                    {
                                        this.cbCommodityTypeBasisList.SelectedIndex = index;
                                    }
                                }
                            }
                            // If no item matched the stored ID, the leading entry is selected and
                            // the handler resets the ID to 0. For example, stored ID 5 with reply
                            // IDs 2 and 3 ends with the leading entry selected and the ID at 0.
                            if ((this.cbCommodityTypeBasisList.SelectedIndex < 0) && (this.cbCommodityTypeBasisList.Items.Count > 0))
                            {
                                this.cbCommodityTypeBasisList.SelectedIndex = 0;
                            }
                            this.SetDefault();
                        }));
                    }
                    catch (Exception exception)
                    {
                        LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
                    }
                })).Start();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
            }
        }

        private void SetDefault()
        {
            try
            {
                // The last item whose ID equals the stored ID ends up selected; if none match, the
                // current selection stays.
                foreach (CommodityTypeBasis item in this.cbCommodityTypeBasisList.Items)
                {
                    if (item.CommodityTypeID == this._CommodityTypeID)
                    {
                        this.cbCommodityTypeBasisList.SelectedIndex = this.cbCommodityTypeBasisList.Items.IndexOf(item);
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
            }
        }

        private void UCCommodityTypeBasisComboBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                // In the designer the service is not called, so the list stays empty there.
                if (!base.DesignMode)
                {
                    this.LoadCommodityTypeBasisList();
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
            }
        }

        /// <summary>
        /// DefaultValue equals the field initializer, so the designer saves this property only when
        /// it differs.
        /// </summary>
        [Browsable(true), Category("自定义属性"), DefaultValue("全部"), Description("默认选择项第一项文本")]
        public string DefaultItemText
        {
            get
            {
                return this.defaultItemText;
            }
            set
            {
                this.defaultItemText = value;
            }
        }

        public long CommodityTypeBasisID
        {
            get
            {
                // Returns the selected item's ID when one is selected. Setting an ID that no item
                // has therefore leaves this returning the still-selected item's ID.
                return this.GetSelectcbCommodityTypeBasis();
            }
            set
            {
                // Storing before SetDefault lets a load that has not finished yet pick this ID up
                // later.
                this._CommodityTypeID = value;
                this.SetDefault();
            }
        }
    }
}
