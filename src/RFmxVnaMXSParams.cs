/*
 * Gives access to S-parameter configuration and results through two objects built once in the
 * constructor from the same session, so every read of Configuration or Results returns the same
 * instance.
 */
namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>
    /// Represents the S-Parameters.
    /// </summary>
    public sealed class RFmxVnaMXSParams : RFmxVnaMXSubObject
    {
        private RFmxVnaMXSParamsConfiguration _sParamsConfiguration;
        private RFmxVnaMXSParamsResults _sParamsResults;
        internal RFmxVnaMXSParams(RFmxVnaMX session)
            : base(session)
        {
            _sParamsConfiguration = new RFmxVnaMXSParamsConfiguration(session);
            _sParamsResults = new RFmxVnaMXSParamsResults(session);
        }

        public RFmxVnaMXSParamsConfiguration Configuration { get { return _sParamsConfiguration; } }

        public RFmxVnaMXSParamsResults Results { get { return _sParamsResults; } }

    }
}
