/*
 * Keeps per-user settings, a version string and a UI culture name, in the .NET application
 * settings store, reached through one shared static instance. Reading UICulture while it is empty
 * picks a value from the cultures the executing assembly is localized for and stores it, so later
 * reads return the stored name.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Threading;
using Teltonika.Localization;

namespace FM32XXConfigurator
{
    public class AppConfig : ApplicationSettingsBase
    {
        /// <summary>
        /// Created once when the type initializes, so every caller shares one settings object.
        /// </summary>
        private static AppConfig _instance = new AppConfig();

        public static AppConfig Instance
        {
            get
            {
                return _instance;
            }
        }

        [UserScopedSetting]
        public string Version
        {
            get
            {
                return (string)this["Version"];
            }

            set
            {
                this["Version"] = value;
            }
        }

        [UserScopedSetting]
        public string UICulture
        {
            get
            {
                if (String.IsNullOrEmpty((string)this["UICulture"]))
                {
                    var supportedCultures = new LocalizedCultureCollection(Assembly.GetExecutingAssembly());

                    // Exact match first, then the parent: with "de-AT" unsupported but "de"
                    // supported, "de" is stored.
                    if (supportedCultures.Contains(Thread.CurrentThread.CurrentUICulture))
                    {
                        this["UICulture"] = Thread.CurrentThread.CurrentUICulture.Name;
                    }
                    else if ((Thread.CurrentThread.CurrentUICulture.Parent != null) && supportedCultures.Contains(Thread.CurrentThread.CurrentUICulture.Parent))
                    {
                        this["UICulture"] = Thread.CurrentThread.CurrentUICulture.Parent.Name;
                    }
                    else
                    {
                        // Fallback when neither culture is supported.
                        this["UICulture"] = supportedCultures.EmbeddedResourceCulture.Name;
                    }
                }

                return (string)this["UICulture"];
            }

            set
            {
                this["UICulture"] = value;
            }
        }
    }
}
