namespace RalbeFen.Core.Utils
{
    /// <summary>
    /// Process-wide settings: which API server set is in use and the values read from it. The API
    /// host points at the local server stand-in (127.0.0.1), as the operator's servers are not
    /// reachable from here.
    /// </summary>
    public static class GlobalSettings
    {
        public static ApiServerScenario ApiConfiguration { get; set; }

        public static ApgUrlConfig ApgConfig { get; set; } = new ApgUrlConfigProd();

        public static string ApiHost => "http://127.0.0.1:5080";

        public static string ApiKey => "ralbefen-app";

        public static string ApiClientId => "ralbefen-android";

        public static string ContactWebViewId => "ralbefen-app";

        /// <summary>
        /// The click-to-call web page; {0} is the requested call date.
        /// </summary>
        public static string ContactClickToCallUrl => ApiHost + "/contact/click2call?date={0}";

        /// <summary>
        /// Firebase refuses parameter values longer than this.
        /// </summary>
        public const int MaxFirebaseParameterValueLength = 100;

        /// <summary>
        /// Password and base64 salt of the key that protects demo data.
        /// </summary>
        public const string Demo1 = "ralbefen-demo";
        public const string Demo2 = "cmFsYmVmZW4tZGVtby1zYWx0";

        public static class AppRemoteConfigCache
        {
            /// <summary>
            /// Seconds a fetched remote configuration stays valid.
            /// </summary>
            public const long ValidTime = 3600;
        }

        /// <summary>
        /// The payment gateway (APG) configuration of a server set.
        /// </summary>
        public abstract class ApgUrlConfig
        {
        }

        public class ApgUrlConfigProd : ApgUrlConfig
        {
        }

        public class ApgUrlConfigDemo : ApgUrlConfig
        {
        }
    }
}
