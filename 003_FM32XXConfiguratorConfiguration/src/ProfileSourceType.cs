namespace FM32XXConfigurator.Configuration
{
    /// <summary>
    /// Where the current profile came from; NotLoaded means there is none yet.
    /// </summary>
    public enum ProfileSourceType
    {
        NotLoaded,
        Device,
        File
    }

}
