/*
 * Keeps the main window's width, height, location and window state as user-scoped settings, which
 * ApplicationSettingsBase stores per user. Each property reads and writes through the indexer,
 * keyed by its own property name. Default returns one shared, synchronized instance.
 */
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace FM32XXConfigurator.Properties
{
    /// <summary>
    /// User settings of the main window, saved when it closes.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that its indexer can be used from more than one
        /// thread.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// When no stored value exists, the default string is converted to the property type. "848"
        /// becomes an int, "100, 100" becomes a Point through its type converter, and "Normal"
        /// becomes the FormWindowState member of that name.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("848")]
        public int MainFormWidth
        {
            get
            {
                // The indexer key must match the property name exactly. An unknown key throws
                // SettingsPropertyNotFoundException.
                return (int)this["MainFormWidth"];
            }

            set
            {
                this["MainFormWidth"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("492")]
        public int MainFormHeight
        {
            get
            {
                return (int)this["MainFormHeight"];
            }

            set
            {
                this["MainFormHeight"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100, 100")]
        public Point MainFormLocation
        {
            get
            {
                return (Point)this["MainFormLocation"];
            }

            set
            {
                this["MainFormLocation"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Normal")]
        public FormWindowState MainFormWindowState
        {
            get
            {
                return (FormWindowState)this["MainFormWindowState"];
            }

            set
            {
                this["MainFormWindowState"] = value;
            }
        }
    }
}
