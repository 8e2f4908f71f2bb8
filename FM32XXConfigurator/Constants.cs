using System;
using System.IO;

namespace FM32XXConfigurator
{
    /// <summary>
    /// Program constants.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Default profile file beside the executable. MainForm extracts the embedded default
        /// profile there when no file exists and reads it from there.
        /// </summary>
        public static readonly string DefaultProfilePath =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.xml");
    }
}
