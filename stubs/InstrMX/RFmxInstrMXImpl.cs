// Stand-in for the instrument-session library: the session's driver calls that the signal
// libraries share.
namespace NationalInstruments.RFmx.InstrMX.Internal
{
    public sealed class RFmxInstrMXImpl
    {
        /// <summary>
        /// The status the driver stand-in returns for a handle that is not an open session.
        /// </summary>
        private const int InvalidSessionErrorCode = -380001;

        private readonly RFmxInstrMX _instrSession;

        /// <summary>
        /// The null session, on which the driver keeps the errors of calls made with a bad handle.
        /// </summary>
        public static readonly RFmxInstrMXHandle NullInstrumentHandle = new RFmxInstrMXHandle();

        internal RFmxInstrMXImpl(RFmxInstrMX instrSession)
        {
            _instrSession = instrSession;
        }

        public static bool IsErrorCodeForInvalidHandle(int errorCode)
        {
            return errorCode == InvalidSessionErrorCode;
        }

        /// <summary>
        /// Tells whether a signal of that name exists on the session, and the number of sub-blocks
        /// of the personality that made it.
        /// </summary>
        public int CheckIfSignalExists(string signalName, out bool signalExists, out int numberOfSubBlocks)
        {
            int exists;
            int status = RFmxInstrMXNativeMethods.CheckIfSignalExists(_instrSession.DangerousGetSafeHandle(), signalName, out exists, out numberOfSubBlocks);
            signalExists = exists != 0;
            return status;
        }
    }
}
