/*
 * Round-trips global parameters through an XML file, and checks that ReadFile answers null, not an
 * exception, for a missing file, a file that is not XML and an XML file holding a profile instead
 * of parameters. Each test works in its own temporary folder, which the constructor creates and
 * Dispose removes with its contents.
 */
using System;
using System.IO;
using FM32XXConfigurator.Common;
using Xunit;

namespace FM32XXConfigurator.Tests
{
    public class GlobalParametersManipulatorTests : IDisposable
    {
        /// <summary>
        /// A Guid in "N" form (32 hex digits, no hyphens) keeps the folder of each test instance
        /// apart.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "GlobalParametersTests" + Guid.NewGuid().ToString("N"));
        private readonly GlobalParametersManipulator _manipulator = new GlobalParametersManipulator();

        public GlobalParametersManipulatorTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void WrittenFileReadsBackEqual()
        {
            GlobalParameters parameters = GlobalParameters.Default;
            parameters.Parameters.RecordSearch = 1;
            parameters.Parameters.SIM_PIN = "0000";
            parameters.Parameters.REC_REFR_TMO = 120;
            string path = Path.Combine(_folder, "parameters.xml");

            _manipulator.WriteFile(parameters, path);
            GlobalParameterValues read = _manipulator.ReadFile(path).Parameters;

            Assert.Equal(1, read.RecordSearch);
            Assert.Equal("0000", read.SIM_PIN);
            Assert.Equal(120, read.REC_REFR_TMO);
        }

        [Fact]
        public void UnreadableFileGivesNull()
        {
            string notXml = Path.Combine(_folder, "text.xml");
            File.WriteAllText(notXml, "not xml");
            string otherXml = Path.Combine(_folder, "profile.xml");
            // This is valid XML of another kind, so ReadFile must reject it for its content, not
            // just its syntax.
            new Profile().WriteXml(otherXml);

            Assert.Null(_manipulator.ReadFile(Path.Combine(_folder, "missing.xml")));
            Assert.Null(_manipulator.ReadFile(notXml));
            Assert.Null(_manipulator.ReadFile(otherXml));
        }
    }
}
