namespace FM32XXConfigurator.Common
{
    /// <summary>
    /// Global parameters of the device, edited by GlobalParametersForm through its Parameters member.
    /// </summary>
    public class GlobalParameters
    {
        public GlobalParameters()
        {
            Parameters = new GlobalParameterValues();
        }

        public GlobalParameterValues Parameters { get; set; }

        /// <summary>
        /// A new instance holding the default values on every read.
        /// </summary>
        public static GlobalParameters Default
        {
            get
            {
                return new GlobalParameters();
            }
        }
    }

    /// <summary>
    /// The values GlobalParametersForm binds; a new instance holds the defaults.
    /// </summary>
    public class GlobalParameterValues
    {
        public GlobalParameterValues()
        {
            SIM_PIN = string.Empty;
            REC_REFR_TMO = 60;
        }

        /// <summary>
        /// 0 sends the newest records first, 1 the oldest first.
        /// </summary>
        public byte RecordSearch { get; set; }

        public string SIM_PIN { get; set; }

        /// <summary>
        /// Record refresh timeout in seconds.
        /// </summary>
        public int REC_REFR_TMO { get; set; }
    }
}
