// Stand-in for the instrument-session library: the instrument session that signal configurations
// are taken from. Opening and closing it go to the native driver stand-in.
using System;
using System.Collections.Generic;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>
    /// An open session to one instrument. It keeps the signal configurations made from it, so
    /// asking twice for one name gives the same object.
    /// </summary>
    public class RFmxInstrMX : IDisposable
    {
        private readonly RFmxInstrMXHandle _handle;
        private readonly RFmxInstrMXImpl _impl;
        private readonly object _signalLock = new object();
        private readonly List<ISignalConfiguration> _signals = new List<ISignalConfiguration>();
        private bool _isClosed;

        /// <summary>
        /// Opens a session to the instrument named by resourceName.
        /// </summary>
        public RFmxInstrMX(string resourceName, string optionString)
        {
            RFmxInstrMXNativeMethods.Open(resourceName, optionString, out _handle);
            _impl = new RFmxInstrMXImpl(this);
        }

        /// <summary>
        /// Held by the signal libraries around every lookup, addition and removal of a signal.
        /// </summary>
        public object SignalLock
        {
            get { return _signalLock; }
        }

        public RFmxInstrMXImpl Impl
        {
            get { return _impl; }
        }

        public RFmxInstrMXHandle DangerousGetSafeHandle()
        {
            return _handle;
        }

        public ISignalConfiguration FindSignal(Type signalType, string signalName)
        {
            return _signals.Find(signal => signal.SignalConfigurationType == signalType && signal.SignalConfigurationName == signalName);
        }

        public void AddSignal(ISignalConfiguration signalConfiguration)
        {
            _signals.Add(signalConfiguration);
        }

        public void RemoveSignal(ISignalConfiguration signalConfiguration)
        {
            _signals.Remove(signalConfiguration);
        }

        /// <summary>
        /// Called once the driver reports that this session's handle is no longer valid: the
        /// session is gone, so it forgets every signal configuration it kept.
        /// </summary>
        public void RemoveCurrentResourceFromMap()
        {
            lock (_signalLock)
            {
                _signals.Clear();
            }
        }

        /// <summary>
        /// Ends the native session. The handle object stays, so a later call through it reaches the
        /// driver and fails there as an invalid session.
        /// </summary>
        public void Close()
        {
            if (!_isClosed)
            {
                RFmxInstrMXNativeMethods.Close(_handle);
                _isClosed = true;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
