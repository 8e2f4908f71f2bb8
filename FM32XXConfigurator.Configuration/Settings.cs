/*
 * Holds a fixed table that pairs each configuration section label with the assembly-qualified name
 * of a user control type, in the text form that .NET type lookup by name accepts.
 */
namespace FM32XXConfigurator.Configuration
{
	sealed class Settings
	{
		/// <summary>
		/// The private constructor stops other code from creating instances, so the table is
		/// reached only through the static field.
		/// </summary>
		Settings()
		{
		}
		
		/// <summary>
		/// Each entry's second string follows the "Namespace.TypeName,AssemblyName" pattern, and
		/// the eight entries keep the order listed.
		/// </summary>
		public static readonly ConfigControlDescription[] ConfigControls = 
			new ConfigControlDescription[]
			{
				new ConfigControlDescription("System", "FM32XXConfigurator.Configuration.SystemUserControl,FM32XXConfigurator.Configuration"),
				new ConfigControlDescription("GPS", "FM32XXConfigurator.Configuration.GpsUserControl,FM32XXConfigurator.Configuration"),
				new ConfigControlDescription("Geofence", "FM32XXConfigurator.Configuration.GeofenceUserControl,FM32XXConfigurator.Configuration"),
				new ConfigControlDescription("GSM", "FM32XXConfigurator.Configuration.GsmUserControl,FM32XXConfigurator.Configuration"),
				new ConfigControlDescription("GPRS", "FM32XXConfigurator.Configuration.GprsUserControl,FM32XXConfigurator.Configuration"),
				new ConfigControlDescription("SMS", "FM32XXConfigurator.Configuration.SmsUserControl,FM32XXConfigurator.Configuration"),
				new ConfigControlDescription("Send parameters", "FM32XXConfigurator.Configuration.OperatorUserControl,FM32XXConfigurator.Configuration"),
				new ConfigControlDescription("I/O", "FM32XXConfigurator.Configuration.IOUserControl,FM32XXConfigurator.Configuration")
			};
	}
}
