namespace FM32XXConfigurator.Protocol
{
    /// <summary>
    /// Geofence enter and exit event policy; the values are the single bits packed into
    /// Frame.FrameType.
    /// </summary>
    public enum EventPolicyType
    {
        Disable = 0,
        Enable = 1
    }
}
