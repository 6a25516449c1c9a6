/*
 * xUnit tests of the calibration flow on the fresh default signal that SessionTest opens:
 * configure, acquire steps, save a calibration, then round-trip its calset through a file, plus
 * the errors raised when a step is missing.
 */
using System.IO;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.VnaMX;
using Xunit;

namespace VnaMX.Tests
{
    public class CalibrationTests : SessionTest
    {
        [Fact]
        public void ACalibrationIsAcquiredSavedWrittenAndLoaded()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Vna.SetFrequencyList("", new[] { 1e9, 2e9 });
            Vna.SetCalibrationPorts("", new[] { "port1", "port2" });
            Vna.SetCalibrationMethod("", RFmxVnaMXCalibrationMethod.Solt);

            Vna.CalibrationInitiate("");
            // With two ports and SOLT, six acquisitions are not enough to save, as the next assert
            // shows; the seventh acquisition below lets the save succeed.
            for (int step = 0; step < 6; step++)
            {
                Vna.CalibrationAcquire("", 10);
            }
            Assert.Throws<RFmxException>(() => Vna.CalibrationSave("", "cal"));
            Vna.CalibrationAcquire("", 10);
            Vna.CalibrationSave("", "cal");
            Vna.CalsetSaveToFile("", "cal", path);
            // The calset is loaded under a second name and saved again; both files must have the
            // same text, so the file round-trip loses nothing.
            Vna.CalsetLoadFromFile("", "loaded", path);
            Vna.CalsetSaveToFile("", "loaded", path + ".copy");

            Assert.Equal(File.ReadAllText(path), File.ReadAllText(path + ".copy"));
            File.Delete(path);
            File.Delete(path + ".copy");
        }

        [Fact]
        public void CalibrationErrorsAreThrown()
        {
            string missingFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            // No ports or method are set on this fresh signal, so initiating fails; the next two
            // fail on a file that does not exist and on a calset never saved.
            Assert.Throws<RFmxException>(() => Vna.CalibrationInitiate(""));
            Assert.Throws<RFmxException>(() => Vna.CalsetLoadFromFile("", "cal", missingFile));
            Assert.Throws<RFmxException>(() => Vna.CalsetSaveToFile("", "missing", missingFile));
        }
    }
}
