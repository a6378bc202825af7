using GARRIRIA.Services.Settings;

namespace LANTAREL.Services.Settings
{
    public class SettingsService : ISettingsService
    {
        // !!! ATTENTION !!!
        // By changing the name the stored state is lost (eg language settings)
        private const string CULTURE_TOKEN = "culture_token";

        /// <summary>
        /// The getter returns this whenever nothing is stored under CULTURE_TOKEN, for example on
        /// first launch.
        /// </summary>
        private readonly string CultureTokenDefault = "en-US";

        #region Culture
        public string Culture
        {
            get
            {
                // Read from storage on every access, so a value set elsewhere shows at once.
                var value = Microsoft.Maui.Storage.Preferences.Default.Get<string>(CULTURE_TOKEN, CultureTokenDefault);
                return value;
            }
            set
            {
                Microsoft.Maui.Storage.Preferences.Default.Set<string>(CULTURE_TOKEN, value);
            }
        }
        #endregion Culture

        #region Debug
        /// <summary>
        /// Not stored in Preferences, so it resets every session.
        /// </summary>
        public ISettingsService.DebugFlags Debug { get; set; }
        #endregion Debug
    }
}
