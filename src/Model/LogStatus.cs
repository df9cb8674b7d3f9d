/*
 * Declares five status values; Success is zero, so it is the default.
 */
namespace TXTCombine.Model
{
    #region 定义枚举类型
    public enum LogStatus
    {
        Success,
        Fail,
        Error,
        Warn,
        Normal
    }
    #endregion
}
