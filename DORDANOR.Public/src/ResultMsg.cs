/*
 * Holds the success flag and message the services return with each call, and turns them into a
 * boolean for callers. A null result is logged, a failure is shown to the user as a warning, and
 * only success yields true.
 */
using System.Runtime.Serialization;
using DORDANOR.GlobalError;

namespace DORDANOR.Public
{
    /// <summary>
    /// 服务端返回的处理结果：是否成功，以及提示信息
    /// </summary>
    [DataContract]
    public class ResultMsg
    {
        [DataMember] public bool IsSuccess { get; set; }
        [DataMember] public string Message { get; set; }
    }

    /// <summary>
    /// 解析服务端返回的处理结果
    /// </summary>
    public static class ResultMsgController
    {
        /// <summary>
        /// 成功返回 true；失败时提示服务端信息并返回 false。没有结果（服务端返回了空的处理结果）时记录日志并返回 false。
        /// </summary>
        public static bool ParsingResultMsg(ResultMsg resultMsg)
        {
            if (resultMsg == null)
            {
                LogHelper.Error("服务调用失败，没有返回处理结果", null);
                return false;
            }
            if (!resultMsg.IsSuccess)
            {
                // The service's Message is shown as sent, and the user must close the dialog
                // before false is returned.
                MessageBoxForm.ShowMessage(resultMsg.Message, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
    }
}
