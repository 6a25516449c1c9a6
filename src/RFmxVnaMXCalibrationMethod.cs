namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies the calibration method.</summary>
    public enum RFmxVnaMXCalibrationMethod
    {
        /// <summary>Configures Short-Open-Load calibration.</summary>
        Sol = 0,

        /// <summary>Configures Short-Open-Load-Thru calibration.</summary>
        Solt = 1
    }
}
