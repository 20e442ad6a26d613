// Stands in for the WCF server's login service: checks the account and returns the session data.
using System.Linq;
using DORDANOR.Public.UserLoginService;

namespace DORDANOR.Server
{
    public class UserLoginService : IUserLoginService
    {
        /// <summary>
        /// The quick modules come in saved order, each as "parentCode#className&amp;moduleName".
        /// </summary>
        public UserLoginResponse UserLogin(UserLoginRequest request)
        {
            lock (Store.Lock)
            {
                Account account = Store.Check(request.reqModel.LoginName, request.reqModel.Pwd);
                if (account == null)
                {
                    return new UserLoginResponse { UserLoginResult = Store.LoginFailed() };
                }
                return new UserLoginResponse
                {
                    UserLoginResult = Store.Ok("登录成功"),
                    resModel = new UserLoginResModel
                    {
                        LoginName = account.LoginName,
                        Pwd = account.Pwd,
                        UserID = account.UserID,
                        CompanyID = account.CompanyID,
                        QuickModuleList = Store.Quick.Where(q => q.UserID == account.UserID).OrderBy(q => q.ShowIndex)
                            .Join(Store.Modules, q => q.Code, m => m.Code, (q, m) => m)
                            .ToDictionary(m => m.Code, m => m.Parent + "#" + m.ClassName + "&" + m.Name)
                    }
                };
            }
        }
    }
}
