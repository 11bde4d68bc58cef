/*
 * Holds compile-time constants for a license module id, a host user PIN, a Sentry DSN and an ELK
 * endpoint, plus release and project identifiers grouped under ElkFields.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "000000";

        public const string SentryDsn = "https://00000000000000000000000000000000@sentry.example/49";
        public const string ElkUrl = "https://crm4rest.elk.example";

        #region ElkFields

        /// <summary>
        /// Being const, these values are copied into each referencing assembly when it compiles, so
        /// changing one needs those callers rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.5.100";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";

        #endregion
    }
}
