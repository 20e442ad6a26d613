namespace DORDANOR.Enum
{
    /// <summary>
    /// Redis 键的来源
    /// </summary>
    public enum RedisKeySourceEnum
    {
        WWF
    }

    /// <summary>
    /// Redis 键的模块
    /// </summary>
    public enum RedisKeyModuleEnum
    {
        Applet
    }

    /// <summary>
    /// Redis 键的用途
    /// </summary>
    public enum RedisKeyModeEnum
    {
        Cache
    }
}
