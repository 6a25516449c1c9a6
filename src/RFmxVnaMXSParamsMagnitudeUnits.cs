namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies the units of the magnitude of the measurement.</summary>
    public enum RFmxVnaMXSParamsMagnitudeUnits
    {
        /// <summary>dB</summary>
        dB = 0,

        /// <summary>Linear</summary>
        Linear = 1
    }
}
