using System.Configuration;

namespace Zentevio.Agent.RunOnce.Properties {
    /// <summary>
    /// The launcher's application settings.
    /// </summary>
    sealed class Settings : ApplicationSettingsBase {
        public static Settings Default { get; } = new Settings();

        /// <summary>
        /// The agent's file name, in the launcher's own folder.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Zentevio.Agent.exe")]
        public string ExecutableName {
            get { return (string)this["ExecutableName"]; }
        }
    }
}
