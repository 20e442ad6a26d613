/*
 * Shows a paging bar whose four buttons move PageIndex on the PageModel that the host last passed
 * to LoadPaging. Each move updates that same model instance, redraws the "index/total" label and
 * raises OnPageIndexChange. At the first or last page a button shows a message box and raises
 * nothing. Pressing Enter in the page-size box raises the event with a new model set to page 1
 * instead. Every handler runs inside try/catch and logs failures through LogHelper, so an
 * exception thrown by a host's OnPageIndexChange handler is logged here and does not reach the
 * caller.
 */
namespace DORDANOR.WinForm.Public
{
    using DORDANOR.Public;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DORDANOR.GlobalError;
    using DORDANOR.GlobalError.Enum;

    /// <summary>
    /// Paging bar that never computes page counts itself. The host fills a PageModel, passes it to
    /// LoadPaging, and reloads its data when OnPageIndexChange fires.
    /// </summary>
    public class UCPaging : UserControl
    {
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lbIndexOf;
        /// <summary>
        /// Public so the host can rewrite the message, though the next LoadPaging call overwrites
        /// it.
        /// </summary>
        public Label lbMessage;
        private Label lbTotalPageCount;
        /// <summary>
        /// Defaults to an empty model (PageIndex 1, TotalPageCount 0), so before LoadPaging, Home
        /// reports the first page and Next and Last report the last page.
        /// </summary>
        private PageModel _Page = new PageModel();
        private Button btnHomePage;
        private Button btnLastPage;
        private Button btnNextPage;
        private Button btnUpPage;
        private TextBox txtPageSize;

        public UCPaging()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The sender is the PageModel describing the requested page, not this control, so handlers
        /// must cast sender to PageModel.
        /// </summary>
        public event EventHandler OnPageIndexChange;

