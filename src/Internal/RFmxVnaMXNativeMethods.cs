/*
 * Binds the niRFmxVNA native driver functions through P/Invoke and wraps each one in an internal
 * static method. Every wrapper takes an instrument session handle, most also take a selector
 * string, and each returns the integer that the driver function returns. Most wrappers forward
 * their arguments unchanged. The rest adapt types: they convert between bool and the driver's
 * integer flags, pin a double array for a raw pointer argument, or call a string-returning
 * function twice, first with a null buffer to learn the size and then with a StringBuilder of that
 * capacity. The class holds no state between calls.
 */
namespace NationalInstruments.RFmx.VnaMX.Internal
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Text;
    using NationalInstruments.RFmx.InstrMX.Internal;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity removes the runtime's security stack walk on each native call
    /// made through these imports. SecurityCritical marks the whole class as security-critical code
    /// under the transparency model.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    internal static class RFmxVnaMXNativeMethods
    {
        /// <summary>
        /// The driver library that every import below binds to.
        /// </summary>
        private const String NativeDllName = "niRFmxVNA.dll";

        #region Attribute

        /// <summary>
        /// The attribute getters take the attribute ID as a plain int and hand the value back
        /// through an out parameter, while the int result is the driver's status; the wrappers
        /// below pass that status straight back to the caller.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_GetAttributeF64(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeID, out double attrVal);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_GetAttributeI32(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeID, out int attrVal);

        /// <summary>
        /// GetAttributeString calls this twice. With arraySize 0 and a null StringBuilder, a
        /// non-negative return is taken as the buffer capacity needed, and a negative return is
        /// treated as an error.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_GetAttributeString(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeID, int arraySize, StringBuilder attrVal);

        /// <summary>
        /// Declared unsafe with a raw double pointer instead of a marshalled array, so the caller
        /// must pin the buffer before the call; GetAttributeF64Array does this with a fixed block.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe int RFmxVNA_GetAttributeF64Array(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeId, double* attrVal, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_SetAttributeF64(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeID, double attrVal);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_SetAttributeI32(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeID, int attrVal);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_SetAttributeString(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeID, String attrVal);

        /// <summary>
        /// Unlike the array getter, this setter takes a managed double[] that the marshaller passes
        /// as a pointer, and the element count travels separately in arraySize.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_SetAttributeF64Array(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeId, double[] attrVal, int arraySize);

        #endregion

        #region Instrument

        /// <summary>
        /// The signal management imports identify a signal by name instead of taking a selector
        /// string.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_CloneSignalConfiguration(RFmxInstrMXHandle instrumentHandle, String oldSignalName, String newSignalName);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_DeleteSignalConfiguration(RFmxInstrMXHandle instrumentHandle, String signalName);

        /// <summary>
        /// GetError uses this twice: first with size 0 and a null buffer to get the description
        /// length as the return value and the code through errorCode, then with a buffer of that
        /// length.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_GetError(RFmxInstrMXHandle instrumentHandle, out int errorCode, int errorDescriptionBufferSize, StringBuilder errorDescription);

        /// <summary>
        /// Unlike RFmxVNA_GetError, errorCode is an input here, so the text is looked up for a code
        /// the caller already holds.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_GetErrorString(RFmxInstrMXHandle instrumentHandle, int errorCode, int errorDescriptionBufferSize, StringBuilder errorDescription);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_AbortMeasurements(RFmxInstrMXHandle instrumentHandle, String selectorString);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_CalibrationInitiate(RFmxInstrMXHandle instrumentHandle, String selectorString);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_CalibrationAcquire(RFmxInstrMXHandle instrumentHandle, String selectorString, double timeout);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_CalibrationAbort(RFmxInstrMXHandle instrumentHandle, String selectorString);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_CalibrationSave(RFmxInstrMXHandle instrumentHandle, String selectorString, String calsetName);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_CalsetLoadFromFile(RFmxInstrMXHandle instrumentHandle, String selectorString, String calsetName, String calsetFilePath);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_CalsetSaveToFile(RFmxInstrMXHandle instrumentHandle, String selectorString, String calsetName, String calsetFilePath);
        
        /// <summary>
        /// The driver reports completion as an int flag; CheckMeasurementStatus turns it into a
        /// bool.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_CheckMeasurementStatus(RFmxInstrMXHandle instrumentHandle, String selectorString, out int isDone);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_ClearAllNamedResults(RFmxInstrMXHandle instrumentHandle, String selectorString);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_ClearNamedResult(RFmxInstrMXHandle instrumentHandle, String selectorString);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_Commit(RFmxInstrMXHandle instrumentHandle, String selectorString);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_CreateSignalConfiguration(RFmxInstrMXHandle instrumentHandle, String selectorString);

        /// <summary>
        /// The VECM instance handle comes back as a plain 64-bit integer, not a SafeHandle, so the
        /// runtime does not track or release it.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_GetVECMInstanceHandle(RFmxInstrMXHandle instrumentHandle, String selectorString, out Int64 vecmInstanceHandle);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_Initiate(RFmxInstrMXHandle instrumentHandle, String selectorString, String resultName);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_ResetToDefault(RFmxInstrMXHandle instrumentHandle, String selectorString);

        /// <summary>
        /// enableAllTraces crosses the boundary as Int32, which is why the SelectMeasurements
        /// wrapper converts its bool to 1 or 0.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_SelectMeasurements(RFmxInstrMXHandle instrumentHandle, String selectorString, int measurement, Int32 enableAllTraces);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_WaitForMeasurementComplete(RFmxInstrMXHandle instrumentHandle, String selectorString, Double timeout);

        /// <summary>
        /// [Out] on a blittable float array means the array is pinned during the call, so values
        /// the driver writes land directly in the caller's array. arraySize tells the driver that
        /// array's capacity.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_SParamsFetchRealData(RFmxInstrMXHandle instrumentHandle, String selectorString, Double timeout, [Out]float[] realData, int arraySize, out int actualArraySize);

        /// <summary>
        /// ComplexSingle elements are passed as one contiguous block, so their managed layout must
        /// match the complex type the native function writes.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_SParamsFetchComplexData(RFmxInstrMXHandle instrumentHandle, String selectorString, double timeout, [Out]ComplexSingle[] complexData, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_WavesFetchRealData(RFmxInstrMXHandle instrumentHandle, String selectorString, double timeout, [Out]float[] realData, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_WavesFetchComplexData(RFmxInstrMXHandle instrumentHandle, String selectorString, double timeout, [Out]ComplexSingle[] complexData, int arraySize, out int actualArraySize);

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_ResetAttribute(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeIdentifier);

        /// <summary>
        /// GetAllNamedResultNames takes the required length from actualResultNamesSize after a
        /// first call made with a null buffer and size 0.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_GetAllNamedResultNames(RFmxInstrMXHandle instrumentHandle, String selectorString, StringBuilder resultNames, int resultNamesBufferSize, out int actualResultNamesSize, out int defaultResultExists);

        /// <summary>
        /// EntryPoint spells out the exported name, so renaming this declaration would not change
        /// which native function it binds to.
        /// </summary>
        [DllImport(NativeDllName, EntryPoint = "RFmxVNA_CfgCorrectionPortSubset", CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_CfgCorrectionPortSubset(RFmxInstrMXHandle instrumentHandle, String selectorString, String portSubset);
        #endregion
        /// <summary>
        /// Forwards unchanged. attrVal is only meaningful when the returned status shows success,
        /// so check the status first.
        /// </summary>
        internal static int GetAttributeF64(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeID, out double attrVal)
        {
            return RFmxVNA_GetAttributeF64(instrumentHandle, selectorString, attributeID, out attrVal);
        }

        internal static int GetAttributeI32(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeID, out int attrVal)
        {
            return RFmxVNA_GetAttributeI32(instrumentHandle, selectorString, attributeID, out attrVal);
        }

        /// <summary>
        /// Reads a string attribute in two passes: a sizing call, then a filling call into a
        /// StringBuilder whose capacity is the size reported by the first call.
        /// </summary>
        internal static int GetAttributeString(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeID, out String attrVal)
        {
            // In the sizing pass, size 0 and a null buffer ask the driver only for the required
            // capacity, which comes back as a non-negative return value.
            int errorCode = RFmxVNA_GetAttributeString(instrumentHandle, selectorString, attributeID, 0, null);
            // A negative result means failure. attrVal is set to null and the code is returned
            // without making the second call.
            if (errorCode < 0)
            {
                attrVal = null;
                return errorCode;
            }

            // The capacity comes straight from the sizing pass. For example, a return of 32 gives
            // a 32-character builder, and 32 is also passed as arraySize.
            StringBuilder attrValBuilder = new StringBuilder(errorCode);
            errorCode = RFmxVNA_GetAttributeString(instrumentHandle, selectorString, attributeID, errorCode, attrValBuilder);
            attrVal = attrValBuilder.ToString();
            // The status returned is the one from the second call, so a failure during the filling
            // pass still reaches the caller even though attrVal is already set to the builder's
            // text.
            return errorCode;
        }

        /// <summary>
        /// The fixed statement pins attrVal for the length of the native call so the garbage
        /// collector cannot move it while the driver writes. Under C# rules, a null or empty array
        /// yields a null pointer.
        /// </summary>
        internal static unsafe int GetAttributeF64Array(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeId, ref double[] attrVal, int arraySize, out int actualArraySize)
        {
            fixed (double* ptrAttrVal = attrVal)
            {
                return RFmxVNA_GetAttributeF64Array(instrumentHandle, selectorString, attributeId, ptrAttrVal, arraySize, out actualArraySize);
            }
        }

        internal static int SetAttributeF64(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeID, double attrVal)
        {
            return RFmxVNA_SetAttributeF64(instrumentHandle, selectorString, attributeID, attrVal);
        }

        internal static int SetAttributeI32(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeID, int attrVal)
        {
            return RFmxVNA_SetAttributeI32(instrumentHandle, selectorString, attributeID, attrVal);
        }

        /// <summary>
        /// A string is marshalled as a native character string, and a null attrVal is passed to the
        /// driver as a null pointer.
        /// </summary>
        internal static int SetAttributeString(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeID, String attrVal)
        {
            return RFmxVNA_SetAttributeString(instrumentHandle, selectorString, attributeID, attrVal);
        }

        /// <summary>
        /// arraySize is passed as given and is not checked against attrVal.Length here.
        /// </summary>
        internal static int SetAttributeF64Array(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeId, double[] attrVal, int arraySize)
        {
            return RFmxVNA_SetAttributeF64Array(instrumentHandle, selectorString, attributeId, attrVal, arraySize);
        }

        internal static int CloneSignalConfiguration(RFmxInstrMXHandle instrumentHandle, String oldSignalName, String newSignalName)
        {
            return RFmxVNA_CloneSignalConfiguration(instrumentHandle, oldSignalName, newSignalName);
        }

        internal static int DeleteSignalConfiguration(RFmxInstrMXHandle instrumentHandle, String signalName)
        {
            return RFmxVNA_DeleteSignalConfiguration(instrumentHandle, signalName);
        }

        /// <summary>
        /// Fetches the pending error code and its description in two passes. The return value is a
        /// buffer size or status from the driver, not the error code itself.
        /// </summary>
        internal static int GetError(RFmxInstrMXHandle instrumentHandle, out Int32 errorCode, out String errorDescription)
        {
           
            // The description starts empty, so it stays empty when there is no error or when the
            // sizing call fails.
            errorDescription = String.Empty;
            int errorDescriptionBufferSize = RFmxVNA_GetError(instrumentHandle, out errorCode, 0, null);
            // The second call is made only when the sizing call succeeded and reported a nonzero
            // code. With errorCode 0, the method returns the first call's value and an empty
            // description.
            if (errorDescriptionBufferSize >= 0 && errorCode != 0)
            {
                StringBuilder errorDescriptionBuilder = new StringBuilder(errorDescriptionBufferSize);
                // The second call writes errorCode again, and its return value replaces the sizing
                // result as the method's result.
                errorDescriptionBufferSize = RFmxVNA_GetError(instrumentHandle, out errorCode, errorDescriptionBufferSize, errorDescriptionBuilder);
                errorDescription = errorDescriptionBuilder.ToString();
            }
            return errorDescriptionBufferSize;
        }

        /// <summary>
        /// Looks up the text for a code the caller supplies. The description is fetched whenever
        /// the sizing call returns a non-negative value, including for code 0.
        /// </summary>
        internal static int GetErrorString(RFmxInstrMXHandle instrumentHandle, Int32 errorCode, out string errorDescription)
        {
            Int32 errorDescriptionBufferSize;
            errorDescription = string.Empty;

            errorDescriptionBufferSize = RFmxVNA_GetErrorString(instrumentHandle, errorCode, 0, null);
            // A negative sizing result skips the second call, leaving the description empty and
            // returning that negative value.
            if (errorDescriptionBufferSize >= 0)
            {
                StringBuilder errorDescriptionBuilder = new StringBuilder(errorDescriptionBufferSize);
                errorDescriptionBufferSize = RFmxVNA_GetErrorString(instrumentHandle, errorCode, errorDescriptionBufferSize, errorDescriptionBuilder);
                errorDescription = errorDescriptionBuilder.ToString();
            }
            return errorDescriptionBufferSize;
        }

        internal static int SParamsConfigureSParameter(RFmxInstrMXHandle instrumentHandle, string selectorString, string sParameter)
        {
            return RFmxVNA_SParamsCfgSParameter(instrumentHandle, selectorString, sParameter);
        }

        /// <summary>
        /// This import sits after its wrapper. Its position in the class has no effect on binding,
        /// since DllImport resolves by name.
        /// </summary>
        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_SParamsCfgSParameter(RFmxInstrMXHandle instrumentHandle, string selectorString, string sParameter);

        internal static int WavesConfigureWave(RFmxInstrMXHandle instrumentHandle, string selectorString, string wave)
        {
            return RFmxVNA_WavesCfgWave(instrumentHandle, selectorString, wave);
        }

        [DllImport(NativeDllName, CallingConvention = CallingConvention.StdCall)]
        private static extern int RFmxVNA_WavesCfgWave(RFmxInstrMXHandle instrumentHandle, string selectorString, string wave);

        internal static int AbortMeasurements(RFmxInstrMXHandle instrumentHandle, String selectorString)
        {
            return RFmxVNA_AbortMeasurements(instrumentHandle, selectorString);
        }

        internal static int CalibrationInitiate(RFmxInstrMXHandle instrumentHandle, String selectorString)
        {
            return RFmxVNA_CalibrationInitiate(instrumentHandle, selectorString);
        }

        internal static int CalibrationAcquire(RFmxInstrMXHandle instrumentHandle, String selectorString, Double timeout)
        {
            return RFmxVNA_CalibrationAcquire(instrumentHandle, selectorString, timeout);
        }

        internal static int CalibrationAbort(RFmxInstrMXHandle instrumentHandle, String selectorString)
        {
            return RFmxVNA_CalibrationAbort(instrumentHandle, selectorString);
        }

        internal static int CalibrationSave(RFmxInstrMXHandle instrumentHandle, String selectorString, String calsetName)
        {
            return RFmxVNA_CalibrationSave(instrumentHandle, selectorString, calsetName);
        }

        internal static int CalsetLoadFromFile(RFmxInstrMXHandle instrumentHandle, String selectorString, String calsetName, String calsetFilePath)
        {
            return RFmxVNA_CalsetLoadFromFile(instrumentHandle, selectorString, calsetName, calsetFilePath);
        }

        internal static int CalsetSaveToFile(RFmxInstrMXHandle instrumentHandle, String selectorString, String calsetName, String calsetFilePath)
        {
            return RFmxVNA_CalsetSaveToFile(instrumentHandle, selectorString, calsetName, calsetFilePath);
        }

        /// <summary>
        /// Adapts the driver's integer done flag to a bool.
        /// </summary>
        internal static int CheckMeasurementStatus(RFmxInstrMXHandle instrumentHandle, String selectorString, out bool isDone)
        {
            int isDoneNI;
            var returnCode = RFmxVNA_CheckMeasurementStatus(instrumentHandle, selectorString, out isDoneNI);
            // Convert.ToBoolean(int) maps any nonzero flag to true and 0 to false. isDone is
            // assigned even when returnCode reports a failure.
            isDone = Convert.ToBoolean(isDoneNI);
            return returnCode;
        }

        internal static int ClearAllNamedResults(RFmxInstrMXHandle instrumentHandle, String selectorString)
        {
            return RFmxVNA_ClearAllNamedResults(instrumentHandle, selectorString);
        }

        internal static int ClearNamedResult(RFmxInstrMXHandle instrumentHandle, String selectorString)
        {
            return RFmxVNA_ClearNamedResult(instrumentHandle, selectorString);
        }

        internal static int Commit(RFmxInstrMXHandle instrumentHandle, String selectorString)
        {
            return RFmxVNA_Commit(instrumentHandle, selectorString);
        }

        internal static int CreateSignalConfiguration(RFmxInstrMXHandle instrumentHandle, String selectorString)
        {
            return RFmxVNA_CreateSignalConfiguration(instrumentHandle, selectorString);
        }

        /// <summary>
        /// The handle is returned as a raw Int64, and nothing here ties its lifetime to
        /// instrumentHandle.
        /// </summary>
        internal static int GetVecmInstanceHandle(RFmxInstrMXHandle instrumentHandle, String selectorString, out Int64 vecmInstanceHandle)
        {
            return RFmxVNA_GetVECMInstanceHandle(instrumentHandle, selectorString, out vecmInstanceHandle);
        }

        internal static int Initiate(RFmxInstrMXHandle instrumentHandle, String selectorString, String resultName)
        {
            return RFmxVNA_Initiate(instrumentHandle, selectorString, resultName);
        }

        internal static int ResetToDefault(RFmxInstrMXHandle instrumentHandle, String selectorString)
        {
            return RFmxVNA_ResetToDefault(instrumentHandle, selectorString);
        }

        internal static int SelectMeasurements(RFmxInstrMXHandle instrumentHandle, String selectorString, int measurement, Boolean enableAllTraces)
        {
            // Convert.ToInt32 maps true to 1 and false to 0 for the driver's integer flag.
            return RFmxVNA_SelectMeasurements(instrumentHandle, selectorString, measurement, System.Convert.ToInt32(enableAllTraces));
        }

        internal static int WaitForMeasurementComplete(RFmxInstrMXHandle instrumentHandle, String selectorString, Double timeout)
        {
            return RFmxVNA_WaitForMeasurementComplete(instrumentHandle, selectorString, timeout);
        }

        /// <summary>
        /// The array reference is forwarded as it is. The driver writes into that existing array,
        /// and arraySize states its capacity.
        /// </summary>
        internal static int SParamsFetchRealData(RFmxInstrMXHandle instrumentHandle, String selectorString, Double timeout, ref float[] realData, int arraySize, out int actualArraySize)
        {
            return RFmxVNA_SParamsFetchRealData(instrumentHandle, selectorString, timeout, realData, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Same pattern as SParamsFetchRealData, but the elements are ComplexSingle values, so each
        /// element carries both parts of a complex sample.
        /// </summary>
        internal static int SParamsFetchComplexData(RFmxInstrMXHandle instrumentHandle, String selectorString, double timeout, ref ComplexSingle[] complexData, int arraySize, out int actualArraySize)
        {
            return RFmxVNA_SParamsFetchComplexData(instrumentHandle, selectorString, timeout, complexData, arraySize, out actualArraySize);
        }

        internal static int WavesFetchRealData(RFmxInstrMXHandle instrumentHandle, String selectorString, double timeout, ref float[] realData, int arraySize, out int actualArraySize)
        {
            return RFmxVNA_WavesFetchRealData(instrumentHandle, selectorString, timeout, realData, arraySize, out actualArraySize);
        }

        internal static int WavesFetchComplexData(RFmxInstrMXHandle instrumentHandle, String selectorString, double timeout, ref ComplexSingle[] complexData, int arraySize, out int actualArraySize)
        {
            return RFmxVNA_WavesFetchComplexData(instrumentHandle, selectorString, timeout, complexData, arraySize, out actualArraySize);
        }

        internal static int ResetAttribute(RFmxInstrMXHandle instrumentHandle, String selectorString, int attributeIdentifier)
        {
            return RFmxVNA_ResetAttribute(instrumentHandle, selectorString, attributeIdentifier);
        }

        /// <summary>
        /// Reads all named result names in two passes. Unlike GetAttributeString, the required
        /// length comes back through an out parameter rather than the return value.
        /// </summary>
        internal static int GetAllNamedResultNames(RFmxInstrMXHandle instrumentHandle, String selectorString, out String resultNames, out int defaultResultExists)
        {
            int bufferSize = 0;
            int actualResultNamesSize;
            // In the sizing pass, the null buffer and bufferSize 0 make the driver report only the
            // length, through actualResultNamesSize, together with defaultResultExists.
            int errorCode = RFmxVNA_GetAllNamedResultNames(instrumentHandle, selectorString, null, bufferSize, out actualResultNamesSize, out defaultResultExists);
            // A negative code returns at once with resultNames null. defaultResultExists keeps
            // whatever the sizing call wrote.
            if (errorCode < 0)
            {
                resultNames = null;
                return errorCode;
            }

            // For example, a sizing result of 40 creates a builder with capacity 40 and passes 40
            // as the buffer size.
            StringBuilder resultNamesBuilder = new StringBuilder(actualResultNamesSize);
            // bufferSize is reused as the out slot for the second call's actual size, and
            // defaultResultExists is overwritten with the second call's value.
            errorCode = RFmxVNA_GetAllNamedResultNames(instrumentHandle, selectorString, resultNamesBuilder, actualResultNamesSize, out bufferSize, out defaultResultExists);
            resultNames = resultNamesBuilder.ToString();
            return errorCode;
        }

        internal static int ConfigureCorrectionPortSubset(RFmxInstrMXHandle instrumentHandle, string selectorString, string portSubset)
        {
            return RFmxVNA_CfgCorrectionPortSubset(instrumentHandle, selectorString, portSubset);
        }
    }
}
