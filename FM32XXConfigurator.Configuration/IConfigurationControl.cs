/*
 * Contract for a configuration view that is handed a Profile to edit and commits its pending edits
 * through EndEdit.
 */
using FM32XXConfigurator.Common;

namespace FM32XXConfigurator.Configuration
{
    public interface IConfigurationControl
    {
        Profile Profile { set; get; }
        void EndEdit();
    }
}
