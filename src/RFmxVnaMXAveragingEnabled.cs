namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies whether to enable averaging.</summary>
    public enum RFmxVnaMXAveragingEnabled
    {
        /// <summary>Disables averaging.</summary>
        False = 0,

        /// <summary>Enables averaging.</summary>
        True = 1
    }
}
