namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>
    /// Represents the configuration of S-Parameters.
    /// </summary>
    public sealed class RFmxVnaMXSParamsConfiguration : RFmxVnaMXSubObject
    {
        internal RFmxVnaMXSParamsConfiguration(RFmxVnaMX session)
            : base(session)
        {
        }

        /// <summary>
        /// Returns whether the S-Parameter measurement is enabled.
        /// <para>Units: Boolean.</para>
        /// 
        /// This method might require roundtrips to the device. Use
        /// <see cref="RFmxVnaMXSParamsConfiguration.SetMeasurementEnabled"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable scattering parameter measurement. Refer to the
        /// <see cref="RFmxVnaMXSParams"/>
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
                // The read lock lets many configuration and fetch calls on this session run at the
                // same time. It is held across both the selector check and the device access, so
                // neither runs without it.
                Session.SessionFunctionLock.EnterReadLock();

                // The caller's selector is validated and combined with the session's signal
                // configuration name. Every property access below therefore addresses this signal
                // and not the bare selector.
                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                returnValue = Session.Properties.GetBool(RFmxVnaMXPropertyId.SParamsMeasurementEnabled, resultSelectorString, out value);
            }
            finally
            {
                // The lock is released in finally, so a selector validation exception or a driver
                // exception still frees it.
                Session.SessionFunctionLock.ExitReadLock();
            }
            // The status code is returned, not thrown. A negative value means the call failed, and
            // the out value should then not be relied on.
            return returnValue;
        }

        /// <summary>
        /// Configures whether to enable S-Parameter measurement.
        /// <para>Units: Boolean.</para>
        /// 
        /// This method might require roundtrips to the device.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies whether to enable scattering parameter measurement. Refer to the
        /// <see cref="RFmxVnaMXSParams"/>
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
                // Set methods also take only the read lock, like the get methods. The write goes
                // to the driver's property store for the resolved selector.
                returnValue = Session.Properties.SetBool(RFmxVnaMXPropertyId.SParamsMeasurementEnabled, resultSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the number of S-Parameters measured.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device. Use
        /// <see cref="RFmxVnaMXSParamsConfiguration.SetNumberOfSParameters"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies the number of S-Parameters measured.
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
        public int GetNumberOfSParameters(string selectorString, out int value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is returned as the driver reports it. No range check is made here.
                returnValue = Session.Properties.GetInt(RFmxVnaMXPropertyId.SParamsNumberOfSParameters, resultSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// Configures the number of S-Parameters measured.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies the number of S-Parameters measured.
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
        public int SetNumberOfSParameters(string selectorString, int value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is passed through without a range check. Any rejection shows up only
                // in the returned status code.
                returnValue = Session.Properties.SetInt(RFmxVnaMXPropertyId.SParamsNumberOfSParameters, resultSelectorString, value);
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
        /// <see cref="RFmxVnaMXSParamsConfiguration.SetReceiverPort"/>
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
        /// <see cref="RFmxVnaMXSParams"/>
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
                // Port names are plain strings, such as the documented default "port1". They are
                // returned exactly as the driver reports them.
                returnValue = Session.Properties.GetString(RFmxVnaMXPropertyId.SParamsReceiverPort, resultSelectorString, out value);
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
        /// <see cref="RFmxVnaMXSParams"/>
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
                // selector check, so an invalid selector is reported first.
                Internal.RFmxVnaMXParameterCheck.ValidateNotNull(value, "value");

                returnValue = Session.Properties.SetString(RFmxVnaMXPropertyId.SParamsReceiverPort, resultSelectorString, value);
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
        /// <see cref="RFmxVnaMXSParamsConfiguration.SetSourcePort"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies the port number whose measurements are applied to the source of the
        /// VNA being configured in the current signal instance. Refer to the
        /// <see cref="RFmxVnaMXSParams"/>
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
                returnValue = Session.Properties.GetString(RFmxVnaMXPropertyId.SParamsSourcePort, resultSelectorString, out value);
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
        /// <see cref="RFmxVnaMXSParams"/>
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
                // A null port is rejected before the driver is called. An empty string is not
                // rejected here.
                Internal.RFmxVnaMXParameterCheck.ValidateNotNull(value, "value");

                returnValue = Session.Properties.SetString(RFmxVnaMXPropertyId.SParamsSourcePort, resultSelectorString, value);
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
        /// <see cref="RFmxVnaMXSParamsConfiguration.SetFormat"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies the format in which measurement results are obtained. Refer to the
        /// <see cref="RFmxVnaMXSParams"/>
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
        public int GetFormat(string selectorString, out RFmxVnaMXSParamsFormat value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                // The format is stored in the driver as an int and converted to the enum
                // afterwards.
                returnValue = Session.Properties.GetInt(RFmxVnaMXPropertyId.SParamsFormat, resultSelectorString, out valueRaw);
                // The cast does not check that the int is a defined member. An unknown driver
                // value becomes an unnamed enum value rather than an exception.
                value = (RFmxVnaMXSParamsFormat)valueRaw;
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
        /// Specifies the format in which measurement results are obtained. Refer to the
        /// <see cref="RFmxVnaMXSParams"/>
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
        public int SetFormat(string selectorString, RFmxVnaMXSParamsFormat value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is sent as its underlying int. Its numeric values must match what the
                // driver expects for this property.
                returnValue = Session.Properties.SetInt(RFmxVnaMXPropertyId.SParamsFormat, resultSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the unit of measurement result.
        /// <para>Units: unitless.</para>
        /// 
        /// This method might require roundtrips to the device. Use
        /// <see cref="RFmxVnaMXSParamsConfiguration.SetMagnitudeUnits"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies the unit for the magnitude result. Refer to the
        /// <see cref="RFmxVnaMXSParams"/>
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
        public int GetMagnitudeUnits(string selectorString, out RFmxVnaMXSParamsMagnitudeUnits value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                returnValue = Session.Properties.GetInt(RFmxVnaMXPropertyId.SParamsMagnitudeUnits, resultSelectorString, out valueRaw);
                // An unchecked cast, as for the format. A value outside the enum's members is
                // passed through.
                value = (RFmxVnaMXSParamsMagnitudeUnits)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }

        /// <summary>
        /// Configures the unit of measurement result.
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
        /// <see cref="RFmxVnaMXSParams"/>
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
        public int SetMagnitudeUnits(string selectorString, RFmxVnaMXSParamsMagnitudeUnits value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Sent as the enum's underlying int value.
                returnValue = Session.Properties.SetInt(RFmxVnaMXPropertyId.SParamsMagnitudeUnits, resultSelectorString, (int)value);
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
        /// <see cref="RFmxVnaMXSParamsConfiguration.SetPhaseTraceType"/>
        /// , which is the complementary configuration method, to preconfigure the value.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="value">
        /// Specifies the phase trace type. Refer to the
        /// <see cref="RFmxVnaMXSParams"/>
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
        public int GetPhaseTraceType(string selectorString, out RFmxVnaMXSParamsPhaseTraceType value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                returnValue = Session.Properties.GetInt(RFmxVnaMXPropertyId.SParamsPhaseTraceType, resultSelectorString, out valueRaw);
                // An unchecked cast from the driver's int.
                value = (RFmxVnaMXSParamsPhaseTraceType)valueRaw;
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
        /// Specifies the phase trace type. Refer to the
        /// <see cref="RFmxVnaMXSParams"/>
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
        public int SetPhaseTraceType(string selectorString, RFmxVnaMXSParamsPhaseTraceType value)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Sent as the enum's underlying int value.
                returnValue = Session.Properties.SetInt(RFmxVnaMXPropertyId.SParamsPhaseTraceType, resultSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
        /// <summary>
        /// Configures the scattering parameter.
        /// This method might require roundtrips to the device.
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
        /// 
        /// </param>
        /// <param name="sParameter">
        /// Specifies the scattering parameter to configure.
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
        public int ConfigureSParameter(string selectorString, string sParameter)
        {
            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The S-parameter text goes to the implementation as given. Unlike the port
                // setters, this method makes no null check of its own.
                returnValue = Session.Impl.SParamsConfigureSParameter(resultSelectorString, sParameter);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;

        }
    }
}
