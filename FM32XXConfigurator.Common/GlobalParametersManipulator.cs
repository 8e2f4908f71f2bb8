using System;
using System.IO;
using System.Xml.Serialization;

namespace FM32XXConfigurator.Common
{
    /// <summary>
    /// Reads and writes global parameters as XML, in files and on the device link.
    /// </summary>
    public class GlobalParametersManipulator
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(GlobalParameters));

        /// <summary>
        /// Reads parameters from a file; null when the file is missing or holds no parameters.
        /// </summary>
        public GlobalParameters ReadFile(string path)
        {
            try
            {
                using (Stream stream = File.OpenRead(path))
                {
                    return Read(stream);
                }
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        public void WriteFile(GlobalParameters parameters, string path)
        {
            using (Stream stream = File.Create(path))
            {
                Write(parameters, stream);
            }
        }

        /// <summary>
        /// Reads parameters XML from a stream; null when it holds no parameters.
        /// </summary>
        internal static GlobalParameters Read(Stream stream)
        {
            try
            {
                return (GlobalParameters)serializer.Deserialize(stream);
            }
            catch (InvalidOperationException)
            {
                // Not XML, or XML that is not global parameters.
                return null;
            }
        }

        internal static void Write(GlobalParameters parameters, Stream stream)
        {
            serializer.Serialize(stream, parameters);
        }
    }
}
