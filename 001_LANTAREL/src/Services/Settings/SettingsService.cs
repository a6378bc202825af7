/*
 * Stores the culture and update address in MAUI Preferences under fixed string keys and returns
 * built-in defaults when nothing has been saved. The debug flags are held only in memory.
 */
using GARRIRIA.Services.Settings;

namespace LANTAREL.Services.Settings
{
    public class SettingsService : ISettingsService
    {
        // !!! ATTENTION !!!
        // By changing the name the stored state is lost (eg language settings)
        private const string CULTURE_TOKEN = "culture_token";

        /// <summary>
        /// The getter returns this when no value is stored under CULTURE_TOKEN, for example before
        /// the setter has ever run.
        /// </summary>
        private readonly string CultureTokenDefault = "en-US";

        #region Culture
        public string Culture
        {
            get
            {
                var value = Microsoft.Maui.Storage.Preferences.Default.Get<string>(CULTURE_TOKEN, CultureTokenDefault);
                return value;
            }
            set
            {
                Microsoft.Maui.Storage.Preferences.Default.Set<string>(CULTURE_TOKEN, value);
            }
        }
        #endregion Culture

        #region UpdateAddress
        /// <summary>
        /// Renaming this key has the same effect as renaming CULTURE_TOKEN: a saved address is no
        /// longer found, and the default is returned.
        /// </summary>
        private const string UPDATE_ADDRESS_TOKEN = "update_address";

        /// <summary>
        /// The getter returns this whenever nothing is stored under UPDATE_ADDRESS_TOKEN.
        /// </summary>
        private readonly string UpdateAddressDefault = "https://updates.example/downloads/software/detail/brivevik/latest_version.json";

        public string UpdateAddress
        {
            get => Microsoft.Maui.Storage.Preferences.Default.Get<string>(UPDATE_ADDRESS_TOKEN, UpdateAddressDefault);
            set => Microsoft.Maui.Storage.Preferences.Default.Set<string>(UPDATE_ADDRESS_TOKEN, value);
        }
        #endregion UpdateAddress

        #region Debug
        /// <summary>
        /// Not backed by Preferences, so its value starts fresh with each new instance of the
        /// service.
        /// </summary>
        public ISettingsService.DebugFlags Debug { get; set; }
        #endregion Debug
    }
}
