using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace FM32XXConfigurator.Common
{
	public class ProfileReader : IDisposable
	{
		#region Fields

		private Profile _profile;
		private XmlReaderSettings _xmlReaderSettings;
		private Boolean _validationEvent;

		#endregion

		#region Constructors and destructor

		/// <summary>
		/// Initializes a new instance of the ProfileReader class.
		/// </summary>
		public ProfileReader()
		{
			_xmlReaderSettings = new XmlReaderSettings();
			_xmlReaderSettings.Schemas.Add(null, ProfileSchema);
			_xmlReaderSettings.ValidationType = ValidationType.Schema;
			// Warnings also set the flag, so a warning alone makes the file FileNotRecognized.
			_xmlReaderSettings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
			// With a handler attached, schema violations are reported here instead of throwing.
			// XML that is not well-formed still throws XmlException out of ReadFile.
			_xmlReaderSettings.ValidationEventHandler += new ValidationEventHandler(_xmlReaderSettings_ValidationEventHandler);
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Reads the given file into the internal storage to query parameters from it.
		/// </summary>
		/// <param name="filePath">Path and name of the file to read.</param>
		public ProfileReaderResult ReadFile(String filePath)
		{
			// A null or empty path also fails this check.
			if (File.Exists(filePath) == false)
			{
				throw new ArgumentException("File does not exist.");
			}

			// Reset for every read, because the handler only ever sets this flag and the reader
			// can be reused. A stale true would mark the next file invalid.
			_validationEvent = false;

			// Read the data in the XML

			_profile = new Profile();

			using (Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			{
				using (XmlReader xmlReader = XmlReader.Create(stream, _xmlReaderSettings))
				{
					_profile.ReadXml(xmlReader);
				}
			}

			// The whole file is read before this check, so Profile holds the loaded data even when
			// FileNotRecognized is returned.
			if (_validationEvent == true)
			{
				return ProfileReaderResult.FileNotRecognized;
			}
			else
			{
				return _profile.HasData ? ProfileReaderResult.Succesfull : ProfileReaderResult.DataEmpty;
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns the data that is used by the reader.
		/// </summary>
		public Profile Profile
		{
			get
			{
				// Null until ReadFile has been called.
				return _profile;
			}
		}


		/// <summary>
		/// Returns the XML schema used by the reader.
		/// </summary>
		public static String ProfileSchema
		{
			get
			{
				return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Profile.xsd");
			}
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Handles a XML problem.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event data.</param>
		void _xmlReaderSettings_ValidationEventHandler(object sender, ValidationEventArgs e)
		{
			// If an error occurred during the read, it is not necessarily an error.
			// These kind of errors are usually caused by malformed data. We try not to use
			// some fancy logging things here but the user has to be informedof wrong data.

			_validationEvent = true;
		}
		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Free any other managed objects here. 
				if (_profile != null)
				{
					_profile.Dispose();
				}
			}
			// Free any unmanaged objects here. 
		}

		#endregion
	}
}
