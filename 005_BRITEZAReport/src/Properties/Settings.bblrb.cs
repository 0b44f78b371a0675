/*
 * Adds the bblrb setting to Settings: an application-scoped string, read by its key, that defaults
 * to 利润表 when nothing else is configured.
 */
namespace BRITEZA.Report.Properties {
    internal sealed partial class Settings {
        /// <summary>The title of the income statement sheet.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("利润表")]
        public string bblrb {
            get {
                return ((string)(this["bblrb"]));
            }
        }
    }
}
