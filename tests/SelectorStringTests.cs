/*
 * xUnit tests of the static selector-string builders, which need no session and so don't derive
 * from SessionTest.
 */
using System;
using NationalInstruments.RFmx.VnaMX;
using Xunit;

namespace VnaMX.Tests
{
    public class SelectorStringTests
    {
        [Fact]
        public void BuildersJoinTheSelectorAndTheNumberedPart()
        {
            // A bare name gets the result:: prefix, while a name that already has it, even written
            // as Result::, is kept as is.
            Assert.Equal("result::r1", RFmxVnaMX.BuildResultString("r1"));
            Assert.Equal("Result::r1", RFmxVnaMX.BuildResultString("Result::r1"));
            Assert.Equal("segment3", RFmxVnaMX.BuildSegmentString("", 3));
            // A non-empty selector is joined to the numbered part with a slash.
            Assert.Equal("result::r1/sparam0", RFmxVnaMX.BuildSParameterString("result::r1", 0));
            // -1 turns wave into wave::all, while for calstep the value -2 is written as is.
            Assert.Equal("wave::all", RFmxVnaMX.BuildWavesString("", -1));
            Assert.Equal("calstep-2", RFmxVnaMX.BuildCalstepString("", -2));
            Assert.Equal("port::port1", RFmxVnaMX.BuildPortString("", "port1"));
            Assert.Equal("sparam0/PORT::port2", RFmxVnaMX.BuildPortString("sparam0", "PORT::port2"));
            Assert.Equal("wave1/port::port2", RFmxVnaMX.BuildPortString("wave1", "port2"));
        }

        [Fact]
        public void NullArgumentsAreRejectedWithTheResourceText()
        {
            // The parameter name and the resource text with its VnaMX: prefix identify which
            // argument was rejected.
            ArgumentNullException selector = Assert.Throws<ArgumentNullException>(() => RFmxVnaMX.BuildSParameterString(null, 0));
            Assert.Equal("selectorString", selector.ParamName);
            Assert.StartsWith("VnaMX: The argument cannot be null.", selector.Message);

            Assert.Equal("portString", Assert.Throws<ArgumentNullException>(() => RFmxVnaMX.BuildPortString("", null)).ParamName);
            Assert.Equal("resultName", Assert.Throws<ArgumentNullException>(() => RFmxVnaMX.BuildResultString(null)).ParamName);
        }
    }
}
