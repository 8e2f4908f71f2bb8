using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Schema;
using FM32XXConfigurator.Common;
using FM32XXConfigurator.Common.YModem;

namespace FM32XXConfigurator.Protocol
{
    /// <summary>
    /// Talks to the device over a serial port. Every request runs to its end in the calling
    /// thread; its events are raised afterwards, in order, from a new background thread.
    /// </summary>
    public class GpsSerialPort
    {
        #region Frame constants

        private const byte FRAME_START = 0x02;
        private const byte HELLO = 0x01;
        private const byte READ_PROFILE = 0x10;
        private const byte WRITE_PROFILE = 0x11;
        private const byte GET_IMEI = 0x20;
        private const byte RESET = 0x21;
        private const byte PERIODIC_INFO = 0x22;
        private const byte FIRMWARE_VERSION = 0x23;
        private const byte READ_PARAMETERS = 0x30;
        private const byte WRITE_PARAMETERS = 0x31;
        private const byte FILE = 0x40;

        /// <summary>
        /// Milliseconds to wait for an answer.
        /// </summary>
        private const int ANSWER_TIMEOUT = 2000;

        #endregion

        #region Fields

        private static readonly GpsSerialPort _instance = new GpsSerialPort();

        private readonly object _requestLock = new object();
        private SerialPort _port;
        private string _portName;
        private volatile bool _isBusy;

        /// <summary>
        /// Events of the running request, raised when it has ended.
        /// </summary>
        private List<Action> _pending;

        #endregion

        #region Events

        public event EventHandler<DeviceFoundEventArgs> DeviceFound;
        public event EventHandler<ProfileReceivedEventArgs> ProfileReceived;
        public event EventHandler<ProfileSentEventArgs> ProfileSent;
        public event EventHandler<ImeiReceivedEventArgs> ImeiReceived;
        public event EventHandler<DeviceResetEventArgs> DeviceReseted;
        public event EventHandler<ActualProfileReceivedEventArgs> ActualProfileReceived;
        public event EventHandler<FirmwareVersionReceivedEventArgs> FirmwareVersionReceived;
        public event EventHandler<CodeVersionReceivedEventArgs> CodeVersionReceived;
        public event EventHandler<CodeVersionReceivedEventArgs> ModemCodeVersionReceived;
        public event EventHandler<ParametersReceivedEventArgs> ParametersReceived;
        public event EventHandler ParametersWritten;

        /// <summary>
        /// Nothing asks the device for a modem setup, so this is never raised.
        /// </summary>
        public event EventHandler ModemSetup;

        public event EventHandler<DataValidatedEventArgs> DataValidated;
        public event EventHandler<GpsSerialPortErrorEventArgs> Error;
        public event EventHandler Timeout;

        #endregion

        #region Constructors

        private GpsSerialPort()
        {
        }

        #endregion

        #region Properties

        public static GpsSerialPort Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Name of the port; the port opens on the first request. Changing it closes an open port.
        /// </summary>
        public string PortName
        {
            get
            {
                return _portName;
            }
            set
            {
                lock (_requestLock)
                {
                    if (value != _portName)
                    {
                        Close();
                        _portName = value;
                    }
                }
            }
        }

        public bool IsBusy
        {
            get
            {
                return _isBusy;
            }
        }

