/*
 * Checks arguments before they reach the native VNA layer and throws exceptions built by
 * RFmxVnaMXExceptionBuilder for null references, empty signal names, selector strings that already
 * carry a signal prefix, and array arguments of unequal length. It also builds full selector
 * strings by prepending the signal through RFmxVnaMXBuildStringUtility and strips that prefix from
 * signal names. Both the check and the strip compare the prefix case-insensitively.
 */
namespace NationalInstruments.RFmx.VnaMX.Internal
{
    using System;
    using System.Security;
    using System.Text;

    [SecurityCritical]
    internal static class RFmxVnaMXParameterCheck
    {
        /// <summary>
        /// The class constraint limits T to reference types, so the comparison with null is always
        /// a real reference check.
        /// </summary>
        internal static void ValidateNotNull<T>(T parameter, string parameterName) where T : class
        {
            if (parameter == null)
            {
                throw RFmxVnaMXExceptionBuilder.NullValue(parameterName);
            }
        }

        internal static void ValidateSignalNotEmpty(string value, string parameterName)
        {
            // Only a string of length 0 is rejected. A name made only of whitespace passes.
            if (value.Length == 0)
            {
                throw RFmxVnaMXExceptionBuilder.EmptySignal(parameterName);
            }
        }

        internal static string ValidateAndUpdateSelectorString(string selectorString, string signalName)
        {
            ValidateNotNull(selectorString, "selectorString");
            // Rejects a selector that already begins with the signal prefix in any letter case, so
            // the signal is not named twice once PrependSignalString adds it.
            if (selectorString.StartsWith(RFmxVnaMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
            {
                throw RFmxVnaMXExceptionBuilder.InvalidSelectorStringException("selectorString");
            }
            
            return RFmxVnaMXBuildStringUtility.PrependSignalString(signalName, selectorString);
        }

        /// <summary>
        /// Returns the common length of the non-empty arrays. For example, lengths {null, 4, 0, 4}
        /// return 4, {3, 5} throws, and all null or empty returns 0.
        /// </summary>
        internal static int ValidateArrayParameterSizesAreEqual(string[] arrayParamterNames, params Array[] arrayParameters)
        {
            var calculatedArraySize = 0;
            var currentArrayParameterSize = -1;
            //validate  it's length
            foreach (var arrayParamater in arrayParameters)
            {
                // Null and empty arrays are skipped, so they neither set the expected size nor
                // cause a mismatch.
                if (arrayParamater != null)
                {
                    if (arrayParamater.Length == 0)
                    {
                        continue;
                    }

                    // The value -1 means no non-empty array has been seen yet. The first one found
                    // fixes the length that every later non-empty array must match.
                    if (currentArrayParameterSize == -1)
                    {
                        currentArrayParameterSize = arrayParamater.Length;
                        calculatedArraySize = currentArrayParameterSize;
                    }
                    else
                    {
                        if (arrayParamater.Length != currentArrayParameterSize)
                        {
                            // The error message lists every non-null array's name, empty ones
                            // included, not just the two that differ.
                            throw RFmxVnaMXExceptionBuilder.ArraySizeMismatch(GetNonNullArrayParameterNames(arrayParamterNames, arrayParameters));
                        }
                    }
                }
            }

            return calculatedArraySize;
        }

        /// <summary>
        /// Pairs names and arrays by index, so arrayParamterNames must be at least as long as
        /// arrayParameters.
        /// </summary>
        private static string GetNonNullArrayParameterNames(string[] arrayParamterNames, Array[] arrayParameters)
        {
            StringBuilder requiredArrayParameterNames = new StringBuilder();
            for (int index = 0; index < arrayParameters.Length; index++)
            {
                if (arrayParameters[index] != null)
                {
                    requiredArrayParameterNames.AppendFormat("{0}{1}", arrayParamterNames[index], ",");
                }
            }

            if (requiredArrayParameterNames.Length > 0)
            {
                // Drops the trailing comma. For example, names a, b, c with b null give "a,c", and
                // an empty builder is left untouched.
                requiredArrayParameterNames.Remove(requiredArrayParameterNames.Length - 1, 1);
            }
            
            return requiredArrayParameterNames.ToString();
        }

        /// <summary>
        /// Extension method that adds a substring test with a chosen comparison mode. Because
        /// IndexOf returns 0 for an empty toCheck, an empty toCheck always gives true.
        /// </summary>
        internal static bool Contains(this String source, String toCheck, StringComparison comp)
        {
            return source.IndexOf(toCheck, comp) >= 0;
        }
        
        internal static string ValidateAndRemoveSignalQualifier(string signalName, string parameterName)
        {
            ValidateNotNull(signalName, parameterName);
            // A name without the prefix, in any letter case, is returned unchanged.
            if (!signalName.StartsWith(RFmxVnaMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
            {
                return signalName;
            }
            
            // Exactly one leading prefix is cut off, whatever its letter case; a prefix that
            // appears twice leaves the second copy in place.
            return signalName.Substring(RFmxVnaMXBuildStringUtility.SignalStringPrefix.Length);
        }
    }
}
