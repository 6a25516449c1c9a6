/*
 * Reads up to four optional arguments and spreads the frequency list evenly from start to stop. It
 * then configures the session, starts the measurement and waits for it, and only then fetches
 * results. Index i ties sParameters[i] to selector sparam i and to data[i].
 */
using System;
using System.Globalization;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.VnaMX;

// Measures S11 and S21 over a frequency list and prints them in dB, one line per frequency.
// Arguments: resource name, start frequency (Hz), stop frequency (Hz), number of points.
string resourceName = args.Length > 0 ? args[0] : "VNA1";
double start = args.Length > 1 ? double.Parse(args[1], CultureInfo.InvariantCulture) : 1e9;
double stop = args.Length > 2 ? double.Parse(args[2], CultureInfo.InvariantCulture) : 2e9;
int points = args.Length > 3 ? int.Parse(args[3], CultureInfo.InvariantCulture) : 5;

double[] frequencies = new double[points];
for (int i = 0; i < points; i++)
{
    // With one point only start is used, which avoids dividing by zero. Otherwise the step is
    // (stop - start)/(points - 1), so 1e9 to 2e9 with 5 points gives 1e9, 1.25e9, 1.5e9, 1.75e9
    // and 2e9.
    frequencies[i] = points == 1 ? start : start + i * (stop - start) / (points - 1);
}

string[] sParameters = { "S11", "S21" };
using (RFmxInstrMX instrSession = new RFmxInstrMX(resourceName, ""))
{
    RFmxVnaMX vna = instrSession.GetVnaSignalConfiguration();
    vna.SetFrequencyList("", frequencies);
    vna.SetPowerLevel("", -10);
    vna.SetIFBandwidth("", 10e3);
    vna.SelectMeasurements("", RFmxVnaMXMeasurementTypes.SParams, true);
    vna.SParams.Configuration.SetNumberOfSParameters("", sParameters.Length);
    float[][] data = new float[sParameters.Length][];
    for (int i = 0; i < sParameters.Length; i++)
    {
        string sParameterString = RFmxVnaMX.BuildSParameterString("", i);
        vna.SParams.Configuration.ConfigureSParameter(sParameterString, sParameters[i]);
        vna.SParams.Configuration.SetMagnitudeUnits(sParameterString, RFmxVnaMXSParamsMagnitudeUnits.dB);
    }

    vna.Initiate("", "");
    vna.WaitForMeasurementComplete("", 10);
    for (int i = 0; i < sParameters.Length; i++)
    {
        vna.SParams.Results.FetchRealData(RFmxVnaMX.BuildSParameterString("", i), 10, ref data[i]);
    }

    Console.WriteLine("{0,16} {1,10} {2,10}", "Frequency (Hz)", "S11 (dB)", "S21 (dB)");
    for (int k = 0; k < points; k++)
    {
        // Indexes each fetched array by k, so each array must hold at least points values.
        Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0,16:F0} {1,10:F2} {2,10:F2}", frequencies[k], data[0][k], data[1][k]));
    }
}
