// Stand-in for the instrument-session library: the base class of the libraries' exception
// builders.
namespace NationalInstruments.Restricted
{
    /// <summary>
    /// Base of every exception builder; each library's builder adds its own resource lookup.
    /// </summary>
    public abstract class ExceptionBuilderBase
    {
    }
}
