/*
 * Adds or edits one login account through the system-set service. The User constructor switches to
 * maintenance mode, fills the fields and disables the password box. Load fills the role list with
 * enabled roles and selects the user's own role. OK builds a User and saves it, closing with
 * DialogResult.OK only when ResultMsgController accepts the result. Every request carries the
 * credentials from UserLoginMsg.loginResult, so a successful login must come before this form is
 * opened.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DORDANOR.Public;
using DORDANOR.Public.SystemSetService;
using DORDANOR.Utils;
using DORDANOR.WinForm.Public;

namespace DORDANOR.WinForm.SysFunctionSet
{
    /// <summary>
    /// 添加或维护登录账号
    /// </summary>
    public class FrmLoginName : Form
    {
        /// <summary>
        /// 维护的账号，添加时为 null
        /// </summary>
        private User _User;

        public FrmLoginName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before they are filled.
        /// </summary>
        public FrmLoginName(User user)
            : this()
        {
            _User = user;
            ucTopBorder.FormText = "维护账号信息";
            txtLoginName.Text = user.LoginName;
            // The password can't be changed here; btnOK_Click sends a null Pwd for an existing
            // account.
            txtPwd.Enabled = false;
            txtUserName.Text = user.UserName;
            ucGender.Gender = user.Gender;
        }

        private void FrmLoginName_Load(object sender, EventArgs e)
        {
            // 所属角色只列出启用的角色
            SelectRoleListRequest request = new SelectRoleListRequest
            {
                reqModel = new SelectRoleReqModel
                {
                    LoginName = UserLoginMsg.loginResult.LoginName,
                    Pwd = UserLoginMsg.loginResult.Pwd,
                    CompanyID = UserLoginMsg.loginResult.CompanyID,
                    UserID = UserLoginMsg.loginResult.UserID,
                    Status = new string[] { "T" }
                }
            };
            var res = WcfHelper<ISystemSetService>.UseService<SelectRoleListResponse>(a => a.SelectRoleList(request));
            if (ResultMsgController.ParsingResultMsg(res.SelectRoleListResult))
            {
                // DisplayMember is set before the items are added so each Role shows its RoleName.
                cbRole.DisplayMember = "RoleName";
                cbRole.ValueMember = "RoleID";
                // Items are the Role objects themselves, which btnOK_Click casts back from
                // SelectedItem; if no RoleID matches the user's, nothing is selected.
                foreach (Role role in res.resModel.RoleList)
                {
                    int index = cbRole.Items.Add(role);
                    if (_User != null && role.RoleID == _User.RoleID)
                    {
                        cbRole.SelectedIndex = index;
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // 新账号为启用状态；维护时保留账号的编号和状态
            User user = new User
            {
                UserID = _User == null ? 0 : _User.UserID,
                LoginName = txtLoginName.Text.Trim(),
                Pwd = _User == null ? txtPwd.Text : null,
                UserName = txtUserName.Text.Trim(),
                Gender = ucGender.Gender,
                RoleID = cbRole.SelectedItem == null ? 0 : (cbRole.SelectedItem as Role).RoleID,
                Status = _User == null ? "T" : _User.Status
            };
            // Example: adding an account with role 5 selected sends UserID 0, the typed password,
            // RoleID 5 and Status "T"; with no role chosen RoleID is 0.
            SaveLoginNameRequest request = new SaveLoginNameRequest
            {
                reqModel = new SaveUserReqModel
                {
                    LoginName = UserLoginMsg.loginResult.LoginName,
                    Pwd = UserLoginMsg.loginResult.Pwd,
                    CompanyID = UserLoginMsg.loginResult.CompanyID,
                    UserID = UserLoginMsg.loginResult.UserID,
                    userLogin = user
                }
            };
            var res = WcfHelper<ISystemSetService>.UseService<SaveLoginNameResponse>(a => a.SaveLoginName(request));
            // On failure the form stays open with the entered values so they can be corrected.
            if (ResultMsgController.ParsingResultMsg(res.SaveLoginNameResult))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmLoginName_Paint(object sender, PaintEventArgs e)
        {
            // PaintFormBorder draws the edge because FormBorderStyle is None.
            PaintFormBorder.Instance().Form_Paint(this, sender, e);
        }

        private UCTopBorder ucTopBorder;
        private TextBox txtLoginName;
        private TextBox txtPwd;
        private TextBox txtUserName;
        private UCGender ucGender;
        private ComboBox cbRole;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.ucTopBorder = new UCTopBorder();
            this.txtLoginName = new TextBox();
            this.txtPwd = new TextBox();
            this.txtUserName = new TextBox();
            this.ucGender = new UCGender();
            this.cbRole = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.ucTopBorder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ucTopBorder.BackColor = Color.White;
            this.ucTopBorder.FormText = "添加账号";
            this.ucTopBorder.Location = new Point(1, 1);
            this.ucTopBorder.Name = "ucTopBorder";
            this.ucTopBorder.Size = new Size(318, 30);
            this.ucTopBorder.CloseForm += new EventHandler(this.btnCancel_Click);
            string[] captions = { "登录账号：", "登录密码：", "姓名：", "性别：", "所属角色：" };
            Control[] fields = { this.txtLoginName, this.txtPwd, this.txtUserName, this.ucGender, this.cbRole };
            for (int i = 0; i < fields.Length; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(20, 50 + i * 35), Size = new Size(80, 20), TextAlign = ContentAlignment.MiddleRight });
                fields[i].Location = new Point(105, 48 + i * 35);
                fields[i].Width = 180;
                this.Controls.Add(fields[i]);
            }
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.MaxLength = 50;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.MaxLength = 50;
            this.txtPwd.PasswordChar = '*';
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.MaxLength = 50;
            this.ucGender.Name = "ucGender";
            this.cbRole.Name = "cbRole";
            this.cbRole.DropDownStyle = ComboBoxStyle.DropDownList;
            this.btnOK.Location = new Point(160, 230);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(60, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(230, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(60, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(320, 270);
            this.Controls.Add(this.ucTopBorder);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmLoginName";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录账号";
            this.Load += new EventHandler(this.FrmLoginName_Load);
            this.Paint += new PaintEventHandler(this.FrmLoginName_Paint);
            this.ResumeLayout(false);
        }
    }
}
