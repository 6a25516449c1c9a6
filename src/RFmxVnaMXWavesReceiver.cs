namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies the wave receiver for the Waves measurement.</summary>
    public enum RFmxVnaMXWavesReceiver
    {
        /// <summary>Test receiver</summary>
        Test = 0,

        /// <summary>Reference receiver</summary>
        Reference = 1
    }
}
