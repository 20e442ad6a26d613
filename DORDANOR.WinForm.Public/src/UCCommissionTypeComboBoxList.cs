/*
 * Fills a drop-down list with commission types from the dictionary service and reports the ID of
 * the chosen one. When the control loads outside the designer, a worker thread calls the service.
 * The UI thread then rebuilds the items, placing first an entry with ID 0 labelled by
 * DefaultItemText. The field _CommissionTypeID is shared by the CommissionTypeID property, the
 * selection handler and the rebuild, so an ID set before the items arrive is selected once they
 * do.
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

    public class UCCommissionTypeComboBoxList : UserControl
    {
        /// <summary>
        /// Wanted ID, written by the CommissionTypeID setter and by each selection change. It is
        /// read when nothing is selected and when a rebuilt list picks its selection.
        /// </summary>
        private long _CommissionTypeID;
        private IContainer components;
        private ComboBox cbCommissionTypeList;
        /// <summary>
        /// Read only while the list is rebuilt, so a change made afterwards shows at the next load,
        /// not on the entry already listed.
        /// </summary>
        private string defaultItemText = "全部";

        public UCCommissionTypeComboBoxList()
        {
            this.InitializeComponent();
        }

        [DefaultValue("全部"), Category("自定义属性"), Description("默认选择项第一项文本"), Browsable(true)]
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

        public long CommissionTypeID
        {
            get
            {
                // Prefers the live selection over the stored ID: after setting 7 while no item has
                // ID 7 and item 3 is selected, this returns 3.
                return this.GetSelectcbCommissionType();
            }
            set
            {
                // Stored first so that a load still in progress selects it when its items arrive;
                // SetDefault selects it at once if they are already there.
                this._CommissionTypeID = value;
                this.SetDefault();
            }
        }

        private void cbCommissionTypeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._CommissionTypeID = (this.cbCommissionTypeList.SelectedItem as CommissionType).CommissionTypeID;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private long GetSelectcbCommissionType()
        {
            try
            {
                if (this.cbCommissionTypeList.SelectedItem == null)
                {
                    return this._CommissionTypeID;
                }
                return (this.cbCommissionTypeList.SelectedItem as CommissionType).CommissionTypeID;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
                return this._CommissionTypeID;
            }
        }

        /// <summary>
        /// Dock Fill makes the combo box follow the control's 120 by 20 size, DropDownList allows
        /// picking listed items only, and AutoScaleMode None keeps the size whatever the font.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbCommissionTypeList = new ComboBox();
            base.SuspendLayout();
            this.cbCommissionTypeList.Dock = DockStyle.Fill;
            this.cbCommissionTypeList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCommissionTypeList.FlatStyle = FlatStyle.System;
            this.cbCommissionTypeList.FormattingEnabled = true;
            this.cbCommissionTypeList.Location = new Point(0, 0);
            this.cbCommissionTypeList.Margin = new System.Windows.Forms.Padding(0);
            this.cbCommissionTypeList.Name = "cbCommissionTypeList";
            this.cbCommissionTypeList.Size = new Size(120, 20);
            this.cbCommissionTypeList.TabIndex = 3;
            this.cbCommissionTypeList.SelectedIndexChanged += new EventHandler(this.cbCommissionTypeList_SelectedIndexChanged);
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.cbCommissionTypeList);
            base.Margin = new System.Windows.Forms.Padding(0);
            base.Name = "UCCommissionTypeComboBoxList";
            base.Size = new Size(120, 20);
            base.Load += new EventHandler(this.UCCommissionTypeComboBoxList_Load);
            base.ResumeLayout(false);
        }

        public void LoadCommissionTypeList()
        {
            try
            {
                // The service call runs on the worker thread; Invoke runs the list changes on the
                // UI thread, where the combo box may be touched. A failure is logged by the inner
                // catch; the outer one sees only errors from starting the thread.
                new Thread(new ThreadStart(delegate {
                    try
                    {
                        GetCommissionTypeListRequest request = new GetCommissionTypeListRequest();
                        request.reqModel = new GetCommissionTypeListReqModel();
                        GetCommissionTypeListResponse res = WcfHelper<IDictionaryService>.UseService<GetCommissionTypeListResponse>(a => a.GetCommissionTypeList(request));
                        // Invoke makes the worker wait until the UI thread has run this block.
                        base.Invoke(new ThreadStart(delegate {
                            // On a reply that is not a success the existing items are kept, but
                            // the fallback selection and SetDefault below still run.
                            if (ResultMsgController.ParsingResultMsg(res.GetCommissionTypeListResult))
                            {
                                this.cbCommissionTypeList.Items.Clear();
                                this.cbCommissionTypeList.DisplayMember = "CommissionTypeName";
                                this.cbCommissionTypeList.ValueMember = "CommissionTypeID";
                                this.cbCommissionTypeList.Items.Add(new CommissionType { CommissionTypeName = this.defaultItemText, CommissionTypeID = 0L });
                                foreach (CommissionType item in res.resModel.CommissionTypeList)
                                {
                                    int index = this.cbCommissionTypeList.Items.Add(item);
                                    if (item.CommissionTypeID == this._CommissionTypeID)
                                    {
                                        this.cbCommissionTypeList.SelectedIndex = index;
                                    }
                                }
                            }
                            // When the stored ID matched no item, index 0 is chosen and the
                            // handler sets the stored ID to 0; e.g. stored 9 with reply IDs 1 and
                            // 2 leaves the leading entry selected and the ID at 0.
                            if ((this.cbCommissionTypeList.SelectedIndex < 0) && (this.cbCommissionTypeList.Items.Count > 0))
                            {
                                this.cbCommissionTypeList.SelectedIndex = 0;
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
                // Selects each match in turn, so with duplicate IDs the last one stays selected;
                // with no match the selection is left unchanged.
                foreach (CommissionType item in this.cbCommissionTypeList.Items)
                {
                    if (item.CommissionTypeID == this._CommissionTypeID)
                    {
                        this.cbCommissionTypeList.SelectedIndex = this.cbCommissionTypeList.Items.IndexOf(item);
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
            }
        }

        private void UCCommissionTypeComboBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                if (!base.DesignMode)
                {
                    this.LoadCommissionTypeList();
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
            }
        }
    }
}
