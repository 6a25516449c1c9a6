namespace NationalInstruments.RFmx.VnaMX.Internal
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resource()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on first use. The check is not locked, so two threads may each build a
                // manager. Both look up the same resource set, and the later assignment is the one
                // kept.
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NationalInstruments.RFmx.VnaMX.Internal.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                // While this is null, ResourceManager.GetString uses the current UI culture of the
                // calling thread.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        /// <summary>
        /// Each of these string properties looks up the named entry in the embedded resource. The
        /// value follows Culture at the moment of the call.
        /// </summary>
        internal static string xArgumentNull
        {
            get
            {
                return ResourceManager.GetString("xArgumentNull", resourceCulture);
            }
        }
        internal static string xArraySizeMismatch
        {
            get
            {
                return ResourceManager.GetString("xArraySizeMismatch", resourceCulture);
            }
        }
        internal static string xEmptySignalName
        {
            get
            {
                return ResourceManager.GetString("xEmptySignalName", resourceCulture);
            }
        }
        internal static string xErrorCode
        {
            get
            {
                return ResourceManager.GetString("xErrorCode", resourceCulture);
            }
        }
        internal static string xExceptionMessagePrefix
        {
            get
            {
                return ResourceManager.GetString("xExceptionMessagePrefix", resourceCulture);
            }
        }
        internal static string xInvalidArgument
        {
            get
            {
                return ResourceManager.GetString("xInvalidArgument", resourceCulture);
            }
        }
        internal static string xInvalidSelectorString
        {
            get
            {
                return ResourceManager.GetString("xInvalidSelectorString", resourceCulture);
            }
        }
        internal static string xObjectDisposed
        {
            get
            {
                return ResourceManager.GetString("xObjectDisposed", resourceCulture);
            }
        }
    }
}
