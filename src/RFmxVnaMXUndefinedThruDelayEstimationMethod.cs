namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies the estimation method to be used to determine the estimated through delay of the Calibration Kit.</summary>
    public enum RFmxVnaMXUndefinedThruDelayEstimationMethod
    {
        /// <summary>Instruct the driver to automatically select the best available estimation method.</summary>
        Auto = 0,

        /// <summary>Specifies that the estimated through delay must be measured using the CalKit S-parameters and the Calkit offset delays. Use this method only if iCalKit section is not available for the Calibration Kit.</summary>
        Measure = 1,

        /// <summary>If the Calibration Kit has delay parameter DTLD defined in the iCalKit section, the through delay is set to the DTLD value and the adapter delay is set to 0. If the delay parameter is not defined in the iCalKit section, driver returns an error.</summary>
        DefinedThru = 2,

        /// <summary>Specifies that the estimated through delay input data is explicitly specified by the user.</summary>
        User = 3
    }
}
