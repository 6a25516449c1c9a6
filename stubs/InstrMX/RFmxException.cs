// Stand-in for the instrument-session library: the exception thrown for driver errors.
using System;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>
    /// Represents an error reported by the driver during measurements and signal configuration.
    /// </summary>
    public class RFmxException : Exception
    {
        public RFmxException(string message)
            : base(message)
        {
        }
    }
}
