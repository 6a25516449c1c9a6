namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies the trace units when the data format is phase.</summary>
    public enum RFmxVnaMXWavesPhaseTraceType
    {
        /// <summary>Wrapped</summary>
        Wrapped = 0,

        /// <summary>Unwrapped</summary>
        Unwrapped = 1
    }
}
