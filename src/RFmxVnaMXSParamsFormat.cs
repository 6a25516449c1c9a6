namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies which format of s-parameter measurement to be performed. </summary>
    public enum RFmxVnaMXSParamsFormat
    {
        /// <summary>Magnitude</summary>
        Magnitude = 0,

        /// <summary>Phase</summary>
        Phase = 1,

        /// <summary>Complex</summary>
        Complex = 2
    }
}
