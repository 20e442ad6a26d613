/*
 * Names the sources an error entry can be tagged with in LogHelper.
 */
namespace DORDANOR.GlobalError.Enum
{
    /// <summary>
    /// 错误来源
    /// </summary>
    public enum RequestTypeEnum
    {
        PC,
        UI,
        WCF,
        WinForm,
        WINFORMEXCEPTION
    }
}
