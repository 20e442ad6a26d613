/*
 * Builds a colon-separated Redis key from module, source and mode enum values, with unset ones
 * given defaults and an optional suffix.
 */
using DORDANOR.Enum;

namespace DORDANOR.Utils
{
    public class RedisHelper
    {
        public string GetRedisKeyByEnum(RedisKeySourceEnum? source, RedisKeyModuleEnum? module, RedisKeyModeEnum? mode, string LastStr="")
        {
            string keyS = "";
            source = source == null ? RedisKeySourceEnum.WWF : source;
            module = module == null ? RedisKeyModuleEnum.Applet : module;
            mode = mode == null ? RedisKeyModeEnum.Cache : mode;

            // Module comes before source; with all defaults and suffix "x": Applet:WWF:Cache:x.
            keyS =module.ToString() + ":"+ source.ToString() + ":" + mode.ToString();
            if (!string.IsNullOrEmpty(LastStr))
            {
                keyS = keyS + ":" + LastStr;
            }

            return keyS;
        }
    }
}
