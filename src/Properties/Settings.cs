/*
 * Gives the program one read-only, application-scoped connection string through a single shared,
 * synchronized instance; the value in the config file is used, and the attribute's default applies
 * only when the config gives none.
 */
namespace ajans_modiriyat.Properties
{
    /// <summary>
    /// The program's settings, read from App.config's applicationSettings.
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("Data Source=localhost,1433;Initial Catalog=db_ajans;User ID=sa;Password=ajans")]
        public string db_ajansConnectionString
        {
            get { return (string)this["db_ajansConnectionString"]; }
        }
    }
}
