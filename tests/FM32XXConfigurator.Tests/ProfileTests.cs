/*
 * Checks Profile and ProfileReader on files in a temporary folder of each test. The shipped
 * default loads with data and consistent geofence packing, invalid and empty files get their own
 * results, a missing file throws, a saved profile reads back equal, differences name the changed
 * cell, and the week-time converter round-trips. Files are written without a schema, so the reader
 * must recognize the data alone.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using FM32XXConfigurator.Common;
using Xunit;

namespace FM32XXConfigurator.Tests
{
    public class ProfileTests : IDisposable
    {
        /// <summary>
        /// Unique per instance, and xUnit makes one instance per test, so no two tests share files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ProfileTests" + Guid.NewGuid().ToString("N"));

        public ProfileTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private static Profile Read(string path, ProfileReaderResult expected)
        {
            using (ProfileReader reader = new ProfileReader())
            {
                Assert.Equal(expected, reader.ReadFile(path));
                // Copied so the returned profile is separate from the reader, which is disposed on
                // leaving this block.
                return (Profile)reader.Profile.Copy();
            }
        }

        private Profile ReadDefault()
        {
            string path = Path.Combine(_folder, "default.xml");
            File.WriteAllBytes(path, Properties.Resources.default_config);
            return Read(path, ProfileReaderResult.Succesfull);
        }

        [Fact]
        public void ShippedDefaultProfileReadsWithData()
        {
            Profile profile = ReadDefault();

            Assert.True(profile.HasData);
            // Twenty IO elements, and 18 time bytes per schedule, which is the length
            // WeeklyParamsConverter takes.
            Assert.Equal(20, profile.IO.Count);
            Assert.Equal(18, profile.SendDayTime.Count);
            Assert.Equal(18, profile.SmsDayTime.Count);
            // The Geofence page packs the helper rows into FrameType; the default must agree.
            foreach (DataRow hlp in profile.GeofenceFrame_Hlp.Rows)
            {
                // For example, shape 1, priority 1 and both events 1 pack to 1 + 2 + 16 + 32 = 51.
                int packed = (byte)hlp["ShapeType"] + ((byte)hlp["Priority"] << 1) + ((byte)hlp["EnterEvent"] << 4) + ((byte)hlp["ExitEvent"] << 5);
                Assert.Equal(packed, (int)(byte)profile.Frame.Select("FrameId=" + hlp["FrameId"])[0]["FrameType"]);
            }
        }

        [Fact]
        public void FileWithNullValueIsNotRecognizedAndFileWithoutRowsIsEmpty()
        {
            Profile profile = ReadDefault();
            // One null cell is enough for the whole file to be refused.
            profile.Gprs.Rows[0]["Port"] = DBNull.Value;
            string invalid = Path.Combine(_folder, "invalid.xml");
            profile.WriteXml(invalid, XmlWriteMode.IgnoreSchema);
            string empty = Path.Combine(_folder, "empty.xml");
            new Profile().WriteXml(empty, XmlWriteMode.IgnoreSchema);

            Read(invalid, ProfileReaderResult.FileNotRecognized);
            // A profile with no rows is still recognized, but it is reported as DataEmpty.
            Assert.False(Read(empty, ProfileReaderResult.DataEmpty).HasData);
        }

        [Fact]
        public void MissingFileThrowsArgumentException()
        {
            using (ProfileReader reader = new ProfileReader())
            {
                // A missing file is reported by an exception, not by a ProfileReaderResult.
                Assert.Throws<ArgumentException>(() => reader.ReadFile(Path.Combine(_folder, "missing.xml")));
            }
        }

        [Fact]
        public void SavedProfileReadsBackEqualAndCopiesTyped()
        {
            Profile profile = ReadDefault();
            string path = Path.Combine(_folder, "saved.xml");
            profile.WriteXml(path, XmlWriteMode.IgnoreSchema);
            string differences = "";

            Assert.True(profile.Equals_ShowsError(Read(path, ProfileReaderResult.Succesfull), ref differences));
            Assert.Equal("", differences);
            // The cast succeeding and the five Frame rows show that Copy returns a typed Profile
            // together with its data.
            Assert.Equal(5, ((Profile)profile.Copy()).Frame.Count);
        }

        [Fact]
        public void ChangedValueIsNamedInDifferences()
        {
            Profile profile = ReadDefault();
            Profile changed = (Profile)profile.Copy();
            changed.IO.Rows[3]["HighLevel"] = 77;
            string differences = "";

            Assert.False(profile.Equals_ShowsError(changed, ref differences));
            // The format is the table, the row index and the column, then the old and new values
            // separated by " / ".
            Assert.Contains("IO, row 3, HighLevel: 0 / 77", differences);
        }

        [Fact]
        public void WeeklyParamsConverterTakesExactly18TimeBytes()
        {
            // Eighteen bytes of 8 slots give 144 slots a day, 10 minutes each. time[1] = 0x02 sets
            // bit 1 of the second byte, which is slot 8 + 1 = 9, and 9 x 10 = 90 minutes gives
            // 01:30.
            byte[] time = new byte[18];
            time[1] = 0x02;
            using (WeekTime weekTime = WeeklyParamsConverter.Bytes2WeekTime(0x41, time))
            {
                Assert.True((bool)weekTime.TimeDataTable.Select("Time='01:30'")[0]["Bit"]);
                // The output is the first byte as given, followed by the 18 time bytes, 19 bytes
                // in all.
                byte[] bytes = WeeklyParamsConverter.WeekTime2Bytes(weekTime);
                Assert.Equal(19, bytes.Length);
                Assert.Equal(0x41, bytes[0]);
                Assert.Equal(time, bytes.Skip(1));
            }
            // Seventeen time bytes are refused with null instead of an exception.
            Assert.Null(WeeklyParamsConverter.Bytes2WeekTime(0x41, new byte[17]));
        }
    }
}
