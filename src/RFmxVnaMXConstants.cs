namespace NationalInstruments.RFmx.VnaMX
{
    /// <summary>Specifies constants.</summary>
    public static class RFmxVnaMXConstants
    {
        /// <summary>Configures PFI 0 to receive an arm or frame trigger.</summary>
        public const string Pfi0 = "PFI0";

        /// <summary>Configures PFI 1 to receive an arm or frame trigger.</summary>
        public const string Pfi1 = "PFI1";

        /// <summary>Configures PXI_TRIG 0 to receive an arm or frame trigger.</summary>
        public const string PxiTriggerLine0 = "PXI_Trig0";

        /// <summary>Configures PXI_TRIG 1 to receive an arm or frame trigger.</summary>
        public const string PxiTriggerLine1 = "PXI_Trig1";

        /// <summary>Configures PXI_TRIG 2 to receive an arm or frame trigger.</summary>
        public const string PxiTriggerLine2 = "PXI_Trig2";

        /// <summary>Configures PXI_TRIG 3 to receive an arm or frame trigger.</summary>
        public const string PxiTriggerLine3 = "PXI_Trig3";

        /// <summary>Configures PXI_TRIG 4 to receive an arm or frame trigger.</summary>
        public const string PxiTriggerLine4 = "PXI_Trig4";

        /// <summary>Configures PXI_TRIG 5 to receive an arm or frame trigger.</summary>
        public const string PxiTriggerLine5 = "PXI_Trig5";

        /// <summary>Configures PXI_TRIG 6 to receive an arm or frame trigger.</summary>
        public const string PxiTriggerLine6 = "PXI_Trig6";

        /// <summary>Configures PXI_TRIG 7 to receive an arm or frame trigger.</summary>
        public const string PxiTriggerLine7 = "PXI_Trig7";

        /// <summary>Configures the PXI_STAR to receive an arm or frame trigger.</summary>
        public const string PxiStarLine = "PXI_STAR";

        /// <summary>Configures the PXIe_DStarB to receive an arm or frame trigger.</summary>
        public const string PxieDStarBLine = "PXIe_DStarB";

        /// <summary>Configures a frame trigger to arm on a period interval.</summary>
        public const string TimerEvent = "TimerEvent";
    }
}
