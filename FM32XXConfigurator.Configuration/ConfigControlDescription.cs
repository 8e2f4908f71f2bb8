/*
 * A read-only pair of a display name and a type name string, set only through the constructor.
 */
namespace FM32XXConfigurator.Configuration
{
    public struct ConfigControlDescription
    {
        private string _friendlyName;
        private string _qualifiedTypeName;
        /// <summary>
        /// The parameterless struct form or default(ConfigControlDescription) leaves both
        /// properties null.
        /// </summary>
        public ConfigControlDescription(string friendlyName, string qualifiedName)
        {
            _friendlyName = friendlyName;
            _qualifiedTypeName = qualifiedName;
        }
        public string FriendlyName
        {
            get
            {
                return _friendlyName;
            }
        }
        public string QualifiedTypeName
        {
            get
            {
                return _qualifiedTypeName;
            }
        }
    }
}
