namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies the units of the magnitude of the measurement.</summary>
    public enum RFmxVnaMXWavesMagnitudeUnits
    {
        /// <summary>dBm</summary>
        dBm = 0,

        /// <summary>dBmV</summary>
        dBmV = 1,

        /// <summary>dBuV</summary>
        dBuV = 2,

        /// <summary>dBmA</summary>
        dBmA = 3,

        /// <summary>Watts</summary>
        W = 4,

        /// <summary>Volts</summary>
        V = 5,

        /// <summary>Amps</summary>
        A = 6
    }
}
