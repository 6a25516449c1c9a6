// Stand-in for the instrument-session library: the native session handle passed to every driver
// call.
using System;
using System.Runtime.InteropServices;

namespace NationalInstruments.RFmx.InstrMX.Internal
{
    /// <summary>
    /// Carries the native session pointer. It does not own the session: RFmxInstrMX.Close ends it,
    /// and the pointer is still passed afterwards so that the driver reports the closed session.
    /// </summary>
    public sealed class RFmxInstrMXHandle : SafeHandle
    {
        public RFmxInstrMXHandle()
            : base(IntPtr.Zero, false)
        {
        }

        public override bool IsInvalid
        {
            get { return handle == IntPtr.Zero; }
        }

        protected override bool ReleaseHandle()
        {
            return true;
        }
    }
}
