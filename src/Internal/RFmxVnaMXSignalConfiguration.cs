/*
 * Finds or creates the RFmxVnaMX signal object registered on an RFmxInstrMX session, and removes
 * it again. Each GetVnaSignalConfiguration overload funnels into Init, filling in the default
 * signal name and cloning = false where they are left out. Lookup, creation and removal all hold
 * the session's SignalLock, so these calls cannot interleave on one instrument session.
 */
using NationalInstruments.RFmx.InstrMX;
using System;

namespace NationalInstruments.RFmx.VnaMX.Internal
{
    internal static class RFmxVnaMXSignalConfiguration
    {
        internal static RFmxVnaMX GetVnaSignalConfiguration(RFmxInstrMX instrSession)
        {
            return Init(instrSession, RFmxVnaMX.DefaultSignalName, false);
        }

        internal static RFmxVnaMX GetVnaSignalConfiguration(RFmxInstrMX instrSession, String signalName)
        {
            return GetVnaSignalConfiguration(instrSession, signalName, false);
        }

        internal static RFmxVnaMX GetVnaSignalConfiguration(RFmxInstrMX instrSession, String signalName, bool cloning)
        {
            return Init(instrSession, signalName, cloning);
        }

        /// <summary>
        /// Returns the object already registered for this type and name, or builds and registers a
        /// new one. The cloning flag only matters when a new object is constructed.
        /// </summary>
        private static RFmxVnaMX Init(RFmxInstrMX instrSession, String signalName, bool cloning)
        {
            lock (instrSession.SignalLock)
            {
                // Any casing of the user-visible default name is mapped to the internal default
                // name, so both spellings resolve to one registered object. A null signalName
                // throws here.
                if (signalName.Equals(RFmxVnaMX.DefaultSignalNameUserVisible, StringComparison.OrdinalIgnoreCase))
                {
                    signalName = RFmxVnaMX.DefaultSignalName;
                }

                RFmxVnaMX obj;
                ISignalConfiguration signalConfig = instrSession.FindSignal(typeof(RFmxVnaMX), signalName);
                if (signalConfig == null)
                {
                    obj = new RFmxVnaMX(instrSession, signalName, cloning);
                    instrSession.AddSignal(obj);
                }
                else
                {
                    obj = signalConfig as RFmxVnaMX;
                    // A cached wrapper can outlive its native signal, so the signal is recreated
                    // under the same name before the wrapper is returned.
                    if (!obj.Impl.CheckIfCurrentSignalExists())
                    {
                        obj.Impl.CreateSignalConfiguration(signalName);
                    }
                }

                return obj;
            }
        }

        internal static void RemoveSignalConfiguration(RFmxInstrMX instrSession, RFmxVnaMX signalConfiguration)
        {
            lock (instrSession.SignalLock)
            {
                // Removal takes the same lock as Init, so a concurrent lookup cannot see the
                // object half-removed.
                instrSession.RemoveSignal(signalConfiguration);
            }
        }
    }
}
