// Stand-in for the instrument-session library: its calls into the native driver stand-in.
using System.Runtime.InteropServices;

namespace NationalInstruments.RFmx.InstrMX.Internal
{
    internal static class RFmxInstrMXNativeMethods
    {
        private const string NativeDllName = "niRFmxVNA.dll";

        [DllImport(NativeDllName, EntryPoint = "InstrStub_Open")]
        internal static extern int Open(string resourceName, string optionString, out RFmxInstrMXHandle instrumentHandle);

        [DllImport(NativeDllName, EntryPoint = "InstrStub_Close")]
        internal static extern int Close(RFmxInstrMXHandle instrumentHandle);

        [DllImport(NativeDllName, EntryPoint = "InstrStub_CheckIfSignalExists")]
        internal static extern int CheckIfSignalExists(RFmxInstrMXHandle instrumentHandle, string signalName, out int signalExists, out int numberOfSubBlocks);
    }
}
