namespace FM32XXConfigurator.Common
{
    /// <summary>
    /// IO.Enable values; the IO page offers Disabled and Enabled, and names each member through
    /// its IOEnableValue_n resource.
    /// </summary>
    public enum IOEnableValue : byte
    {
        Disabled = 0,
        Enabled = 1,
        StateChanged = 2
    }

    /// <summary>
    /// IO.Priority values, the same keys as the geofence priorities.
    /// </summary>
    public enum IOPriority : byte
    {
        Low = 0,
        High = 1,
        Panic = 2
    }

    /// <summary>
    /// IO.Operand values.
    /// </summary>
    public enum IOOperand : byte
    {
        OnRangeExit = 0,
        OnRangeEntrance = 1,
        OnBoth = 2,
        Monitoring = 3,
        Hysteresis = 4
    }
}
