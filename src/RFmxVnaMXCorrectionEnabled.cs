namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies if the calibration of the instrument is enabled </summary>
    public enum RFmxVnaMXCorrectionEnabled
    {
        /// <summary>Disables the calibration of the instrument </summary>
        False = 0,

        /// <summary>Enables the calibration of the instrument </summary>
        True = 1
    }
}
