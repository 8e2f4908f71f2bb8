namespace FM32XXConfigurator.Common
{
    /// <summary>
    /// Outcome of ProfileReader.ReadFile.
    /// </summary>
    public enum ProfileReaderResult
    {
        Succesfull,
        FileNotRecognized,
        DataEmpty
    }
}
