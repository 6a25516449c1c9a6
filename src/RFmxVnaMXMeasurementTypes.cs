namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies the measurements to configure.</summary>
    [System.Flags]
    public enum RFmxVnaMXMeasurementTypes
    {
        /// <summary>
        /// Configures the SParams measurement.
        /// </summary>
        SParams = 1,

        /// <summary>
        /// Configures the Waves measurement.
        /// </summary>
        Waves = 2
    }
}
