using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using Teltonika.Logging;

namespace FM32XXConfigurator.Configuration
{
	/// <summary>
	/// Configurator control manager.
	/// </summary>
	public class ConfigControlManager
	{
		#region Private fields

		/// <summary>
		/// Created during type initialization, so every configured control is built before Instance
		/// is first read; a failure there surfaces as a TypeInitializationException.
		/// </summary>
		private static ConfigControlManager _instance = new ConfigControlManager();
		private ILog _log;
		private Hashtable _configControlsTable;

		#endregion

		#region Constructor and Destructor

		/// <summary>
		/// Initializes a new instance of the <see cref="FM32XXConfigurator.Configuration.ConfigControlManager">ConfigControlManager</see> class.
		/// </summary>
		private ConfigControlManager()
		{
			_log = LogManager.GetLogger();
			_configControlsTable = new Hashtable();
			InitializeConfigurationControls();
		}

		#endregion

		#region Public methods and properties

		/// <summary>
		/// Sets the profile.
		/// </summary>
		/// <param name="profile">Device Profile.</param>
		public void SetProfile(Common.Profile profile)
		{
			if (profile == null)
			{
				throw new ArgumentException("Profile");
			}

			// A profile without data is ignored, so controls keep whatever profile they held
			// before.
			if (profile.HasData)
			{
				foreach (object obj in _configControlsTable.Values)
				{
					IConfigurationControl icc = obj as IConfigurationControl;
					if (icc != null)
					{
						icc.Profile = profile;
					}
				}
			}
		}

		/// <summary>
		/// Drops the profile.
		/// </summary>
		public void DropProfile()
		{
			foreach (object obj in _configControlsTable.Values)
			{
				IConfigurationControl icc = obj as IConfigurationControl;
				if (icc != null)
				{
					icc.Profile = null;
				}
			}
		}

		/// <summary>
		/// Commits the data.
		/// </summary>
		public void CommitData()
		{
			foreach (object obj in _configControlsTable.Values)
			{
				IConfigurationControl icc = obj as IConfigurationControl;
				if (icc != null)
				{
					icc.EndEdit();
				}
			}
		}

		/// <summary>
		/// Gets the profile.
		/// </summary>
		/// <returns>Modified device profile.</returns>
		public Common.Profile GetProfile()
		{
			Common.Profile profile = null;

			// Every control is expected to hold the same profile; the last one enumerated wins,
			// and Hashtable order is not defined.
			foreach (object obj in _configControlsTable.Values)
			{
				IConfigurationControl icc = obj as IConfigurationControl;
				if (icc != null)
				{
					profile = icc.Profile;
				}
			}

			// Null when no control implements IConfigurationControl.
			return profile;
		}
		
		/// <summary>
		/// Gets configuration control by qualified type name.
		/// </summary>
		/// <param name="qName">Qualified configuration control name.</param>
		/// <returns>Control or null if not found..</returns>
		public Control GetControl(string qName)
		{
			// Hashtable returns null for a missing key, so an unknown name yields null rather than
			// an exception.
			return _configControlsTable[qName] as Control;
		}

		/// <summary>
		/// Gets supported controls.
		/// </summary>
		public static ConfigControlDescription[] SupportedControls
		{
			get { return Settings.ConfigControls; }
		}

		/// <summary>
		/// Gets an instance of the configuration control manager.
		/// </summary>
		public static ConfigControlManager Instance
		{
			get { return _instance; }
		}
		
		#endregion

		#region Private methods

		/// <summary>
		/// Initializes the configuration controls.
		/// </summary>
		private void InitializeConfigurationControls()
		{
			foreach (ConfigControlDescription ccd in Settings.ConfigControls)
			{
				try
				{
					// The lookup throws on an unknown type name and is case-sensitive, so the
					// configured names must match exactly.
					Type t = Type.GetType(ccd.QualifiedTypeName, true, false);
					// Each configured type needs a public parameterless constructor; otherwise
					// info is null and Invoke throws.
					ConstructorInfo info = t.GetConstructor(new Type[0]);
					object obj = info.Invoke(new object[0]);
					// A name listed twice makes Add throw, and the rethrow below stops
					// initialization on the first failure.
					_configControlsTable.Add(ccd.QualifiedTypeName, obj);
				}
				catch (Exception e)
				{
					_log.ErrorFormat("InitializeConfigurationControls(). {0}", e);
					throw;
				}
			}
		}
		#endregion
	}
}
