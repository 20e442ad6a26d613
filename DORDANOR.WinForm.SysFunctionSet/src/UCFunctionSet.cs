/*
 * Manages login accounts, roles and each role's functions: two grids list the accounts and roles,
 * and a tree on the right shows what the selected role may use. Loading and saving go through
 * ISystemSetService, and every request is built from the current login in
 * UserLoginMsg.loginResult. Most calls start a thread that at once Invokes its body back onto the
 * UI thread, where the request is sent and, on a successful result, a grid or the tree is
 * refilled. Clicking a row stores that row's Tag record in selectedUser or selectedRole, and the
 * menu handlers act on that stored record, not on the grid selection. A successful status save, or
 * a dialog closed with OK, fetches the affected list again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DORDANOR.GlobalError;
using DORDANOR.Public;
using DORDANOR.Public.SystemSetService;
using DORDANOR.Utils;
using DORDANOR.WinForm.Public;

namespace DORDANOR.WinForm.SysFunctionSet
{
	/// <summary>
	/// Control for managing login accounts and roles, and the functions each role may use. Every
	/// list is fetched from the system set service, and every request carries the current login
	/// from UserLoginMsg.loginResult.
	/// </summary>
	public class UCFunctionSet : UserControl
	{

		/// <summary>
		/// Designer container created in InitializeComponent; both context menus are created with
		/// it and are released with it in Dispose.
		/// </summary>
		System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Account menu strip with the add and edit items, placed in the lower split panel above
		/// the account grid.
		/// </summary>
		private MenuStrip MSMain;

		#region 变量定义
		/// <summary>
		/// These start as empty records so the menu handlers can read them before any row is
		/// clicked. A row click replaces them with the record held in that row's Tag.
		/// </summary>
		User selectedUser = new User();
		/// <summary>
		/// Its RoleID is copied to UserLoginMsg.nowSelectRoleID on a role click, which decides
		/// whose functions SelectRoleEntry loads.
		/// </summary>
		Role selectedRole = new Role();
		#endregion

		public UCFunctionSet()
		{
			// Only builds the layout; no service call is made until Load or VisibleChanged runs.
			InitializeComponent();
		}

		#region 方法

		#region 窗体加载
		/// <summary>
		/// Runs on Load and again from UCFunctionSet_VisibleChanged each time the control becomes
		/// visible.
		/// </summary>
		private void UCFunctionSet_Load( object sender, EventArgs e )
		{
			// Keeps the designer from calling the service.
			if( this.DesignMode )
			{
				return;
			}
			try
			{
				WaitFormService.Show();
				//调用权限项目
				GetLoginName(dgvLoginName);
				// The loaders only start threads and return, so the wait form closes and grid
				// styling is applied before their replies fill the grids.
				GetRole(dgvRoles);
				GetAdminModulesList();
				// DoEvents pumps the message queue, so a loader body already marshalled by Invoke
				// can run here, before the wait form closes.
				System.Windows.Forms.Application.DoEvents();
				WaitFormService.Close();
				// Styling is applied on every load, not only the first.
				DataGridViewControl.SetDataGridViewStype( dgvLoginName , true );
				DataGridViewControl.SetDataGridViewStype( dgvRoles , true );
			}
			catch( Exception )
			{
				// The exception is not logged; only the wait form is closed.
				WaitFormService.Close();
			}
		}
		#endregion

		#region 获取功能列表信息
		/// <summary>
		/// 获取功能列表信息
		/// </summary>
		private void GetAdminModulesList()
		{
			// The new thread at once passes the body back to the UI thread through Invoke, so the
			// service call, the tree and the grids all run there after the current handler
			// returns.
			new Thread( delegate ()
			 {
				 //windows窗体中线程创建的控件或控件方式需要使用invoke或delegate来进行操作
				 try
				 {
					 this.Invoke( new ThreadStart( delegate ()
				{
					// Only enabled ("T") modules are requested for the function tree.
					SelectModulesListRequest request = new SelectModulesListRequest
					{
						reqModel = new SelectModulesReqModel
						{
							LoginName = UserLoginMsg.loginResult.LoginName,
							Pwd = UserLoginMsg.loginResult.Pwd,
							CompanyID = UserLoginMsg.loginResult.CompanyID,
							UserID = UserLoginMsg.loginResult.UserID,
							Status = new string[] { "T" }
						}
					};

					// The reply's result message is checked before resModel is read; resModel is
					// used only when ParsingResultMsg returns true.
					var res = WcfHelper<ISystemSetService>.UseService<SelectModulesListResponse>( a => a.SelectModulesList( request ) );
					if( ResultMsgController.ParsingResultMsg( res.SelectModulesListResult ) )
					{
						// A failed result leaves both the stored module list and the tree as they
						// were.
						UserLoginMsg.adminModulesList = res.resModel;
						userTreeView.LoadTreeViewParent();
					}
				} ) );
				 }
				 catch( Exception ex )
				 {
					 // Invoke rethrows an exception from the marshalled body on this worker
					 // thread, so service faults end up here too and are logged without any
					 // message to the user.
					 LogHelper.Error( ex.Message , ex );
				 }
			} ).Start();
		}
		#endregion

		#region 获取登录账号列表
		/// <summary>
		/// 获取登录账号列表
		/// </summary>
		private void GetLoginName( DataGridView dgLoginName )
		{
			// The grid to fill is passed in; every caller passes dgvLoginName.
			new Thread( delegate ()
			 {
				 //windows窗体中线程创建的控件或控件方式需要使用invoke或delegate来进行操作
				 try
				 {
					 this.Invoke( new ThreadStart( () =>
					 {
						 // Both "T" and "F" accounts are requested, so disabled accounts also
						 // appear and can be enabled again from the menu.
						 SelectUserListRequest request = new SelectUserListRequest
						 {
							 reqModel = new SelectUserReqModel
							 {
								 LoginName = UserLoginMsg.loginResult.LoginName,
								 Pwd = UserLoginMsg.loginResult.Pwd,
								 CompanyID = UserLoginMsg.loginResult.CompanyID,
								 UserID = UserLoginMsg.loginResult.UserID,
								 Status = new string[] { "T", "F" }
							 }
						 };

						 var res = WcfHelper<ISystemSetService>.UseService<SelectUserListResponse>( a => a.SelectUserList( request ) );
						 if( ResultMsgController.ParsingResultMsg( res.SelectUserListResult ) )
						 {
							 // The grid is cleared only after a successful reply, so a failed call
							 // leaves the old rows in place. On success the old rows are replaced, not
							 // appended to.
							 dgLoginName.Rows.Clear();
							 // One row is added per LoginList entry; an empty list leaves the grid
							 // with no rows.
							 foreach( var rowsInfo in res.resModel.LoginList )
							 {
								 int index = dgLoginName.Rows.Add();
								 // The row number is one-based: row index 0 shows 1.
								 dgLoginName.Rows[index].Cells["XuHao"/*行号*/].Value = index + 1;
								 dgLoginName.Rows[index].Cells["LoginName"/*账号*/].Value = rowsInfo.LoginName;
								 dgLoginName.Rows[index].Cells["UserName"/*用户名*/].Value = rowsInfo.UserName;
								 dgLoginName.Rows[index].Cells["Gender"/*性别*/].Value = rowsInfo.Gender;
								 dgLoginName.Rows[index].Cells["InRoleName"/*所属角色*/].Value = rowsInfo.RoleName;
								 dgLoginName.Rows[index].Cells["InCompany"/*所属店面*/].Value = rowsInfo.CompanyName;
								 // Only the display text is shown; the status code the context
								 // menu checks is read from the record in the Tag.
								 dgLoginName.Rows[index].Cells["LoginNumberStatus"/*状态*/].Value = rowsInfo.StatusName;
								 // The whole record is kept in the Tag. The click handlers read it
								 // back from here, and the edit and status actions depend on it.
								 dgLoginName.Rows[index].Tag = rowsInfo;
							 }
						 }
					 } ) );
				 }
				 catch( Exception ex )
				 {
					 // Logged only; the grid keeps whatever rows it had.
					 LogHelper.Error( ex.Message , ex );
				 }
			 } ).Start();
		}
		#endregion

		#region 获取角色信息
		/// <summary>
		/// 获取角色信息
		/// </summary>
		private void GetRole( DataGridView dgvRole )
		{
			// Same thread and Invoke pattern as GetLoginName, for the role grid.
			new Thread( delegate ()
			 {
				 //windows窗体中线程创建的控件或控件方式需要使用invoke或delegate来进行操作
				 try
				 {
					 this.Invoke( new ThreadStart( () =>
					 {
						 SelectRoleListRequest request = new SelectRoleListRequest
						 {
							 reqModel = new SelectRoleReqModel
							 {
								 LoginName = UserLoginMsg.loginResult.LoginName,
								 Pwd = UserLoginMsg.loginResult.Pwd,
								 CompanyID = UserLoginMsg.loginResult.CompanyID,
								 UserID = UserLoginMsg.loginResult.UserID,
								 Status = new string[] { "T", "F" }
							 }
						 };

						 // As for accounts, both enabled and disabled roles are requested.
						 var res = WcfHelper<ISystemSetService>.UseService<SelectRoleListResponse>( a => a.SelectRoleList( request ) );
						 if( ResultMsgController.ParsingResultMsg( res.SelectRoleListResult ) )
						 {
							 dgvRole.Rows.Clear();
							 foreach( var rowsInfo in res.resModel.RoleList )
							 {
								 int index = dgvRole.Rows.Add();
								 // One-based like the account grid: row index 2 shows 3.
								 dgvRole.Rows[index].Cells["RoleXuHao"].Value = index + 1;
								 dgvRole.Rows[index].Cells["RoleName"].Value = rowsInfo.RoleName;
								 dgvRole.Rows[index].Cells["CompanyName"].Value = rowsInfo.CompanyName;
								 dgvRole.Rows[index].Cells["RoleStatus"].Value = rowsInfo.StatusName;
								 dgvRole.Rows[index].Cells["RoleNotes"].Value = rowsInfo.Notes;
								 // The Role kept here is what dgvRoles_CellClick,
								 // dgvRoles_CellMouseDown and cmsRole_Opening read back.
								 dgvRole.Rows[index].Tag = rowsInfo;
							 }
						 }
					 } ) );
				 }
				 catch( Exception ex )
				 {
					 LogHelper.Error( ex.Message , ex );
				 }
			 } ).Start();
		}
		#endregion

		#region 设置Treeview所有列表节点格式
		/// <summary>
		/// 设置Treeview所有列表节点格式
		/// </summary>
		void SetTreeViewNodes()
		{
		}
		#endregion

		#region 弹出登录账号添加窗体
		/// <summary>
		/// 弹出添加窗体
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void AddLoginName_Click( object sender , EventArgs e )
		{
			try
			{
				// The dialog is disposed when the block ends; the account list is fetched again
				// only if it closed with OK.
				using( FrmLoginName frmLoginName = new FrmLoginName() )
				{
					frmLoginName.ShowDialog();
					if( frmLoginName.DialogResult == DialogResult.OK )
					{
						GetLoginName(dgvLoginName);
					}
				}
			}
			catch( Exception ex )
			{
				LogHelper.Error( ex.Message , ex );
				// Any failure, including one from the dialog, is logged and shown only as a
				// generic message.
				MessageBoxForm.ShowMessage( "操作失败!" );
			}
		}
		#endregion

		#region 弹出登录账号编辑窗体
		/// <summary>
		/// 弹出编辑窗体
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void EditLoginName_Click( object sender , EventArgs e )
		{
			try
			{
				// Edit works on the record last taken from a clicked row, not on the selection
				// itself. The selection check only ensures that some row is selected.
				if( dgvLoginName.SelectedRows.Count <= 0 )
				{
					MessageBoxForm.ShowMessage( "请在列表中选择要修改的账号!" );
					return;
				}
				// The dialog receives the selectedUser object itself. After a reload, selectedUser
				// still refers to the record from the old row until a row is clicked again.
				using( FrmLoginName frmLoginName = new FrmLoginName(selectedUser) )
				{
					frmLoginName.ShowDialog();
					if( frmLoginName.DialogResult == DialogResult.OK )
					{
						GetLoginName(dgvLoginName);
					}
				}
			}
			catch( Exception ex )
			{
				LogHelper.Error( ex.Message , ex );
				MessageBoxForm.ShowMessage( "操作失败!" );
			}
		}
		#endregion

		#region 启用登录账号
		/// <summary>
		/// 启用登录账号
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void EnableLoginName_Click( object sender , EventArgs e )
		{
			try
			{
				if( dgvLoginName.SelectedRows.Count <= 0 )
				{
					MessageBoxForm.ShowMessage( "请在列表中选择要启用的账号!" );
					return;
				}
				// "T" is the enabled code; DisableLoginName_Click passes "F".
				OpertionLoginName( "T" );
			}
			catch( Exception ex )
			{
				LogHelper.Error( ex.Message , ex );
				MessageBoxForm.ShowMessage( "操作失败!" );
			}
		}
		#endregion

		#region 禁用登录账号
		/// <summary>
		/// 禁用登录账号
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void DisableLoginName_Click( object sender , EventArgs e )
		{
			try
			{
				if( dgvLoginName.SelectedRows.Count <= 0 )
				{
					MessageBoxForm.ShowMessage( "请在列表中选择要禁用的账号!" );
					return;
				}
				OpertionLoginName( "F" );
			}
			catch( Exception ex )
			{
				LogHelper.Error( ex.Message , ex );
				MessageBoxForm.ShowMessage( "操作失败!" );
			}
		}
		#endregion

		#region 禁用或启用操作
		/// <summary>
		/// 禁用或启用操作
		/// </summary>
		private void OpertionLoginName( string status )
		{
			try
			{
				// The wait form is shown from this worker thread, and the save body is then
				// marshalled onto the UI thread.
				new Thread( delegate ()
				 {
					 //windows窗体中线程创建的控件或控件方式需要使用invoke或delegate来进行操作
					 WaitFormService.Show();
					 try
					 {
						 this.Invoke( new ThreadStart( () =>
					   {
						   // The request carries a copy of the row's record, so a rejected save leaves the
						   // record in the row's Tag as the grid shows it.
						   User user = new User { UserID = selectedUser.UserID , LoginName = selectedUser.LoginName , Pwd = selectedUser.Pwd , UserName = selectedUser.UserName , RoleID = selectedUser.RoleID , RoleName = selectedUser.RoleName , CompanyName = selectedUser.CompanyName , StatusName = selectedUser.StatusName };
						   // The gender is turned into a code before saving. "男" becomes "M" and any
						   // other value becomes "W".
						   user.Gender = selectedUser.Gender == "男" ? "M" : "W";
						   // Status comes only from the argument, so OpertionLoginName("F") always
						   // sends "F", whatever status the row held.
						   user.Status = status;
						   SaveLoginNameRequest request = new SaveLoginNameRequest
						   {
							   reqModel = new SaveUserReqModel
							   {
								   LoginName = UserLoginMsg.loginResult.LoginName,
								   Pwd = UserLoginMsg.loginResult.Pwd,
								   UserID = UserLoginMsg.loginResult.UserID,
								   CompanyID = UserLoginMsg.loginResult.CompanyID,
								   userLogin = user
							   }
						   };
						   // A failed result shows nothing from here and leaves the grid
						   // unchanged.
						   var res = WcfHelper<ISystemSetService>.UseService<SaveLoginNameResponse>( a => a.SaveLoginName( request ) );
						   // On success the account list is reloaded, so the grid shows the new
						   // status. The service's message is shown after that reload.
						   if( ResultMsgController.ParsingResultMsg( res.SaveLoginNameResult ) )
						   {
							   GetLoginName(dgvLoginName);
							   MessageBoxForm.ShowMessage( res.SaveLoginNameResult.Message );
						   }
					   } ) );
					 }
					 catch( Exception ex )
					 {
						 // Errors from the save, including service faults rethrown by Invoke, are
						 // logged but not shown.
						 LogHelper.Error( ex.Message , ex );
					 }
					 System.Windows.Forms.Application.DoEvents();
					 // Reached whether the save succeeded or failed, so the wait form is always
					 // closed after the Invoke returns.
					 WaitFormService.Close();
				 } ).Start();
			}
			catch( Exception )
			{
				// Covers only creating and starting the thread; errors inside it are handled
				// within the thread.
				WaitFormService.Close();
			}
		}
		#endregion

		#region 添加角色
		/// <summary>
		/// 添加角色
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void AddRole_Click( object sender , EventArgs e )
		{
			try
			{
				// Same flow as for accounts: the role list is fetched again only when the dialog
				// closes with OK.
				using( FrmRoleManager frmRoleManager = new FrmRoleManager() )
				{
					frmRoleManager.ShowDialog();
					if( frmRoleManager.DialogResult == DialogResult.OK )
					{
						GetRole(dgvRoles);
					}
				}
			}
			catch( Exception ex )
			{
				LogHelper.Error( ex.Message , ex );
				MessageBoxForm.ShowMessage( "操作失败!" );
			}
		}
		#endregion

		#region 编辑角色信息
		/// <summary>
		/// 编辑角色信息
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void tsmEditRole_Click( object sender , EventArgs e )
		{
			try
			{
				if( dgvRoles.SelectedRows.Count <= 0 )
				{
					MessageBoxForm.ShowMessage( "请在列表中选择要修改的角色!" );
					return;
				}
				// The dialog receives the selectedRole object itself, not a copy.
				using( FrmRoleManager frmRoleManager = new FrmRoleManager(selectedRole) )
				{
					frmRoleManager.ShowDialog();
					if( frmRoleManager.DialogResult == DialogResult.OK )
					{
						GetRole(dgvRoles);
					}
				}
			}
			catch( Exception ex )
			{
				LogHelper.Error( ex.Message , ex );
				MessageBoxForm.ShowMessage( "操作失败!" );
			}
		}
		#endregion

		#region 启用角色
		/// <summary>
		/// 启用角色
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void EnableRole_Click( object sender , EventArgs e )
		{
			try
			{
				if( dgvRoles.SelectedRows.Count <= 0 )
				{
					MessageBoxForm.ShowMessage( "请在列表中选择要启用的角色!" );
					return;
				}
				// Any exception from OpertionRole, including a service fault, is caught in this
				// handler and shown as a generic failure.
				OpertionRole( "T" );
			}
			catch( Exception ex )
			{
				LogHelper.Error( ex.Message , ex );
				MessageBoxForm.ShowMessage( "操作失败!" );
			}
		}
		#endregion

		#region 禁用角色
		/// <summary>
		/// 禁用角色
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void DisableRole_Click( object sender , EventArgs e )
		{
			try
			{
				if( dgvRoles.SelectedRows.Count <= 0 )
				{
					MessageBoxForm.ShowMessage( "请在列表中选择要禁用的角色!" );
					return;
				}
				OpertionRole( "F" );
			}
			catch( Exception ex )
			{
				LogHelper.Error( ex.Message , ex );
				MessageBoxForm.ShowMessage( "操作失败!" );
			}
		}
		#endregion

		#region 启用或禁用角色
		/// <summary>
		/// 启用或禁用角色
		/// </summary>
		/// <param name="status"></param>
		private void OpertionRole( string status )
		{
			// Unlike the account path, this runs straight on the calling thread, with no wait
			// form.
			// The request carries a copy of the row's record, as for accounts.
			Role role = new Role { RoleID = selectedRole.RoleID , RoleName = selectedRole.RoleName , CompanyName = selectedRole.CompanyName , StatusName = selectedRole.StatusName , Notes = selectedRole.Notes };
			// For example, DisableRole_Click sends Status "F" with the role's own RoleID.
			role.Status = status;
			SaveRoleRequest request = new SaveRoleRequest
			{
				reqModel = new SaveRoleReqModel
				{
					LoginName = UserLoginMsg.loginResult.LoginName,
					Pwd = UserLoginMsg.loginResult.Pwd,
					UserID = UserLoginMsg.loginResult.UserID,
					CompanyID = UserLoginMsg.loginResult.CompanyID,
					Rol = role
				}
			};
			// This call blocks the UI thread until the service replies.
			var res = WcfHelper<ISystemSetService>.UseService<SaveRoleResponse>( a => a.SaveRole( request ) );
			if( ResultMsgController.ParsingResultMsg( res.SaveRoleResult ) )
			{
				// The reload runs on its own thread, and the service's message is shown from here.
				GetRole(dgvRoles);
				MessageBoxForm.ShowMessage( res.SaveRoleResult.Message );
			}
		}
		#endregion

		#region 单击行获取账号实体
		/// <summary>
		/// 单击行获取账号实体
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvLoginName_CellClick( object sender , DataGridViewCellEventArgs e )
		{
			try
			{
				if( e.RowIndex >= 0 )
				{
					// Header clicks give a RowIndex of -1 and leave selectedUser unchanged.
					selectedUser = dgvLoginName.Rows[e.RowIndex].Tag as User;
				}
			}
			catch( Exception ex )
			{
				LogHelper.Error( ex.Message , ex );
			}
		}
		#endregion

		#region 鼠标右键单击行获取账号实体
		/// <summary>
		/// 鼠标左右键单击行获取账号实体
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvLoginName_CellMouseDown( object sender , DataGridViewCellMouseEventArgs e )
		{
			try
			{
				if( e.RowIndex >= 0 )
				{
					// Other buttons, such as the middle button, change neither the selection nor
					// selectedUser.
					if( e.Button == System.Windows.Forms.MouseButtons.Right || e.Button == System.Windows.Forms.MouseButtons.Left )
					{
						// The row under the cursor is selected for either button, so the context
						// menu and the edit actions act on the row that was clicked.
						dgvLoginName.ClearSelection();
						dgvLoginName.Rows[e.RowIndex].Selected = true;
						selectedUser = dgvLoginName.Rows[e.RowIndex].Tag as User;
					}
				}
			}
			catch( Exception ex )
			{
				LogHelper.Error( ex.Message , ex );
			}
		}
		#endregion

		#region 单击行获取角色实体
		/// <summary>
		/// 单击行获取角色实体
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvRoles_CellClick( object sender , DataGridViewCellEventArgs e )
		{
			try
			{
				if( e.RowIndex >= 0 )
				{
					// The role name is compared as an exact string, so only the role named "超级管理员"
					// locks the tree.
					selectedRole = dgvRoles.Rows[e.RowIndex].Tag as Role;
					//超级管理员菜单不可选择
					if( selectedRole.RoleName == "超级管理员" )
					{
						// With no check boxes and saving disabled, the super administrator's
						// functions cannot be changed from the tree.
						userTreeView.TvMain.CheckBoxes = false;
						userTreeView.btnSave.Enabled = false;
					}
					else
					{
						// Every other role turns the check boxes and the save button back on,
						// undoing the lock left by an earlier super administrator click.
						userTreeView.TvMain.CheckBoxes = true;
						userTreeView.btnSave.Enabled = true;
					}
				}
				// This also runs for a header click (RowIndex below 0). In that case the
				// previously selected role's functions are reloaded.
				UserLoginMsg.nowSelectRoleID = selectedRole.RoleID;
				// The ID is stored before the call because SelectRoleEntry reads it from
				// UserLoginMsg, not from a parameter.
				SelectRoleEntry();
			}
			catch( Exception ex )
			{
				LogHelper.Error( ex.Message , ex );
			}
		}
		#endregion

		#region 鼠标左右键单击行获取角色实体
		/// <summary>
		/// 鼠标左右键单击行获取角色实体
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvRoles_CellMouseDown( object sender , DataGridViewCellMouseEventArgs e )
		{
			try
			{
				if( e.RowIndex >= 0 )
				{
					if( e.Button == System.Windows.Forms.MouseButtons.Right || e.Button == System.Windows.Forms.MouseButtons.Left )
					{
						dgvRoles.ClearSelection();
						dgvRoles.Rows[e.RowIndex].Selected = true;
						// This stores the role but, unlike the click handler, does not load its
						// functions into the tree.
						selectedRole = dgvRoles.Rows[e.RowIndex].Tag as Role;
					}
				}

			}
			catch( Exception ex )
			{
				LogHelper.Error( ex.Message , ex );
			}
		}
		#endregion

		#region 获取角色的权限
		/// <summary>
		/// 获取角色的权限
		/// </summary>
		private void SelectRoleEntry()
		{
			try
			{
				new Thread( delegate ()
				 {
					 //windows窗体中线程创建的控件或控件方式需要使用invoke或delegate来进行操作
					 WaitFormService.Show();
					 try
					 {
						 this.Invoke( new ThreadStart( () =>
						 {
							 // RoleID comes from UserLoginMsg.nowSelectRoleID, the value
							 // dgvRoles_CellClick stored just before the call.
							 SelectRoleEntryRequest request = new SelectRoleEntryRequest
							 {
								 reqModel = new SelectRoleEntryReqModel
								 {
									 LoginName = UserLoginMsg.loginResult.LoginName,
									 Pwd = UserLoginMsg.loginResult.Pwd,
									 CompanyID = UserLoginMsg.loginResult.CompanyID,
									 UserID = UserLoginMsg.loginResult.UserID,
									 RoleID = UserLoginMsg.nowSelectRoleID
								 }
							 };
							 // The tree keeps its current checks when the reply is not successful.
							 var result = WcfHelper<ISystemSetService>.UseService<SelectRoleEntryResponse>( a => a.SelectRoleEntry( request ) );
							 if( ResultMsgController.ParsingResultMsg( result.SelectRoleEntryResult ) )
							 {
								 // CheckDefault runs on the tree's own thread, using this delegate
								 // type.
								 userTreeView.Invoke( new invokeDelegate( () =>
								   {
									   // The tree is given the role's entry list as returned in
									   // resModel.RoleEntryGet.
									   userTreeView.CheckDefault( result.resModel.RoleEntryGet );
								   } ) );
							 }
						 } ) );
					 }
					 catch( Exception ex )
					 {
						 // Logged only; the tree keeps its previous checks.
						 LogHelper.Error( ex.Message , ex );
					 }
					 System.Windows.Forms.Application.DoEvents();
					 // The wait form is closed from this worker thread once the Invoke has
					 // returned.
					 WaitFormService.Close();
				 } ).Start();
			}
			catch( Exception )
			{
				WaitFormService.Close();
			}
		}
		/// <summary>
		/// Parameterless delegate used to invoke onto the tree in SelectRoleEntry.
		/// </summary>
		delegate void invokeDelegate();
		#endregion

		#region 当Usercontrol发生显示变化时开始进行加载
		/// <summary>
		/// 当Usercontrol发生显示变化时开始进行加载
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UCFunctionSet_VisibleChanged( object sender , EventArgs e )
		{
			// Every time the control becomes visible, all three lists are fetched again.
			if( this.Visible )
			{
				// The load handler is called directly, so its DesignMode check applies here as
				// well.
				UCFunctionSet_Load( sender , e );
			}
		}
		#endregion

		#region 当右键弹出菜单时判断账号状态，并设置相关按钮
		/// <summary>
		/// 当右键弹出菜单时判断账号状态，并设置相关按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmsLoginName_Opening( object sender , System.ComponentModel.CancelEventArgs e )
		{
			// The "admin" account can never be enabled or disabled from the menu.
			if( selectedUser.LoginName == "admin" )
			{
				// The login name is compared as an exact string, so only "admin" is exempt.
				RtsmEnable.Enabled = false;
				RtsmDisable.Enabled = false;
				return;
			}
			// "T" means enabled and "F" means disabled. Any other status leaves both items as they
			// were last set.
			switch( selectedUser.Status )
			{
				// An enabled account can only be disabled.
				case "T":
					RtsmEnable.Enabled = false;
					RtsmDisable.Enabled = true;
					break;
				case "F":
					RtsmEnable.Enabled = true;
					RtsmDisable.Enabled = false;
					break;
			}
		}
		#endregion

		#region 当右键弹出菜单时判断角色状态，并设置相关按钮
		/// <summary>
		/// 当右键弹出菜单时判断角色状态，并设置相关按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmsRole_Opening( object sender , System.ComponentModel.CancelEventArgs e )
		{
			// Same status rule as for accounts, but no role is exempt here.
			switch( selectedRole.Status )
			{
				// An enabled role can only be disabled, and a disabled role can only be enabled.
				case "T":
					RtsmEnableRole.Enabled = false;
					RtsmDisableRole.Enabled = true;
					break;
				case "F":
					RtsmEnableRole.Enabled = true;
					RtsmDisableRole.Enabled = false;
					break;
			}
		}
		#endregion
   
		#endregion

		protected override void Dispose( bool disposing )
		{
			// Disposes the designer's component container, which owns the context menus.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			// The base class is disposed in every case, after the container.
			base.Dispose( disposing );
		}

		#region 自动生成的代码
		/// <summary>
		/// Designer layout: the role grid sits in the top split panel, the account menu and grid in
		/// the bottom panel, and the function tree in groupBox3 docked to the right. This method
		/// also wires both menus and both context menus to the click handlers, the grids to
		/// CellClick and CellMouseDown, and the control to Load and VisibleChanged.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( UCFunctionSet ) );
			this.MSMain = new System.Windows.Forms.MenuStrip();
			this.tsmAddLogin = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmEditLogin = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsLoginName = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.RtsmAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.RtsmEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.RtsmEnable = new System.Windows.Forms.ToolStripMenuItem();
			this.RtsmDisable = new System.Windows.Forms.ToolStripMenuItem();
			this.dgvRoles = new System.Windows.Forms.DataGridView();
			this.RoleXuHao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RoleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RoleStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RoleNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cmsRole = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.RtsmAddRole = new System.Windows.Forms.ToolStripMenuItem();
			this.RtsmEditRole = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.RtsmEnableRole = new System.Windows.Forms.ToolStripMenuItem();
			this.RtsmDisableRole = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.tsmAddRole = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmEditRole = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.userTreeView = new DORDANOR.WinForm.SysFunctionSet.UserTreeView();
			this.label5 = new System.Windows.Forms.Label();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.LoginNumberStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.InCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.InRoleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LoginName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.XuHao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvLoginName = new System.Windows.Forms.DataGridView();
			this.MSMain.SuspendLayout();
			this.cmsLoginName.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRoles)).BeginInit();
			this.cmsRole.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvLoginName)).BeginInit();
			this.SuspendLayout();
			// 
			// MSMain
			// 
			this.MSMain.AutoSize = false;
			this.MSMain.BackColor = System.Drawing.Color.White;
			this.MSMain.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tsmAddLogin,
            this.tsmEditLogin} );
			this.MSMain.Location = new System.Drawing.Point( 0 , 0 );
			this.MSMain.Name = "MSMain";
			this.MSMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.MSMain.Size = new System.Drawing.Size( 574 , 30 );
			this.MSMain.TabIndex = 10;
			this.MSMain.Text = "menuStrip1";
			// 
			// tsmAddLogin
			// 
			this.tsmAddLogin.Image = ((System.Drawing.Image)(resources.GetObject( "tsmAddLogin.Image" )));
			this.tsmAddLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsmAddLogin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsmAddLogin.Name = "tsmAddLogin";
			this.tsmAddLogin.Size = new System.Drawing.Size( 84 , 26 );
			this.tsmAddLogin.Text = "新增账号";
			this.tsmAddLogin.Click += new System.EventHandler( this.AddLoginName_Click );
			// 
			// tsmEditLogin
			// 
			this.tsmEditLogin.Image = ((System.Drawing.Image)(resources.GetObject( "tsmEditLogin.Image" )));
			this.tsmEditLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsmEditLogin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsmEditLogin.Name = "tsmEditLogin";
			this.tsmEditLogin.Size = new System.Drawing.Size( 108 , 26 );
			this.tsmEditLogin.Text = "编辑账号信息";
			this.tsmEditLogin.Click += new System.EventHandler( this.EditLoginName_Click );
			// 
			// cmsLoginName
			// 
			this.cmsLoginName.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.RtsmAdd,
            this.RtsmEdit,
            this.toolStripSeparator3,
            this.RtsmEnable,
            this.RtsmDisable} );
			this.cmsLoginName.Name = "cmsLoginName";
			this.cmsLoginName.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.cmsLoginName.Size = new System.Drawing.Size( 149 , 98 );
			this.cmsLoginName.Opening += new System.ComponentModel.CancelEventHandler( this.cmsLoginName_Opening );
			// 
			// RtsmAdd
			// 
			this.RtsmAdd.Name = "RtsmAdd";
			this.RtsmAdd.Size = new System.Drawing.Size( 148 , 22 );
			this.RtsmAdd.Text = "添加账号";
			this.RtsmAdd.Click += new System.EventHandler( this.AddLoginName_Click );
			// 
			// RtsmEdit
			// 
			this.RtsmEdit.Name = "RtsmEdit";
			this.RtsmEdit.Size = new System.Drawing.Size( 148 , 22 );
			this.RtsmEdit.Text = "维护账号信息";
			this.RtsmEdit.Click += new System.EventHandler( this.EditLoginName_Click );
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size( 145 , 6 );
			// 
			// RtsmEnable
			// 
			this.RtsmEnable.Enabled = false;
			this.RtsmEnable.Name = "RtsmEnable";
			this.RtsmEnable.Size = new System.Drawing.Size( 148 , 22 );
			this.RtsmEnable.Text = "启用账号";
			this.RtsmEnable.Click += new System.EventHandler( this.EnableLoginName_Click );
			// 
			// RtsmDisable
			// 
			this.RtsmDisable.Enabled = false;
			this.RtsmDisable.Name = "RtsmDisable";
			this.RtsmDisable.Size = new System.Drawing.Size( 148 , 22 );
			this.RtsmDisable.Text = "禁用账号";
			this.RtsmDisable.Click += new System.EventHandler( this.DisableLoginName_Click );
			// 
			// dgvRoles
			// 
			this.dgvRoles.BackgroundColor = System.Drawing.Color.White;
			this.dgvRoles.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvRoles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRoles.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.RoleXuHao,
            this.RoleName,
            this.CompanyName,
            this.RoleStatus,
            this.RoleNotes} );
			this.dgvRoles.ContextMenuStrip = this.cmsRole;
			this.dgvRoles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvRoles.Location = new System.Drawing.Point( 3 , 17 );
			this.dgvRoles.Name = "dgvRoles";
			this.dgvRoles.ReadOnly = true;
			this.dgvRoles.RowTemplate.Height = 23;
			this.dgvRoles.Size = new System.Drawing.Size( 568 , 233 );
			this.dgvRoles.TabIndex = 12;
			this.dgvRoles.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dgvRoles_CellClick );
			this.dgvRoles.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler( this.dgvRoles_CellMouseDown );
			// 
			// RoleXuHao
			// 
			this.RoleXuHao.HeaderText = "序号";
			this.RoleXuHao.Name = "RoleXuHao";
			this.RoleXuHao.ReadOnly = true;
			// 
			// RoleName
			// 
			this.RoleName.HeaderText = "角色名称";
			this.RoleName.Name = "RoleName";
			this.RoleName.ReadOnly = true;
			// 
			// CompanyName
			// 
			this.CompanyName.HeaderText = "所属店面";
			this.CompanyName.Name = "CompanyName";
			this.CompanyName.ReadOnly = true;
			// 
			// RoleStatus
			// 
			this.RoleStatus.HeaderText = "角色状态";
			this.RoleStatus.Name = "RoleStatus";
			this.RoleStatus.ReadOnly = true;
			// 
			// RoleNotes
			// 
			this.RoleNotes.HeaderText = "角色说明";
			this.RoleNotes.Name = "RoleNotes";
			this.RoleNotes.ReadOnly = true;
			// 
			// cmsRole
			// 
			this.cmsRole.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.RtsmAddRole,
            this.RtsmEditRole,
            this.toolStripSeparator4,
            this.RtsmEnableRole,
            this.RtsmDisableRole} );
			this.cmsRole.Name = "cmsLoginName";
			this.cmsRole.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.cmsRole.Size = new System.Drawing.Size( 149 , 98 );
			this.cmsRole.Opening += new System.ComponentModel.CancelEventHandler( this.cmsRole_Opening );
			// 
			// RtsmAddRole
			// 
			this.RtsmAddRole.Name = "RtsmAddRole";
			this.RtsmAddRole.Size = new System.Drawing.Size( 148 , 22 );
			this.RtsmAddRole.Text = "添加角色";
			this.RtsmAddRole.Click += new System.EventHandler( this.AddRole_Click );
			// 
			// RtsmEditRole
			// 
			this.RtsmEditRole.Name = "RtsmEditRole";
			this.RtsmEditRole.Size = new System.Drawing.Size( 148 , 22 );
			this.RtsmEditRole.Text = "维护角色信息";
			this.RtsmEditRole.Click += new System.EventHandler( this.tsmEditRole_Click );
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size( 145 , 6 );
			// 
			// RtsmEnableRole
			// 
			this.RtsmEnableRole.Enabled = false;
			this.RtsmEnableRole.Name = "RtsmEnableRole";
			this.RtsmEnableRole.Size = new System.Drawing.Size( 148 , 22 );
			this.RtsmEnableRole.Text = "启用角色";
			this.RtsmEnableRole.Click += new System.EventHandler( this.EnableRole_Click );
			// 
			// RtsmDisableRole
			// 
			this.RtsmDisableRole.Enabled = false;
			this.RtsmDisableRole.Name = "RtsmDisableRole";
			this.RtsmDisableRole.Size = new System.Drawing.Size( 148 , 22 );
			this.RtsmDisableRole.Text = "禁用角色";
			this.RtsmDisableRole.Click += new System.EventHandler( this.DisableRole_Click );
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.dgvLoginName );
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point( 0 , 0 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 574 , 250 );
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "登录账号列表";
			// 
			// menuStrip1
			// 
			this.menuStrip1.AutoSize = false;
			this.menuStrip1.BackColor = System.Drawing.Color.White;
			this.menuStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tsmAddRole,
            this.tsmEditRole} );
			this.menuStrip1.Location = new System.Drawing.Point( 0 , 0 );
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Padding = new System.Windows.Forms.Padding( 4 , 2 , 2 , 2 );
			this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.menuStrip1.Size = new System.Drawing.Size( 577 , 35 );
			this.menuStrip1.TabIndex = 12;
			this.menuStrip1.Text = "menuStrip";
			// 
			// tsmAddRole
			// 
			this.tsmAddRole.Image = ((System.Drawing.Image)(resources.GetObject( "tsmAddRole.Image" )));
			this.tsmAddRole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsmAddRole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsmAddRole.Name = "tsmAddRole";
			this.tsmAddRole.Size = new System.Drawing.Size( 84 , 31 );
			this.tsmAddRole.Text = "新增角色";
			this.tsmAddRole.Click += new System.EventHandler( this.AddRole_Click );
			// 
			// tsmEditRole
			// 
			this.tsmEditRole.Image = ((System.Drawing.Image)(resources.GetObject( "tsmEditRole.Image" )));
			this.tsmEditRole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsmEditRole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsmEditRole.Name = "tsmEditRole";
			this.tsmEditRole.Size = new System.Drawing.Size( 108 , 31 );
			this.tsmEditRole.Text = "编辑角色信息";
			this.tsmEditRole.Click += new System.EventHandler( this.tsmEditRole_Click );
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add( this.dgvRoles );
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point( 0 , 0 );
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size( 574 , 253 );
			this.groupBox2.TabIndex = 14;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "角色列表";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add( this.userTreeView );
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupBox3.Location = new System.Drawing.Point( 577 , 0 );
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size( 248 , 545 );
			this.groupBox3.TabIndex = 15;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "角色功能";
			// 
			// userTreeView
			// 
			this.userTreeView.BackColor = System.Drawing.Color.White;
			this.userTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userTreeView.Location = new System.Drawing.Point( 3 , 17 );
			this.userTreeView.Name = "userTreeView";
			this.userTreeView.Size = new System.Drawing.Size( 242 , 525 );
			this.userTreeView.TabIndex = 0;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.White;
			this.label5.ForeColor = System.Drawing.Color.ForestGreen;
			this.label5.Location = new System.Drawing.Point( 199 , 11 );
			this.label5.Margin = new System.Windows.Forms.Padding( 4 , 0 , 4 , 0 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 353 , 12 );
			this.label5.TabIndex = 192;
			this.label5.Text = "您可以在登录账号或角色列表中右键点击鼠标设置账号或角色状态";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point( 3 , 38 );
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add( this.groupBox2 );
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add( this.MSMain );
			this.splitContainer1.Panel2.Controls.Add( this.groupBox1 );
			this.splitContainer1.Size = new System.Drawing.Size( 574 , 507 );
			this.splitContainer1.SplitterDistance = 253;
			this.splitContainer1.TabIndex = 193;
			// 
			// LoginNumberStatus
			// 
			this.LoginNumberStatus.HeaderText = "账号状态";
			this.LoginNumberStatus.Name = "LoginNumberStatus";
			this.LoginNumberStatus.ReadOnly = true;
			// 
			// InCompany
			// 
			this.InCompany.HeaderText = "所属店面";
			this.InCompany.Name = "InCompany";
			this.InCompany.ReadOnly = true;
			// 
			// InRoleName
			// 
			this.InRoleName.HeaderText = "所属角色";
			this.InRoleName.Name = "InRoleName";
			this.InRoleName.ReadOnly = true;
			// 
			// Gender
			// 
			this.Gender.HeaderText = "性别";
			this.Gender.Name = "Gender";
			this.Gender.ReadOnly = true;
			// 
			// UserName
			// 
			this.UserName.HeaderText = "姓名";
			this.UserName.Name = "UserName";
			this.UserName.ReadOnly = true;
			// 
			// LoginName
			// 
			this.LoginName.HeaderText = "登录账号";
			this.LoginName.Name = "LoginName";
			this.LoginName.ReadOnly = true;
			// 
			// XuHao
			// 
			this.XuHao.HeaderText = "序号";
			this.XuHao.Name = "XuHao";
			this.XuHao.ReadOnly = true;
			// 
			// dgvLoginName
			// 
			this.dgvLoginName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dgvLoginName.BackgroundColor = System.Drawing.Color.White;
			this.dgvLoginName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvLoginName.ColumnHeadersHeight = 28;
			this.dgvLoginName.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.XuHao,
            this.LoginName,
            this.UserName,
            this.Gender,
            this.InRoleName,
            this.InCompany,
            this.LoginNumberStatus} );
			this.dgvLoginName.ContextMenuStrip = this.cmsLoginName;
			this.dgvLoginName.Location = new System.Drawing.Point( 3 , 33 );
			this.dgvLoginName.Name = "dgvLoginName";
			this.dgvLoginName.ReadOnly = true;
			this.dgvLoginName.RowTemplate.Height = 23;
			this.dgvLoginName.Size = new System.Drawing.Size( 568 , 211 );
			this.dgvLoginName.TabIndex = 11;
			this.dgvLoginName.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dgvLoginName_CellClick );
			this.dgvLoginName.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler( this.dgvLoginName_CellMouseDown );
			// 
			// UCFunctionSet
			// 
			this.AccessibleDescription = "";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add( this.splitContainer1 );
			this.Controls.Add( this.label5 );
			this.Controls.Add( this.menuStrip1 );
			this.Controls.Add( this.groupBox3 );
			this.Name = "UCFunctionSet";
			this.Size = new System.Drawing.Size( 825 , 545 );
			this.Load += new System.EventHandler( this.UCFunctionSet_Load );
			this.VisibleChanged += new System.EventHandler( this.UCFunctionSet_VisibleChanged );
			this.MSMain.ResumeLayout( false );
			this.MSMain.PerformLayout();
			this.cmsLoginName.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.dgvRoles)).EndInit();
			this.cmsRole.ResumeLayout( false );
			this.groupBox1.ResumeLayout( false );
			this.menuStrip1.ResumeLayout( false );
			this.menuStrip1.PerformLayout();
			this.groupBox2.ResumeLayout( false );
			this.groupBox3.ResumeLayout( false );
			this.splitContainer1.Panel1.ResumeLayout( false );
			this.splitContainer1.Panel2.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.dgvLoginName)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Column Names on this grid must match the cell keys used in GetLoginName ("XuHao",
		/// "LoginName" and the rest); a renamed column makes those lookups fail.
		/// </summary>
		DataGridView dgvLoginName;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		/// <summary>
		/// These column Names are the cell keys GetRole writes to, so they must stay in step with
		/// that method.
		/// </summary>
		private DataGridViewTextBoxColumn RoleXuHao;
		private DataGridViewTextBoxColumn RoleName;
		private DataGridViewTextBoxColumn CompanyName;
		private DataGridViewTextBoxColumn RoleStatus;
		private DataGridViewTextBoxColumn RoleNotes;
		/// <summary>
		/// Set as the grids' ContextMenuStrip; their Opening handlers enable or disable the status
		/// items from the stored record.
		/// </summary>
		private ContextMenuStrip cmsLoginName;
		private ContextMenuStrip cmsRole;
		private ToolStripMenuItem RtsmAdd;
		private ToolStripMenuItem RtsmEdit;
		private ToolStripSeparator toolStripSeparator3;
		/// <summary>
		/// Both start disabled in the designer and are enabled only by cmsLoginName_Opening, based
		/// on the stored account's status.
		/// </summary>
		private ToolStripMenuItem RtsmEnable;
		private ToolStripMenuItem RtsmDisable;
		private ToolStripMenuItem RtsmAddRole;
		private ToolStripMenuItem RtsmEditRole;
		private ToolStripSeparator toolStripSeparator4;
		/// <summary>
		/// Like the account items, these start disabled and are set by cmsRole_Opening.
		/// </summary>
		private ToolStripMenuItem RtsmEnableRole;
		private ToolStripMenuItem RtsmDisableRole;
		private Label label5;
		private ToolStripMenuItem tsmAddLogin;
		private ToolStripMenuItem tsmEditLogin;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem tsmAddRole;
		private ToolStripMenuItem tsmEditRole;
		/// <summary>
		/// Function tree: its check boxes and save button are toggled by dgvRoles_CellClick,
		/// LoadTreeViewParent builds it, and CheckDefault applies a role's entries.
		/// </summary>
		private UserTreeView userTreeView;
		private DataGridView dgvRoles;
		private DataGridViewTextBoxColumn XuHao;
		private DataGridViewTextBoxColumn LoginName;
		private DataGridViewTextBoxColumn UserName;
		private DataGridViewTextBoxColumn Gender;
		private DataGridViewTextBoxColumn InRoleName;
		private DataGridViewTextBoxColumn InCompany;
		private DataGridViewTextBoxColumn LoginNumberStatus;
		private SplitContainer splitContainer1;
	}
}
