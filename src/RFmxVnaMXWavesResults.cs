using NationalInstruments;

namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>
    /// Represents the VNA waves results.
    /// </summary>
    public sealed class RFmxVnaMXWavesResults : RFmxVnaMXSubObject
    {
        internal RFmxVnaMXWavesResults(RFmxVnaMX session)
            : base(session)
        {
        }

        /// <summary>
        /// Fetches the waves data.
        /// <para>Result Unit: Units are defined by magnitude unit configuration.</para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="timeout">
        /// Specifies the timeout in seconds for fetching the measurement. If you set
        /// timeout to <B>-1</B>, this method waits until the result is available. If you
        /// specify 0, this method checks and returns the result immediately; if the result
        /// is not available, the method returns an error. If you specify a positive value,
        /// but the timeout elapses before the measurement is complete, the method returns
        /// an error.
        /// </param>
        /// <param name="realData">
        /// Returns the real waves data. Refer to
        /// <see cref="RFmxVnaMXWaves"/>
        /// topic for more information.
        /// </param>
        /// <returns>
        /// Returns the status code of the operation; a negative number if the call fails.
        /// 
        /// <para>Error Codes:
        /// </para>
        /// <para>-1074110283: Driver is in invalid state.</para>
        /// <para>-1074097904: Failed to retrieve instrument capabilities.</para>
        /// <para>-239777: The specified operation is not supported by the device.</para>
        /// <para>-239476: Failed to write to an instrument.</para>
        /// </returns>
        public int FetchRealData(string selectorString, double timeout, ref float[] realData)
        {


            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The array is passed by ref, so the implementation may hand back a different
                // array.
                returnValue = Session.Impl.WavesFetchRealData(resultSelectorString, timeout, ref realData);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;

        }

        /// <summary>
        /// Fetches the waves complex data.
        /// <para>Result Unit: Units are defined by magnitude and phase trace type configuration.</para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="timeout">
        /// Specifies the timeout in seconds for fetching the measurement. If you set
        /// timeout to <B>-1</B>, this method waits until the result is available. If you
        /// specify 0, this method checks and returns the result immediately; if the result
        /// is not available, the method returns an error. If you specify a positive value,
        /// but the timeout elapses before the measurement is complete, the method returns
        /// an error.
        /// </param>
        /// <param name="complexData">
        /// Returns the complex waves data. Refer to
        /// <see cref="RFmxVnaMXWaves"/>
        /// topic for more information.
        /// </param>
        /// <returns>
        /// Returns the status code of the operation; a negative number if the call fails.
        /// 
        /// <para>Error Codes:
        /// </para>
        /// <para>-1074110283: Driver is in invalid state.</para>
        /// <para>-1074097904: Failed to retrieve instrument capabilities.</para>
        /// <para>-239777: The specified operation is not supported by the device.</para>
        /// <para>-239476: Failed to write to an instrument.</para>
        /// </returns>
        public int FetchComplexData(string selectorString, double timeout, ref ComplexSingle[] complexData)
        {


            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The array is passed by ref, so the implementation may hand back a different
                // array.
                returnValue = Session.Impl.WavesFetchComplexData(resultSelectorString, timeout, ref complexData);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;

        }

    }
}
