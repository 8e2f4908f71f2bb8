namespace FM32XXConfigurator
{
    /// <summary>
    /// Shows the device's IMEI.
    /// </summary>
    public class ImeiForm : TextForm
    {
        public ImeiForm(string imei)
            : base("IMEI", imei, false)
        {
        }
    }
}
