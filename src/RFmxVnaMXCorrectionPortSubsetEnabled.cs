namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies whether port subset calibration is enabled. If port subset calibration is disabled, all the available ports are calibrated.</summary>
    public enum RFmxVnaMXCorrectionPortSubsetEnabled
    {
        /// <summary>Disables port subset calibration. All the available ports are calibrated.</summary>
        False = 0,

        /// <summary>Enables calibration of only the ports specified in the correction port subset ports property.</summary>
        True = 1
    }
}
