/*
 * Fills a drop-down list with company types from the dictionary service and reports the ID of the
 * chosen type. Outside the designer the Load event starts a worker thread that calls the service.
 * The UI thread then replaces the items, putting first an ID 0 entry labelled by DefaultItemText.
 * The field _CompanyTypeID ties together the CompanyTypeID property, the selection handler and
 * that rebuild, so an ID set before loading is selected when the list arrives.
 */
namespace DORDANOR.WinForm.Public
{
    using DORDANOR.GlobalError;
    using DORDANOR.GlobalError.Enum;
    using DORDANOR.Public;
    using DORDANOR.Public.DictionaryService;
    using DORDANOR.Public.UserLoginService;
    using DORDANOR.Utils;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class UCCompanyTypeComboBoxList : UserControl
    {
        /// <summary>
        /// Stored company type ID, kept in step with the selection and used whenever no item is
        /// selected.
        /// </summary>
        private long _CompanyTypeID;
        private IContainer components;
        private ComboBox cbCompanyTypeList;
        /// <summary>
        /// Used as the leading entry's text only during a rebuild; later changes wait for the next
        /// load.
        /// </summary>
        private string defaultItemText = "全部";

        public UCCompanyTypeComboBoxList()
        {
            this.InitializeComponent();
        }

        private void cbCompanyTypeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change copies the item's ID here, so a reload reselects the same
            // type.
            this._CompanyTypeID = (this.cbCompanyTypeList.SelectedItem as CompanyType).CompanyTypeID;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private long GetSelectcbCompanyType()
        {
            try
            {
                // While the first load is still running, nothing is selected and the stored ID is
                // returned.
                if (this.cbCompanyTypeList.SelectedItem == null)
                {
                    return this._CompanyTypeID;
                }
                return (this.cbCompanyTypeList.SelectedItem as CompanyType).CompanyTypeID;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
                return this._CompanyTypeID;
            }
        }

        /// <summary>
        /// Unlike the other lists, this one scales with the font. Its height is fixed at 20 and its
        /// width may range from 0 to 1000.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbCompanyTypeList = new ComboBox();
            base.SuspendLayout();
            this.cbCompanyTypeList.Dock = DockStyle.Fill;
            this.cbCompanyTypeList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCompanyTypeList.FlatStyle = FlatStyle.System;
            this.cbCompanyTypeList.FormattingEnabled = true;
            this.cbCompanyTypeList.Location = new Point(0, 0);
            this.cbCompanyTypeList.Margin = new System.Windows.Forms.Padding(0);
            this.cbCompanyTypeList.Name = "cbCompanyTypeList";
            this.cbCompanyTypeList.Size = new Size(150, 20);
            this.cbCompanyTypeList.TabIndex = 4;
            this.cbCompanyTypeList.SelectedIndexChanged += new EventHandler(this.cbCompanyTypeList_SelectedIndexChanged);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.cbCompanyTypeList);
            base.Margin = new System.Windows.Forms.Padding(0);
            base.MaximumSize = new Size(1000, 20);
            base.MinimumSize = new Size(0, 20);
            base.Name = "UCCompanyTypeComboBoxList";
            base.Size = new Size(150, 20);
            base.Load += new EventHandler(this.UCCompanyTypeComboBoxList_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Can be called again to refresh the list; each successful reply replaces all items.
        /// </summary>
        public void LoadCompanyTypeList()
        {
            try
            {
                // The service call runs on the worker thread; Invoke runs the list changes on the
                // UI thread, where the combo box may be touched. A failure is logged by the inner
                // catch; the outer one sees only errors from starting the thread.
                new Thread(new ThreadStart(delegate {
                    try
                    {
                        GetCompanyTypeListRequest request = new GetCompanyTypeListRequest();
                        // The request model is sent with no fields set.
                        request.reqModel = new GetCompanyTypeListReqModel();
                        GetCompanyTypeListResponse res = WcfHelper<IDictionaryService>.UseService<GetCompanyTypeListResponse>(a => a.GetCompanyTypeList(request));
                        // Invoke blocks the worker until the UI thread has applied the reply.
                        base.Invoke(new ThreadStart(delegate {
                            if (ResultMsgController.ParsingResultMsg(res.GetCompanyTypeListResult))
                            {
                                this.cbCompanyTypeList.Items.Clear();
                                this.cbCompanyTypeList.DisplayMember = "CompanyTypeName";
                                this.cbCompanyTypeList.ValueMember = "CompanyTypeID";
                                // The leading entry carries ID 0, so selecting it makes
                                // CompanyTypeID return 0.
                                this.cbCompanyTypeList.Items.Add(new CompanyType { CompanyTypeName = this.defaultItemText, CompanyTypeID = 0L });
                                foreach (CompanyType item in res.resModel.CompanyTypeList)
                                {
                                    int index = this.cbCompanyTypeList.Items.Add(item);
                                    // Matching items are selected as they are added; the leading
                                    // entry is not compared.
                                    if (item.CompanyTypeID == this._CompanyTypeID)
                                    {
                                        this.cbCompanyTypeList.SelectedIndex = index;
                                    }
                                }
                            }
                            // If nothing matched, index 0 is chosen and the handler resets the
                            // stored ID to 0. For example, stored ID 6 with reply IDs 1 and 2
                            // gives the leading entry and ID 0.
                            if ((this.cbCompanyTypeList.SelectedIndex < 0) && (this.cbCompanyTypeList.Items.Count > 0))
                            {
                                this.cbCompanyTypeList.SelectedIndex = 0;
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
                // The last item whose ID equals the stored ID stays selected; with no match the
                // selection is kept.
                foreach (CompanyType item in this.cbCompanyTypeList.Items)
                {
                    if (item.CompanyTypeID == this._CompanyTypeID)
                    {
                        this.cbCompanyTypeList.SelectedIndex = this.cbCompanyTypeList.Items.IndexOf(item);
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
            }
        }

        private void UCCompanyTypeComboBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                // Skips the service call when the control is open in the designer.
                if (!base.DesignMode)
                {
                    this.LoadCompanyTypeList();
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
            }
        }

        /// <summary>
        /// DefaultValue equals the field initializer, so the designer writes this property only
        /// when it has been changed.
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

        public long CompanyTypeID
        {
            get
            {
                // Returns the selected item's ID if there is one. After setting an ID that no item
                // has, this still returns the selected item's ID.
                return this.GetSelectcbCompanyType();
            }
            set
            {
                // Stored before SetDefault so that a load not yet finished applies the ID when its
                // items arrive.
                this._CompanyTypeID = value;
                this.SetDefault();
            }
        }
    }
}
