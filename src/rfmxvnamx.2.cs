using System;
using System.Globalization;
using System.ComponentModel;
using NationalInstruments;

namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>
    /// Base class for the objects that belong to an RFmxVnaMX session.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class RFmxVnaMXSubObject
    {
        /// <summary>
        /// The owning session, set once at construction. Every configuration and result call goes
        /// through its lock, selector handling and property access.
        /// </summary>
        private RFmxVnaMX _session;

        internal RFmxVnaMX Session { get { return _session; } }

        /// <summary>
        /// Sub-objects are created only inside the library, so each is tied to one session for its
        /// whole lifetime.
        /// </summary>
        internal RFmxVnaMXSubObject(RFmxVnaMX session)
        {
            _session = session;
        }
    }
}

namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>
    /// Represents the S-Parameters.
    /// </summary>
    public sealed class RFmxVnaMXSParams : RFmxVnaMXSubObject
    {
        private RFmxVnaMXSParamsConfiguration _sParamsConfiguration;
        private RFmxVnaMXSParamsResults _sParamsResults;
        /// <summary>
        /// Both halves share the same session. Settings written through Configuration are therefore
        /// the ones Results read back.
        /// </summary>
        internal RFmxVnaMXSParams(RFmxVnaMX session)
            : base(session)
        {
            _sParamsConfiguration = new RFmxVnaMXSParamsConfiguration(session);
            _sParamsResults = new RFmxVnaMXSParamsResults(session);
        }

        public RFmxVnaMXSParamsConfiguration Configuration { get { return _sParamsConfiguration; } }

        public RFmxVnaMXSParamsResults Results { get { return _sParamsResults; } }

    }
}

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

namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>
    /// Represents the S-Parameters results.
    /// </summary>
    public sealed class RFmxVnaMXSParamsResults : RFmxVnaMXSubObject
    {
        internal RFmxVnaMXSParamsResults(RFmxVnaMX session)
            : base(session)
        {
        }

        /// <summary>
        /// Fetches the S-Parameter data.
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
        /// Returns the real S-Parameter data. Refer to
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
        public int FetchRealData(string selectorString, double timeout, ref float[] realData)
        {


            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The array is passed by ref, so the implementation may replace it with one of a
                // different length. Callers should read the array after the call rather than keep
                // a reference to the old one.
                returnValue = Session.Impl.SParamsFetchRealData(resultSelectorString, timeout, ref realData);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;

        }

        /// <summary>
        /// Fetches the S-Parameter complex data.
        /// <para>Result Unit: Units are defined by magnitude and phase trace type configuration.</para>
        /// 
        /// </summary>
        /// <param name="selectorString">
        /// Indicates the name of the selectors used in the analysis.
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
        /// Returns the complex S-Parameter data. Refer to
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
        public int FetchComplexData(string selectorString, double timeout, ref ComplexSingle[] complexData)
        {


            int returnValue;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();

                string resultSelectorString = Internal.RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Passed by ref, like the real data, so the array the caller sees afterwards may
                // be a different instance.
                returnValue = Session.Impl.SParamsFetchComplexData(resultSelectorString, timeout, ref complexData);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return returnValue;

        }

    }
}


namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>
    /// Represents the VNA waves.
    /// </summary>
    public sealed class RFmxVnaMXWaves : RFmxVnaMXSubObject
    {
        private RFmxVnaMXWavesConfiguration _wavesConfiguration;
        private RFmxVnaMXWavesResults _wavesResults;
        /// <summary>
        /// Builds the configuration and result objects around one shared session, as for
        /// S-parameters.
        /// </summary>
        internal RFmxVnaMXWaves(RFmxVnaMX session)
            : base(session)
        {
            _wavesConfiguration = new RFmxVnaMXWavesConfiguration(session);
            _wavesResults = new RFmxVnaMXWavesResults(session);
        }

        public RFmxVnaMXWavesConfiguration Configuration { get { return _wavesConfiguration; } }

        public RFmxVnaMXWavesResults Results { get { return _wavesResults; } }

    }
}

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
namespace NationalInstruments.RFmx.VnaMX.Internal
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resource()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on first use. The check is not locked, so two threads may each build a
                // manager. Both look up the same resource set, and the later assignment is the one
                // kept.
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NationalInstruments.RFmx.VnaMX.Internal.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                // While this is null, ResourceManager.GetString uses the current UI culture of the
                // calling thread.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        /// <summary>
        /// Each of these string properties looks up the named entry in the embedded resource. The
        /// value follows Culture at the moment of the call.
        /// </summary>
        internal static string xArgumentNull
        {
            get
            {
                return ResourceManager.GetString("xArgumentNull", resourceCulture);
            }
        }
        internal static string xArraySizeMismatch
        {
            get
            {
                return ResourceManager.GetString("xArraySizeMismatch", resourceCulture);
            }
        }
        internal static string xEmptySignalName
        {
            get
            {
                return ResourceManager.GetString("xEmptySignalName", resourceCulture);
            }
        }
        internal static string xErrorCode
        {
            get
            {
                return ResourceManager.GetString("xErrorCode", resourceCulture);
            }
        }
        internal static string xExceptionMessagePrefix
        {
            get
            {
                return ResourceManager.GetString("xExceptionMessagePrefix", resourceCulture);
            }
        }
        internal static string xInvalidArgument
        {
            get
            {
                return ResourceManager.GetString("xInvalidArgument", resourceCulture);
            }
        }
        internal static string xInvalidSelectorString
        {
            get
            {
                return ResourceManager.GetString("xInvalidSelectorString", resourceCulture);
            }
        }
        internal static string xObjectDisposed
        {
            get
            {
                return ResourceManager.GetString("xObjectDisposed", resourceCulture);
            }
        }
    }
}
namespace NationalInstruments.RFmx.VnaMX.Internal
{
    internal static class RFmxVnaMXBuildStringUtility
    {
        /// <summary>
        /// Stands in for a number of -1 in AppendNumber, so "segment" with -1 becomes
        /// "segment::all".
        /// </summary>
        private const string AllNumberString = "::all";

