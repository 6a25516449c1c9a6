using System;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.VnaMX;

namespace VnaMX.Tests
{
    /// <summary>
    /// Opens an instrument session of the stand-ins for each test, with its default signal.
    /// </summary>
    public abstract class SessionTest : IDisposable
    {
        protected readonly RFmxInstrMX Instr = new RFmxInstrMX("VNA1", "");
        protected readonly RFmxVnaMX Vna;

        protected SessionTest()
        {
            Vna = Instr.GetVnaSignalConfiguration();
        }

        public void Dispose()
        {
            Instr.Close();
        }
    }
}
