/*
 * xUnit tests of how driver errors reach callers: they are thrown as RFmxException, taken off the
 * session, and reported after the session closes.
 */
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.VnaMX;
using Xunit;

namespace VnaMX.Tests
{
    public class ErrorTests : SessionTest
    {
        [Fact]
        public void AThrownErrorIsTakenFromTheSession()
        {
            Assert.Throws<RFmxException>(() => Vna.WaitForMeasurementComplete("", 10));

            // After the throw the session reports status 0, code 0 and no description, so the
            // error was taken off the session when it was thrown.
            int status = Vna.GetError(out int errorCode, out string description);
            Vna.GetErrorString(-1074118656, out string text);
            Assert.Equal((0, 0, ""), (status, errorCode, description));
            Assert.Equal("The argument is invalid.", text);
        }

        [Fact]
        public void ACallAfterTheSessionClosedThrowsAndDropsItsSignals()
        {
            // SessionTest.Dispose closes the session again after this test, so a second Close must
            // not throw for the test to pass.
            Instr.Close();

            RFmxException exception = Assert.Throws<RFmxException>(() => Vna.SetPowerLevel("", 0));
            Assert.Contains("not an open session", exception.Message);
            Assert.NotSame(Vna, Instr.GetVnaSignalConfiguration());
        }
    }
}
