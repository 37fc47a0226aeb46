/*
 * Supplies the web service address, chosen by build configuration: debug builds use the local
 * development endpoint and other builds the production endpoint. Also supplies the currency suffix
 * for display.
 */
using Syvador.Silverlight.Core.Util;

namespace Syvador.Silverlight.Core;

public static class Config
{
    public static string WebServiceAddress =>
        BuildConfig.IsDebug ? Server.dev : Server.prodapi;

    public static string Currency => "руб.";

    private static class Server
    {
        public static string dev = "http://localhost:32861/ServiceCore.asmx";

        public static string testapi = "https://testapi.service.example/ServiceCore.asmx";
        public static string prodapi = "https://failsafeapi.service.example/ServiceCore.asmx";
    }
}
