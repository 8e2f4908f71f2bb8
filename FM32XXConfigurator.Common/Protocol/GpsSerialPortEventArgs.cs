using System;
using System.Collections.Generic;
using FM32XXConfigurator.Common;

namespace FM32XXConfigurator.Protocol
{
    /// <summary>
    /// Outcome of GpsSerialPort.ReadProfile.
    /// </summary>
    public enum ProfileReceivedResult
    {
        /// <summary>
        /// Only Succes, Fail and Empty are defined; code that switches on the result has no other
        /// case to handle.
        /// </summary>
        Succes,
        Fail,
        Empty
    }

    /// <summary>
    /// What GpsSerialPort.GetPeriodicInfo asks the device for.
    /// </summary>
    public enum PeriodicInfoData
    {
        ActualProfile,
        CodeVersion
    }

    /// <summary>
    /// Found is fixed when the event is raised; the private setter keeps handlers from changing it.
    /// </summary>
    public class DeviceFoundEventArgs : EventArgs
    {
        public DeviceFoundEventArgs(bool found)
        {
            Found = found;
        }

        public bool Found { get; private set; }
    }

    public class ProfileReceivedEventArgs : EventArgs
    {
        public ProfileReceivedEventArgs(ProfileReceivedResult result)
        {
            Result = result;
        }

        public ProfileReceivedResult Result { get; private set; }
    }

    public class ProfileSentEventArgs : EventArgs
    {
        public ProfileSentEventArgs(bool sent)
        {
            Sent = sent;
        }

        public bool Sent { get; private set; }
    }

    public class ImeiReceivedEventArgs : EventArgs
    {
        public ImeiReceivedEventArgs(string imei)
        {
            Imei = imei;
        }

        public string Imei { get; private set; }
    }

    /// <summary>
    /// Carries no data: raising the event is the whole message.
    /// </summary>
    public class DeviceResetEventArgs : EventArgs
    {
    }

    public class ActualProfileReceivedEventArgs : EventArgs
    {
        public ActualProfileReceivedEventArgs(int profileNr)
        {
            ProfileNr = profileNr;
        }

        public int ProfileNr { get; private set; }
    }

    public class FirmwareVersionReceivedEventArgs : EventArgs
    {
        public FirmwareVersionReceivedEventArgs(string firmwareVersion)
        {
            FirmwareVersion = firmwareVersion;
        }

        public string FirmwareVersion { get; private set; }
    }

    public class CodeVersionReceivedEventArgs : EventArgs
    {
        public CodeVersionReceivedEventArgs(Version codeVersion)
        {
            CodeVersion = codeVersion;
        }

        /// <summary>
        /// A System.Version, so receivers compare it by its numeric parts, not as text.
        /// </summary>
        public Version CodeVersion { get; private set; }
    }

    public class ParametersReceivedEventArgs : EventArgs
    {
        public ParametersReceivedEventArgs(GlobalParameters parameters)
        {
            Parameters = parameters;
        }

        public GlobalParameters Parameters { get; private set; }
    }

    /// <summary>
    /// Raised when a profile fails Profile.xsd before it is sent.
    /// </summary>
    public class DataValidatedEventArgs : EventArgs
    {
        /// <summary>
        /// Kept as given and enumerated again on every ToString call, so a lazy sequence is
        /// re-evaluated each time.
        /// </summary>
        private readonly IEnumerable<string> _errors;

        public DataValidatedEventArgs(IEnumerable<string> errors)
        {
            _errors = errors;
        }

        /// <summary>
        /// Lists the validation errors, one per line.
        /// </summary>
        public override string ToString()
        {
            // An empty error list gives an empty string.
            return string.Join(Environment.NewLine, _errors);
        }
    }

    public class GpsSerialPortErrorEventArgs : EventArgs
    {
        public GpsSerialPortErrorEventArgs(Exception error)
        {
            Error = error;
        }

        public Exception Error { get; private set; }
    }
}
