/*
 * Compile-time constants for the plugin: a license module id, a user PIN, logging endpoints,
 * release identifiers and project naming values.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Being const, each value is inlined into callers at compile time, so changing one needs
        /// those callers rebuilt.
        /// </summary>
        public const int PluginLicenseModuleId = 0;

        public const string IikoUserPin = "000000";

        public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.example/27";
        public const string ElkUrl = "https://crm4rest.elk.example";

        public const string ReleaseVersion = "0.5.1.150";
        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-northwind";
        public const string SourceName = "plugin";
        public const string PluginName = "NorthwindPlugin";
    }
}
