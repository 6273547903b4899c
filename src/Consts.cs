/*
 * Holds compile-time constants: a license module id, a user PIN, logging endpoints, and release
 * and naming labels.
 */
namespace Plugin.Extension {
    public static class Consts {
        /// <summary>
        /// Const values are copied into referencing assemblies when they compile, so changing one
        /// means rebuilding those assemblies.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";

        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.example/49";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "0.4";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
