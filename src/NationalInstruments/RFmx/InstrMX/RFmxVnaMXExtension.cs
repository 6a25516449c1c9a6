using NationalInstruments.RFmx.VnaMX;
using NationalInstruments.RFmx.VnaMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>
    /// Defines extension methods that add members to the RFmxInstrMX class related to the RFmxVnaMX APIs.
    /// </summary>
    public static class RFmxVnaMXExtension
    {
        /// <summary>
        /// Gets an instance of the RFmxVnaMX API that provides methods that you can use to configure
        /// the inputs for the VNA personality.
        /// </summary>
        /// <param name="instrSession">An instance of the RFmxInstrMX class.</param>
        public static RFmxVnaMX GetVnaSignalConfiguration(this RFmxInstrMX instrSession)
        {
            // With no name given, the lookup is done on the default signal of the session and no
            // name checks are run.
            return RFmxVnaMXSignalConfiguration.GetVnaSignalConfiguration(instrSession);
        }

        /// <summary>
        /// Gets an instance of the RFmxVnaMX API that provides methods that you can use to configure
        /// the inputs for the VNA personality.
        /// </summary>
        /// <param name="instrSession">An instance of the RFmxInstrMX class.</param>
        /// <param name="signalName">
        /// <para>Specifies the signal name. This parameter accepts both simple and complex names.</para>
        /// <para>Simple signals contains only the signal name. For example, default_signal is a simple signal
        /// with the signal name default_signal.</para>
        /// <para>Complex signal names includes a port string in addition to the signal name with a '/' as a hierarchy separator.
        /// For example,  default_signal is complex name with signal name default_signal and port alias port0. Complex signals
        /// are only accepted by GetVnaSignalConfiguration. All other signal configuration RFmxInstrMX methods and
        /// signal configuration methods in personality-level APIs on simple signal names.</para>
        /// <para>Refer to RFmx overview section of the documentation for additional details on name semantics in RFmx.</para>
        /// </param>
        public static RFmxVnaMX GetVnaSignalConfiguration(this RFmxInstrMX instrSession, string signalName)
        {
            // The same parameter name is given to both checks so that either failure reports the
            // caller's argument as signalName.
            string parameterName = "signalName";
            string signalNameWithoutQualifier = RFmxVnaMXParameterCheck.ValidateAndRemoveSignalQualifier(signalName, parameterName);
            // The emptiness check runs on the stripped name rather than the raw argument, so a
            // name that held only a qualifier is caught here even though the raw string was not
            // empty.
            RFmxVnaMXParameterCheck.ValidateSignalNotEmpty(signalNameWithoutQualifier, parameterName);
            // The qualifier-free name is what gets passed on, so any qualifier the caller wrote
            // never reaches the signal configuration lookup.
            return RFmxVnaMXSignalConfiguration.GetVnaSignalConfiguration(instrSession, signalNameWithoutQualifier);
        }
    }
}
