// Stand-in for the instrument-session library: what a session knows of a signal configuration.
using System;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>
    /// A signal configuration kept by an instrument session, found again by its type and name.
    /// </summary>
    public interface ISignalConfiguration
    {
        string SignalConfigurationName { get; }

        Type SignalConfigurationType { get; }
    }
}
