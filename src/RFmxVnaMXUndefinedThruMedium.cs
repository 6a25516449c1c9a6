namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies the medium to be used for calibration for undefined thru estimation method.</summary>
    public enum RFmxVnaMXUndefinedThruMedium
    {
        /// <summary>Driver uses the values of the properties that are related to the Coaxial medium for the measurement phase.</summary>
        Coax = 0,

        /// <summary>Driver uses the values of properties that are related to the Waveguide medium for the measurement phase.</summary>
        Waveguide = 1
    }
}