        public bool IsOpen
        {
            get
            {
                SerialPort port = _port;

                return port != null && port.IsOpen;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Closes the port; true when an open port was closed.
        /// </summary>
        public bool Close()
        {
            lock (_requestLock)
            {
                bool wasOpen = IsOpen;

                if (_port != null)
                {
                    _port.Dispose();
                    _port = null;
                }

                return wasOpen;
            }
        }

        /// <summary>
        /// Reads flash profile profileNr into the given profile, which holds the data read when
        /// this returns.
        /// </summary>
        public void ReadProfile(int profileNr, Profile profile)
        {
            Request(READ_PROFILE, new byte[] { (byte)profileNr }, delegate(byte[] answer)
            {
                ProfileReceivedResult result = ProfileReceivedResult.Empty;

                if (answer.Length > 0)
                {
                    List<string> errors = new List<string>();
                    Profile received = null;

                    try
                    {
                        received = ParseProfile(answer, errors);
                    }
                    catch (Exception ex) when (ex is XmlException || ex is FormatException
                        || ex is OverflowException || ex is DataException)
                    {
                        // Not XML, a value its column cannot take, or a broken key: no profile.
                    }

                    if (received == null || errors.Count > 0)
                    {
                        result = ProfileReceivedResult.Fail;
                    }
                    else if (received.HasData)
                    {
                        profile.Clear();
                        profile.Merge(received);
                        result = ProfileReceivedResult.Succes;
                    }
                }

                _pending.Add(() => ProfileReceived?.Invoke(this, new ProfileReceivedEventArgs(result)));
            });
        }

        /// <summary>
        /// Writes the profile to flash profileNr after checking it against Profile.xsd; a profile
        /// that fails the check is not sent.
        /// </summary>
        public void SendProfile(int profileNr, Profile profile)
        {
            Run(delegate
            {
                MemoryStream xml = new MemoryStream();
                profile.WriteXml(xml, XmlWriteMode.IgnoreSchema);

                List<string> errors = new List<string>();
                ParseProfile(xml.ToArray(), errors);

                if (errors.Count > 0)
                {
                    _pending.Add(() => DataValidated?.Invoke(this, new DataValidatedEventArgs(errors)));
                    _pending.Add(() => ProfileSent?.Invoke(this, new ProfileSentEventArgs(false)));
                }
                else if (Connect())
                {
                    byte[] payload = new byte[xml.Length + 1];
                    payload[0] = (byte)profileNr;
                    xml.ToArray().CopyTo(payload, 1);

                    Exchange(WRITE_PROFILE, payload);
                    _pending.Add(() => ProfileSent?.Invoke(this, new ProfileSentEventArgs(true)));
                }
            });
        }

        public void GetImei()
        {
            Request(GET_IMEI, new byte[0], delegate(byte[] answer)
            {
                string imei = Encoding.UTF8.GetString(answer);
                _pending.Add(() => ImeiReceived?.Invoke(this, new ImeiReceivedEventArgs(imei)));
            });
        }

        public void ResetDevice()
        {
            Request(RESET, new byte[0], delegate(byte[] answer)
            {
                _pending.Add(() => DeviceReseted?.Invoke(this, new DeviceResetEventArgs()));
            });
        }

        /// <summary>
        /// Asks for the actual profile number, or for the code and modem code versions.
        /// </summary>
        public void GetPeriodicInfo(PeriodicInfoData data)
        {
            Request(PERIODIC_INFO, new byte[] { (byte)data }, delegate(byte[] answer)
            {
                if (data == PeriodicInfoData.ActualProfile)
                {
                    _pending.Add(() => ActualProfileReceived?.Invoke(this, new ActualProfileReceivedEventArgs(answer[0])));
                }
                else
                {
                    // "<code version>\n<modem code version>"
                    string[] versions = Encoding.UTF8.GetString(answer).Split('\n');
                    Version code = new Version(versions[0]);
                    Version modem = new Version(versions[1]);

                    _pending.Add(() => ModemCodeVersionReceived?.Invoke(this, new CodeVersionReceivedEventArgs(modem)));
                    _pending.Add(() => CodeVersionReceived?.Invoke(this, new CodeVersionReceivedEventArgs(code)));
                }
            });
        }

        public void GetFirmwareVersion()
        {
            Request(FIRMWARE_VERSION, new byte[0], delegate(byte[] answer)
            {
                string version = Encoding.UTF8.GetString(answer);
                _pending.Add(() => FirmwareVersionReceived?.Invoke(this, new FirmwareVersionReceivedEventArgs(version)));
            });
        }

        /// <summary>
        /// Reads the global parameters; a device that holds none gives the defaults.
        /// </summary>
        public void ReadParameters()
        {
            Request(READ_PARAMETERS, new byte[0], delegate(byte[] answer)
            {
                GlobalParameters parameters = answer.Length == 0
                    ? GlobalParameters.Default
                    : GlobalParametersManipulator.Read(new MemoryStream(answer));

                if (parameters == null)
                {
                    throw new InvalidDataException("The device sent unreadable global parameters.");
                }

                _pending.Add(() => ParametersReceived?.Invoke(this, new ParametersReceivedEventArgs(parameters)));
            });
        }

        public void WriteParameters(GlobalParameters parameters)
        {
            MemoryStream xml = new MemoryStream();
            GlobalParametersManipulator.Write(parameters, xml);

            Request(WRITE_PARAMETERS, xml.ToArray(), delegate(byte[] answer)
            {
                _pending.Add(() => ParametersWritten?.Invoke(this, EventArgs.Empty));
            });
        }

        /// <summary>
        /// Sends a file to the device by YModem in the calling thread. progress gets the bytes sent
        /// and the total. Raises no events; throws when the transfer fails.
        /// </summary>
        public void SendFile(string filePath, Action<long, long> progress)
        {
            lock (_requestLock)
            {
                _isBusy = true;
                try
                {
                    if (!Open())
                    {
                        throw new IOException(string.Format("Port {0} could not be opened.", _portName));
                    }

                    if (!Hello())
                    {
                        throw new IOException(string.Format("No device answers on port {0}.", _portName));
                    }

                    using (Stream file = File.OpenRead(filePath))
                    {
                        string fileName = Path.GetFileName(filePath);

                        Exchange(FILE, Encoding.UTF8.GetBytes(fileName));
                        _port.ReadTimeout = YModemSender.TIMEOUT;
                        try
                        {
                            new YModemSender(_port.BaseStream).Send(fileName, file, progress);
                        }
                        finally
                        {
                            _port.ReadTimeout = ANSWER_TIMEOUT;
                        }
                    }
                }
                finally
                {
                    _isBusy = false;
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Runs a request that greets the device, sends one frame and hands its answer on.
        /// </summary>
        private void Request(byte command, byte[] payload, Action<byte[]> answered)
        {
            Run(delegate
            {
                if (Connect())
                {
                    answered(Exchange(command, payload));
                }
            });
        }

        /// <summary>
        /// Runs a request under the lock, then raises the events it collected from a new thread.
        /// </summary>
        private void Run(Action request)
        {
            List<Action> raised;

            lock (_requestLock)
            {
                _isBusy = true;
                _pending = new List<Action>();
                try
                {
                    request();
                }
                catch (TimeoutException)
                {
                    _pending.Add(() => Timeout?.Invoke(this, EventArgs.Empty));
                }
                catch (Exception ex)
                {
                    _pending.Add(() => Error?.Invoke(this, new GpsSerialPortErrorEventArgs(ex)));
                }
                finally
                {
                    raised = _pending;
                    _isBusy = false;
                }
            }

            if (raised.Count > 0)
            {
                Thread thread = new Thread(delegate()
                {
                    foreach (Action raise in raised)
                    {
                        raise();
                    }
                });
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// Opens the port if needed and greets the device; on failure DeviceFound(false) is
        /// raised.
        /// </summary>
        private bool Connect()
        {
            if (Open() && Hello())
            {
                return true;
            }

            _pending.Add(() => DeviceFound?.Invoke(this, new DeviceFoundEventArgs(false)));
            return false;
        }

        /// <summary>
        /// Opens the port unless it is open; false when it cannot be opened.
        /// </summary>
        private bool Open()
        {
            if (IsOpen)
            {
                return true;
            }

            try
            {
                SerialPort port = new SerialPort(_portName, 115200, Parity.None, 8, StopBits.One);
                port.Handshake = Handshake.None;
                port.ReadTimeout = ANSWER_TIMEOUT;
                port.WriteTimeout = ANSWER_TIMEOUT;
                port.Open();
                _port = port;
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Drops stale input and sends HELLO; false when the device does not answer.
        /// </summary>
        private bool Hello()
        {
            _port.DiscardInBuffer();
            try
            {
                Exchange(HELLO, new byte[0]);
                return true;
            }
            catch (TimeoutException)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends a frame and returns the payload of the answer frame with the same command.
        /// Throws TimeoutException when the answer does not come.
        /// </summary>
        private byte[] Exchange(byte command, byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 5];
            frame[0] = FRAME_START;
            frame[1] = command;
            frame[2] = (byte)payload.Length;
            frame[3] = (byte)(payload.Length >> 8);
            payload.CopyTo(frame, 4);
            frame[frame.Length - 1] = Checksum(frame, 1, frame.Length - 2);
            _port.Write(frame, 0, frame.Length);

            // Bytes before the frame start, frames with a wrong checksum and answers to other
            // commands are dropped.
            while (true)
            {
                if (ReadExactly(1)[0] != FRAME_START)
                {
                    continue;
                }

                byte[] header = ReadExactly(3);
                int length = header[1] | (header[2] << 8);
                byte[] rest = ReadExactly(length + 1);

                if (header[0] == command && (Checksum(header, 0, 3) ^ Checksum(rest, 0, length)) == rest[length])
                {
                    byte[] answer = new byte[length];
                    Array.Copy(rest, answer, length);
                    return answer;
                }
            }
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];

            for (int read = 0; read < count; )
            {
                read += _port.Read(buffer, read, count - read);
            }

            return buffer;
        }

        private static byte Checksum(byte[] data, int offset, int count)
        {
            byte checksum = 0;

            for (int i = offset; i < offset + count; i++)
            {
                checksum ^= data[i];
            }

            return checksum;
        }

        /// <summary>
        /// Reads profile XML into a new Profile, validating it against Profile.xsd like
        /// ProfileReader does; every validation error or warning is added to errors.
        /// </summary>
        private static Profile ParseProfile(byte[] xml, List<string> errors)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.Schemas.Add(null, ProfileReader.ProfileSchema);
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            settings.ValidationEventHandler += (sender, e) => errors.Add(e.Message);

            Profile profile = new Profile();
            using (XmlReader reader = XmlReader.Create(new MemoryStream(xml), settings))
            {
                profile.ReadXml(reader);
            }

            return profile;
        }

        #endregion
    }
}
