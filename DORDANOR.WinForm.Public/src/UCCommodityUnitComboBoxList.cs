/*
 * Fills a drop-down list with the commodity units of the logged-in user's company and reports the
 * chosen unit's ID. The Load event, skipped in the designer, starts a worker thread that calls the
 * dictionary service. The UI thread then rebuilds the list, starting with an ID 0 entry labelled
 * by DefaultItemText. The field _CommodityUnitID is shared by the CommodityUnitBasisID property,
 * the selection handler and the rebuild; an ID set early is applied when the items arrive, and
 * user picks update it.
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

    public class UCCommodityUnitComboBoxList : UserControl
    {
        /// <summary>
        /// Holds the wanted unit ID whenever no item is selected, and decides the selection after
        /// each rebuild.
        /// </summary>
        private long _CommodityUnitID;
        private IContainer components;
        private ComboBox cbCommodityUnitBasisList;
        /// <summary>
        /// Label of the leading ID 0 entry; it is read only when the items are rebuilt.
        /// </summary>
        private string defaultItemText = "全部";

        public UCCommodityUnitComboBoxList()
        {
            this.InitializeComponent();
        }

        private void cbCommodityUnitBasisList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors every selection into the stored ID, so a reload keeps the same unit
            // selected.
            this._CommodityUnitID = (this.cbCommodityUnitBasisList.SelectedItem as CommodityUnitBasis).CommodityUnitID;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private long GetSelectcbCommodityUnitBasis()
        {
            try
            {
                if (this.cbCommodityUnitBasisList.SelectedItem == null)
                {
                    return this._CommodityUnitID;
                }
                return (this.cbCommodityUnitBasisList.SelectedItem as CommodityUnitBasis).CommodityUnitID;
            }
            catch (Exception exception)
            {
                // If the cast or read fails, the error is logged and the stored ID is returned.
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
                return this._CommodityUnitID;
            }
        }

        /// <summary>
        /// The minimum and maximum sizes fix the height at 20 and let the width range from 10 to
        /// 1000. The default width is 68.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbCommodityUnitBasisList = new ComboBox();
            base.SuspendLayout();
            this.cbCommodityUnitBasisList.Dock = DockStyle.Fill;
            this.cbCommodityUnitBasisList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCommodityUnitBasisList.FlatStyle = FlatStyle.System;
            this.cbCommodityUnitBasisList.FormattingEnabled = true;
            this.cbCommodityUnitBasisList.Location = new Point(0, 0);
            this.cbCommodityUnitBasisList.Margin = new System.Windows.Forms.Padding(0);
            this.cbCommodityUnitBasisList.Name = "cbCommodityUnitBasisList";
            this.cbCommodityUnitBasisList.Size = new Size(68, 20);
            this.cbCommodityUnitBasisList.TabIndex = 5;
            this.cbCommodityUnitBasisList.SelectedIndexChanged += new EventHandler(this.cbCommodityUnitBasisList_SelectedIndexChanged);
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.cbCommodityUnitBasisList);
            base.Margin = new System.Windows.Forms.Padding(0);
            base.MaximumSize = new Size(1000, 20);
            base.MinimumSize = new Size(10, 20);
            base.Name = "UCCommodityUnitComboBoxList";
            base.Size = new Size(68, 20);
            base.Load += new EventHandler(this.UCCommodityUnitBasisComboBoxList_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Calling it again refreshes the list: a successful reply clears and refills all items,
        /// and the stored ID chooses the selection.
        /// </summary>
        public void LoadCommodityUnitBasisList()
        {
            try
            {
                // The service call runs on the worker thread; Invoke runs the list changes on the
                // UI thread, where the combo box may be touched. A failure is logged by the inner
                // catch; the outer one sees only errors from starting the thread.
                new Thread(new ThreadStart(delegate {
                    try
                    {
                        GetCommodityUnitBasisListRequest request = new GetCommodityUnitBasisListRequest();
                        // Units are asked for by the logged-in user's company ID, so login must
                        // have set UserLoginMsg.loginResult before this runs.
                        request.reqModel = new GetCommodityUnitBasisListReqModel { CompanyID = UserLoginMsg.loginResult.CompanyID };
                        GetCommodityUnitBasisListResponse res = WcfHelper<IDictionaryService>.UseService<GetCommodityUnitBasisListResponse>(a => a.GetCommodityUnitBasisList(request));
                        base.Invoke(new ThreadStart(delegate {
                            // A reply that is not a success keeps the current items; the fallback
                            // selection and SetDefault below still run.
                            if (ResultMsgController.ParsingResultMsg(res.GetCommodityUnitBasisListResult))
                            {
                                this.cbCommodityUnitBasisList.Items.Clear();
                                // DisplayMember makes each item show its CommodityUnitName, so the
                                // leading entry shows DefaultItemText.
                                this.cbCommodityUnitBasisList.DisplayMember = "CommodityUnitName";
                                this.cbCommodityUnitBasisList.ValueMember = "CommodityUnitID";
                                this.cbCommodityUnitBasisList.Items.Add(new CommodityUnitBasis { CommodityUnitName = this.defaultItemText, CommodityUnitID = 0L });
                                foreach (CommodityUnitBasis item in res.resModel.CommodityUnitBasisList)
                                {
                                    int index = this.cbCommodityUnitBasisList.Items.Add(item);
                                    // The match check skips the leading entry; selecting a match
                                    // fires the handler, which stores the same ID.
                                    if (item.CommodityUnitID == this._CommodityUnitID)
                                    {
                                        this.cbCommodityUnitBasisList.SelectedIndex = index;
                                    }
                                }
                            }
                            // Without a match, index 0 is selected and the handler sets the stored
                            // ID to 0. With stored ID 4 and reply IDs 1 and 2, the leading entry
                            // ends up selected and the ID is 0.
                            if ((this.cbCommodityUnitBasisList.SelectedIndex < 0) && (this.cbCommodityUnitBasisList.Items.Count > 0))
                            {
                                this.cbCommodityUnitBasisList.SelectedIndex = 0;
                            }
                            // Reapplies the stored ID across all items, which gives the same
                            // result as the loop above after a successful rebuild.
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
                // Selects each item whose ID equals the stored one, so the last of any duplicates
                // wins; no match leaves the selection unchanged.
                foreach (CommodityUnitBasis item in this.cbCommodityUnitBasisList.Items)
                {
                    if (item.CommodityUnitID == this._CommodityUnitID)
                    {
                        this.cbCommodityUnitBasisList.SelectedIndex = this.cbCommodityUnitBasisList.Items.IndexOf(item);
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
            }
        }

        private void UCCommodityUnitBasisComboBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                // DesignMode is true on a form open in the designer, so no service call is made
                // there.
                if (!base.DesignMode)
                {
                    this.LoadCommodityUnitBasisList();
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
            }
        }

        [Browsable(true), DefaultValue("全部"), Category("自定义属性"), Description("默认选择项第一项文本")]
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

        public long CommodityUnitBasisID
        {
            get
            {
                // The live selection wins over the stored ID; the stored ID is returned only while
                // nothing is selected.
                return this.GetSelectcbCommodityUnitBasis();
            }
            set
            {
                // When the items are already loaded, SetDefault selects the unit at once;
                // otherwise the rebuild uses this stored value.
                this._CommodityUnitID = value;
                this.SetDefault();
            }
        }
    }
}
