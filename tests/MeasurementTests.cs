/*
 * xUnit tests that configure S-parameter and wave measurements, run them with Initiate and fetch
 * their results. Each test sets a frequency list, selects one measurement type, sets an entry
 * count and then configures each numbered entry through a built selector. After Initiate, results
 * are fetched per entry by selector, optionally inside a named result.
 */
using System;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.VnaMX;
using Xunit;

namespace VnaMX.Tests
{
    public class MeasurementTests : SessionTest
    {
        /// <summary>
        /// Two frequency points, so each fetched array below has length 2.
        /// </summary>
        private static readonly double[] Frequencies = { 0.25e9, 1e9 };

        private void ConfigureSParameters(RFmxVnaMX signal, params string[] sParameters)
        {
            signal.SetFrequencyList("", Frequencies);
            signal.SelectMeasurements("", RFmxVnaMXMeasurementTypes.SParams, true);
            // The count is set first; the entries are then addressed as sparam0 up to sparamN-1,
            // so i = 1 builds sparam1.
            signal.SParams.Configuration.SetNumberOfSParameters("", sParameters.Length);
            for (int i = 0; i < sParameters.Length; i++)
            {
                signal.SParams.Configuration.ConfigureSParameter(RFmxVnaMX.BuildSParameterString("", i), sParameters[i]);
            }
        }

        [Fact]
        public void SParametersAreMeasuredAndFetched()
        {
            RFmxVnaMX signal = Instr.GetVnaSignalConfiguration("sig");
            // The lowercase s21 is accepted alongside S11.
            ConfigureSParameters(signal, "S11", "s21");
            // Only sparam1 switches to linear, so S11 keeps the default units and fetches as -20,
            // while S21 fetches as the linear 0.5.
            signal.SParams.Configuration.SetMagnitudeUnits("sparam1", RFmxVnaMXSParamsMagnitudeUnits.Linear);

            signal.Initiate("", "");
            signal.WaitForMeasurementComplete("", 10);
            signal.CheckMeasurementStatus("", out bool isDone);
            float[] s11 = null, s21 = null;
            ComplexSingle[] s21Complex = null;
            signal.SParams.Results.FetchRealData("sparam0", 10, ref s11);
            signal.SParams.Results.FetchRealData("sparam1", 10, ref s21);
            signal.SParams.Results.FetchComplexData("sparam1", 10, ref s21Complex);

            Assert.True(isDone);
            Assert.Equal(new[] { -20f, -20f }, s11);
            Assert.Equal(new[] { 0.5f, 0.5f }, s21);
            Assert.Equal(2, s21Complex.Length);
            // Both points have magnitude 0.5, but the phase goes from -90 degrees at 0.25 GHz to 0
            // at 1 GHz; rounding to six places absorbs single-precision error.
            Assert.Equal((0.0, -0.5), (Math.Round(s21Complex[0].Real, 6), Math.Round(s21Complex[0].Imaginary, 6)));
            Assert.Equal((0.5, 0.0), (Math.Round(s21Complex[1].Real, 6), Math.Round(s21Complex[1].Imaginary, 6)));
        }

        [Fact]
        public void ABadSParameterFails()
        {
            RFmxException exception = Assert.Throws<RFmxException>(() => Vna.SParams.Configuration.ConfigureSParameter("sparam0", "T21"));

            // The bad name fails with the same code whose text ErrorTests expects to be "The
            // argument is invalid."
            Assert.Contains("Error Code: -1074118656", exception.Message);
        }

        [Fact]
        public void WavesAreMeasuredAndFetched()
        {
            Vna.SetFrequencyList("", Frequencies);
            Vna.SetPowerLevel("", -10);
            Vna.SelectMeasurements("", RFmxVnaMXMeasurementTypes.Waves, true);
            Vna.Waves.Configuration.SetNumberOfWaves("", 2);
            Vna.Waves.Configuration.ConfigureWave(RFmxVnaMX.BuildWavesString("", 0), "a11");
            Vna.Waves.Configuration.ConfigureWave(RFmxVnaMX.BuildWavesString("", 1), "b21");

            Vna.Initiate("", "");
            Vna.WaitForMeasurementComplete("", 10);
            float[] a11 = null, b21 = null;
            ComplexSingle[] a11Complex = null;
            Vna.Waves.Results.FetchRealData("wave0", 10, ref a11);
            Vna.Waves.Results.FetchRealData("wave1", 10, ref b21);
            Vna.Waves.Results.FetchComplexData("wave0", 10, ref a11Complex);
            Vna.Waves.Configuration.GetReceiver("wave1", out RFmxVnaMXWavesReceiver receiver);

            Assert.Equal(new[] { -10f, -10f }, a11);
            // b21 sits 6.0206 below a11's -10, which is 20·log10(0.5), the same 0.5 ratio the S21
            // test fetches; values are rounded to four places before comparing.
            Assert.Equal(new[] { -16.0206f, -16.0206f }, Array.ConvertAll(b21, value => (float)Math.Round(value, 4)));
            Assert.Equal(0.01, a11Complex[0].Real, 6);
            // The b wave set on wave1 reads back with the Test receiver.
            Assert.Equal(RFmxVnaMXWavesReceiver.Test, receiver);
        }

        [Fact]
        public void ABadWaveFails()
        {
            // The c prefix is rejected where a and b were accepted.
            Assert.Throws<RFmxException>(() => Vna.Waves.Configuration.ConfigureWave("wave0", "c21"));
        }

        [Fact]
        public void NamedResultsAreKeptListedAndCleared()
        {
            ConfigureSParameters(Vna, "S21");
            Vna.Initiate("", "r1");
            // A bare name and one carrying result:: both create named results, listed below
            // without the prefix; with no Initiate under an empty name, no default result exists.
            Vna.Initiate("", "result::r2");

            Vna.GetAllNamedResultNames("", out string[] names, out bool defaultResultExists);
            Assert.Equal(new[] { "r1", "r2" }, names);
            Assert.False(defaultResultExists);

            Vna.ClearNamedResult(RFmxVnaMX.BuildResultString("r1"));
            Vna.GetAllNamedResultNames("", out names, out defaultResultExists);
            Assert.Equal(new[] { "r2" }, names);
            float[] data = null;
            // r2 still holds one value per frequency after r1 is cleared.
            Vna.SParams.Results.FetchRealData(RFmxVnaMX.BuildSParameterString("result::r2", 0), 10, ref data);
            Assert.Equal(2, data.Length);
            // The cleared r1 is gone, and sparam1 fails because only one S-parameter was
            // configured.
            Assert.Throws<RFmxException>(() => Vna.SParams.Results.FetchRealData(RFmxVnaMX.BuildSParameterString("result::r1", 0), 10, ref data));
            Assert.Throws<RFmxException>(() => Vna.SParams.Results.FetchRealData(RFmxVnaMX.BuildSParameterString("result::r2", 1), 10, ref data));

            Vna.ClearAllNamedResults("");
            Vna.GetAllNamedResultNames("", out names, out defaultResultExists);
            Assert.Empty(names);
        }
    }
}
