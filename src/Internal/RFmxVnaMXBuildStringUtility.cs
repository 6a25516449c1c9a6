/*
 * Builds selector strings by joining an optional existing selector and a new component with a
 * slash. The numbered components segment, sparam, wave and calstep all go through AppendNumber,
 * where -1 selects all instances. Result and port names get their prefix added only when the
 * caller has not already supplied it, checked without regard to case. Signal names are prefixed
 * and placed in front of the selector.
 */
using System;
using System.Globalization;

namespace NationalInstruments.RFmx.VnaMX.Internal
{
    internal static class RFmxVnaMXBuildStringUtility
    {
        /// <summary>
        /// Appended in place of a number when -1 is passed, so sparam with -1 becomes sparam::all.
        /// </summary>
        private const string AllNumberString = "::all";

        private static string SignalNamePrefix = "signal::";
        private static string ResultNamePrefix = "result::";

        private const string SegmentNumberPrefix = "segment";
        private const string SParameterNumberPrefix = "sparam";
        private const string WavesNumberPrefix = "wave";
        private const string PortStringPrefix = "port::";
        private const string CalstepNumberPrefix = "calstep";

        internal static string SignalStringPrefix { get { return SignalNamePrefix; } }

        /// <summary>
        /// With both parts, signal A and selector sparam0 give signal::A/sparam0. With only a
        /// signal name the selector is dropped. With no signal name the selector is returned
        /// unchanged, or an empty string if it is null.
        /// </summary>
        internal static string PrependSignalString(string signalName, string selectorString)
        {
            System.Text.StringBuilder signalString = new System.Text.StringBuilder();
            if (!string.IsNullOrEmpty(signalName) && !string.IsNullOrEmpty(selectorString))
            {
                // prepend signal name
                signalString.AppendFormat("{0}{1}/{2}", SignalNamePrefix, signalName, selectorString);
            }
            else if (!string.IsNullOrEmpty(signalName))
            {
                // prepend signal name
                signalString.AppendFormat("{0}{1}", SignalNamePrefix, signalName);
            }
            else
            {
                signalString.Append(selectorString);
            }

            return signalString.ToString();
        }

        /// <summary>
        /// r1 becomes result::r1, while Result::r1 is kept as is because the prefix check ignores
        /// case; null or empty input yields an empty string.
        /// </summary>
        internal static string BuildResultString(string resultName)
        {
            System.Text.StringBuilder resultNameString = new System.Text.StringBuilder();
            if (!string.IsNullOrEmpty(resultName))
            {
                if (resultName.StartsWith(ResultNamePrefix, StringComparison.OrdinalIgnoreCase))
                {
                    resultNameString.Append(resultName);
                }
                else
                {
                    resultNameString.AppendFormat("{0}{1}", ResultNamePrefix, resultName);
                }
            }

            return resultNameString.ToString();
        }

        internal static String BuildSegmentString(String selectorString, int segmentNumber)
        {
            return AppendNumber(SegmentNumberPrefix, segmentNumber, selectorString);
        }

        internal static String BuildSParameterString(String selectorString, int sParameterNumber)
        {
            return AppendNumber(SParameterNumberPrefix, sParameterNumber, selectorString);
        }

        internal static String BuildWavesString(String selectorString, int wavesNumber)
        {
            return AppendNumber(WavesNumberPrefix, wavesNumber, selectorString);
        }

        /// <summary>
        /// portString must not be null, since StartsWith is called on it. With an empty selector, 1
        /// gives port::1; with selector signal::A, port::2 gives signal::A/port::2.
        /// </summary>
        internal static String BuildPortString(String selectorString, String portString)
        {
            System.Text.StringBuilder portStringBuilder = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(selectorString))
            {
                if (portString.StartsWith(PortStringPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    portStringBuilder.Append(portString);
                }
                else
                {
                    portStringBuilder.AppendFormat("{0}{1}", PortStringPrefix, portString);
                }
            }
            else
            {
                if (portString.StartsWith(PortStringPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    portStringBuilder.AppendFormat("{0}/{1}", selectorString, portString);
                }
                else
                {
                    portStringBuilder.AppendFormat("{0}/{1}{2}", selectorString, PortStringPrefix, portString);
                }
            }

            return portStringBuilder.ToString();
        }

        internal static String BuildCalstepString(String selectorString, int calstepNumber)
        {
            return AppendNumber(CalstepNumberPrefix, calstepNumber, selectorString);
        }

        /// <summary>
        /// Formats the number with the invariant culture so the selector does not depend on the
        /// current culture. Selector signal::A, prefix sparam and number 1 give signal::A/sparam1,
        /// and an empty selector gives sparam1.
        /// </summary>
        private static String AppendNumber(String prefix, int number, String selector)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

            String numberString;

            // Only -1 maps to all; any other negative number is formatted as is, so -2 gives
            // sparam-2.
            if (number == -1)
            {
                numberString = AllNumberString;
            }
            else
            {
                numberString = number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            if (string.IsNullOrEmpty(selector))
            {
                stringBuilder.AppendFormat("{0}{1}", prefix, numberString);
            }
            else
            {
                stringBuilder.AppendFormat("{0}/{1}{2}", selector, prefix, numberString);
            }

            return stringBuilder.ToString();
        }
    }
}
