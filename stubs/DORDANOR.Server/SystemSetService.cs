// Stands in for the WCF server's system-set service: accounts, roles, role entries and the
// modules an account may grant, kept in Store.
using System;
using System.Linq;
using DORDANOR.Public.SystemSetService;

namespace DORDANOR.Server
{
    public class SystemSetService : ISystemSetService
    {
        /// <summary>
        /// The modules the logged-in account's role may grant: all of them for 超级管理员,
        /// otherwise the role's own entries.
        /// </summary>
        public SelectModulesListResponse SelectModulesList(SelectModulesListRequest request)
        {
            lock (Store.Lock)
            {
                SelectModulesReqModel req = request.reqModel;
                Account account = Store.Check(req.LoginName, req.Pwd);
                if (account == null)
                {
                    return new SelectModulesListResponse { SelectModulesListResult = Store.LoginFailed() };
                }
                RoleRow role = Store.Roles.FirstOrDefault(r => r.RoleID == account.RoleID);
                var modules = Store.Modules.Where(m => req.Status.Contains(m.Status)
                    && (role != null && role.RoleName == "超级管理员" || Store.Entries.Any(e => e.RoleID == account.RoleID && e.Code == m.Code)));
                return new SelectModulesListResponse
                {
                    SelectModulesListResult = Store.Ok(),
                    resModel = new SelectModulesResModel { AdminModuleList = modules.ToDictionary(m => m.Code, m => m.Name) }
                };
            }
        }

        public SelectRoleListResponse SelectRoleList(SelectRoleListRequest request)
        {
            lock (Store.Lock)
            {
                SelectRoleReqModel req = request.reqModel;
                if (Store.Check(req.LoginName, req.Pwd) == null)
                {
                    return new SelectRoleListResponse { SelectRoleListResult = Store.LoginFailed() };
                }
                return new SelectRoleListResponse
                {
                    SelectRoleListResult = Store.Ok(),
                    resModel = new SelectRoleResModel
                    {
                        RoleList = Store.Roles.Where(r => r.CompanyID == req.CompanyID && req.Status.Contains(r.Status)).Select(r => new Role
                        {
                            RoleID = r.RoleID, RoleName = r.RoleName, Notes = r.Notes, Status = r.Status,
                            StatusName = Store.StatusName(r.Status), CompanyName = Store.Companies[r.CompanyID]
                        }).ToArray()
                    }
                };
            }
        }

        public SelectUserListResponse SelectUserList(SelectUserListRequest request)
        {
            lock (Store.Lock)
            {
                SelectUserReqModel req = request.reqModel;
                if (Store.Check(req.LoginName, req.Pwd) == null)
                {
                    return new SelectUserListResponse { SelectUserListResult = Store.LoginFailed() };
                }
                return new SelectUserListResponse
                {
                    SelectUserListResult = Store.Ok(),
                    resModel = new SelectUserResModel
                    {
                        LoginList = Store.Accounts.Where(a => a.CompanyID == req.CompanyID && req.Status.Contains(a.Status)).Select(a => new User
                        {
                            UserID = a.UserID, LoginName = a.LoginName, UserName = a.UserName, Gender = Store.GenderName(a.Gender),
                            RoleID = a.RoleID, RoleName = Store.Roles.Where(r => r.RoleID == a.RoleID).Select(r => r.RoleName).FirstOrDefault(),
                            CompanyName = Store.Companies[a.CompanyID], Status = a.Status, StatusName = Store.StatusName(a.Status)
                        }).ToArray()
                    }
                };
            }
        }

        /// <summary>
        /// Inserts an account when it has no id, otherwise updates it; the password changes only when one is sent.
        /// </summary>
        public SaveLoginNameResponse SaveLoginName(SaveLoginNameRequest request)
        {
            lock (Store.Lock)
            {
                SaveUserReqModel req = request.reqModel;
                if (Store.Check(req.LoginName, req.Pwd) == null)
                {
                    return new SaveLoginNameResponse { SaveLoginNameResult = Store.LoginFailed() };
                }
                User user = req.userLogin;
                if (string.IsNullOrEmpty(user.LoginName))
                {
                    return new SaveLoginNameResponse { SaveLoginNameResult = Store.Fail("登录账号不能为空！") };
                }
                if (Store.Accounts.Any(a => a.LoginName == user.LoginName && a.UserID != user.UserID))
                {
                    return new SaveLoginNameResponse { SaveLoginNameResult = Store.Fail("登录账号" + user.LoginName + "已存在！") };
                }
                Account account = Store.Accounts.FirstOrDefault(a => a.UserID == user.UserID);
                if (account == null)
                {
                    account = new Account { UserID = Store.Accounts.Max(a => a.UserID) + 1, CompanyID = req.CompanyID };
                    Store.Accounts.Add(account);
                }
                account.LoginName = user.LoginName;
                account.UserName = user.UserName;
                account.Gender = user.Gender;
                account.RoleID = user.RoleID;
                account.Status = user.Status;
                if (!string.IsNullOrEmpty(user.Pwd))
                {
                    account.Pwd = user.Pwd;
                }
                return new SaveLoginNameResponse { SaveLoginNameResult = Store.Ok("保存成功！"), resModel = new SaveUserResModel() };
            }
        }

