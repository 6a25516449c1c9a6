using NationalInstruments.RFmx.InstrMX;
using System;
using System.ComponentModel;
using System.Security;
using System.Threading;
using NationalInstruments.RFmx.VnaMX.Internal;

namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Represents a handle to RFmx VNA Signal configuration.</summary>
    public sealed class RFmxVnaMX : ISignalConfiguration, IDisposable
    {
        /// <summary>
        /// Fixed at construction; Dispose compares it with DefaultSignalName to choose between
        /// local-only disposal and a driver-side delete.
        /// </summary>
        private string _signalConfigurationName;
        private RFmxVnaMXImpl _impl;
        private RFmxVnaMXProperties _properties;
        /// <summary>
        /// Written only inside Dispose(bool) under the write lock. The IsDisposed getter reads it
        /// without locking.
        /// </summary>
        private bool _isDisposed;
        private ReaderWriterLockSlim _sessionFunctionLock;
        private RFmxInstrMX _instrSession;
        private RFmxVnaMXSParams _sParams;
        private RFmxVnaMXWaves _waves;

        /// <summary>Default signal configuration name of VNA signal.</summary>
        internal static string DefaultSignalName = String.Empty;

        /// <summary>Default signal configuration name for VNA to be displayed to the user.</summary>
        internal static string DefaultSignalNameUserVisible = "default@VNA";

        internal RFmxVnaMX(RFmxInstrMX instrSession, string signalConfigurationName, bool cloning)
        {
            _instrSession = instrSession;
            _signalConfigurationName = signalConfigurationName;
            // Impl is built before InitializeAttributes runs, and it receives this. So its
            // constructor must not touch SessionFunctionLock, Properties, SParams or Waves, which
            // are still null at that point.
            _impl = new RFmxVnaMXImpl(this, instrSession, signalConfigurationName, cloning);
            InitializeAttributes();
        }

        private void InitializeAttributes()
        {
            // Recursion support is required. DeleteSignalConfiguration holds the write lock while
            // Dispose(bool) takes it again, and Dispose(true) reads Impl while the lock is held.
            _sessionFunctionLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
            _properties = new RFmxVnaMXProperties(this);
            _sParams = new RFmxVnaMXSParams(this);
            _waves = new RFmxVnaMXWaves(this);
        }

        /// <summary>
        /// Every public operation holds this lock in read mode, including the setters and the
        /// Initiate, Commit and calibration calls. Those calls therefore do not exclude one
        /// another; the lock only keeps them from overlapping with delete and dispose, which take
        /// it in write mode.
        /// </summary>
        internal ReaderWriterLockSlim SessionFunctionLock
        {
            get
            {
                return _sessionFunctionLock;
            }
        }

        /// <summary>Gets an internal object.</summary>
        /// <value>RFmxVnaMX</value>
        internal RFmxVnaMXImpl Impl
        {
            // This is the disposal guard for every call routed through Impl. After Dispose, those
            // calls throw instead of reaching the driver. Properties, SParams and Waves have no
            // such check.
            get
            {
                ThrowIfDisposed();
                return _impl;
            }
        }

        /// <summary>Gets the properties.</summary>
        /// <value>RFmxVnaMXProperties</value>
        internal RFmxVnaMXProperties Properties
        {
            get
            {
                return _properties;
            }
        }

        /// <inheritdoc/>
        public string SignalConfigurationName
        {
            [SecurityCritical]
            get
            {
                return _signalConfigurationName;
            }
        }

        /// <inheritdoc/>
        public Type SignalConfigurationType
        {
            [SecurityCritical]
            get
            {
                return typeof(RFmxVnaMX);
            }
        }

        /// <summary>Gets the S-Parameter related class object.</summary>
        /// <value>RFmxVnaMXSParams</value>
        public RFmxVnaMXSParams SParams
        {
            get
            {
                return _sParams;
            }
        }

        /// <summary>Gets the Waves related class object.</summary>
        /// <value>RFmxVnaMXWaves</value>
        public RFmxVnaMXWaves Waves
        {
            get
            {
                return _waves;
            }
        }

        /// <summary>Gets the frequencies at which data is acquired. The unit is Hz. This control also inherits the singleton, IFFT, list, or segmented list frequency settings defined in the Frequency Axis Control.</summary>
        /// <remarks> <para><b>Valid Values:</b> An array of increasing values for DOC, VSA, VSG, OFDMA, EDMG, TriggerTime, PowerReverse, and PowerPulsed measurements.</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies an array of increasing values. Set this parameter to an array of doubles.</param>

        public int GetFrequencyList(string selectorString, ref double[] value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                // Every call validates the selector against this signal's name before touching a
                // property. An invalid selector fails here, before the property is read.
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // value is passed by ref, so the call can replace the caller's array rather than
                // only fill it.
                error = Properties.GetDoubleArray(RFmxVnaMXPropertyId.FrequencyList, updatedSelector, ref value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the frequencies at which data is acquired. The unit is Hz. This control also inherits the singleton, IFFT, list, or segmented list frequency settings defined in the Frequency Axis Control.</summary>
        /// <remarks> <para><b>Valid Values:</b> An array of increasing values for DOC, VSA, VSG, OFDMA, EDMG, TriggerTime, PowerReverse, and PowerPulsed measurements.</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies an array of increasing values. Set this parameter to an array of doubles.</param>

        public int SetFrequencyList(string selectorString, double[] value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetDoubleArray(RFmxVnaMXPropertyId.FrequencyList, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the power level (dBm) of the stimulus signal of the test port configured in the Port Configuration.</summary>
        /// <remarks> <para><b>Default Value:</b> 0.0 dBm</para><para><b>Minimum Value:</b> -200.0 dBm</para><para><b>Maximum Value:</b> 200.0 dBm</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the power level (dBm) of the stimulus signal of the test port configured in the Port Configuration.</param>

        public int GetPowerLevel(string selectorString, out double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetDouble(RFmxVnaMXPropertyId.PowerLevel, updatedSelector, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the power level (dBm) of the stimulus signal of the test port configured in the Port Configuration.</summary>
        /// <remarks> <para><b>Default Value:</b> 0.0 dBm</para><para><b>Minimum Value:</b> -200.0 dBm</para><para><b>Maximum Value:</b> 200.0 dBm</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the power level (dBm) of the stimulus signal of the test port configured in the Port Configuration.</param>

        public int SetPowerLevel(string selectorString, double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetDouble(RFmxVnaMXPropertyId.PowerLevel, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the IF bandwidth (Hz) of the receiver configured in the Port Configuration.</summary>
        /// <remarks> <para><b>Default Value:</b> 1.0 KHz</para><para><b>Minimum Value:</b> 10.0 Hz</para><para><b>Maximum Value:</b> 300.0 KHz</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5632, PXIe-5840, PXIe-5841</para><para><b>Supported Instruments:</b> PXIe-5832. Refer to PXIe-5830 for more information.</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the IF bandwidth (Hz) of the receiver configured in the Port Configuration.</param>

        public int GetIFBandwidth(string selectorString, out double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetDouble(RFmxVnaMXPropertyId.IFBandwidth, updatedSelector, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the IF bandwidth (Hz) of the receiver configured in the Port Configuration.</summary>
        /// <remarks> <para><b>Default Value:</b> 1.0 KHz</para><para><b>Minimum Value:</b> 10.0 Hz</para><para><b>Maximum Value:</b> 300.0 KHz</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5632, PXIe-5840, PXIe-5841</para><para><b>Supported Instruments:</b> PXIe-5832. Refer to PXIe-5830 for more information.</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the IF bandwidth (Hz) of the receiver configured in the Port Configuration.</param>

        public int SetIFBandwidth(string selectorString, double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetDouble(RFmxVnaMXPropertyId.IFBandwidth, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the sweep delay (s) for the LO signal to settle.</summary>
        /// <remarks> <para><b>Default Value:</b> 0.0 s</para><para><b>Minimum Value:</b> 0.0 s</para><para><b>Maximum Value:</b> 100.0 ks</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the sweep delay (s) for the LO signal to settle.</param>

        public int GetSweepDelay(string selectorString, out double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetDouble(RFmxVnaMXPropertyId.SweepDelay, updatedSelector, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the sweep delay (s) for the LO signal to settle.</summary>
        /// <remarks> <para><b>Default Value:</b> 0.0 s</para><para><b>Minimum Value:</b> 0.0 s</para><para><b>Maximum Value:</b> 100.0 ks</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the sweep delay (s) for the LO signal to settle.</param>

        public int SetSweepDelay(string selectorString, double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetDouble(RFmxVnaMXPropertyId.SweepDelay, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the total acquisition time (s) for all the averaging counts.</summary>
        /// <remarks> <para><b>Default Value:</b> 0.0 s</para><para><b>Minimum Value:</b> 0.0 s</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the total acquisition time (s) for all the averaging counts.</param>

        public int GetDwellTime(string selectorString, out double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetDouble(RFmxVnaMXPropertyId.DwellTime, updatedSelector, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the total acquisition time (s) for all the averaging counts.</summary>
        /// <remarks> <para><b>Default Value:</b> 0.0 s</para><para><b>Minimum Value:</b> 0.0 s</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the total acquisition time (s) for all the averaging counts.</param>

        public int SetDwellTime(string selectorString, double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetDouble(RFmxVnaMXPropertyId.DwellTime, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the attenuation applied to the test port receiver.</summary>
        /// <remarks> <para><b>Default Value:</b> 0.0 dB</para><para><b>Minimum Value:</b> 0.0 dB</para><para><b>Maximum Value:</b> 25.0 dB</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the attenuation applied to the test port receiver.</param>

        public int GetTestReceiverAttenuation(string selectorString, out double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetDouble(RFmxVnaMXPropertyId.TestReceiverAttenuation, updatedSelector, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the attenuation applied to the test port receiver.</summary>
        /// <remarks> <para><b>Default Value:</b> 0.0 dB</para><para><b>Minimum Value:</b> 0.0 dB</para><para><b>Maximum Value:</b> 25.0 dB</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the attenuation applied to the test port receiver.</param>

        public int SetTestReceiverAttenuation(string selectorString, double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetDouble(RFmxVnaMXPropertyId.TestReceiverAttenuation, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets whether to enable averaging.</summary>
        /// <remarks> <para><b>Default Value:</b> False</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies whether to enable averaging.</param>

        public int GetAveragingEnabled(string selectorString, out RFmxVnaMXAveragingEnabled value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int valueInt;
                error = Properties.GetInt(RFmxVnaMXPropertyId.AveragingEnabled, updatedSelector, out valueInt);
                // The cast is unchecked. An integer that has no named member in
                // RFmxVnaMXAveragingEnabled is returned as that raw value.
                value = (RFmxVnaMXAveragingEnabled)valueInt;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets whether to enable averaging.</summary>
        /// <remarks> <para><b>Default Value:</b> False</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies whether to enable averaging.</param>

        public int SetAveragingEnabled(string selectorString, RFmxVnaMXAveragingEnabled value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The enum is stored as its underlying integer, with no range check here.
                error = Properties.SetInt(RFmxVnaMXPropertyId.AveragingEnabled, updatedSelector, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the number of acquisitions over which the instrument averages the spectrum. Set this value to 1 to disable averaging.</summary>
        /// <remarks> <para><b>Default Value:</b> 1</para><para><b>Minimum Value:</b> 1</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the number of acquisitions over which the instrument averages the spectrum. Set this value to 1 to disable averaging.</param>

        public int GetAveragingCount(string selectorString, out int value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetInt(RFmxVnaMXPropertyId.AveragingCount, updatedSelector, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the number of acquisitions over which the instrument averages the spectrum. Set this value to 1 to disable averaging.</summary>
        /// <remarks> <para><b>Default Value:</b> 1</para><para><b>Minimum Value:</b> 1</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the number of acquisitions over which the instrument averages the spectrum. Set this value to 1 to disable averaging.</param>

        public int SetAveragingCount(string selectorString, int value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetInt(RFmxVnaMXPropertyId.AveragingCount, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets whether calibration error correction is enabled.</summary>
        /// <remarks> <para><b>Default Value:</b> False</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies whether calibration error correction is enabled.</param>

        public int GetCorrectionEnabled(string selectorString, out RFmxVnaMXCorrectionEnabled value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int valueInt;
                error = Properties.GetInt(RFmxVnaMXPropertyId.CorrectionEnabled, updatedSelector, out valueInt);
                // Unchecked cast: a stored integer outside RFmxVnaMXCorrectionEnabled still comes
                // back, as an unnamed enum value.
                value = (RFmxVnaMXCorrectionEnabled)valueInt;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets whether calibration error correction is enabled.</summary>
        /// <remarks> <para><b>Default Value:</b> False</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies whether calibration error correction is enabled.</param>

        public int SetCorrectionEnabled(string selectorString, RFmxVnaMXCorrectionEnabled value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetInt(RFmxVnaMXPropertyId.CorrectionEnabled, updatedSelector, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets whether to apply calibration error correction for a subset of ports.</summary>
        /// <remarks> <para><b>Default Value:</b> False</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies whether to apply calibration error correction for a subset of ports.</param>

        public int GetCorrectionPortSubsetEnabled(string selectorString, out RFmxVnaMXCorrectionPortSubsetEnabled value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int valueInt;
                error = Properties.GetInt(RFmxVnaMXPropertyId.CorrectionPortSubsetEnabled, updatedSelector, out valueInt);
                // Unchecked cast: values without a named member pass through as raw integers.
                value = (RFmxVnaMXCorrectionPortSubsetEnabled)valueInt;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets whether to apply calibration error correction for a subset of ports.</summary>
        /// <remarks> <para><b>Default Value:</b> False</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies whether to apply calibration error correction for a subset of ports.</param>

        public int SetCorrectionPortSubsetEnabled(string selectorString, RFmxVnaMXCorrectionPortSubsetEnabled value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetInt(RFmxVnaMXPropertyId.CorrectionPortSubsetEnabled, updatedSelector, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the connector type of the port on the instrument that you use to connect to the device under test.</summary>
        /// <remarks> <para><b>Default Value:</b> D_N_50</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the connector type of the port on the instrument that you use to connect to the device under test.</param>
        public int GetConnectorType(string selectorString, out string value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetString(RFmxVnaMXPropertyId.ConnectorType, updatedSelector, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the connector type of the port on the instrument that you use to connect to the device under test.</summary>
        /// <remarks> <para><b>Default Value:</b> D_N_50</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the connector type of the port on the instrument that you use to connect to the device under test.</param>
        public int SetConnectorType(string selectorString, string value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // A null connector type is rejected here, before the property call. The selector
                // string has already been validated at this point.
                RFmxVnaMXParameterCheck.ValidateNotNull(value, "value");
                error = Properties.SetString(RFmxVnaMXPropertyId.ConnectorType, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the resource name of the electronic CalKit.</summary>
        /// <remarks><para><b>Default Value:</b> "" (empty string)</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the resource name of the electronic CalKit.</param>
        public int GetCalkitElectronicResourceName(string selectorString, out string value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetString(RFmxVnaMXPropertyId.CalkitElectronicResourceName, updatedSelector, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the resource name of the electronic CalKit.</summary>
        /// <remarks><para><b>Default Value:</b> "" (empty string)</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the resource name of the electronic CalKit.</param>
        public int SetCalkitElectronicResourceName(string selectorString, string value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Null is rejected before the property call. An empty string is passed through
                // unchanged.
                RFmxVnaMXParameterCheck.ValidateNotNull(value, "value");
                error = Properties.SetString(RFmxVnaMXPropertyId.CalkitElectronicResourceName, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the method for performing calibration.</summary>
        /// <remarks><para><b>Default Value:</b> SOLT</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the method for performing calibration.</param>
        public int GetCalibrationMethod(string selectorString, out RFmxVnaMXCalibrationMethod value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int valueInt;
                error = Properties.GetInt(RFmxVnaMXPropertyId.CalibrationMethod, updatedSelector, out valueInt);
                // Unchecked cast: values without a named member of RFmxVnaMXCalibrationMethod pass
                // through as raw integers.
                value = (RFmxVnaMXCalibrationMethod)valueInt;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the method for performing calibration.</summary>
        /// <remarks><para><b>Default Value:</b> SOLT</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the method for performing calibration.</param>
        public int SetCalibrationMethod(string selectorString, RFmxVnaMXCalibrationMethod value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetInt(RFmxVnaMXPropertyId.CalibrationMethod, updatedSelector, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the maximum amount of time (seconds) to wait before retrieving the attribute result from RFmx.</summary>
        /// <remarks> <para><b>Default Value:</b> 10.0 s</para><para><b>Minimum Value:</b> 0.0 s</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the maximum amount of time (seconds) to wait before retrieving the attribute result from RFmx.</param>
        public int GetResultFetchTimeout(string selectorString, out double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetDouble(RFmxVnaMXPropertyId.ResultFetchTimeout, updatedSelector, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the maximum amount of time (seconds) to wait before retrieving the attribute result from RFmx.</summary>
        /// <remarks> <para><b>Default Value:</b> 10.0 s</para><para><b>Minimum Value:</b> 0.0 s</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the maximum amount of time (seconds) to wait before retrieving the attribute result from RFmx.</param>
        public int SetResultFetchTimeout(string selectorString, double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetDouble(RFmxVnaMXPropertyId.ResultFetchTimeout, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Directs the signal configuration to stop waiting for triggers and stop the measurements.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int AbortMeasurements(string selectorString)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.AbortMeasurements(updatedSelector);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Initiates the RFmx calibration acquisition.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int CalibrationInitiate(string selectorString)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.CalibrationInitiate(updatedSelector);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Performs calibration acquisition.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="timeout">The amount of time (in seconds) to wait for all calibration acquisition to complete.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int CalibrationAcquire(string selectorString, double timeout)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.CalibrationAcquire(updatedSelector, timeout);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Directs the signal configuration to stop obtaining calibration acquisition.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int CalibrationAbort(string selectorString)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.CalibrationAbort(updatedSelector);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Saves a calibration (calset) of the specified calset name.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="calsetName">The name of the calset to save.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int CalibrationSave(string selectorString, string calsetName)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // A null calsetName is rejected before any driver call.
                RFmxVnaMXParameterCheck.ValidateNotNull(calsetName, "calsetName");
                error = Impl.CalibrationSave(updatedSelector, calsetName);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Loads the calibration (calset) of the specified calset name from a file.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="calsetName">The name of the calset to load.</param>
        /// <param name="calsetFilePath">The directory path to load the calset name from.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int CalsetLoadFromFile(string selectorString, string calsetName, string calsetFilePath)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Both names are checked for null in order, so a null calsetName is reported
                // before calsetFilePath.
                RFmxVnaMXParameterCheck.ValidateNotNull(calsetName, "calsetName");
                RFmxVnaMXParameterCheck.ValidateNotNull(calsetFilePath, "calsetFilePath");
                error = Impl.CalsetLoadFromFile(updatedSelector, calsetName, calsetFilePath);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Exports the Calset file for a measurement.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="calsetName">The name of the calset to save.</param>
        /// <param name="calsetFilePath"> Specifies the calset file name.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int CalsetSaveToFile(string selectorString, string calsetName, string calsetFilePath)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Both names are checked for null in order, so a null calsetName is reported
                // before calsetFilePath.
                RFmxVnaMXParameterCheck.ValidateNotNull(calsetName, "calsetName");
                RFmxVnaMXParameterCheck.ValidateNotNull(calsetFilePath, "calsetFilePath");
                error = Impl.CalsetSaveToFile(updatedSelector, calsetName, calsetFilePath);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Returns whether the measurement is complete. If the measurement is not complete, isDone is FALSE. When isDone is TRUE, the status for the read operation is returned; otherwise, this method returns immediately and the status parameter returns XNone.Use this method in a polling loop to periodically check whether an asynchronous operation is complete. This method is useful when you must check the status of multiple devices or perform other processing while waiting for an operation to complete.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="isDone">Specifies whether the measurement is complete.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int CheckMeasurementStatus(string selectorString, out bool isDone)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.CheckMeasurementStatus(updatedSelector, out isDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Deletes all the historical results associated with the signal.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int ClearAllNamedResults(string selectorString)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.ClearAllNamedResults(updatedSelector);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Deletes the specified result instance and the corresponding results.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int ClearNamedResult(string selectorString)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.ClearNamedResult(updatedSelector);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Commits the RFmx settings to the signal.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int Commit(string selectorString)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.Commit(updatedSelector);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Creates a unique VNA signal configuration in the RFmx session.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5632, PXIe-5840, PXIe-5841</para><para><b>Supported Instruments:</b> PXIe-5832. Refer to PXIe-5830 for more information.</para></remarks>
        public int CreateSignalConfiguration(string selectorString)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.CreateSignalConfiguration(updatedSelector);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Initiates a VNA acquisition.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="resultName">Specifies the name to be associated with RFmx results.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int Initiate(string selectorString, string resultName)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Null is rejected. The result name is otherwise passed unchanged, with no
                // selector processing.
                RFmxVnaMXParameterCheck.ValidateNotNull(resultName, "resultName");
                error = Impl.Initiate(updatedSelector, resultName);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Resets the value of all properties to their default values.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int ResetToDefault(string selectorString)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.ResetToDefault(updatedSelector);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Selects the measurements that are used for the VNA measurement of the signal instance.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="measurement">Specifies the measurement to perform. This control also inherits the singleton, IFFT, list, or segmented list frequency settings defined in the Frequency Axis Control.</param>
        /// <param name="enableAllTraces">Specifies whether all the traces are enabled for all selected measurements.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5632, PXIe-5840, PXIe-5841</para><para><b>Supported Instruments:</b> PXIe-5832. Refer to PXIe-5830 for more information.</para></remarks>
        public int SelectMeasurements(string selectorString, RFmxVnaMXMeasurementTypes measurement, bool enableAllTraces)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The measurement enum is passed as its integer value.
                error = Impl.SelectMeasurements(updatedSelector, (int)measurement, enableAllTraces);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Waits for the measurement specified by the selector string to complete.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="timeout">Specifies the timeout, in seconds, to wait for the measurement to complete. A value of -1 specifies to wait until the measurement completes. A value of 0 specifies to the method to check if the measurement is complete and to return immediately.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5632, PXIe-5840, PXIe-5841</para><para><b>Supported Instruments:</b> PXIe-5832. Refer to PXIe-5830 for more information.</para></remarks>
        public int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.WaitForMeasurementComplete(updatedSelector, timeout);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the instance handle of the VECM referent created by this RFmx VNA signal instance. Use this handle to configure VECM.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="vecmInstanceHandle">Returns the instance handle of the VECM referent created by this RFmx VNA signal instance.</param>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetVecmInstanceHandle(string selectorString, out long vecmInstanceHandle)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.GetVecmInstanceHandle(updatedSelector, out vecmInstanceHandle);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Resets the specified property to its default value.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="attributeId">Specifies the Attribute ID of the attribute to reset, to its default value.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int ResetAttribute(string selectorString, RFmxVnaMXPropertyId attributeId)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.ResetAttribute(updatedSelector, attributeId);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the current named results from the signal instance.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="resultNames">Returns the current named results in the instance.</param>
        /// <param name="defaultResultExists">Returns whether a default result exists.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Impl.GetAllNamedResultNames(updatedSelector, out resultNames, out defaultResultExists);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the ports for which you want to apply error correction during RF measurement.</summary>
        /// <remarks> <para><b>Default Value:</b> ""</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the ports for which you want to apply error correction during RF measurement.</param>
        public int GetCorrectionPortSubsetPorts(string selectorString, out string[] value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                string valueString;
                error = Properties.GetString(RFmxVnaMXPropertyId.CorrectionPortSubsetPorts, updatedSelector, out valueString);
                // A round trip through the comma-joined string. RemoveEmptyEntries turns an empty
                // string into an empty array and drops empty items, so "a,,b" yields two entries.
                value = valueString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the ports for which you want to apply error correction during RF measurement.</summary>
        /// <remarks> <para><b>Default Value:</b> ""</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the ports for which you want to apply error correction during RF measurement.</param>
        public int SetCorrectionPortSubsetPorts(string selectorString, string[] value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                string valueString = null;
                // A null array is passed on as a null string rather than rejected. An empty array
                // joins to an empty string.
                if (value != null)
                {
                    // Entries are joined with commas and no escaping. A port name that contains a
                    // comma comes back split into several entries from
                    // GetCorrectionPortSubsetPorts. For example, {"p0", "p1"} is stored as
                    // "p0,p1".
                    valueString = String.Join(",", value);
                }
                error = Properties.SetString(RFmxVnaMXPropertyId.CorrectionPortSubsetPorts, updatedSelector, valueString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the ports for which you want to perform calibration.</summary>
        /// <remarks> <para><b>Default Value:</b> ""</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the ports for which you want to perform calibration.</param>
        public int GetCalibrationPorts(string selectorString, out string[] value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                string valueString;
                error = Properties.GetString(RFmxVnaMXPropertyId.CalibrationPorts, updatedSelector, out valueString);
                // Same splitting as GetCorrectionPortSubsetPorts: an empty stored value gives an
                // empty array, and empty items are dropped.
                value = valueString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the ports for which you want to perform calibration.</summary>
        /// <remarks> <para><b>Default Value:</b> ""</para><para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="value">Specifies the ports for which you want to perform calibration.</param>
        public int SetCalibrationPorts(string selectorString, string[] value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                string valueString = null;
                if (value != null)
                {
                    // Joined with commas and no escaping, so port names containing a comma do not
                    // survive GetCalibrationPorts. A null array is passed on as null.
                    valueString = String.Join(",", value);
                }
                error = Properties.SetString(RFmxVnaMXPropertyId.CalibrationPorts, updatedSelector, valueString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Configures the subset of ports for which the calibration error correcting is applied during RF measurement.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="portSubset">Specifies the ports for which you want to apply error correction during RF measurement.</param>
        /// <remarks> <para><b>Supported Instruments:</b> PXIe-5842, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5632, PXIe-5840, PXIe-5841</para></remarks>
        public int ConfigureCorrectionPortSubset(string selectorString, string[] portSubset)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Stays null when portSubset is null. Otherwise the entries are comma-joined, for
                // example {"p0", "p1"} becomes "p0,p1".
                string portSubsetString = null;
                if (portSubset != null)
                {
                    portSubsetString = String.Join(",", portSubset);
                }
                error = Impl.ConfigureCorrectionPortSubset(updatedSelector, portSubsetString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the double attribute value.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="attributeIdentifier">Specifies the double attribute ID.</param>
        /// <param name="value">Returns the double attribute value.</param>
        public int GetAttributeDouble(string selectorString, int attributeIdentifier, out double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetDouble(attributeIdentifier, updatedSelector,out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the int attribute value.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="attributeIdentifier">Specifies the int attribute ID.</param>
        /// <param name="value">Returns the int attribute value.</param>
        public int GetAttributeInt(string selectorString, int attributeIdentifier, out int value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetInt(attributeIdentifier, updatedSelector, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the string value of the attribute.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="attributeIdentifier">Specifies the Attribute ID.</param>
        /// <param name="value">Returns the string value of the attribute.</param>
        public int GetAttributeString(string selectorString, int attributeIdentifier, out string value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetString(attributeIdentifier, updatedSelector, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the bool attribute value.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="attributeIdentifier">Specifies the bool attribute ID.</param>
        /// <param name="value">Returns the bool attribute value.</param>
        public int GetAttributeBool(string selectorString, int attributeIdentifier, out bool value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.GetBool(attributeIdentifier, updatedSelector, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Gets the double array attribute value.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="attributeIdentifier">Specifies the double array attribute ID.</param>
        /// <param name="value">Returns the double array attribute value.</param>
        public int GetAttributeDoubleArray(string selectorString, int attributeIdentifier, ref double[] value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The array is passed by ref, so the call may replace it.
                error = Properties.GetDoubleArray(attributeIdentifier, updatedSelector, ref value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the double attribute value.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="attributeIdentifier">Specifies the double attribute ID.</param>
        /// <param name="value">Specifies the double attribute value.</param>
        public int SetAttributeDouble(string selectorString, int attributeIdentifier, double value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetDouble(attributeIdentifier, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the int attribute value.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="attributeIdentifier">Specifies the int attribute ID.</param>
        /// <param name="value">Specifies the int attribute value.</param>
        public int SetAttributeInt(string selectorString, int attributeIdentifier, int value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetInt(attributeIdentifier, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the string attribute value.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="attributeIdentifier">Specifies the string attribute ID.</param>
        /// <param name="value">Specifies the string attribute value.</param>
        public int SetAttributeString(string selectorString, int attributeIdentifier, string value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Only this generic string setter rejects null. The port-list setters pass null
                // through.
                RFmxVnaMXParameterCheck.ValidateNotNull(value, "value");
                error = Properties.SetString(attributeIdentifier, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the bool attribute value.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="attributeIdentifier">Specifies the bool attribute ID.</param>
        /// <param name="value">Specifies the bool attribute value.</param>
        public int SetAttributeBool(string selectorString, int attributeIdentifier, bool value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetBool(attributeIdentifier, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Sets the double array attribute value.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="attributeIdentifier">Specifies the double array attribute ID.</param>
        /// <param name="value">Specifies the double array attribute value.</param>
        public int SetAttributeDoubleArray(string selectorString, int attributeIdentifier, double[] value)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                string updatedSelector = RFmxVnaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                error = Properties.SetDoubleArray(attributeIdentifier, updatedSelector, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Builds a selector string for the specified result name.</summary>
        /// <param name="resultName">The result name.</param>
        /// <remarks>Selector string is a multi-signal mechanism. Embed this string in front of another selector string to propagate the setting or result to another instance.</remarks>
        public static string BuildResultString(string resultName)
        {
            // The static builders take no lock and touch no session state, so they work even after
            // the object is disposed.
            RFmxVnaMXParameterCheck.ValidateNotNull(resultName, "resultName");
            return RFmxVnaMXBuildStringUtility.BuildResultString(resultName);
        }

        /// <summary>Builds a selector string for the specified segment of a segmented signal. </summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="segmentNumber">Specifies the segment number to configure. Segment number of the first segment is zero.</param>
        public static string BuildSegmentString(string selectorString, int segmentNumber)
        {
            // Only null is rejected here. segmentNumber is passed on without a range check; the
            // first segment is number zero.
            RFmxVnaMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            return RFmxVnaMXBuildStringUtility.BuildSegmentString(selectorString, segmentNumber);
        }

        /// <summary>Builds a selector string for the specified S Parameter.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="sParameterNumber">Specifies the S-parameter number to configure.</param>
        public static string BuildSParameterString(string selectorString, int sParameterNumber)
        {
            RFmxVnaMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            return RFmxVnaMXBuildStringUtility.BuildSParameterString(selectorString, sParameterNumber);
        }

        /// <summary>Builds a selector string for the specified setting or result for the Waves table row.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="wavesNumber">Specifies the row number to configure.</param>
        public static string BuildWavesString(string selectorString, int wavesNumber)
        {
            RFmxVnaMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            return RFmxVnaMXBuildStringUtility.BuildWavesString(selectorString, wavesNumber);
        }

        /// <summary>Builds a selector string for a specific port of S-parameter or Wave result.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="portString">Specifies the port name.</param>
        public static string BuildPortString(string selectorString, string portString)
        {
            RFmxVnaMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            // Both arguments must be non-null. selectorString is checked first.
            RFmxVnaMXParameterCheck.ValidateNotNull(portString, "portString");
            return RFmxVnaMXBuildStringUtility.BuildPortString(selectorString, portString);
        }

        /// <summary>Builds a selector string for a specific calstep.</summary>
        /// <param name="selectorString">The selector string.</param>
        /// <param name="calstepNumber">Specifies the calstep.</param>
        public static string BuildCalstepString(string selectorString, int calstepNumber)
        {
            RFmxVnaMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            return RFmxVnaMXBuildStringUtility.BuildCalstepString(selectorString, calstepNumber);
        }

        /// <summary>Deletes a signal configuration.</summary>
        public int DeleteSignalConfiguration()
        {
            // The public delete does not ignore driver errors, unlike the Dispose path, which
            // passes true.
            return DeleteSignalConfiguration(false);
        }

        /// <summary>Clones the current signal configuration.</summary>
        /// <param name="newSignalName">Name for the cloned signal.</param>
        /// <param name="signalConfiguration">Cloned instrument object corresponding to the cloned signal.</param>
        public int CloneSignalConfiguration(string newSignalName, out RFmxVnaMX signalConfiguration)
        {
            int error;
            try
            {
                SessionFunctionLock.EnterReadLock();
                // The new name goes through signal-qualifier removal, not selector validation like
                // the other calls.
                string updatedSignalName = RFmxVnaMXParameterCheck.ValidateAndRemoveSignalQualifier(newSignalName, "newSignalName");
                error = Impl.CloneSignalConfiguration(updatedSignalName, out signalConfiguration);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>Retrieves and then clears the IVI error information for the current thread. If you pass VI_NULL for either parameter, this method still clears the error information.</summary>
        /// <param name="errorCode">Returns the error code for the current thread. If you pass VI_NULL for this parameter, this method still clears the error information.If the return value of the method is negative, the return value is the same as the value returned in this parameter.If the return value of the method is 0, but the DriverStatus property in the signal configuration object contains warnings, this parameter is the same as the value returned for this parameter in GetWarning.If the return value of the method is 0 and there are no warnings in the DriverStatus property, this value is set to 0.If the return value of the method is greater than 0, the method returns the same value it returns in this parameter.This parameter is in/out because it can pass out a value that you pass in.If you pass in other than 0, the value you pass in passes through.However, if you pass in 0 and the IVI error stack is empty, the method still returns errors or warnings in this parameter.(It overwrites the 0 you pass in.)If you pass in other than 0, the method passes through the value you passed in.This makes it easy to pass the error code through successive calls.For correct operation of other methods, so that each function does not overwrite the results of the previous function.</param>
        /// <param name="errorDescription">Returns the error description for the current thread. If you pass VI_NULL for this parameter, this method still clears the error information.If errorCode is 0, this parameter contains an empty string. ("")If there are multiple errors, the parameter contains a semicolon-separated (;) set of descriptions.The description of the top of the stack, which is the most recent error, is placed first in the string.Therefore, the descriptions are reported in last in, first out (LIFO) order.</param>
        /// <returns>Returns the status code of this method.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetError(out int errorCode, out string errorDescription)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // Returning inside try still runs the finally block, so the read lock is released
                // on both the normal and the exception path.
                return Impl.GetError(out errorCode, out errorDescription);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Retrieves and then clears the IVI Warning information for the current thread. If you pass VI_NULL for either parameter, this method still clears the Warning information.</summary>
        /// <param name="warningCode">Returns the warning code for the current thread. If you pass VI_NULL for this parameter, this method still clears the warning information.If the return value of the method is negative, the return value is the same as the value returned in this parameter.If the return value of the method is 0, but the DriverStatus property in the signal configuration object contains warnings, this parameter is the same as the value returned for this parameter in GetWarning.If the return value of the method is 0 and there are no warnings in the DriverStatus property, this value is set to 0.If the return value of the method is greater than 0, the method returns the same value it returns in this parameter.This parameter is in/out because it can pass out a value that you pass in.If you pass in other than 0, the value you pass in passes through.However, if you pass in 0 and the IVI error stack is empty, the method still returns errors or warnings in this parameter.(It overwrites the 0 you pass in.)If you pass in other than 0, the method passes through the value you passed in.This makes it easy to pass the error code through successive calls.For correct operation of other methods, so that each function does not overwrite the results of the previous function.</param>
        /// <param name="warningDescription">Returns the warning description for the current thread. If you pass VI_NULL for this parameter, this method still clears the warning information.If the errorCode parameter is 0 or positive, this parameter contains an empty string.("")If there are multiple warnings, the parameter contains a semicolon-separated (;) set of descriptions.The description of the top of the stack, which is the most recent warning, is placed first in the string.Therefore, the descriptions are reported in last in, first out (LIFO) order.</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks>GetWarning does not clear the DriverStatus property in the signal configuration object if there is no IVI warning in the error stack.If the error stack is empty and the DriverStatus property contains a warning, the VI_WARN_DRIVER_STATUS warning is returned and the message of the warning and its driver prefix is returned in the parameter of the warningDescription parameter.Also, the user can call ResetDriverStatus to clear the DriverStatus warning.</remarks>
        public int GetWarning(out int warningCode, out string warningDescription)
        {
            // This delegates straight to GetError, so it takes the same read lock and returns
            // whatever GetError returns.
            return GetError(out warningCode, out warningDescription);
        }

        /// <summary>Converts the specified status code to a descriptive message.</summary>
        /// <param name="errorCode">Specifies the code returned from any signal configuration object function, or from GetError, or from GetWarning. If the error code specified is an IVI warning status code, set the value of the parameter to the VI_NULL value.</param>
        /// <param name="errorDescription">Returns the user-readable message string that corresponds to the status code you specify. If you pass VI_NULL for this parameter, this method still returns the signed integer return value.In Visual C/C++, the maximum string length is obtained using the following statement:#define MAX_ERROR_DESCRIPTION 2048char [MAX_ERROR_DESCRIPTION];</param>
        /// <returns>Returns the status code of this method.</returns>
        /// <remarks>ViChar buffer that is maxMessageSize bytes long. RFmx does not return an error or warning if you specify a smaller buffer;it truncates the value to the size specified and returns RFMX_WARN_BUFFER_TOO_SMALL.You can specify 0 for maxMessageSize and VI_NULL for the lMessage buffer if you want to determine the size buffer to pass to this method.This method returns the number of bytes (ViInt32) that are required to hold the full error message.To communicate the status code to technical support, use the ConfigureErrorStringLanguage which is used to set the language of the error message.</remarks>
        public int GetErrorString(int errorCode, out string errorDescription)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // Returning inside try still runs the finally block, so the read lock is released
                // on both paths.
                return Impl.GetErrorString(errorCode, out errorDescription);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Returns indication that object is disposed.</summary>
        /// <value>bool</value>
        public bool IsDisposed
        {
            get
            {
                return _isDisposed;
            }
        }

        /// <summary>
        /// Suppressing finalization after Dispose(true) keeps the runtime from running any
        /// finalizer for an object that is already cleaned up.
        /// </summary>
        private void DisposeAndSuppressFinalize()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>Ends a reservation and destroys a signal configuration if the current signal configuration or named signal configuration exists.</summary>
        [SecuritySafeCritical]
        public void Dispose()
        {
            // This is an unlocked fast path. DeleteSignalConfiguration repeats the check under the
            // write lock.
            if (!_isDisposed)
            {
                // The signal named DefaultSignalName is only disposed locally and never deleted
                // through Impl. Every other name goes through DeleteSignalConfiguration, which
                // deletes the driver-side configuration first.
                if (SignalConfigurationName.Equals(DefaultSignalName))  // Dispose default session - No need delete as session will be dispose at RFmxInstr level.
                {
                    DisposeAndSuppressFinalize();
                }
                else
                {
                    DeleteSignalConfiguration(true);
                }
            }
        }

        /// <summary>
        /// Takes the write lock, so it waits for every in-flight call that holds the read lock and
        /// blocks new ones until the delete and dispose finish.
        /// </summary>
        private int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            int error = 0;
            try
            {
                SessionFunctionLock.EnterWriteLock();
                // Checked again under the write lock because the check in Dispose runs unlocked;
                // two threads racing to dispose delete the signal only once.
                if (!_isDisposed)
                {
                    // The driver-side delete runs before local disposal, because Impl throws once
                    // _isDisposed is set. ignoreDriverError is true only on the Dispose path.
                    error = Impl.DeleteSignalConfiguration(ignoreDriverError);
                    // This re-enters the write lock already held here through Dispose(bool). That
                    // only works because the lock was built with
                    // LockRecursionPolicy.SupportsRecursion.
                    DisposeAndSuppressFinalize();
                }
            }
            finally
            {
                SessionFunctionLock.ExitWriteLock();
            }
            return error;
        }

        /// <summary>
        /// Idempotent: only the first call disposes _impl and sets _isDisposed. Later calls take
        /// and release the lock and do nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            SessionFunctionLock.EnterWriteLock();
            if (!_isDisposed)
            {
                // Reading Impl here cannot throw, because _isDisposed was just checked false under
                // the write lock.
                if (disposing && Impl != null)
                {
                    _impl.Dispose();
                }
                _isDisposed = true;
            }
            SessionFunctionLock.ExitWriteLock();
        }

        /// <summary>
        /// Used only by the Impl getter, so it covers only calls that go through Impl.
        /// </summary>
        private void ThrowIfDisposed()
        {
            if (IsDisposed)
            {
                throw RFmxVnaMXExceptionBuilder.DisposedObject("Vna Signal Configuration");
            }
        }
    }
}
