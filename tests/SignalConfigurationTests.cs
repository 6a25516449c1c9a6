/*
 * xUnit tests of signal configurations on one session. They check how signals are looked up and
 * cached by name, and how settings read back per signal and per port. They also check that the
 * by-ID attribute calls match the typed ones, and how clone, delete and dispose copy or end a
 * signal. Each test starts from the fresh session and default signal that SessionTest opens.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.VnaMX;
using Xunit;

namespace VnaMX.Tests
{
    public class SignalConfigurationTests : SessionTest
    {
        [Fact]
        public void SignalsAreKeptByName()
        {
            // The prefixed name finds the same cached object and the name is stored without
            // signal::, while default@VNA finds the default signal.
            RFmxVnaMX signal = Instr.GetVnaSignalConfiguration("sig");

            Assert.Same(signal, Instr.GetVnaSignalConfiguration("signal::sig"));
            Assert.Equal("sig", signal.SignalConfigurationName);
            Assert.Same(Vna, Instr.GetVnaSignalConfiguration("default@VNA"));
            Assert.NotSame(Vna, signal);
        }

        [Theory]
        [InlineData("")]
        [InlineData("signal::")]
        public void EmptySignalNamesAreRejected(string signalName)
        {
            // Both the empty string and signal:: with nothing after it leave no name, so both fail
            // with signalName as the parameter.
            ArgumentException exception = Assert.Throws<ArgumentException>(() => Instr.GetVnaSignalConfiguration(signalName));
            Assert.Equal("signalName", exception.ParamName);
            Assert.Contains("The signal name cannot be empty.", exception.Message);
        }

        [Fact]
        public void SettingsReadBackOnTheSignalAndOnAPort()
        {
            RFmxVnaMX signal = Instr.GetVnaSignalConfiguration("sig");
            signal.SetFrequencyList("", new[] { 1e9, 2e9, 3e9 });
            signal.SetPowerLevel("", -10);
            // The port selector sets the power of port2 alone; reading it back with the literal
            // port::port2 gives 5, while the signal-wide value stays -10.
            signal.SetPowerLevel(RFmxVnaMX.BuildPortString("", "port2"), 5);
            signal.SetAveragingEnabled("", RFmxVnaMXAveragingEnabled.True);
            signal.SetAveragingCount("", 8);
            signal.SetCalibrationPorts("", new[] { "port1", "port2" });
            // Setting the subset also turns it on, as GetCorrectionPortSubsetEnabled reads True
            // below without being set.
            signal.ConfigureCorrectionPortSubset("", new[] { "port1" });

            double[] frequencies = null;
            signal.GetFrequencyList("", ref frequencies);
            Assert.Equal(new[] { 1e9, 2e9, 3e9 }, frequencies);
            signal.GetPowerLevel("", out double power);
            signal.GetPowerLevel("port::port2", out double portPower);
            Assert.Equal((-10.0, 5.0), (power, portPower));
            signal.GetAveragingEnabled("", out RFmxVnaMXAveragingEnabled averaging);
            signal.GetAveragingCount("", out int count);
            Assert.Equal((RFmxVnaMXAveragingEnabled.True, 8), (averaging, count));
            signal.GetCalibrationPorts("", out string[] calibrationPorts);
            Assert.Equal(new[] { "port1", "port2" }, calibrationPorts);
            signal.GetCorrectionPortSubsetPorts("", out string[] subsetPorts);
            signal.GetCorrectionPortSubsetEnabled("", out RFmxVnaMXCorrectionPortSubsetEnabled subsetEnabled);
            Assert.Equal(new[] { "port1" }, subsetPorts);
            Assert.Equal(RFmxVnaMXCorrectionPortSubsetEnabled.True, subsetEnabled);

            // The default signal keeps its defaults of power 0 and IF bandwidth 1e3, so the
            // settings made on sig did not reach it.
            Vna.GetPowerLevel("", out double defaultSignalPower);
            Vna.GetIFBandwidth("", out double ifBandwidth);
            Assert.Equal((0.0, 1e3), (defaultSignalPower, ifBandwidth));
        }

        [Fact]
        public void PortListSettersTakeNullAsEmpty()
        {
            Vna.SetCalibrationPorts("", new[] { "port1" });
            // null clears the list rather than being rejected.
            Vna.SetCalibrationPorts("", null);

            Vna.GetCalibrationPorts("", out string[] ports);
            Assert.Empty(ports);
        }

        [Fact]
        public void ASelectorThatNamesASignalIsRejected()
        {
            // A selector that names a signal, here with the prefix written as Signal::, is
            // rejected with selectorString as the parameter; a null selector gives
            // ArgumentNullException instead.
            ArgumentException exception = Assert.Throws<ArgumentException>(() => Vna.SetPowerLevel("Signal::sig", 0));
            Assert.Equal("selectorString", exception.ParamName);
            Assert.Throws<ArgumentNullException>(() => Vna.SetPowerLevel(null, 0));
        }

        [Fact]
        public void AttributesAreSetAndReadByID()
        {
            // Values written by property ID read back through the typed getters and the other way
            // round, and a bool true reads as the enum value True.
            Vna.SetAttributeDouble("", (int)RFmxVnaMXPropertyId.IFBandwidth, 10e3);
            Vna.SetAttributeInt("", (int)RFmxVnaMXPropertyId.SParamsNumberOfSParameters, 3);
            // The receiver port is set on sparam0, one of the three S-parameters configured just
            // above.
            Vna.SetAttributeString("sparam0", (int)RFmxVnaMXPropertyId.SParamsReceiverPort, "port2");
            Vna.SetAttributeBool("", (int)RFmxVnaMXPropertyId.CorrectionEnabled, true);
            Vna.SetAttributeDoubleArray("", (int)RFmxVnaMXPropertyId.FrequencyList, new[] { 5e9 });

            Vna.GetIFBandwidth("", out double ifBandwidth);
            Vna.GetAttributeInt("", (int)RFmxVnaMXPropertyId.SParamsNumberOfSParameters, out int count);
            Vna.SParams.Configuration.GetReceiverPort("sparam0", out string receiverPort);
            Vna.GetCorrectionEnabled("", out RFmxVnaMXCorrectionEnabled correction);
            Vna.GetAttributeBool("", (int)RFmxVnaMXPropertyId.CorrectionEnabled, out bool correctionBool);
            double[] frequencies = null;
            Vna.GetAttributeDoubleArray("", (int)RFmxVnaMXPropertyId.FrequencyList, ref frequencies);
            Assert.Equal((10e3, 3, "port2", RFmxVnaMXCorrectionEnabled.True, true), (ifBandwidth, count, receiverPort, correction, correctionBool));
            Assert.Equal(new[] { 5e9 }, frequencies);

            Vna.SetConnectorType("", "D_35");
            // Reset returns the connector type to its default D_N_50, discarding D_35.
            Vna.ResetAttribute("", RFmxVnaMXPropertyId.ConnectorType);
            Vna.GetAttributeString("", (int)RFmxVnaMXPropertyId.ConnectorType, out string connector);
            Assert.Equal("D_N_50", connector);
        }

        [Fact]
        public void AnUnknownAttributeThrowsTheDriversError()
        {
            // 42 is not a known property ID, so the message holds the description followed by a
            // new line with the driver's error code.
            RFmxException exception = Assert.Throws<RFmxException>(() => Vna.GetAttributeDouble("", 42, out double value));

            Assert.StartsWith("VnaMX: The attribute ID 42 is not known.", exception.Message);
            Assert.EndsWith(Environment.NewLine + "Error Code: -380003", exception.Message);
        }

        [Fact]
        public void CloneKeepsSettingsAndDeleteEndsTheSignal()
        {
            RFmxVnaMX signal = Instr.GetVnaSignalConfiguration("sig");
            signal.SetPowerLevel("", -7);

            // The clone takes the name after signal:: and the power -7, but it gets its own VECM
            // instance handle.
            signal.CloneSignalConfiguration("signal::copy", out RFmxVnaMX copy);
            copy.GetPowerLevel("", out double copiedPower);
            Assert.Equal(("copy", -7.0), (copy.SignalConfigurationName, copiedPower));
            signal.GetVecmInstanceHandle("", out long signalHandle);
            copy.GetVecmInstanceHandle("", out long copyHandle);
            Assert.NotEqual(signalHandle, copyHandle);

            // Delete returns 0 and disposes the signal, and Dispose ends the copy; later calls on
            // either throw ObjectDisposedException.
            Assert.Equal(0, signal.DeleteSignalConfiguration());
            copy.Dispose();
            Assert.True(signal.IsDisposed);
            ObjectDisposedException disposed = Assert.Throws<ObjectDisposedException>(() => signal.GetPowerLevel("", out double power));
            Assert.Contains("The signal configuration has been disposed.", disposed.Message);
            Assert.Throws<ObjectDisposedException>(() => copy.Commit(""));

            // Asking for sig again gives a new object with power back at 0, so delete also dropped
            // the old settings.
            RFmxVnaMX again = Instr.GetVnaSignalConfiguration("sig");
            again.GetPowerLevel("", out double freshPower);
            Assert.NotSame(signal, again);
            Assert.Equal(0.0, freshPower);
        }
    }
}