        private void btnHomePage_Click(object sender, EventArgs e)
        {
            try
            {
                // Compares the clamped getter value, so a stored index of 0 or below also reads as
                // 1 here.
                if (this._Page.PageIndex == 1)
                {
                    MessageBoxForm.ShowMessage("已经是第一页了！");
                }
                else
                {
                    // The model is updated before the event is raised, so a handler that reads
                    // PageIndex from the sender gets the new page.
                    this._Page.PageIndex = 1;
                    this.lbIndexOf.Text = string.Format("{0}/{1}", this._Page.PageIndex, this._Page.TotalPageCount);
                    if (this.OnPageIndexChange != null)
                    {
                        this.OnPageIndexChange(this._Page, e);
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.WinForm);
            }
        }

        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Using >= means a TotalPageCount of 0 also counts as the last page, so no event
                // is raised when there are no records.
                if (this._Page.PageIndex >= this._Page.TotalPageCount)
                {
                    MessageBoxForm.ShowMessage("已经是最后1页了！");
                }
                else
                {
                    // With PageIndex 1 and TotalPageCount 5, this jumps to 5 and the label reads
                    // "5/5".
                    this._Page.PageIndex = this._Page.TotalPageCount;
                    this.lbIndexOf.Text = string.Format("{0}/{1}", this._Page.PageIndex, this._Page.TotalPageCount);
                    if (this.OnPageIndexChange != null)
                    {
                        this.OnPageIndexChange(this._Page, e);
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.WinForm);
            }
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Same last-page test as btnLastPage_Click. TotalPageCount 0 stops here too.
                if (this._Page.PageIndex >= this._Page.TotalPageCount)
                {
                    MessageBoxForm.ShowMessage("已经是最后1页了！");
                }
                else
                {
                    if (this._Page.PageIndex < this._Page.TotalPageCount)
                    {
                        // With PageIndex 2 of 3, this gives 3 and the label becomes "3/3".
                        this._Page.PageIndex++;
                    }
                    else
                    {
                        this._Page.PageIndex = this._Page.TotalPageCount;
                    }
                    this.lbIndexOf.Text = string.Format("{0}/{1}", this._Page.PageIndex, this._Page.TotalPageCount);
                    if (this.OnPageIndexChange != null)
                    {
                        this.OnPageIndexChange(this._Page, e);
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.WinForm);
            }
        }

        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // The PageIndex getter never returns less than 1, so a stored index of 0 or below
                // also takes this branch.
                if (this._Page.PageIndex == 1)
                {
                    MessageBoxForm.ShowMessage("已经是第一页了！");
                }
                else
                {
                    if (this._Page.PageIndex > 1)
                    {
                        // With PageIndex 3, this gives 2, and the label reads "2/TotalPageCount".
                        this._Page.PageIndex--;
                    }
                    else
                    {
                        this._Page.PageIndex = 1;
                    }
                    this.lbIndexOf.Text = string.Format("{0}/{1}", this._Page.PageIndex, this._Page.TotalPageCount);
                    if (this.OnPageIndexChange != null)
                    {
                        this.OnPageIndexChange(this._Page, e);
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.WinForm);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel flows right to left, so the first control added sits rightmost. Read left to
        /// right, the bar shows lbMessage, the size box, lbTotalPageCount, then home, previous,
        /// index, next and last.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbIndexOf = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnLastPage = new Button();
            this.btnNextPage = new Button();
            this.btnUpPage = new Button();
            this.btnHomePage = new Button();
            this.lbTotalPageCount = new Label();
            this.txtPageSize = new TextBox();
            this.lbMessage = new Label();
            this.flowLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.lbIndexOf.Location = new Point(432, 3);
            this.lbIndexOf.Margin = new Padding(3);
            this.lbIndexOf.MaximumSize = new Size(50, 23);
            this.lbIndexOf.MinimumSize = new Size(50, 23);
            this.lbIndexOf.Name = "lbIndexOf";
            this.lbIndexOf.Size = new Size(50, 23);
            this.lbIndexOf.TabIndex = 7;
            this.lbIndexOf.Text = "1/1";
            this.lbIndexOf.TextAlign = ContentAlignment.MiddleCenter;
            this.flowLayoutPanel1.Controls.Add(this.btnLastPage);
            this.flowLayoutPanel1.Controls.Add(this.btnNextPage);
            this.flowLayoutPanel1.Controls.Add(this.lbIndexOf);
            this.flowLayoutPanel1.Controls.Add(this.btnUpPage);
            this.flowLayoutPanel1.Controls.Add(this.btnHomePage);
            this.flowLayoutPanel1.Controls.Add(this.lbTotalPageCount);
            this.flowLayoutPanel1.Controls.Add(this.txtPageSize);
            this.flowLayoutPanel1.Controls.Add(this.lbMessage);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(550, 30);
            this.flowLayoutPanel1.TabIndex = 10;
            this.btnLastPage.BackColor = Color.Transparent;
            this.btnLastPage.BackgroundImage = DORDANOR.WinForm.Public.Properties.Resources.尾页;
            this.btnLastPage.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnLastPage.FlatAppearance.BorderSize = 0;
            this.btnLastPage.FlatStyle = FlatStyle.Flat;
            this.btnLastPage.Location = new Point(517, 3);
            this.btnLastPage.Margin = new Padding(3, 3, 10, 3);
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new Size(23, 23);
            this.btnLastPage.TabIndex = 17;
            this.btnLastPage.UseVisualStyleBackColor = false;
            this.btnLastPage.Click += new EventHandler(this.btnLastPage_Click);
            this.btnNextPage.BackColor = Color.Transparent;
            this.btnNextPage.BackgroundImage = DORDANOR.WinForm.Public.Properties.Resources.下一页;
            this.btnNextPage.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNextPage.FlatAppearance.BorderSize = 0;
            this.btnNextPage.FlatStyle = FlatStyle.Flat;
            this.btnNextPage.Location = new Point(488, 3);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new Size(23, 23);
            this.btnNextPage.TabIndex = 16;
            this.btnNextPage.UseVisualStyleBackColor = false;
            this.btnNextPage.Click += new EventHandler(this.btnNextPage_Click);
            this.btnUpPage.BackColor = Color.Transparent;
            this.btnUpPage.BackgroundImage = DORDANOR.WinForm.Public.Properties.Resources.上一页;
            this.btnUpPage.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnUpPage.FlatAppearance.BorderSize = 0;
            this.btnUpPage.FlatStyle = FlatStyle.Flat;
            this.btnUpPage.Location = new Point(403, 3);
            this.btnUpPage.Name = "btnUpPage";
            this.btnUpPage.Size = new Size(23, 23);
            this.btnUpPage.TabIndex = 15;
            this.btnUpPage.UseVisualStyleBackColor = false;
            this.btnUpPage.Click += new EventHandler(this.btnUpPage_Click);
            this.btnHomePage.BackColor = Color.Transparent;
            this.btnHomePage.BackgroundImage = DORDANOR.WinForm.Public.Properties.Resources.首页;
            this.btnHomePage.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnHomePage.FlatAppearance.BorderSize = 0;
            this.btnHomePage.FlatStyle = FlatStyle.Flat;
            this.btnHomePage.Location = new Point(374, 3);
            this.btnHomePage.Name = "btnHomePage";
            this.btnHomePage.Size = new Size(23, 23);
            this.btnHomePage.TabIndex = 14;
            this.btnHomePage.UseVisualStyleBackColor = false;
            this.btnHomePage.Click += new EventHandler(this.btnHomePage_Click);
            this.lbTotalPageCount.Location = new Point(271, 3);
            this.lbTotalPageCount.Margin = new Padding(3);
            this.lbTotalPageCount.MinimumSize = new Size(97, 23);
            this.lbTotalPageCount.Name = "lbTotalPageCount";
            this.lbTotalPageCount.Size = new Size(97, 23);
            this.lbTotalPageCount.TabIndex = 0;
            this.lbTotalPageCount.Text = "条，共0页";
            this.lbTotalPageCount.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPageSize.Location = new Point(240, 5);
            this.txtPageSize.Margin = new Padding(3, 5, 3, 5);
            this.txtPageSize.MaximumSize = new Size(25, 19);
            this.txtPageSize.MaxLength = 3;
            this.txtPageSize.MinimumSize = new Size(25, 19);
            this.txtPageSize.Name = "txtPageSize";
            this.txtPageSize.Size = new Size(25, 19);
            this.txtPageSize.TabIndex = 1;
            this.txtPageSize.Text = "50";
            this.txtPageSize.TextAlign = HorizontalAlignment.Center;
            this.txtPageSize.KeyDown += new KeyEventHandler(this.txtPageSize_KeyDown);
            this.txtPageSize.KeyPress += new KeyPressEventHandler(this.txtPageSize_KeyPress);
            this.lbMessage.AutoSize = true;
            this.lbMessage.Location = new Point(130, 9);
            this.lbMessage.Margin = new Padding(0, 9, 0, 0);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new Size(107, 12);
            this.lbMessage.TabIndex = 3;
            this.lbMessage.Text = "共{0}条记录，每页";
            this.lbMessage.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.flowLayoutPanel1);
            base.MinimumSize = new Size(550, 30);
            base.Name = "UCPaging";
            base.Size = new Size(550, 30);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Call this after each data load so the labels match the host's counts. The buttons trust
        /// TotalPageCount exactly as given.
        /// </summary>
        public void LoadPaging(PageModel page)
        {
            try
            {
                // Keeps a reference to the caller's model, so the page buttons change the host's
                // own PageModel instance.
                this._Page = page;
                // With zero records, lbTotalPageCount keeps whatever text it had before.
                if (this._Page.TotalCount > 0)
                {
                    // With TotalCount 120 and TotalPageCount 3, the bar reads "共120条记录，每页 [50]
                    // 条，共3页". The 3 comes from the host.
                    this.lbMessage.Text = "共" + this._Page.TotalCount + "条记录，每页";
                    this.lbTotalPageCount.Text = "条，共" + this._Page.TotalPageCount + "页";
                    // PageIndex is shown as is, even if it exceeds TotalPageCount. With index 2 of
                    // 3 the label reads "2/3".
                    this.lbIndexOf.Text = string.Format("{0}/{1}", _Page.PageIndex,_Page.TotalPageCount);
                }
                else
                {
                    // The size box and lbTotalPageCount are left alone. The label shows "0/0", but
                    // the model's PageIndex still reads 1, so Home reports the first page.
                    this.lbMessage.Text = "没有找到任何相关信息";
                    this.lbIndexOf.Text = string.Format("{0}/{1}", "0", "0");
                }
            }
            catch (Exception exception)
            {
                // A null page sets _Page to null before this point, so the TotalCount read throws
                // and is logged here. Later button clicks then throw and log in the same way.
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// KeyData carries modifier flags, so only a bare Enter matches. Shift+Enter or Ctrl+Enter
        /// does nothing.
        /// </summary>
        private void txtPageSize_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (string.IsNullOrEmpty(this.txtPageSize.Text.Trim()))
                    {
                        // An empty box becomes "1", so pressing Enter on an empty box requests a
                        // page size of 1.
                        this.txtPageSize.Text = "1";
                    }
                    // A typed "0" gives PageSize 0 and raises nothing.
                    if ((this.PageSize > 0) && (this.OnPageIndexChange != null))
                    {
                        // A fresh model jumps back to page 1 with the new size. TotalCount is not
                        // carried over, and _Page is left unchanged.
                        PageModel pageModel = new PageModel {
                            PageIndex = 1,
                            PageSize = this.PageSize
                        };
                        // The sender here is the new model, not _Page, so a handler reading sender
                        // gets PageIndex 1 and the typed size. The buttons keep using the previous
                        // model until LoadPaging is called again.
                        this.OnPageIndexChange(pageModel, e);
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.WinForm);
            }
        }

