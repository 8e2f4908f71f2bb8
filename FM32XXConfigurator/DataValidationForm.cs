namespace FM32XXConfigurator
{
    /// <summary>
    /// Lists the errors found when the profile was validated.
    /// </summary>
    public class DataValidationForm : TextForm
    {
        public DataValidationForm(string errors)
            : base("Data validation", errors, true)
        {
        }
    }
}
