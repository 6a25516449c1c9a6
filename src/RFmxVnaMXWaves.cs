/*
 * Groups the waves settings and results objects for one session: the constructor builds both once
 * with that session, and the two properties return those same instances on every call.
 */
namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>
    /// Represents the VNA waves.
    /// </summary>
    public sealed class RFmxVnaMXWaves : RFmxVnaMXSubObject
    {
        private RFmxVnaMXWavesConfiguration _wavesConfiguration;
        private RFmxVnaMXWavesResults _wavesResults;
        internal RFmxVnaMXWaves(RFmxVnaMX session)
            : base(session)
        {
            // Both children get this same session, so their calls go through its shared function
            // lock.
            _wavesConfiguration = new RFmxVnaMXWavesConfiguration(session);
            _wavesResults = new RFmxVnaMXWavesResults(session);
        }

        public RFmxVnaMXWavesConfiguration Configuration { get { return _wavesConfiguration; } }

        public RFmxVnaMXWavesResults Results { get { return _wavesResults; } }

    }
}
