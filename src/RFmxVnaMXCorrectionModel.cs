namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies the number of error terms used to calibrate the instrument.</summary>
    public enum RFmxVnaMXCorrectionModel
    {
        /// <summary>Uses 8-term error model to calibrate the instrument.</summary>
        EightTerm = 0,

        /// <summary> Uses 10-term error model to calibrate the instrument.</summary>
        TenTerm = 1
    }
}
