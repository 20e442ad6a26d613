/*
 * Logs in with the account and password taken from the first two command-line arguments, using
 * empty strings for any that are missing. On failure it exits with 1. On success it runs UserPage
 * and returns 0 once that window closes.
 */
using System;
using System.Windows.Forms;
using DORDANOR.Public;

namespace DORDANOR.WinForm.SysUserPage
{
    static class Program
    {
        /// <summary>
        /// 启动：参数为登录账号和密码。登录成功后打开主界面；失败时服务端信息已经提示，以非零值退出。
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string loginName = args.Length > 0 ? args[0] : "";
            string pwd = args.Length > 1 ? args[1] : "";
            if (!UserLoginMsg.UserLogin(loginName, pwd))
            {
                Console.Error.WriteLine("登录失败：" + loginName);
                return 1;
            }
            Application.Run(new UserPage());
            return 0;
        }
    }
}
