using System;
using System.Resources;
using System.Globalization;
using System.Reflection;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.VnaMX.Internal
{
    /// <summary>
    /// This static class returns a localizable exception object
    /// </summary>
    class RFmxVnaMXExceptionBuilder : NationalInstruments.Restricted.ExceptionBuilderBase
    {
        /// <summary>
        /// Resources are looked up under this class's namespace plus ".Resource" in the executing
        /// assembly, so moving the class to another namespace breaks every message lookup unless
        /// the resource file moves with it.
        /// </summary>
        internal static readonly ResourceManager ResourceManager = new ResourceManager(typeof(RFmxVnaMXExceptionBuilder).Namespace + ".Resource", Assembly.GetExecutingAssembly());

        /// <summary>
        /// This is a private constructor and it ensures that the class can be instantiated/inherited
        /// from within the object only.
        /// </summary>
        private RFmxVnaMXExceptionBuilder() { }

        #region Help Methods

        /// <summary>
        /// This function takes a name of a Resource identifier parses/formats the string to return from the resource file.
        /// </summary>
        /// <param name="resourceStringName">Resource string file name</param>
        /// <returns>string</returns>
        internal static string GetResourceString(string resourceStringName)
        {
            // Uses the current UI culture; a missing key yields null rather than throwing, so the
            // resulting message then carries only the prefix and separator.
            return (ResourceManager.GetString(resourceStringName));
        }

        /// <summary>
        /// This function takes a string comprising of a resource file string combined with other
        /// exception information to form a complete error message. It concatenates prefix resource
        /// string and error/exception description message and returns a complete error description.
        /// </summary>
        /// <param name="errorDescription">Error/Exception description specific information</param>
        /// <returns>string</returns>
        static string GetCompleteErrorDescription(string errorDescription)
        {
            // Every message built here starts with the localized "xExceptionMessagePrefix" text
            // followed by a colon, so callers must pass only the specific part.
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}: {1}", GetResourceString("xExceptionMessagePrefix"), errorDescription);
        }

        #endregion

        #region Exceptions

        /// <summary>
        /// This functions takes an object name and returns an exception thrown when an object is accessed
        /// after it has been disposed.
        /// </summary>
        /// <param name="objectName">object name</param>
        /// <returns>Exception</returns>
        internal static Exception DisposedObject(string objectName)
        {
            // The first argument is the object name, not the message; swapping them would show the
            // name as the description.
            return new ObjectDisposedException(objectName, GetCompleteErrorDescription(GetResourceString("xObjectDisposed")));
        }

        /// <summary>
        /// This functions takes a parameter name and converts the description on this to the corresponding
        /// null argument exception. This class represents errors that occur when an argument provided to a method
        /// is null.
        /// </summary>
        /// <param name="paramName">parameter name</param>
        /// <returns>Exception</returns>
        internal static Exception NullValue(string paramName)
        {
            // Parameter name goes first and message second, which is the reverse of the
            // ArgumentException overloads used below.
            return new ArgumentNullException(paramName, (GetCompleteErrorDescription(GetResourceString("xArgumentNull"))));
        }

        /// <summary>
        /// This functions takes a description and converts it to the corresponding
        /// null argument exception. This class represents errors that occur when an argument provided to a method
        /// is null.
        /// </summary>
        /// <param name="description">exception description</param>
        /// <returns>Exception</returns>
        internal static Exception NullException(string description)
        {
            // The message-and-inner-exception overload is chosen so the description becomes the
            // message rather than the parameter name.
            return new ArgumentNullException(GetCompleteErrorDescription(description), null as Exception);
        }

        /// <summary>
        /// This functions takes a description and converts it to the corresponding out of range
        /// argument exception. This class represents errors that occur when an argument provided to a method is not
        /// valid within the range.
        /// </summary>
        /// <param name="description">exception description</param>
        /// <returns>Exception</returns>
        internal static Exception OutOfRangeArgument(string description)
        {
            // Same overload trick as for null: passing only a string would treat the description
            // as a parameter name.
            return new ArgumentOutOfRangeException(GetCompleteErrorDescription(description), null as Exception);
        }

        /// <summary>
        /// This functions takes a parameter name and converts it to the corresponding
        /// argument exception. This class represents errors that occur when an argument provided to a method is not
        /// valid.
        /// </summary>
        /// <param name="paramName">parameter name</param>
        /// <returns>Exception</returns>
        internal static Exception ArgumentInvalid(string paramName)
        {
            // ArgumentException takes message first and parameter name second, unlike
            // ArgumentNullException.
            return new ArgumentException(GetCompleteErrorDescription(GetResourceString("xInvalidArgument")), paramName);
        }

        /// <summary>
        /// This functions takes a description and converts it to the corresponding 
        /// <see cref="T:System.ArgumentException"/> exception.
        /// </summary>
        /// <param name="description">exception description</param>
        /// <returns>Exception</returns>
        internal static Exception ArgumentException(string description)
        {
            return new ArgumentException(GetCompleteErrorDescription(description));
        }

        /// <summary>
        /// This functions takes a description and converts it to the corresponding
        /// RFmx exception. This class represents errors that occur during the measurements and signal configuration.
        /// </summary>
        /// <param name="description">exception description</param>
        /// <returns>Exception</returns>
        internal static Exception RFmxException(string description)
        {
            return new RFmxException(GetCompleteErrorDescription(description));
        }

        /// <summary>
        /// This functions takes a description and converts it to the corresponding
        /// NotSupportedException exception. 
        /// </summary>
        /// <param name="description">exception description</param>
        /// <returns>Exception</returns>
        internal static Exception NotSupportedException(string description)
        {
            return new NotSupportedException(GetCompleteErrorDescription(description));
        }

        /// <summary>
        /// This functions takes a description and converts it to the corresponding
        /// OutOfMemoryException exception. 
        /// </summary>
        /// <param name="description">exception description</param>
        /// <returns>Exception</returns>
        internal static Exception OutOfMemoryException(string description)
        {
            return new OutOfMemoryException(GetCompleteErrorDescription(description));
        }

        /// <summary>
        /// This function takes a parameter name and converts the description on this to the corresponding
        /// argument exception. This class represents errors that occur when two or more arguments provided to
        /// a method are of different size.
        /// </summary>
        /// <param name="parameterNames">parameter names</param>
        /// <returns>Exception</returns>
        internal static Exception ArraySizeMismatch(string parameterNames)
        {
            // The prefix is applied to the resource text before the names are appended, giving
            // "prefix: mismatch text: names".
            return new ArgumentException(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                "{0}: {1}", GetCompleteErrorDescription(GetResourceString("xArraySizeMismatch")), parameterNames));
        }

        /// <summary>
        /// This functions takes a parameter name and converts the description on this to the corresponding
        /// argument exception. This class represents errors that occur when selector string cannot be parsed.
        /// </summary>
        /// <param name="paramName">parameter name</param>
        /// <returns>Exception</returns>
        internal static Exception InvalidSelectorStringException(string paramName)
        {
            // Reports the selector argument itself; the parse problem is conveyed only by the
            // resource text.
            return new ArgumentException(GetCompleteErrorDescription(GetResourceString("xInvalidSelectorString")), paramName);
        }

        /// <summary>
        /// This functions takes a parameter name and converts the description on this to the corresponding
        /// argument exception. 
        /// </summary>
        /// <param name="paramName">parameter name</param>
        /// <returns>Exception</returns>
        internal static Exception EmptySignal(string paramName)
        {
            return new ArgumentException(GetCompleteErrorDescription(GetResourceString("xEmptySignalName")), paramName);
        }

        #endregion
    }
}
