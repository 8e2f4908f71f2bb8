namespace FM32XXConfigurator.Configuration
{
    /// <summary>
    /// Where the current profile came from; NoSource means there is none yet.
    /// </summary>
    public enum ProfileSourceType
    {
        NoSource,
        Flash,
        File
    }

}
