// Stand-in for the Teltonika.Localization library, which no package registry serves: the
// cultures an assembly has resources for, with only the members the program calls.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;

namespace Teltonika.Localization
{
    public class LocalizedCultureCollection
    {
        private readonly List<CultureInfo> _cultures = new List<CultureInfo>();

        /// <summary>
        /// The culture of the assembly's neutral resources, and every culture that has a
        /// satellite assembly in a folder beside it.
        /// </summary>
        public LocalizedCultureCollection(Assembly assembly)
        {
            var neutral = (NeutralResourcesLanguageAttribute)System.Attribute.GetCustomAttribute(
                assembly, typeof(NeutralResourcesLanguageAttribute));
            EmbeddedResourceCulture = neutral != null ? new CultureInfo(neutral.CultureName) : CultureInfo.InvariantCulture;
            _cultures.Add(EmbeddedResourceCulture);

            string folder = Path.GetDirectoryName(assembly.Location);
            string satellite = assembly.GetName().Name + ".resources.dll";
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.AllCultures))
            {
                if (culture.Name.Length > 0 && File.Exists(Path.Combine(Path.Combine(folder, culture.Name), satellite)))
                {
                    _cultures.Add(culture);
                }
            }
        }

        public CultureInfo EmbeddedResourceCulture { get; private set; }

        public bool Contains(CultureInfo culture)
        {
            return _cultures.Contains(culture);
        }
    }
}