        private static string SignalNamePrefix = "signal::";
        private static string ResultNamePrefix = "result::";

        private const string SegmentNumberPrefix = "segment";
        private const string SParameterNumberPrefix = "sparam";
        private const string WavesNumberPrefix = "wave";
        private const string PortStringPrefix = "port::";
        private const string CalstepNumberPrefix = "calstep";

        /// <summary>
        /// Read-only view of the signal prefix for callers outside this class. The field itself is
        /// only read inside this class.
        /// </summary>
        internal static string SignalStringPrefix { get { return SignalNamePrefix; } }

        /// <summary>
        /// Joins the signal name and selector with a slash under the "signal::" prefix. Example:
        /// ("sig", "port::port1") gives "signal::sig/port::port1", and ("sig", "") gives
        /// "signal::sig".
        /// </summary>
        internal static string PrependSignalString(string signalName, string selectorString)
        {
            System.Text.StringBuilder signalString = new System.Text.StringBuilder();
            if (!string.IsNullOrEmpty(signalName) && !string.IsNullOrEmpty(selectorString))
            {
                // prepend signal name
                signalString.AppendFormat("{0}{1}/{2}", SignalNamePrefix, signalName, selectorString);
            }
            else if (!string.IsNullOrEmpty(signalName))
            {
                // prepend signal name
                signalString.AppendFormat("{0}{1}", SignalNamePrefix, signalName);
            }
            else
            {
                // Without a signal name the selector is passed through unchanged. A null selector
                // appends nothing, so the result is then an empty string.
                signalString.Append(selectorString);
            }

            return signalString.ToString();
        }

        /// <summary>
        /// Adds the "result::" prefix unless it is already there, so the prefix is never doubled.
        /// Example: "r1" gives "result::r1". "Result::r1" is kept as is because the check ignores
        /// case. Null or empty input gives an empty string.
        /// </summary>
        internal static string BuildResultString(string resultName)
        {
            System.Text.StringBuilder resultNameString = new System.Text.StringBuilder();
            if (!string.IsNullOrEmpty(resultName))
            {
                if (resultName.StartsWith(ResultNamePrefix, StringComparison.OrdinalIgnoreCase))
                {
                    resultNameString.Append(resultName);
                }
                else
                {
                    resultNameString.AppendFormat("{0}{1}", ResultNamePrefix, resultName);
                }
            }

            return resultNameString.ToString();
        }

        /// <summary>
        /// Example: ("signal::s", 3) gives "signal::s/segment3", and ("", -1) gives "segment::all".
        /// </summary>
        internal static String BuildSegmentString(String selectorString, int segmentNumber)
        {
            return AppendNumber(SegmentNumberPrefix, segmentNumber, selectorString);
        }

        /// <summary>
        /// Builds "sparamN" under the selector, or "sparam::all" for -1.
        /// </summary>
        internal static String BuildSParameterString(String selectorString, int sParameterNumber)
        {
            return AppendNumber(SParameterNumberPrefix, sParameterNumber, selectorString);
        }

        /// <summary>
        /// Builds "waveN" under the selector, or "wave::all" for -1.
        /// </summary>
        internal static String BuildWavesString(String selectorString, int wavesNumber)
        {
            return AppendNumber(WavesNumberPrefix, wavesNumber, selectorString);
        }

        /// <summary>
        /// Adds "port::" to the port name unless it already has it, ignoring case, and puts it
        /// under the selector when one is given. Example: ("", "port1") gives "port::port1", and
        /// ("sparam0", "PORT::port2") gives "sparam0/PORT::port2". The port string must not be
        /// null, because StartsWith is called on it in both branches.
        /// </summary>
        internal static String BuildPortString(String selectorString, String portString)
        {
            System.Text.StringBuilder portStringBuilder = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(selectorString))
            {
                if (portString.StartsWith(PortStringPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    portStringBuilder.Append(portString);
                }
                else
                {
                    portStringBuilder.AppendFormat("{0}{1}", PortStringPrefix, portString);
                }
            }
            else
            {
                if (portString.StartsWith(PortStringPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    portStringBuilder.AppendFormat("{0}/{1}", selectorString, portString);
                }
                else
                {
                    portStringBuilder.AppendFormat("{0}/{1}{2}", selectorString, PortStringPrefix, portString);
                }
            }

            return portStringBuilder.ToString();
        }

        /// <summary>
        /// Builds "calstepN" under the selector, or "calstep::all" for -1.
        /// </summary>
        internal static String BuildCalstepString(String selectorString, int calstepNumber)
        {
            return AppendNumber(CalstepNumberPrefix, calstepNumber, selectorString);
        }

        /// <summary>
        /// Only -1 maps to "::all". Other negative numbers are printed as they are, for example -2
        /// gives "segment-2". A null or empty selector gives the bare prefix and number, with no
        /// leading slash.
        /// </summary>
        private static String AppendNumber(String prefix, int number, String selector)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

            String numberString;

            if (number == -1)
            {
                numberString = AllNumberString;
            }
            else
            {
                // Invariant culture keeps the digits and sign free of local number formatting, so
                // the selector text is the same on every machine.
                numberString = number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            if (string.IsNullOrEmpty(selector))
            {
                stringBuilder.AppendFormat("{0}{1}", prefix, numberString);
            }
            else
            {
                stringBuilder.AppendFormat("{0}/{1}{2}", selector, prefix, numberString);
            }

            return stringBuilder.ToString();
        }
    }
}
