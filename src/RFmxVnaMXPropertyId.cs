namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies the VnaMX property ID.</summary>
    public enum RFmxVnaMXPropertyId
    {
        /// <summary>
        /// Specifies a comma-separated list of the start, stop, and center frequencies
        /// of the frequency span of a single sweep.
        /// <para>
        /// Units are Hz.
        /// </para>
        /// </summary>
        FrequencyList = 13631490,

        /// <summary>
        /// Specifies the power level of the port.
        /// </summary>
        PowerLevel = 13631491,

        /// <summary>
        /// Specifies the IF bandwidth of the analyzer in Hz.
        /// </summary>
        IFBandwidth = 13631492,

        /// <summary>
        /// Specifies the measurement intervals between frequency sweep in seconds.
        /// </summary>
        SweepDelay = 13631493,

        /// <summary>
        /// Specifies the integration time of the instrument for each frequency point in seconds.
        /// </summary>
        DwellTime = 13631494,

        /// <summary>
        /// Sets the attenuation value of the test receiver in decibels.
        /// </summary>
        TestReceiverAttenuation = 13631498,

        /// <summary>
        /// Specifies whether to enable averaging for measurements driven by IVI VNA driver's attributes.
        /// </summary>
        AveragingEnabled = 13631495,

        /// <summary>
        /// Specifies the number of averages for measurements driven by IVI VNA driver's attributes.
        /// </summary>
        AveragingCount = 13631496,

        /// <summary>
        /// Enables or disables calibration of the instrument driven by IVI VNA driver's attributes.
        /// </summary>
        CorrectionEnabled = 13631499,

        /// <summary>
        /// Specifies whether the CorrectionPortSubsetPorts is enabled for the measurements driven by IVI VNA driver's attributes.
        /// </summary>
        CorrectionPortSubsetEnabled = 13631502,

        /// <summary>
        /// Specifies the subset of ports to be calibrated for measurements driven by IVI VNA driver's attributes.
        /// </summary>
        CorrectionPortSubsetPorts = 13631503,

        /// <summary>
        /// Specifies a list of output ports on which calibration is performed for measurements driven by IVI VNA driver's attributes.
        /// </summary>
        CalibrationPorts = 13631504,

        /// <summary>
        /// Specifies the type of VNA CalKit used for calibration for measurements driven by IVI VNA driver's attributes.
        /// </summary>
        ConnectorType = 13631505,

        /// <summary>
        /// Specifies the resource name of the electronic calibration modules for measurements driven by IVI VNA driver's attributes.
        /// </summary>
        CalkitElectronicResourceName = 13631507,

        /// <summary>
        /// Specifies the method used to calibrate the instrument for measurements driven by IVI VNA driver's attributes. 
        /// </summary>
        CalibrationMethod = 13631509,

        /// <summary>
        /// Specifies whether to perform the SParams measurement.
        /// </summary>
        SParamsMeasurementEnabled = 13635584,

        /// <summary>
        /// Specifies the total number of s-parameters to be measured.
        /// </summary>
        SParamsNumberOfSParameters = 13635586,

        /// <summary>
        /// Specifies the receiver port for the SParams measurement.
        /// </summary>
        SParamsReceiverPort = 13635587,

        /// <summary>
        /// Specifies the source port for the SParams measurement.
        /// </summary>
        SParamsSourcePort = 13635588,

        /// <summary>
        /// Specifies the format of the measurement.
        /// </summary>
        SParamsFormat = 13635589,

        /// <summary>
        /// Specifies the units of the magnitude of the measurement.
        /// </summary>
        SParamsMagnitudeUnits = 13635590,

        /// <summary>
        /// Specifies the trace units when the data format is phase.
        /// </summary>
        SParamsPhaseTraceType = 13635591,

        /// <summary>
        /// Specifies whether to perform the Waves measurement.
        /// </summary>
        WavesMeasurementEnabled = 13639680,

        /// <summary>
        /// Specifies the total number of waves to be measured.
        /// </summary>
        WavesNumberOfWaves = 13639682,

        /// <summary>
        /// Specifies the wave receiver for the Waves measurement.
        /// </summary>
        WavesReceiver = 13639683,

        /// <summary>
        /// Specifies the receiver port for the Waves measurement.
        /// </summary>
        WavesReceiverPort = 13639684,

        /// <summary>
        /// Specifies the source port for the Waves measurement.
        /// </summary>
        WavesSourcePort = 13639685,

        /// <summary>
        /// Specifies the format of the measurement.
        /// </summary>
        WavesFormat = 13639686,

        /// <summary>
        /// Specifies the units of the magnitude of the measurement.
        /// </summary>
        WavesMagnitudeUnits = 13639687,

        /// <summary>
        /// Specifies the trace units when the data format is phase.
        /// </summary>
        WavesPhaseTraceType = 13639688,

        /// <summary>
        /// Specifies the timeout in milliseconds for fetching the IQ values of the acquired waveforms. 
        /// </summary>
        ResultFetchTimeout = 13680640
    }
}
