/*
 * Drives the shared GpsSerialPort against a device answering on the port named by FM32XX_PORT, and
 * checks each request by the events it raises. Every handler feeds one blocking queue, so a test
 * issues a request and then takes the expected events in arrival order, each within ten seconds.
 * Profiles go to flash slots and back, a failed schema check stops a send, raw bytes forced into a
 * slot test failed reads, and parameters, a file upload and the device info are exercised.
 * Handlers are attached per test instance and removed in Dispose, because the port is one instance
 * shared by all tests.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using FM32XXConfigurator.Common;
using FM32XXConfigurator.Protocol;
using Xunit;

namespace FM32XXConfigurator.Tests
{
    /// <summary>
    /// Runs against the device stand-in that stubs/device/with-device starts, with its defaults.
    /// </summary>
    public class GpsSerialPortTests : IDisposable
    {
        private readonly GpsSerialPort _port = GpsSerialPort.Instance;
        /// <summary>
        /// Filled on the event thread and drained by Next, so the test thread blocks until an
        /// answer arrives instead of polling.
        /// </summary>
        private readonly BlockingCollection<object> _events = new BlockingCollection<object>();
        /// <summary>
        /// ParametersWritten is a plain EventHandler. The lambda is kept here so that Dispose
        /// removes the same delegate, and it queues a marker string that Next&lt;string&gt;
        /// matches.
        /// </summary>
        private readonly EventHandler _parametersWritten;
        /// <summary>
        /// Holds the thread id of the latest Record call, so a test can show that events are raised
        /// off the test thread.
        /// </summary>
        private int _eventThread;

        public GpsSerialPortTests()
        {
            _parametersWritten = (s, e) => _events.Add("ParametersWritten");
            // Set on every test because PortWithoutDeviceOrNotOpenedRaisesDeviceNotFound points
            // the shared port at other names.
            _port.PortName = Environment.GetEnvironmentVariable("FM32XX_PORT");
            _port.DeviceFound += Record;
            _port.ProfileReceived += Record;
            _port.ProfileSent += Record;
            _port.ImeiReceived += Record;
            _port.DeviceReseted += Record;
            _port.ActualProfileReceived += Record;
            _port.FirmwareVersionReceived += Record;
            _port.CodeVersionReceived += Record;
            _port.ModemCodeVersionReceived += Record;
            _port.ParametersReceived += Record;
            _port.ParametersWritten += _parametersWritten;
            _port.DataValidated += Record;
            _port.Error += Record;
        }

        public void Dispose()
        {
            _port.DeviceFound -= Record;
            _port.ProfileReceived -= Record;
            _port.ProfileSent -= Record;
            _port.ImeiReceived -= Record;
            _port.DeviceReseted -= Record;
            _port.ActualProfileReceived -= Record;
            _port.FirmwareVersionReceived -= Record;
            _port.CodeVersionReceived -= Record;
            _port.ModemCodeVersionReceived -= Record;
            _port.ParametersReceived -= Record;
            _port.ParametersWritten -= _parametersWritten;
            _port.DataValidated -= Record;
            _port.Error -= Record;
        }

        /// <summary>
        /// Queues the event args object itself, so Next tells events apart by the exact argument
        /// type.
        /// </summary>
        private void Record(object sender, EventArgs e)
        {
            _eventThread = Thread.CurrentThread.ManagedThreadId;
            _events.Add(e);
        }

        private T Next<T>()
        {
            object e;
            // A missing event fails after 10000 ms instead of hanging. IsType then demands the
            // exact type, so an Error or an out-of-order event fails the test here.
            Assert.True(_events.TryTake(out e, 10000), "no event");
            return Assert.IsType<T>(e);
        }

        private static Profile DefaultProfile()
        {
            Profile profile = new Profile();
            // Loads the embedded default straight into a new Profile with ReadXml, without going
            // through ProfileReader.
            profile.ReadXml(new MemoryStream(Properties.Resources.default_config));
            return profile;
        }

        [Fact]
        public void ProfileWrittenToFlashReadsBackEqual()
        {
            Profile sent = DefaultProfile();
            Profile read = new Profile();
            string differences = "";

            // Only this test uses flash slot 3, so the read below returns what was just sent.
            _port.SendProfile(3, sent);
            Assert.True(Next<ProfileSentEventArgs>().Sent);
            _port.ReadProfile(3, read);

            // MainForm copies the profile right after ReadProfile returns, before the event.
            Assert.True(sent.Equals_ShowsError(read, ref differences), differences);
            Assert.Equal(ProfileReceivedResult.Succes, Next<ProfileReceivedEventArgs>().Result);
            // Shows that ProfileReceived was raised on a thread other than the one that called
            // ReadProfile.
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, _eventThread);
        }

        [Fact]
        public void EmptyFlashReadsAsEmpty()
        {
            Profile profile = new Profile();

            // No test here writes slot 4, so on a device at its defaults the read finds nothing
            // and leaves the profile without data.
            _port.ReadProfile(4, profile);

            Assert.Equal(ProfileReceivedResult.Empty, Next<ProfileReceivedEventArgs>().Result);
            Assert.False(profile.HasData);
        }

        /// <summary>
        /// Puts raw bytes into a flash profile of the stand-in, past the schema check that
        /// SendProfile makes: one WRITE_PROFILE frame on a port of the test's own.
        /// </summary>
        private void WriteFlash(byte profileNr, byte[] data)
        {
            // Frees the shared port before a second port opens the same device name. The shared
            // port opens again on its next request, as the ReadProfile after each WriteFlash
            // shows.
            _port.Close();
            // Layout: two fixed lead bytes, a 16-bit little-endian length counting the data plus
            // the profile number, the profile number, the data and a trailing check byte. For the
            // 13-byte answer "not a profile" the length is 14, stored as 14 then 0, and the frame
            // is 19 bytes.
            byte[] frame = new byte[data.Length + 6];
            frame[0] = 0x02;
            frame[1] = 0x11;
            frame[2] = (byte)(data.Length + 1);
            frame[3] = (byte)((data.Length + 1) >> 8);
            frame[4] = profileNr;
            data.CopyTo(frame, 5);
            // The last byte starts at zero and becomes the XOR of every byte between the first
            // byte and itself.
            for (int i = 1; i < frame.Length - 1; i++)
            {
                frame[frame.Length - 1] ^= frame[i];
            }
            using (SerialPort port = new SerialPort(Environment.GetEnvironmentVariable("FM32XX_PORT"), 115200))
            {
                port.ReadTimeout = 5000;
                port.Open();
                port.Write(frame, 0, frame.Length);
                // Exactly six reply bytes are consumed before the port closes. Because of
                // ReadTimeout, a shorter reply throws TimeoutException after five seconds instead
                // of blocking.
                for (int i = 0; i < 6; i++)
                {
                    port.ReadByte();
                }
            }
        }

        [Fact]
        public void FlashAnswerThatIsNoReadableProfileFailsAndLeavesTheProfile()
        {
            string xml = Encoding.UTF8.GetString(Properties.Resources.default_config);
            // Each answer is written raw into slot 0 and must fail to load: text that is not XML,
            // a SleepMode of 300 that does not fit the byte column, a SleepMode that is not a
            // number, and an IOId changed from 1 to 0.
            string[] answers =
            {
                "not a profile",
                xml.Replace("<SleepMode>0</SleepMode>", "<SleepMode>300</SleepMode>"),
                xml.Replace("<SleepMode>0</SleepMode>", "<SleepMode>on</SleepMode>"),
                xml.Replace("<IOId>1</IOId>", "<IOId>0</IOId>")
            };

            foreach (string answer in answers)
            {
                Profile profile = DefaultProfile();
                WriteFlash(0, Encoding.UTF8.GetBytes(answer));

                _port.ReadProfile(0, profile);

                Assert.Equal(ProfileReceivedResult.Fail, Next<ProfileReceivedEventArgs>().Result);
                // SleepMode is still the default's 0, so the failed read put none of the answer's
                // values into the given profile.
                Assert.Equal((byte)0, profile.Sys.Rows[0]["SleepMode"]);
            }
        }

        [Fact]
        public void ProfileFailingSchemaIsNotSent()
        {
            Profile profile = DefaultProfile();
            // A 33-character APN is enough to fail the schema check that SendProfile makes before
            // sending.
            profile.Gprs.Rows[0]["Apn"] = new string('a', 33);

            _port.SendProfile(2, profile);

            // The validation report comes first and names the failing column. The send then
            // reports that nothing was sent.
            Assert.Contains("Apn", Next<DataValidatedEventArgs>().ToString());
            Assert.False(Next<ProfileSentEventArgs>().Sent);
            // Slot 2 reads as empty, which shows that nothing reached flash.
            _port.ReadProfile(2, profile);
            Assert.Equal(ProfileReceivedResult.Empty, Next<ProfileReceivedEventArgs>().Result);
        }

        [Fact]
        public void DeviceAnswersItsInfoAndResets()
        {
            // Each request below is answered with the default values of the device side.
            _port.GetImei();
            Assert.Equal("356307042441013", Next<ImeiReceivedEventArgs>().Imei);
            _port.GetFirmwareVersion();
            Assert.Equal("00.02.05", Next<FirmwareVersionReceivedEventArgs>().FirmwareVersion);
            _port.GetPeriodicInfo(PeriodicInfoData.ActualProfile);
            Assert.Equal(1, Next<ActualProfileReceivedEventArgs>().ProfileNr);
            // One CodeVersion request yields two CodeVersionReceived events, taken in arrival
            // order.
            _port.GetPeriodicInfo(PeriodicInfoData.CodeVersion);
            Assert.Equal(new Version(7, 3, 0, 2), Next<CodeVersionReceivedEventArgs>().CodeVersion);
            Assert.Equal(new Version(1, 1, 5, 0), Next<CodeVersionReceivedEventArgs>().CodeVersion);
            _port.ResetDevice();
            Next<DeviceResetEventArgs>();
        }

        [Fact]
        public void ParametersWrittenReadBackEqual()
        {
            GlobalParameters parameters = new GlobalParameters();
            parameters.Parameters.RecordSearch = 1;
            parameters.Parameters.SIM_PIN = "4321";
            parameters.Parameters.REC_REFR_TMO = 15;

            _port.WriteParameters(parameters);
            // The written notice carries no event args, so the stored handler queues a marker
            // string for it.
            Assert.Equal("ParametersWritten", Next<string>());
            _port.ReadParameters();

            GlobalParameterValues read = Next<ParametersReceivedEventArgs>().Parameters.Parameters;
            Assert.Equal(1, read.RecordSearch);
            Assert.Equal("4321", read.SIM_PIN);
            Assert.Equal(15, read.REC_REFR_TMO);
        }

        [Fact]
        public void FileSentArrivesWhole()
        {
            string path = Path.Combine(Path.GetTempPath(), "GpsSerialPortTests" + Guid.NewGuid().ToString("N") + ".cfw");
            // 2 * 1024 + 300 = 2348 bytes of random data. The fixed seed gives the same content on
            // every run.
            byte[] data = new byte[2 * 1024 + 300];
            new Random(7).NextBytes(data);
            File.WriteAllBytes(path, data);
            long lastSent = 0;

            try
            {
                // The callback receives the sent and total counts. Only the last sent value is
                // kept, and it must equal the whole length.
                _port.SendFile(path, (sent, total) => lastSent = sent);
            }
            finally
            {
                // Deletes the local file even when SendFile throws. The received copy is checked
                // under FM32XX_DEVICE_FILES, with the same file name.
                File.Delete(path);
            }

            Assert.Equal(data.Length, lastSent);
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(
                Environment.GetEnvironmentVariable("FM32XX_DEVICE_FILES"), Path.GetFileName(path))));
        }

        [Fact]
        public void PortWithoutDeviceOrNotOpenedRaisesDeviceNotFound()
        {
            // A port with no device behind it opens but gets no answer, so DeviceFound reports
            // false while the port stays open.
            _port.PortName = Environment.GetEnvironmentVariable("FM32XX_SILENT_PORT");
            _port.GetImei();
            Assert.False(Next<DeviceFoundEventArgs>().Found);
            Assert.True(_port.IsOpen);

            // Assigning a new name closes the port at once. A name that does not exist cannot be
            // opened, so the request again ends in DeviceFound false.
            _port.PortName = "/dev/no-such-port";
            Assert.False(_port.IsOpen);
            _port.GetImei();
            Assert.False(Next<DeviceFoundEventArgs>().Found);
            Assert.False(_port.IsOpen);
        }
    }
}
