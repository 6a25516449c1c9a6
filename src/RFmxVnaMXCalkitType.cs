namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies the calibration type.</summary>
    public enum RFmxVnaMXCalkitType
    {
        /// <summary>Configures electronic calibration.</summary>
        Electronic = 0,

        /// <summary>Configures mechanical calibration.</summary>
        Mechanical = 1
    }
}
