using System.ComponentModel;

namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>
    /// Base class for the objects that belong to an RFmxVnaMX session.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class RFmxVnaMXSubObject
    {
        /// <summary>
        /// The owning session, set once at construction. Every configuration and result call goes
        /// through its lock, selector handling and property access.
        /// </summary>
        private RFmxVnaMX _session;

        internal RFmxVnaMX Session { get { return _session; } }

        /// <summary>
        /// Sub-objects are created only inside the library, so each is tied to one session for its
        /// whole lifetime.
        /// </summary>
        internal RFmxVnaMXSubObject(RFmxVnaMX session)
        {
            _session = session;
        }
    }
}
