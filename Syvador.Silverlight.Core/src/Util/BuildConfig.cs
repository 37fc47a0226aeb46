using Newtonsoft.Json.Linq;

namespace Syvador.Silverlight.Core.Util;

class BuildConfig
{
#if DEBUG
    public static bool IsDebug { get; } = true;
#else
    public static bool IsDebug { get; } = false;
#endif
}
