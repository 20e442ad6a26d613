/*
 * Holds the logged-in session in static fields and performs the login call. UserLogin sends the
 * name and password through WcfHelper and lets ResultMsgController judge the returned ResultMsg.
 * Only on success does it store resModel in loginResult, whose credentials later requests copy, so
 * login must succeed before those forms run.
 */
using DORDANOR.Public.SystemSetService;
using DORDANOR.Public.UserLoginService;
using DORDANOR.Utils;

namespace DORDANOR.Public
{
    /// <summary>
    /// 当前登录会话信息
    /// </summary>
    public static class UserLoginMsg
    {
        /// <summary>
        /// 登录结果（账号、密码、店面、用户及其快捷功能）
        /// </summary>
        public static UserLoginResModel loginResult;

        /// <summary>
        /// 当前账号可分配的功能列表
        /// </summary>
        public static SelectModulesResModel adminModulesList;

        /// <summary>
        /// 当前在角色列表中选中的角色，0 表示未选择
        /// </summary>
        public static long nowSelectRoleID;

        /// <summary>
        /// 登录：成功时保存登录结果并返回 true；失败时服务端信息已经提示
        /// </summary>
        public static bool UserLogin(string loginName, string pwd)
        {
            UserLoginRequest request = new UserLoginRequest
            {
                reqModel = new UserLoginReqModel { LoginName = loginName, Pwd = pwd }
            };
            UserLoginResponse response = WcfHelper<IUserLoginService>.UseService(a => a.UserLogin(request));
            if (!ResultMsgController.ParsingResultMsg(response.UserLoginResult))
            {
                return false;
            }
            // A failed call returns before this line, so any earlier loginResult stays in place.
            loginResult = response.resModel;
            return true;
        }
    }
}
