/*
 * Maps VnaMX property reads and writes onto the session's native attribute calls. Each enum-typed
 * overload casts its RFmxVnaMXPropertyId to int and forwards to the matching integer overload.
 * That overload calls Session.Impl with the selector string first and the ID second, and returns
 * the integer status that call gives back. Double, int, string and double-array values go to the
 * F64, I32, String and F64Array attribute calls, and bool values go through the I32 calls.
 */
namespace NationalInstruments.RFmx.VnaMX.Internal
{
    [System.Security.SecurityCritical]
    internal sealed class RFmxVnaMXProperties : RFmxVnaMXSubObject
    {
        /// <summary>
        /// Session, which every method below uses, is a member of the base class, and the base
        /// constructor is given this session.
        /// </summary>
        public RFmxVnaMXProperties(RFmxVnaMX session) : base(session)
        {
        }

        #region Internal Methods

        /// <summary>
        /// Casting turns the enum member into its numeric ID, so RFmxVnaMXPropertyId.PowerLevel
        /// reaches the integer overload as 13631491.
        /// </summary>
        internal int GetDouble(RFmxVnaMXPropertyId propertyId, string selectorString, out double value)
        {
            return GetDouble((int)propertyId, selectorString, out value);
        }

        internal int GetInt(RFmxVnaMXPropertyId propertyId, string selectorString, out int value)
        {
            return GetInt((int)propertyId, selectorString, out value);
        }

        internal int GetString(RFmxVnaMXPropertyId propertyId, string selectorString, out string value)
        {
            return GetString((int)propertyId, selectorString, out value);
        }

        internal int GetBool(RFmxVnaMXPropertyId propertyId, string selectorString, out bool value)
        {
            return GetBool((int)propertyId, selectorString, out value);
        }

        /// <summary>
        /// The array is passed by ref, so the attribute call can hand the caller back a different
        /// array than the one passed in.
        /// </summary>
        internal int GetDoubleArray(RFmxVnaMXPropertyId propertyId, string selectorString, ref double[] value)
        {
            return GetDoubleArray((int)propertyId, selectorString, ref value);
        }

        internal int SetDouble(RFmxVnaMXPropertyId propertyId, string selectorString, double value)
        {
            return SetDouble((int)propertyId, selectorString, value);
        }

        internal int SetInt(RFmxVnaMXPropertyId propertyId, string selectorString, int value)
        {
            return SetInt((int)propertyId, selectorString, value);
        }

        internal int SetString(RFmxVnaMXPropertyId propertyId, string selectorString, string value)
        {
            return SetString((int)propertyId, selectorString, value);
        }

        internal int SetBool(RFmxVnaMXPropertyId propertyId, string selectorString, bool value)
        {
            return SetBool((int)propertyId, selectorString, value);
        }

        internal int SetDoubleArray(RFmxVnaMXPropertyId propertyId, string selectorString, double[] value)
        {
            return SetDoubleArray((int)propertyId, selectorString, value);
        }

        #endregion

        #region Internal Methods for managing properties using integer IDs

        /// <summary>
        /// The integer overloads accept any ID, including values with no RFmxVnaMXPropertyId
        /// member. Note the swap: the ID comes first here but second in the Impl call.
        /// </summary>
        internal int GetDouble(int propertyId, string selectorString, out double value)
        {
            return Session.Impl.GetAttributeF64(selectorString, propertyId, out value);
        }

        internal int GetInt(int propertyId, string selectorString, out int value)
        {
            return Session.Impl.GetAttributeI32(selectorString, propertyId, out value);
        }

        internal int GetString(int propertyId, string selectorString, out string value)
        {
            return Session.Impl.GetAttributeString(selectorString, propertyId, out value);
        }

        /// <summary>
        /// There is no separate boolean attribute call, so the bool is read through an I32 overload
        /// that has an out bool parameter.
        /// </summary>
        internal int GetBool(int propertyId, string selectorString, out bool value)
        {
            return Session.Impl.GetAttributeI32(selectorString, propertyId, out value);
        }

        internal int GetDoubleArray(int propertyId, string selectorString, ref double[] value)
        {
            return Session.Impl.GetAttributeF64Array(selectorString, propertyId, ref value);
        }

        internal int SetDouble(int propertyId, string selectorString, double value)
        {
            return Session.Impl.SetAttributeF64(selectorString, propertyId, value);
        }

        internal int SetInt(int propertyId, string selectorString, int value)
        {
            return Session.Impl.SetAttributeI32(selectorString, propertyId, value);
        }

        internal int SetString(int propertyId, string selectorString, string value)
        {
            return Session.Impl.SetAttributeString(selectorString, propertyId, value);
        }

        internal int SetBool(int propertyId, string selectorString, bool value)
        {
            // Booleans are written through the I32 setter, as in the bool getter above.
            return Session.Impl.SetAttributeI32(selectorString, propertyId, value);
        }

        internal int SetDoubleArray(int propertyId, string selectorString, double[] value)
        {
            return Session.Impl.SetAttributeF64Array(selectorString, propertyId, value);
        }

        #endregion
    }
}
