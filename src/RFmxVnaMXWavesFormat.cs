namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies the format of the measurement.</summary>
    public enum RFmxVnaMXWavesFormat
    {
        /// <summary>Magnitude</summary>
        Magnitude = 0,

        /// <summary>Phase</summary>
        Phase = 1,

        /// <summary>Complex</summary>
        Complex = 2
    }
}
