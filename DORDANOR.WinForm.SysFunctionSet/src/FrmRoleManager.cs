/*
 * A dialog that adds a new role or edits an existing one, and saves it through the system-set WCF
 * service. The constructor that takes a role fills the text boxes and keeps the role, which
 * switches OK from adding to updating. OK builds a Role from the trimmed text and sends it with
 * the logged-in account's credentials. The form closes with DialogResult.OK only when
 * ParsingResultMsg accepts the result. Cancel and the top border's close event just close the
 * form, so DialogResult is never OK on those paths.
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
    /// 添加或维护角色
    /// </summary>
    public class FrmRoleManager : Form
    {
        /// <summary>
        /// 维护的角色，添加时为 null
        /// </summary>
        private Role _Role;

        public FrmRoleManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calling this() first creates the controls before their text is set. The role must not be
        /// null, because its properties are read directly.
        /// </summary>
        public FrmRoleManager(Role role)
            : this()
        {
            _Role = role;
            ucTopBorder.FormText = "维护角色信息";
            txtRoleName.Text = role.RoleName;
            txtNotes.Text = role.Notes;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // 新角色为启用状态；维护时保留角色的编号和状态
            Role role = new Role
            {
                RoleID = _Role == null ? 0 : _Role.RoleID,
                RoleName = txtRoleName.Text.Trim(),
                Notes = txtNotes.Text.Trim(),
                Status = _Role == null ? "T" : _Role.Status
            };
            // UserLoginMsg.loginResult is read without a null check, so a login must have
            // succeeded before the role is saved.
            SaveRoleRequest request = new SaveRoleRequest
            {
                reqModel = new SaveRoleReqModel
                {
                    LoginName = UserLoginMsg.loginResult.LoginName,
                    Pwd = UserLoginMsg.loginResult.Pwd,
                    CompanyID = UserLoginMsg.loginResult.CompanyID,
                    UserID = UserLoginMsg.loginResult.UserID,
                    Rol = role
                }
            };
            var res = WcfHelper<ISystemSetService>.UseService<SaveRoleResponse>(a => a.SaveRole(request));
            // When the result is rejected, the dialog stays open with the entered text, so the
            // user can correct it and try again.
            if (ResultMsgController.ParsingResultMsg(res.SaveRoleResult))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmRoleManager_Paint(object sender, PaintEventArgs e)
        {
            PaintFormBorder.Instance().Form_Paint(this, sender, e);
        }

        private UCTopBorder ucTopBorder;
        private TextBox txtRoleName;
        private TextBox txtNotes;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.ucTopBorder = new UCTopBorder();
            this.txtRoleName = new TextBox();
            this.txtNotes = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.ucTopBorder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ucTopBorder.BackColor = Color.White;
            this.ucTopBorder.FormText = "添加角色";
            this.ucTopBorder.Location = new Point(1, 1);
            this.ucTopBorder.Name = "ucTopBorder";
            this.ucTopBorder.Size = new Size(318, 30);
            this.ucTopBorder.CloseForm += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(new Label { Text = "角色名称：", Location = new Point(20, 50), Size = new Size(80, 20), TextAlign = ContentAlignment.MiddleRight });
            this.Controls.Add(new Label { Text = "角色说明：", Location = new Point(20, 85), Size = new Size(80, 20), TextAlign = ContentAlignment.MiddleRight });
            this.txtRoleName.Location = new Point(105, 48);
            this.txtRoleName.MaxLength = 50;
            this.txtRoleName.Name = "txtRoleName";
            this.txtRoleName.Size = new Size(180, 21);
            this.txtNotes.Location = new Point(105, 83);
            this.txtNotes.MaxLength = 200;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new Size(180, 60);
            this.btnOK.Location = new Point(160, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(60, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(230, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(60, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(320, 200);
            this.Controls.Add(this.ucTopBorder);
            this.Controls.Add(this.txtRoleName);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmRoleManager";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "角色";
            this.Paint += new PaintEventHandler(this.FrmRoleManager_Paint);
            this.ResumeLayout(false);
        }
    }
}