        private void txtPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is left to IsMathChecked.NumberAccpter. The amount box in
            // UCPaymentItem passes true as the last argument where this passes false.
            IsMathChecked.NumberAccpter(sender, e, false);
        }

        /// <summary>
        /// The default of 50 matches the text box's initial text and PageModel's initial pageSize.
        /// </summary>
        [Description("每页显示条数"), Category("自定义属性"), Browsable(true), DefaultValue(50)]
        public int PageSize
        {
            get
            {
                // Reads the text box rather than _Page. Empty text gives 0, and MaxLength 3 keeps
                // typed sizes within 999.
                return Convert.ToInt32(string.IsNullOrEmpty(this.txtPageSize.Text.Trim()) ? "0" : this.txtPageSize.Text.Trim());
            }
            set
            {
                // Converting the int means a value wider than three digits still appears in full,
                // since MaxLength only limits typing.
                this.txtPageSize.Text = value.ToString();
                // Keeps the box and the current model in step. A later Page assignment or
                // LoadPaging swaps in a model without copying this size.
                this._Page.PageSize = value;
            }
        }

        /// <summary>
        /// The getter returns the live instance, so the host can read the PageIndex that the
        /// buttons last set.
        /// </summary>
        public PageModel Page
        {
            get
            {
                return this._Page;
            }
            set
            {
                // Does not redraw the labels; LoadPaging does that.
                this._Page = value;
            }
        }

