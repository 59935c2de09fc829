/*
 * Compile-time constants for licensing, error reporting, log shipping, release labels and naming;
 * as const values they are copied into each compiled caller, so changing one needs callers
 * rebuilt.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "000000";

        public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.braleria.example/27";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        
        public const string ReleaseVersion = "0.5.1.161";
        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
