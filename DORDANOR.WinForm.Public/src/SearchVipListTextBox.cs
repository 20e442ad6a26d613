/*
 * Searches members through the member service and shows the matches in a drop-down DataGridView
 * placed under the box on its parent. A search runs when Return is pressed, or on every text
 * change when TextChangedSelect is true. GetVipList builds the request from the logged-in user's
 * credentials, and SetVipList fills the grid, storing each VipUser in its row's Tag. The user
 * picks a member by double-clicking a row, or by pressing Down to enter the grid and then Return,
 * and the choice is published through OnVipUserSelectChange. The grid hides when the text goes
 * blank, a choice is made, or focus leaves both the box and the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DORDANOR.GlobalError;
using DORDANOR.Public;
using DORDANOR.Public.VipUserService;
using DORDANOR.Utils;
using DORDANOR.GlobalError.Enum;

namespace DORDANOR.WinForm.Public
{
    /// <summary>
    /// 会员选择事件
    /// </summary>
    public delegate void VipUserSelectChangeHandler(VipUser vipUser);

    /// <summary>
    /// 会员查询控件
    /// </summary>
    public class SearchVipListTextBox : TextBox
    {

        #region 公开属性

        /// <summary>
        /// Placeholder text shown in the box; GetVipList treats text equal to it as no search.
        /// </summary>
        private string _Textdefault = "支持手机号、姓名、会员卡号模糊查询";
        /// <summary>
        /// 默认显示文本
        /// </summary>
        [Description("默认显示文本")]
        [Browsable(true)]
        [Category("自定义属性")]
        public string Textdefault
        {
            get { return _Textdefault; }
            set
            {
                _Textdefault = value;
                // Assigning Text raises TextChanged; with TextChangedSelect on, GetVipList then
                // stops early because the text equals the placeholder.
                Text = _Textdefault;
            }
        }

        /// <summary>
        /// Last member picked with Return in the grid, starting as an empty VipUser. Double-click
        /// selection passes the row's member to the event without storing it here.
        /// </summary>
        private VipUser _VipUser = new VipUser();

        /// <summary>
        /// When false, only the Return key starts a search.
        /// </summary>
        private bool _TextChangedSelect = false;
        /// <summary>
        /// 文本改变事件是否触发查询
        /// </summary>
        [Description("文本改变事件是否触发查询"), Browsable(true), Category("自定义属性"), DefaultValue(false)]
        public bool TextChangedSelect
        {
            get { return _TextChangedSelect; }
            set { _TextChangedSelect = value; }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 会员选择事件
        /// </summary>
        public event VipUserSelectChangeHandler OnVipUserSelectChange;

        #endregion

        public SearchVipListTextBox()
        {
            InitializeComponent();
        }
        public SearchVipListTextBox(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this control together with
            // its other components.
            container.Add(this);
            InitializeComponent();
        }

        #region 控件事件

        /// <summary>
        /// 输入文字改变事件
        /// </summary>
        private void SearchVipListTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only text hides the result grid even when no search follows.
                if (string.IsNullOrEmpty(this.Text.Trim()))
                {
                    dgvVipUserList.Visible = false;
                }

                // 是否触发查询会员事件
                if (_TextChangedSelect)
                {
                    // Runs a service call on every edit, so each keystroke costs one round trip to
                    // the service.
                    GetVipList();

                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 按下键盘事件
        /// </summary>
        private void SearchVipListTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return starts a search whatever TextChangedSelect holds, but only while the box
                // itself has focus.
                if (e.KeyData == Keys.Return)
                {
                    if (!this.Focused) return;

                    // Subscribers first receive an empty VipUser, clearing any earlier selection,
                    // before the new search fills the grid.
                    if (OnVipUserSelectChange != null)
                        OnVipUserSelectChange(new VipUser());

                    GetVipList();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// 获得焦点事件
        /// </summary>
        private void SearchVipListTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
                // Hands the placeholder to the shared helper, which is given the sender and the
                // default text on entry.
                SearchTextControl.txtKeyWord_Enter(sender, e, _Textdefault);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// 失去焦点事件
        /// </summary>
        private void SearchVipListTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // The grid's Leave event is routed here too, so the grid stays open while focus
                // moves between box and grid and hides once neither holds focus.
                if (!this.Focused && !dgvVipUserList.Focused)
                {
                    dgvVipUserList.Visible = false;
                }

                SearchTextControl.txtKeyWord_Leave(sender, e, _Textdefault);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// 检测文本框按键事件(方向键向下按键事件)
        /// </summary>
        private void SearchVipListTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        {
                            // Acts only while the grid holds focus; the current row's Tag holds
                            // the VipUser placed there by SetVipList.
                            if (!dgvVipUserList.Focused) return;
                            if (dgvVipUserList.CurrentRow != null)
                            {
                                _VipUser = dgvVipUserList.CurrentRow.Tag as VipUser;
                                dgvVipUserList.Visible = false;
                                if (OnVipUserSelectChange != null)
                                    OnVipUserSelectChange(_VipUser);
                            }
                        }
                        break;
                    case Keys.Down:
                        {
                            // Down moves focus into a visible grid, whose Enter handler then
                            // selects the first row.
                            if (dgvVipUserList.Visible)
                                dgvVipUserList.Focus();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// 会员查询结果列表键盘事件
        /// </summary>
        private void dgvVipUserList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (!dgvVipUserList.Focused) return;
                switch (e.KeyData)
                {
                    case Keys.Return:
                        {
                            // Hides the grid before raising the event, so subscribers see the
                            // popup already closed.
                            if (dgvVipUserList.CurrentRow != null)
                            {
                                _VipUser = dgvVipUserList.CurrentRow.Tag as VipUser;
                                dgvVipUserList.Visible = false;
                                if (OnVipUserSelectChange != null)
                                    OnVipUserSelectChange(_VipUser);
                            }
                        }
                        break;
                    case Keys.Up:
                        {
                            // With no current row or on the first row, Up hands focus back to the
                            // text box; on lower rows the grid moves the selection up as usual.
                            if (dgvVipUserList.CurrentRow == null)
                            {
                                Focus();
                                return;
                            }
                            if (dgvVipUserList.CurrentRow.Index == 0)
                                Focus();
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// 会员选择
        /// </summary>
        private void dgvVipUserList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Negative indices come from header clicks, which carry no member.
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

                if (OnVipUserSelectChange != null)
                {
                    dgvVipUserList.Visible = false;
                    OnVipUserSelectChange(dgvVipUserList.Rows[e.RowIndex].Tag as VipUser);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex, RequestTypeEnum.WinForm);
            }
        }

        #endregion

        #region 公开函数

        /// <summary>
        /// 查询会员
        /// </summary>
        public void GetVipList()
        {
            try
            {
                // Skips service calls while the control is hosted in the designer.
                if (DesignMode) return;

                // Invoke runs the delegate synchronously on the thread that owns the control's
                // handle, so the service call and the grid updates run on the UI thread and block
                // it until the reply arrives.
                Invoke(new ThreadStart(() =>
                {

                    // Blank text or the untouched placeholder hides the grid and sends no request.
                    if (string.IsNullOrEmpty(this.Text.Trim()) || this.Text.Trim() == _Textdefault)
                    {
                        dgvVipUserList.Visible = false;
                        return;
                    }

                    // Builds the request from the logged-in user's stored credentials and asks for
                    // the first page with a page size of three.
                    SelectVipUserListRequest request = new SelectVipUserListRequest()
                    {
                        reqModel = new SelectVipUserListReqModel()
                        {
                            LoginName = UserLoginMsg.loginResult.LoginName,
                            Pwd = UserLoginMsg.loginResult.Pwd,
                            CompanyID = UserLoginMsg.loginResult.CompanyID,
                            UserID = UserLoginMsg.loginResult.UserID,
                            PageIndex = 1,
                            PageSize = 3,
                            KeyWord = this.Text.Trim() == _Textdefault ? "" : this.Text.Trim()
                        }
                    };

                    var response = WcfHelper<DORDANOR.Public.VipUserService.IVipUserService>.UseService(a => a.SelectVipUserList(request));

                    // On a successful result the returned members fill the grid; otherwise a
                    // warning box is shown and the grid keeps its earlier rows.
                    if (ResultMsgController.ParsingResultMsg(response.SelectVipUserListResult))
                    {
                        SetVipList(response.resModel.VipUserLis);
                    }
                    else
                    {
                        MessageBoxForm.ShowMessage("查找会员失败,查询未完成!", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    }

                })
                );
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// 查询会员
        /// </summary>
        public void GetVipList(long vipUserID)
        {
            try
            {
                if (DesignMode) return;

                Invoke(new ThreadStart(() =>
                {

                    // Looks up a member by ID with an empty keyword, then raises the selection
                    // event with the first returned member without filling the grid.
                    SelectVipUserListRequest request = new SelectVipUserListRequest()
                    {
                        reqModel = new SelectVipUserListReqModel()
                        {
                            LoginName = UserLoginMsg.loginResult.LoginName,
                            Pwd = UserLoginMsg.loginResult.Pwd,
                            CompanyID = UserLoginMsg.loginResult.CompanyID,
                            UserID = UserLoginMsg.loginResult.UserID,
                            PageIndex = 1,
                            PageSize = 3,
                            KeyWord = "",
                            VipUserID = vipUserID,
                        }
                    };

                    var response = WcfHelper<DORDANOR.Public.VipUserService.IVipUserService>.UseService(a => a.SelectVipUserList(request));

                    if (ResultMsgController.ParsingResultMsg(response.SelectVipUserListResult))
                    {
                        if (OnVipUserSelectChange != null)
                            OnVipUserSelectChange(response.resModel.VipUserLis[0]);

                    }

                })
                );
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex, RequestTypeEnum.WinForm);
            }
        }

        /// <summary>
        /// 设置查询结果列表
        /// </summary>
        private void SetVipList(VipUser[] vipLisResult)
        {
            try
            {
                if (vipLisResult.Length > 0)
                {
                    // Places the grid directly under the box in the parent's coordinates; for
                    // example, a box at (10, 40) with height 25 puts the grid at (10, 65).
                    dgvVipUserList.Location = new Point(this.Location.X, this.Location.Y + this.Height);

                    dgvVipUserList.Visible = true;

                    // The grid is added to the parent only once; index 0 puts it at the front of
                    // the z-order so it draws over sibling controls.
                    if (!this.Parent.Controls.Contains(dgvVipUserList))
                    {
                        this.Parent.Controls.Add(dgvVipUserList);
                        this.Parent.Controls.SetChildIndex(dgvVipUserList, 0);
                    }
                }
                else
                {
                    dgvVipUserList.Visible = false;
                    MessageBoxForm.ShowMessage("没有找到相关的会员信息!");
                }

                // Rows are cleared in both branches, so an empty result also empties the grid.
                dgvVipUserList.Rows.Clear();

                foreach (VipUser obj in vipLisResult)
                {
                    int index = dgvVipUserList.Rows.Add();
                    // The cell keys must match the column names set in InitializeComponent.
                    dgvVipUserList.Rows[index].Cells["VipName"].Value = obj.VipName;
                    dgvVipUserList.Rows[index].Cells["Gender"].Value = obj.Gender;
                    dgvVipUserList.Rows[index].Cells["Phone"].Value = obj.VipPhone;
                    dgvVipUserList.Rows[index].Cells["VipNumber"].Value = obj.VipNumber;
                    dgvVipUserList.Rows[index].Cells["Select"].Value = "双击选择";
                    // The Tag carries the whole VipUser, so the selection handlers can return it
                    // without another lookup.
                    dgvVipUserList.Rows[index].Tag = obj;
                }

                DataGridViewControl.SetSelectRowBackColor(dgvVipUserList);

                // No row is highlighted until the grid gets focus, when dgvVipUserList_Enter
                // selects the first row.
                dgvVipUserList.ClearSelection();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex, RequestTypeEnum.WinForm);
            }
        }

        #endregion

        private void dgvVipUserList_Enter(object sender, EventArgs e)
        {
            try
            {
                // Guards an empty grid, where Rows[0] would not exist.
                if (dgvVipUserList.Rows.Count > 0)
                {
                    dgvVipUserList.Rows[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex, RequestTypeEnum.WinForm);
            }
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvVipUserList;
        private DataGridViewTextBoxColumn VipName;
        private DataGridViewTextBoxColumn Phone;
        private DataGridViewTextBoxColumn VipNumber;
        private DataGridViewTextBoxColumn Gender;
        private DataGridViewTextBoxColumn Select;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed resources held in components are released, and only on an explicit
            // Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the drop-down grid with five read-only columns whose names match the cell keys
        /// used in SetVipList. It fixes the box at 270 by 25 with a 50-character limit and wires
        /// the event handlers. The grid starts hidden and is not added to any control here, so
        /// SetVipList attaches it to the parent on the first non-empty result.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle selectCellStyle = new DataGridViewCellStyle();
            this.dgvVipUserList = new DataGridView();
            this.VipName = new DataGridViewTextBoxColumn();
            this.Phone = new DataGridViewTextBoxColumn();
            this.VipNumber = new DataGridViewTextBoxColumn();
            this.Gender = new DataGridViewTextBoxColumn();
            this.Select = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvVipUserList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvVipUserList
            // 
            this.dgvVipUserList.AllowUserToAddRows = false;
            this.dgvVipUserList.AllowUserToDeleteRows = false;
            this.dgvVipUserList.AllowUserToOrderColumns = true;
            this.dgvVipUserList.AllowUserToResizeColumns = false;
            this.dgvVipUserList.AllowUserToResizeRows = false;
            this.dgvVipUserList.BackgroundColor = Color.White;
            this.dgvVipUserList.ColumnHeadersHeight = 28;
            this.dgvVipUserList.Columns.AddRange(new DataGridViewColumn[] {
                this.VipName,
                this.Phone,
                this.VipNumber,
                this.Gender,
                this.Select});
            this.dgvVipUserList.Location = new Point(0, 0);
            this.dgvVipUserList.MultiSelect = false;
            this.dgvVipUserList.Name = "dgvVipUserList";
            this.dgvVipUserList.ReadOnly = true;
            this.dgvVipUserList.RowHeadersVisible = false;
            this.dgvVipUserList.RowTemplate.Height = 27;
            this.dgvVipUserList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvVipUserList.Size = new Size(400, 105);
            this.dgvVipUserList.TabIndex = 0;
            this.dgvVipUserList.Visible = false;
            this.dgvVipUserList.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvVipUserList_CellDoubleClick);
            this.dgvVipUserList.Enter += new EventHandler(this.dgvVipUserList_Enter);
            this.dgvVipUserList.KeyDown += new KeyEventHandler(this.dgvVipUserList_KeyDown);
            this.dgvVipUserList.Leave += (sender, e) => this.SearchVipListTextBox_Leave(this, e);
            // 
            // VipName
            // 
            this.VipName.FillWeight = 65F;
            this.VipName.HeaderText = "姓名";
            this.VipName.Name = "VipName";
            this.VipName.ReadOnly = true;
            this.VipName.Width = 65;
            // 
            // Phone
            // 
            this.Phone.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Phone.HeaderText = "电话";
            this.Phone.Name = "Phone";
            this.Phone.ReadOnly = true;
            // 
            // VipNumber
            // 
            this.VipNumber.HeaderText = "会员卡号";
            this.VipNumber.Name = "VipNumber";
            this.VipNumber.ReadOnly = true;
            // 
            // Gender
            // 
            this.Gender.FillWeight = 60F;
            this.Gender.HeaderText = "性别";
            this.Gender.Name = "Gender";
            this.Gender.ReadOnly = true;
            this.Gender.Width = 60;
            // 
            // Select
            // 
            selectCellStyle.ForeColor = Color.Red;
            this.Select.DefaultCellStyle = selectCellStyle;
            this.Select.FillWeight = 80F;
            this.Select.HeaderText = "选择";
            this.Select.Name = "Select";
            this.Select.ReadOnly = true;
            this.Select.Width = 80;
            // 
            // SearchVipListTextBox
            // 
            this.ForeColor = Color.DimGray;
            this.MaximumSize = new Size(270, 25);
            this.MaxLength = 50;
            this.MinimumSize = new Size(270, 25);
            this.Size = new Size(270, 25);
            this.Text = "支持手机号、姓名、会员卡号模糊查询";
            this.TextChanged += new EventHandler(this.SearchVipListTextBox_TextChanged);
            this.Enter += new EventHandler(this.SearchVipListTextBox_Enter);
            this.KeyDown += new KeyEventHandler(this.SearchVipListTextBox_KeyDown);
            this.KeyUp += new KeyEventHandler(this.SearchVipListTextBox_KeyUp);
            this.Leave += new EventHandler(this.SearchVipListTextBox_Leave);
            ((ISupportInitialize)(this.dgvVipUserList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
