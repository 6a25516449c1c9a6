// Stand-in for the instrument-session library: the complex sample type that fetched complex data
// is marshalled into.
using System.Runtime.InteropServices;

namespace NationalInstruments
{
    /// <summary>
    /// A complex number of two single-precision parts. The layout is two floats in a row, so an
    /// array of it is filled in place by the driver.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ComplexSingle
    {
        /// <summary>The real part.</summary>
        public float Real;

        /// <summary>The imaginary part.</summary>
        public float Imaginary;
    }
}
