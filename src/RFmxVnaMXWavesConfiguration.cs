namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>
    /// Represents the configuration of VNA waves.
    /// </summary>
    public sealed class RFmxVnaMXWavesConfiguration : RFmxVnaMXSubObject
    {
        internal RFmxVnaMXWavesConfiguration(RFmxVnaMX session)
            : base(session)
        {
        }

        /// <summary>
        /// Returns whether the waves measurement is enabled.
        /// <para>Units: Boolean.</para>
        /// 
        /// This method might require roundtrips to the device. Use
        /// <see cref="RFmxVnaMXWavesConfiguration.SetMeasurementEnabled"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable waves measurement. Refer to the
        /// <see cref="RFmxVnaMXWaves"/>
        /// topic for more information.
        /// <para>Default value: false</para>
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
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The same pattern as the S-parameter accessors: read lock, selector resolution
                // against the signal name, then a property read.
                returnValue = Session.Properties.GetBool(RFmxVnaMXPropertyId.WavesMeasurementEnabled, resultSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// Configures whether to enable waves measurement.
        /// <para>Units: Boolean.</para>
        /// 
        /// This method might require roundtrips to the device.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable waves measurement. Refer to the
        /// <see cref="RFmxVnaMXWaves"/>
        /// topic for more information.
        /// <para>Default value: false</para>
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
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.SetBool(RFmxVnaMXPropertyId.WavesMeasurementEnabled, resultSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the number of waves measured.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device. Use
        /// <see cref="RFmxVnaMXWavesConfiguration.SetNumberOfWaves"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies the number of waves measured.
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
        public int GetNumberOfWaves(string selectorString, out int value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetInt(RFmxVnaMXPropertyId.WavesNumberOfWaves, resultSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// Configures the number of waves measured.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies the number of waves measured.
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
        public int SetNumberOfWaves(string selectorString, int value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.SetInt(RFmxVnaMXPropertyId.WavesNumberOfWaves, resultSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the receiver for waves setting.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device. Use
        /// <see cref="RFmxVnaMXWavesConfiguration.SetReceiver"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// This configures the receiver analog input channel of the VNA being configured in
        /// the current signal instance. Refer to
        /// <see cref="RFmxVnaMXWaves"/>
        /// topic for more information.
        /// <para>Default value: Receiver</para>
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
        public int GetReceiver(string selectorString, out RFmxVnaMXWavesReceiver value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                returnValue = Session.Properties.GetInt(RFmxVnaMXPropertyId.WavesReceiver, resultSelectorString, out valueRaw);
                // An unchecked cast. An unknown receiver value from the driver is kept as an
                // unnamed enum value.
                value = (RFmxVnaMXWavesReceiver)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// Configures the receiver for waves setting.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// This configures the receiver analog input channel of the VNA being configured in
        /// the current signal instance. Refer to
        /// <see cref="RFmxVnaMXWaves"/>
        /// topic for more information.
        /// <para>Default value: Receiver</para>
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
        public int SetReceiver(string selectorString, RFmxVnaMXWavesReceiver value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Sent as the enum's underlying int value.
                returnValue = Session.Properties.SetInt(RFmxVnaMXPropertyId.WavesReceiver, resultSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the receiver port.
        /// <para>Units: string.</para>
        /// 
        /// This method might require roundtrips to the device. Use
        /// <see cref="RFmxVnaMXWavesConfiguration.SetReceiverPort"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// This property configures the port number whose measurements are applied to the
        /// receiver of the VNA being configured in the current signal instance. Refer to
        /// the
        /// <see cref="RFmxVnaMXWaves"/>
        /// topic for more information.
        /// <para>Default value: port1</para>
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
        public int GetReceiverPort(string selectorString, out string value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetString(RFmxVnaMXPropertyId.WavesReceiverPort, resultSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// Configures the receiver port.
        /// <para>Units: string.</para>
        /// 
        /// This method might require roundtrips to the device.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// This property configures the port number whose measurements are applied to the
        /// receiver of the VNA being configured in the current signal instance. Refer to
        /// the
        /// <see cref="RFmxVnaMXWaves"/>
        /// topic for more information.
        /// <para>Default value: port1</para>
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
        public int SetReceiverPort(string selectorString, string value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A null port is rejected before the driver is called. This runs after the
                // selector check.
                Internal.RFmxVnaMXParameterCheck.ValidateNotNull(value, "value");

                returnValue = Session.Properties.SetString(RFmxVnaMXPropertyId.WavesReceiverPort, resultSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the source port.
        /// <para>Units: string.</para>
        /// 
        /// This method might require roundtrips to the device. Use
        /// <see cref="RFmxVnaMXWavesConfiguration.SetSourcePort"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies the port number whose measurements are applied to the source of the
        /// VNA being configured in the current signal instance. Refer to the
        /// <see cref="RFmxVnaMXWaves"/>
        /// topic for more information.
        /// <para>Default value: port1</para>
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
        public int GetSourcePort(string selectorString, out string value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetString(RFmxVnaMXPropertyId.WavesSourcePort, resultSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// Configures the source port.
        /// <para>Units: string.</para>
        /// 
        /// This method might require roundtrips to the device.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies the port number whose measurements are applied to the source of the
        /// VNA being configured in the current signal instance. Refer to the
        /// <see cref="RFmxVnaMXWaves"/>
        /// topic for more information.
        /// <para>Default value: port1</para>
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
        public int SetSourcePort(string selectorString, string value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A null port is rejected before the driver is called.
                Internal.RFmxVnaMXParameterCheck.ValidateNotNull(value, "value");

                returnValue = Session.Properties.SetString(RFmxVnaMXPropertyId.WavesSourcePort, resultSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the format in which measurement result is retrieved.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device. Use
        /// <see cref="RFmxVnaMXWavesConfiguration.SetFormat"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// This configures the format in which measurement results are obtained. Refer to
        /// the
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
        public int GetFormat(string selectorString, out RFmxVnaMXWavesFormat value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                returnValue = Session.Properties.GetInt(RFmxVnaMXPropertyId.WavesFormat, resultSelectorString, out valueRaw);
                // An unchecked cast from the driver's int.
                value = (RFmxVnaMXWavesFormat)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// Configures the format in which measurement result is retrieved.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// This configures the format in which measurement results are obtained. Refer to
        /// the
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
        public int SetFormat(string selectorString, RFmxVnaMXWavesFormat value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.SetInt(RFmxVnaMXPropertyId.WavesFormat, resultSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the unit of the measurement result.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device. Use
        /// <see cref="RFmxVnaMXWavesConfiguration.SetMagnitudeUnits"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies the unit for the magnitude result. Refer to the
        /// <see cref="RFmxVnaMXWaves"/>
        /// topic for more information.
        /// <para>Default value: Magnitude(dBm)</para>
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
        public int GetMagnitudeUnits(string selectorString, out RFmxVnaMXWavesMagnitudeUnits value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                returnValue = Session.Properties.GetInt(RFmxVnaMXPropertyId.WavesMagnitudeUnits, resultSelectorString, out valueRaw);
                // An unchecked cast from the driver's int.
                value = (RFmxVnaMXWavesMagnitudeUnits)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// Configures the unit of the measurement result.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies the unit for the magnitude result. Refer to the
        /// <see cref="RFmxVnaMXWaves"/>
        /// topic for more information.
        /// <para>Default value: Magnitude(dBm)</para>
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
        public int SetMagnitudeUnits(string selectorString, RFmxVnaMXWavesMagnitudeUnits value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.SetInt(RFmxVnaMXPropertyId.WavesMagnitudeUnits, resultSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the formatting applied to the phase result.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device. Use
        /// <see cref="RFmxVnaMXWavesConfiguration.SetPhaseTraceType"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// This configures the phase trace type. Refer to the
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
        public int GetPhaseTraceType(string selectorString, out RFmxVnaMXWavesPhaseTraceType value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                returnValue = Session.Properties.GetInt(RFmxVnaMXPropertyId.WavesPhaseTraceType, resultSelectorString, out valueRaw);
                // An unchecked cast from the driver's int.
                value = (RFmxVnaMXWavesPhaseTraceType)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// Configures the formatting applied to the phase result.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// This configures the phase trace type. Refer to the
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
        public int SetPhaseTraceType(string selectorString, RFmxVnaMXWavesPhaseTraceType value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.SetInt(RFmxVnaMXPropertyId.WavesPhaseTraceType, resultSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        /// <summary>
        /// Configures the wave.
        /// This method might require roundtrips to the device.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="wave">
        /// Specifies the wave to configure.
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
        /// <para>-1074118656: The argument is invalid.</para>
        /// 
        /// </returns>
        public int ConfigureWave(string selectorString, string wave)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The wave text goes to the implementation as given, with no null check in this
                // method.
                returnValue = Session.Impl.WavesConfigureWave(resultSelectorString, wave);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;

        }
    }
}