        /// <summary>
        /// Inserts a role when it has no id, otherwise updates it.
        /// </summary>
        public SaveRoleResponse SaveRole(SaveRoleRequest request)
        {
            lock (Store.Lock)
            {
                SaveRoleReqModel req = request.reqModel;
                if (Store.Check(req.LoginName, req.Pwd) == null)
                {
                    return new SaveRoleResponse { SaveRoleResult = Store.LoginFailed() };
                }
                Role role = req.Rol;
                if (string.IsNullOrEmpty(role.RoleName))
                {
                    return new SaveRoleResponse { SaveRoleResult = Store.Fail("角色名称不能为空！") };
                }
                if (Store.Roles.Any(r => r.RoleName == role.RoleName && r.CompanyID == req.CompanyID && r.RoleID != role.RoleID))
                {
                    return new SaveRoleResponse { SaveRoleResult = Store.Fail("角色" + role.RoleName + "已存在！") };
                }
                RoleRow row = Store.Roles.FirstOrDefault(r => r.RoleID == role.RoleID);
                if (row == null)
                {
                    row = new RoleRow { RoleID = Store.Roles.Max(r => r.RoleID) + 1, CompanyID = req.CompanyID };
                    Store.Roles.Add(row);
                }
                row.RoleName = role.RoleName;
                row.Notes = role.Notes;
                row.Status = role.Status;
                return new SaveRoleResponse { SaveRoleResult = Store.Ok("保存成功！"), resModel = new SaveRoleResModel() };
            }
        }

        /// <summary>
        /// Replaces the role's entries with those sent.
        /// </summary>
        public SaveRoleEntryResponse SaveRoleEntry(SaveRoleEntryRequest request)
        {
            lock (Store.Lock)
            {
                SaveRoleEntryReqModel req = request.reqModel;
                if (Store.Check(req.LoginName, req.Pwd) == null)
                {
                    return new SaveRoleEntryResponse { SaveRoleEntryResult = Store.LoginFailed() };
                }
                Store.Entries.RemoveAll(e => e.RoleID == req.RoleID);
                Store.Entries.AddRange(req.RoleEntryList.Select(e => new EntryRow { RoleID = req.RoleID, Code = e.ModulesCode, Status = e.Status }));
                return new SaveRoleEntryResponse { SaveRoleEntryResult = Store.Ok("保存成功！"), resModel = new SaveRoleEntryResModel() };
            }
        }

        public SelectRoleEntryResponse SelectRoleEntry(SelectRoleEntryRequest request)
        {
            lock (Store.Lock)
            {
                SelectRoleEntryReqModel req = request.reqModel;
                if (Store.Check(req.LoginName, req.Pwd) == null)
                {
                    return new SelectRoleEntryResponse { SelectRoleEntryResult = Store.LoginFailed() };
                }
                return new SelectRoleEntryResponse
                {
                    SelectRoleEntryResult = Store.Ok(),
                    resModel = new SelectRoleEntryResModel
                    {
                        RoleEntryGet = Store.Entries.Where(e => e.RoleID == req.RoleID)
                            .Select(e => new RoleEntry { RoleID = e.RoleID, ModulesCode = e.Code, Status = e.Status }).ToArray()
                    }
                };
            }
        }

        public UpdatePwdResponse UpdatePwd(UpdatePwdRequest request) { throw new NotSupportedException(); }
        public InitializeVipUserResponse InitializeVipUser(InitializeVipUserRequest request) { throw new NotSupportedException(); }
        public GetFrequencyGroupEntryListResponse GetFrequencyGroupEntryList(GetFrequencyGroupEntryListRequest request) { throw new NotSupportedException(); }
    }
}
