/*
 * Wraps one VNA signal configuration that lives on an RFmxInstrMX session, and forwards each
 * configuration, calibration, measurement and fetch request to RFmxVnaMXNativeMethods using the
 * instrument's handle. Every native status goes through TestForError, which builds an
 * RFmxException for negative codes. Before throwing, it removes the instrument resource or this
 * signal from their maps when the handle or the signal no longer exists. The constructor creates
 * the signal on the driver when it is missing, and Dispose removes this object through
 * RFmxVnaMXSignalConfiguration. Array fetches use two calls: the first asks for the element count,
 * and the second fills an array sized to match.
 */
using System;
using System.Linq;
using System.Security;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.VnaMX.Internal
{
    /// <summary>
    /// This class acts as a base for every RFmx VnaMX class. It has some common functionality across
    /// the classes. It will have session members as well.  
    /// </summary>
    [SecurityCritical]
    sealed class RFmxVnaMXImpl : RFmxVnaMXSubObject, IDisposable
    {
        /// <summary>
        /// The owning instrument session; every native call reaches the driver through its handle.
        /// Dispose(true) sets it to null, so InstrSession returns null afterwards.
        /// </summary>
        private RFmxInstrMX _instrSession;
        /// <summary>
        /// Set once by Dispose(bool), so a second Dispose call does nothing.
        /// </summary>
        private bool _isDisposed;

        internal RFmxInstrMX InstrSession
        {
            get { return _instrSession; }
        }

        /// <summary>
        /// The handle is read from the instrument session on each access rather than cached here.
        /// </summary>
        internal RFmxInstrMXHandle InstrHandle
        {
            get { return InstrSession.DangerousGetSafeHandle(); }
        }

        /// <summary>
        /// When cloning is true, the signal already exists on the driver, because
        /// CloneSignalConfiguration runs the native clone before it builds the wrapper. Creation is
        /// therefore skipped, as it is for the default signal name.
        /// </summary>
        internal RFmxVnaMXImpl(RFmxVnaMX session, RFmxInstrMX instrSession, string signalName, bool cloning)
            : base(session)
        {
            _instrSession = instrSession;

            // This comparison with the default name is Equals without a StringComparison argument,
            // so it is ordinal and case-sensitive. CheckIfCurrentSignalExists compares
            // case-insensitively.
            if (!cloning && !signalName.Equals(RFmxVnaMX.DefaultSignalName))
            {
                bool isSignalPresent;
                int numberOfSubBlocks;
                TestForError(instrSession.Impl.CheckIfSignalExists(signalName, out isSignalPresent, out numberOfSubBlocks));
                // The signal is created when it is absent or when it reports a sub-block count
                // other than 4096. This is the same test CheckIfCurrentSignalExists uses to decide
                // whether the signal is present.
                if (!isSignalPresent || numberOfSubBlocks != 4096)
                {
                    TestForError(RFmxVnaMXNativeMethods.CreateSignalConfiguration(InstrHandle, signalName));
                }
            }
        }

        /// <summary>
        /// This function clones the signal configuration done on the instrument to the new signal name passed to this method
        /// and creates an RFmxVnaMX object for this cloned signal configuration.
        /// </summary>
        /// <param name="newSignalName">newSignalName</param>
        /// <param name="signalConfiguration">output</param>
        /// <returns>int</returns>
        internal int CloneSignalConfiguration(string newSignalName, out RFmxVnaMX signalConfiguration)
        {
            // The native clone must finish first: the wrapper created next is passed cloning =
            // true and so makes no attempt to create the signal itself. If the clone fails,
            // TestForError throws and no wrapper is returned.
            int status = CloneSignalConfiguration(Session.SignalConfigurationName, newSignalName);

            signalConfiguration = RFmxVnaMXSignalConfiguration.GetVnaSignalConfiguration(_instrSession, newSignalName, true);

            return status;
        }

        /// <summary>
        /// This function deletes the of signal configuration for the RFmxVna instrument
        /// </summary>
        /// <param name="ignoreDriverError">ignoreDriverError</param>
        /// <returns>int</returns>
        internal int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            // With ignoreDriverError true, the native status is discarded and 0 is returned. No
            // exception is raised, and TestForError's map cleanup does not run for that failure.
            int status = RFmxVnaMXNativeMethods.DeleteSignalConfiguration(InstrHandle, Session.SignalConfigurationName);
            if (!ignoreDriverError) return TestForError(status);
            else return 0;
        }

        /// <summary>
        /// This function clones all the measurement settings of the given signal configuration to another signal configuration.
        /// </summary>
        /// <param name="oldSignalName">oldSignalName</param>
        /// <param name="newSignalName">newSignalName</param>
        /// <returns>int</returns>
        internal int CloneSignalConfiguration(string oldSignalName, string newSignalName)
        {
            return TestForError(RFmxVnaMXNativeMethods.CloneSignalConfiguration(InstrHandle, oldSignalName, newSignalName));
        }

        /// <summary>
        /// Each typed getter and setter passes InstrHandle, the selector string and the attribute
        /// ID straight to the driver. A caller only ever receives a status of zero or more, because
        /// a negative one throws.
        /// </summary>
        internal int GetAttributeF64(string selectorString, int attributeID, out double attrVal)
        {
            return TestForError(RFmxVnaMXNativeMethods.GetAttributeF64(InstrHandle, selectorString, attributeID, out attrVal));
        }

        internal int GetAttributeI32(string selectorString, int attributeID, out int attrVal)
        {
            return TestForError(RFmxVnaMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out attrVal));
        }

        internal int GetAttributeString(string selectorString, int attributeID, out string attrVal)
        {
            return TestForError(RFmxVnaMXNativeMethods.GetAttributeString(InstrHandle, selectorString, attributeID, out attrVal));
        }

        /// <summary>
        /// Any nonzero integer from the driver becomes true; for example, a value of 2 reads as
        /// true and 0 reads as false.
        /// </summary>
        internal int GetAttributeI32(string selectorString, int attributeID, out bool attrVal)
        {
            int retVal;
            int status = TestForError(RFmxVnaMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out retVal));
            attrVal = System.Convert.ToBoolean(retVal);
            return status;
        }

        /// <summary>
        /// The first call passes a null array and a size of 0 only to learn the element count. The
        /// caller's array is reused only when its length equals that count exactly; for example, a
        /// 10-element array with a reported size of 12 is replaced by a new 12-element array.
        /// </summary>
        internal int GetAttributeF64Array(string selectorString, int attributeID, ref double[] attrVal)
        {
            int arraySize = 0;
            int size = 0;
            double[] nullArray = null;
            int status = TestForError(RFmxVnaMXNativeMethods.GetAttributeF64Array(InstrHandle, selectorString, attributeID, ref nullArray, arraySize, out size));
            // TestForError has already thrown on a negative status, so this branch runs whenever
            // the size query returned.
            if (status >= 0)
            {
                if (attrVal == null || attrVal.Length != size)
                {
                    attrVal = new double[size];
                }

                arraySize = size;
                status = TestForError(RFmxVnaMXNativeMethods.GetAttributeF64Array(InstrHandle, selectorString, attributeID, ref attrVal, arraySize, out size));
            }

            return status;
        }

        internal int SetAttributeF64(string selectorString, int attributeID, double attrVal)
        {
            return TestForError(RFmxVnaMXNativeMethods.SetAttributeF64(InstrHandle, selectorString, attributeID, attrVal));
        }

        internal int SetAttributeI32(string selectorString, int attributeID, int attrVal)
        {
            return TestForError(RFmxVnaMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, attrVal));
        }

        internal int SetAttributeString(string selectorString, int attributeID, string attrVal)
        {
            return TestForError(RFmxVnaMXNativeMethods.SetAttributeString(InstrHandle, selectorString, attributeID, attrVal));
        }

        internal int SetAttributeI32(string selectorString, int attributeID, bool attrVal)
        {
            // true is sent as 1 and false as 0.
            return TestForError(RFmxVnaMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, System.Convert.ToInt32(attrVal)));
        }

        internal int SetAttributeF64Array(string selectorString, int attributeID, double[] attrVal)
        {
            // A null array is sent with a size of 0.
            int arraySize = attrVal != null ? attrVal.Length : 0;

            return TestForError(RFmxVnaMXNativeMethods.SetAttributeF64Array(InstrHandle, selectorString, attributeID, attrVal, arraySize));
        }

        internal int GetError(out int errorCode, out string errorDescription)
        {
            return TestForError(RFmxVnaMXNativeMethods.GetError(InstrHandle, out errorCode, out errorDescription));
        }

        internal int GetErrorString(int errorCode, out string errorDescription)
        {
            return TestForError(RFmxVnaMXNativeMethods.GetErrorString(InstrHandle, errorCode, out errorDescription));
        }

        /// <summary>
        /// This Function checks whether the status is an error. If it is, it throws an exception
        /// </summary>
        /// <param name="status">status</param>
        /// <returns>int</returns>
        internal int TestForError(int status)
        {
            // Only negative statuses are errors. Zero and positive values (warnings) are returned
            // to the caller unchanged.
            if (status < 0)
            {
                // RFmxVnaMX.Close() or RFmxInstrMX.Close() disposes the signal handle and hence the report
                // handle. Throw the error from RFmxInstrMX session in these cases.
                if (RFmxInstrMXImpl.IsErrorCodeForInvalidHandle(status))
                {
                    Exception exception = GetException(status, false);
                    // this may remove all the child sessions, so perform it after getting the exception
                    InstrSession.RemoveCurrentResourceFromMap();
                    throw exception;
                }
                else
                {
                    // If the signal no longer exists, remove it from the map before throwing the exception
                    if (!CheckIfCurrentSignalExists())
                    {
                        // The signal's entry is dropped before the throw so that later lookups do
                        // not hand back a wrapper for a signal that the driver has lost.
                        RFmxVnaMXSignalConfiguration.RemoveSignalConfiguration(InstrSession, Session);
                    }
                    // The message still comes from QueryError on this session's handle, which is
                    // still valid in this branch.
                    throw GetException(status, false);
                }
            }
            return status;
        }

        /// <summary>
        /// This Function checks whether the session has a valid signalconfiguration or not.  
        /// </summary>
        internal bool CheckIfCurrentSignalExists()
        {
            bool isVnaSignalConfigurationPresent = false;
            // The default signal is always treated as present and is not queried on the driver.
            if (Session.SignalConfigurationName.Equals(RFmxVnaMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
            {
                isVnaSignalConfigurationPresent = true;
            }
            else
            {
                bool signalAvailable;
                int numberOfSubBlocks;
                // The status of this query is not tested, so this method never throws; it decides
                // only from the two out values.
                InstrSession.Impl.CheckIfSignalExists(Session.SignalConfigurationName, out signalAvailable, out numberOfSubBlocks);
                // Both conditions must hold: the signal must exist and must report exactly 4096
                // sub-blocks.
                isVnaSignalConfigurationPresent = signalAvailable && numberOfSubBlocks == 4096;
            }
            return isVnaSignalConfigurationPresent;
        }

        /// <summary>
        /// This function returns an exception object corresponding with the error code. The exception reports what is wrong
        /// and provides additional information describing the error condition if available.
        /// </summary>
        /// <param name="status">RF Vna error status</param>
        /// <param name="returnNullIfDescriptionEmpty">Description of Exception</param>
        /// <returns></returns>
        internal Exception GetException(int status, bool returnNullIfDescriptionEmpty)
        {
            // The message has the form "description, newline, xErrorCode text: status".
            // CreateException then adds the "xExceptionMessagePrefix: " prefix in front. For
            // status -200, the result is "<prefix>: <description>\n<xErrorCode text>: -200".
            string description = QueryError(status);

            // null is returned only when the flag is true and the description is null or empty.
            // TestForError passes false, so it always gets an exception to throw.
            if (returnNullIfDescriptionEmpty && String.IsNullOrEmpty(description))
            {
                return null;
            }
            else
            {
                return CreateException(String.Format("{0}{1}{2}: {3}", description, Environment.NewLine, RFmxVnaMXExceptionBuilder.GetResourceString("xErrorCode"), status.ToString()));
            }
        }

        /// <summary>
        /// This Function queries error from driver
        /// </summary>
        /// <param name="status">RF Vna error status</param>
        /// <returns>string</returns>
        internal string QueryError(int status)
        {
            string buffer;
            Int32 extendedErrorCode = 0;
            // The message is looked up in up to three places. First comes this session's last
            // error; if that query fails, the static error string is used instead.
            Int32 errorStatus = RFmxVnaMXNativeMethods.GetError(InstrHandle, out extendedErrorCode, out buffer);

            // If the error query fails, use the static error message. If the retrieved error code does not match the status, query the error from the RFmx null instrument
            if (errorStatus < 0)
            {
                buffer = GetStaticErrorMessage(status);
            }
            else if (extendedErrorCode != status)
            {
                // Example: the status is -5 but the session reports -3, so the null instrument
                // handle is asked next. Its text is used only if that query succeeds and reports
                // -5; otherwise the static message for -5 is used.
                errorStatus = RFmxVnaMXNativeMethods.GetError(RFmxInstrMXImpl.NullInstrumentHandle, out extendedErrorCode, out buffer);
                if (errorStatus < 0 || extendedErrorCode != status)
                {
                    buffer = GetStaticErrorMessage(status);
                }
            }
            return buffer;
        }

        /// <summary>
        ///This Function checks if the status is greater than or equal to zero. If the status is less than zero, it throws an exception. 
        /// </summary>
        /// <param name="status">RF Vna error status</param>
        /// <returns></returns>
        internal static int StaticTestForError(int status)
        {
            // Unlike TestForError, this static version touches no session or map, so it can be
            // used without an instance.
            if (status < 0)
            {
                throw (StaticGetException(status, false));
            }
            return status;
        }

        /// <summary>
        /// This function returns an exception object corresponding with the error code. The exception reports what is wrong
        /// and provides additional information describing the error condition if available.
        /// </summary>
        /// <param name="status">RF Vna error status</param>
        /// <param name="returnNullIfDescriptionEmpty">Description of Exception</param>
        /// <returns></returns> 
        internal static Exception StaticGetException(int status, bool returnNullIfDescriptionEmpty)
        {
            // query the error description using the static error message call
            string description = GetStaticErrorMessage(status);

            // Same message format and null rule as GetException, except the description always
            // comes from the static error string.
            if (returnNullIfDescriptionEmpty && String.IsNullOrEmpty(description))
            {
                return null;
            }
            else
            {
                return CreateException(String.Format("{0}{1}{2}: {3}", description, Environment.NewLine, RFmxVnaMXExceptionBuilder.GetResourceString("xErrorCode"), status.ToString()));
            }
        }

        /// <summary>
        /// This function takes an error code and queries static error message from the driver
        /// </summary>
        /// <param name="errorCode">errorCode</param>
        /// <returns>string</returns>
        internal static string GetStaticErrorMessage(Int32 errorCode)
        {
            string buffer;
            // The status of GetErrorString is not checked; whatever the driver leaves in the
            // buffer is returned.
            RFmxVnaMXNativeMethods.GetErrorString(RFmxInstrMXImpl.NullInstrumentHandle, errorCode, out buffer);
            return buffer;
        }

        #region Create Exception

        /// <summary>
        /// Every exception raised by this class goes through the exception builder's RFmxException
        /// factory, so each message carries the resource prefix.
        /// </summary>
        private static Exception CreateException(string description)
        {
            return RFmxVnaMXExceptionBuilder.RFmxException(description);
        }

        #endregion


        #region IDisposables

        [SecuritySafeCritical]
        public void Dispose()
        {
            // Runs the managed cleanup, then tells the garbage collector not to finalize this
            // object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // The flag is set even when disposing is false, so cleanup is attempted at most once.
            if (!_isDisposed)
            {
                if (disposing)
                {
                    // Remove the signal configuration from the instrument session
                    if (_instrSession != null)
                    {
                        // The wrapper is removed from its instrument session's signal
                        // configurations before the reference is cleared.
                        RFmxVnaMXSignalConfiguration.RemoveSignalConfiguration(_instrSession, Session);
                        // Clearing the reference means a repeated call to the removal path would
                        // skip this block.
                        _instrSession = null;
                    }
                }
                _isDisposed = true;
            }
        }

        #endregion

        /// <summary>
        /// The operations from here on share one pattern: the native call on InstrHandle, with its
        /// status passed through TestForError.
        /// </summary>
        internal int SParamsConfigureSParameter(string selectorString, string sParameter)
        {
            return TestForError(RFmxVnaMXNativeMethods.SParamsConfigureSParameter(InstrHandle, selectorString, sParameter));
        }

        internal int WavesConfigureWave(string selectorString, string wave)
        {
            return TestForError(RFmxVnaMXNativeMethods.WavesConfigureWave(InstrHandle, selectorString, wave));
        }

        internal int AbortMeasurements(string selectorString)
        {
            return TestForError(RFmxVnaMXNativeMethods.AbortMeasurements(InstrHandle, selectorString));
        }

        internal int CalibrationInitiate(string selectorString)
        {
            return TestForError(RFmxVnaMXNativeMethods.CalibrationInitiate(InstrHandle, selectorString));
        }

        internal int CalibrationAcquire(string selectorString, double timeout)
        {
            return TestForError(RFmxVnaMXNativeMethods.CalibrationAcquire(InstrHandle, selectorString, timeout));
        }

        internal int CalibrationAbort(string selectorString)
        {
            return TestForError(RFmxVnaMXNativeMethods.CalibrationAbort(InstrHandle, selectorString));
        }

        internal int CalibrationSave(string selectorString, string calsetName)
        {
            return TestForError(RFmxVnaMXNativeMethods.CalibrationSave(InstrHandle, selectorString, calsetName));
        }

        internal int CalsetLoadFromFile(string selectorString, string calsetName, string calsetFilePath)
        {
            return TestForError(RFmxVnaMXNativeMethods.CalsetLoadFromFile(InstrHandle, selectorString, calsetName, calsetFilePath));
        }

        internal int CalsetSaveToFile(string selectorString, string calsetName, string calsetFilePath)
        {
            return TestForError(RFmxVnaMXNativeMethods.CalsetSaveToFile(InstrHandle, selectorString, calsetName, calsetFilePath));
        }

        internal int CheckMeasurementStatus(string selectorString, out bool isDone)
        {
            return TestForError(RFmxVnaMXNativeMethods.CheckMeasurementStatus(InstrHandle, selectorString, out isDone));
        }

        internal int ClearAllNamedResults(string selectorString)
        {
            return TestForError(RFmxVnaMXNativeMethods.ClearAllNamedResults(InstrHandle, selectorString));
        }

        internal int ClearNamedResult(string selectorString)
        {
            return TestForError(RFmxVnaMXNativeMethods.ClearNamedResult(InstrHandle, selectorString));
        }

        internal int Commit(string selectorString)
        {
            return TestForError(RFmxVnaMXNativeMethods.Commit(InstrHandle, selectorString));
        }

        internal int CreateSignalConfiguration(string selectorString)
        {
            return TestForError(RFmxVnaMXNativeMethods.CreateSignalConfiguration(InstrHandle, selectorString));
        }

        /// <summary>
        /// The driver writes the instance handle into a 64-bit out value.
        /// </summary>
        internal int GetVecmInstanceHandle(string selectorString, out long vecmInstanceHandle)
        {
            return TestForError(RFmxVnaMXNativeMethods.GetVecmInstanceHandle(InstrHandle, selectorString, out vecmInstanceHandle));
        }

        internal int Initiate(string selectorString, string resultName)
        {
            return TestForError(RFmxVnaMXNativeMethods.Initiate(InstrHandle, selectorString, resultName));
        }

        internal int ResetToDefault(string selectorString)
        {
            return TestForError(RFmxVnaMXNativeMethods.ResetToDefault(InstrHandle, selectorString));
        }

        internal int SelectMeasurements(string selectorString, int measurement, bool enableAllTraces)
        {
            return TestForError(RFmxVnaMXNativeMethods.SelectMeasurements(InstrHandle, selectorString, measurement, enableAllTraces));
        }

        internal int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            return TestForError(RFmxVnaMXNativeMethods.WaitForMeasurementComplete(InstrHandle, selectorString, timeout));
        }

        /// <summary>
        /// Two-pass fetch: the first call with a null array and size 0 returns the element count in
        /// size. The second call fills an array of exactly that length.
        /// </summary>
        internal int SParamsFetchRealData(string selectorString, double timeout, ref float[] realData)
        {
            int returnValue;
            float[] nullArray = null;
            int arraySize = 0, size = 0;
            returnValue = TestForError(RFmxVnaMXNativeMethods.SParamsFetchRealData(InstrHandle, selectorString, timeout, ref nullArray, arraySize, out size ));
            if (returnValue >= 0)
            {
                if (realData == null || realData.Length != size)
                {
                    realData = new float[size];
                }

                // size is passed as the capacity. The count written back into arraySize is not
                // used further, and the method returns the status.
                returnValue = TestForError(RFmxVnaMXNativeMethods.SParamsFetchRealData(InstrHandle, selectorString, timeout, ref realData, size, out arraySize ));
            }

            return returnValue;
        }

        /// <summary>
        /// Same two-pass sizing as SParamsFetchRealData, with complex elements.
        /// </summary>
        internal int SParamsFetchComplexData(string selectorString, double timeout, ref ComplexSingle[] complexData)
        {
            int returnValue;
            ComplexSingle[] nullArray = null;
            int arraySize = 0, size = 0;
            returnValue = TestForError(RFmxVnaMXNativeMethods.SParamsFetchComplexData(InstrHandle, selectorString, timeout, ref nullArray, arraySize, out size ));
            if (returnValue >= 0)
            {
                if (complexData == null || complexData.Length != size)
                {
                    complexData = new ComplexSingle[size];
                }

                returnValue = TestForError(RFmxVnaMXNativeMethods.SParamsFetchComplexData(InstrHandle, selectorString, timeout, ref complexData, size, out arraySize ));
            }

            return returnValue;
        }

        /// <summary>
        /// Same two-pass sizing as SParamsFetchRealData, applied to wave data.
        /// </summary>
        internal int WavesFetchRealData(string selectorString, double timeout, ref float[] realData)
        {
            int returnValue;
            float[] nullArray = null;
            int arraySize = 0, size = 0;
            returnValue = TestForError(RFmxVnaMXNativeMethods.WavesFetchRealData(InstrHandle, selectorString, timeout, ref nullArray, arraySize, out size ));
            if (returnValue >= 0)
            {
                if (realData == null || realData.Length != size)
                {
                    realData = new float[size];
                }

                returnValue = TestForError(RFmxVnaMXNativeMethods.WavesFetchRealData(InstrHandle, selectorString, timeout, ref realData, size, out arraySize ));
            }

            return returnValue;
        }

        /// <summary>
        /// Same two-pass sizing as SParamsFetchRealData, applied to complex wave data.
        /// </summary>
        internal int WavesFetchComplexData(string selectorString, double timeout, ref ComplexSingle[] complexData)
        {
            int returnValue;
            ComplexSingle[] nullArray = null;
            int arraySize = 0, size = 0;
            returnValue = TestForError(RFmxVnaMXNativeMethods.WavesFetchComplexData(InstrHandle, selectorString, timeout, ref nullArray, arraySize, out size ));
            if (returnValue >= 0)
            {
                if (complexData == null || complexData.Length != size)
                {
                    complexData = new ComplexSingle[size];
                }

                returnValue = TestForError(RFmxVnaMXNativeMethods.WavesFetchComplexData(InstrHandle, selectorString, timeout, ref complexData, size, out arraySize ));
            }

            return returnValue;
        }

        internal int ResetAttribute(string selectorString, RFmxVnaMXPropertyId attributeIdentifier)
        {
            // The property enum is cast to its integer value, which serves as the native attribute
            // ID.
            return TestForError(RFmxVnaMXNativeMethods.ResetAttribute(InstrHandle, selectorString, ((int)attributeIdentifier)));
        }

        internal int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            int returnValue;
            string commaSeperatedString;
            Int32 defaultResultExistsNI;
            // The status is tested on the next line, before either out value is converted.
            returnValue = RFmxVnaMXNativeMethods.GetAllNamedResultNames(InstrHandle, selectorString, out commaSeperatedString, out defaultResultExistsNI );
            TestForError(returnValue);
            // The driver returns the names as one comma-separated string, which is split into an
            // array.
            resultNames = SplitStringByComma(commaSeperatedString);
            // Any nonzero flag from the driver means the default result exists.
            defaultResultExists = Convert.ToBoolean(defaultResultExistsNI);
            return returnValue;
        }

        internal int ConfigureCorrectionPortSubset(string selectorString, string portSubset)
        {
            return TestForError(RFmxVnaMXNativeMethods.ConfigureCorrectionPortSubset(InstrHandle, selectorString, portSubset));
        }

        internal static string[] SplitStringByComma(string commaSeperatedString)
        {
            // Empty pieces are dropped but whitespace is kept. For example, "A,,B" gives ["A",
            // "B"], while "A, B" gives ["A", " B"].
            return commaSeperatedString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