        /// <summary>
        /// TotalPageCount must be set by the caller; nothing here derives it from TotalCount and
        /// PageSize.
        /// </summary>
        public class PageModel
        {
            /// <summary>
            /// A new model starts on page 1 with 50 rows per page, matching the size box's initial
            /// text.
            /// </summary>
            private int pageIndex = 1;
            private int pageSize = 50;
            /// <summary>
            /// Left at 0, LoadPaging treats the model as having no records.
            /// </summary>
            private int totalCount;
            private int totalPageCount;

            public int PageIndex
            {
                get
                {
                    // Values of 0 or below read as 1, though the stored value is kept.
                    if (this.pageIndex > 0)
                    {
                        return this.pageIndex;
                    }
                    return 1;
                }
                set
                {
                    this.pageIndex = value;
                }
            }

            /// <summary>
            /// Internal, so code outside this assembly sets the size through UCPaging.PageSize.
            /// </summary>
            internal int PageSize
            {
                get
                {
                    return this.pageSize;
                }
                set
                {
                    this.pageSize = value;
                }
            }

            public int TotalCount
            {
                get
                {
                    return this.totalCount;
                }
                set
                {
                    this.totalCount = value;
                }
            }

            /// <summary>
            /// Next and Last stop at this value. With 120 records at 50 per page it must be 3, or
            /// the third page cannot be reached.
            /// </summary>
            public int TotalPageCount
            {
                get
                {
                    return this.totalPageCount;
                }
                set
                {
                    this.totalPageCount = value;
                }
            }
        }
    }
}
