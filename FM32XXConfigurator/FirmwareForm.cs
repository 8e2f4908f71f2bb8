namespace FM32XXConfigurator
{
    /// <summary>
    /// Shows the device's firmware version.
    /// </summary>
    public class FirmwareForm : TextForm
    {
        public FirmwareForm(string firmwareVersion)
            : base("Firmware version", firmwareVersion, false)
        {
        }
    }
}
