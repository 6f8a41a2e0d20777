/*
 * A flags enum in which each constraint has its own bit, so one value can report several failed
 * checks at once, e.g. ModelNo_ID_TooSmall | ModelNo_MaxDP_TooHigh = 5.
 */
namespace FlowMeter
{
    using System;

    [Flags]
    public enum ProbeConstraint : long
    {
        Empty = 0,
        Accessory_AccessoryMismatch = 4194304L,
        Accessory_AccessoryNoMatch = 8388608L,
        Accessory_DPConnMismatch = 1048576L,
        Accessory_FlangeMismatch = 2097152L,
        Accessory_GroupMustSelect = 32768L,
        Accessory_IsoValveMismatch = 262144L,
        Accessory_ModelMismatch = 65536L,
        Accessory_PipeMaterialMismatch = 524288L,
        Accessory_ProbeMaterialMismatch = 131072L,
        DPConn_AccessoryHeadNOTRequired = 8192L,
        DPConn_AccessoryHeadRequired = 4096L,
        Flange_NoCompatibleWithModel = 16384L,
        General_ComplexRule = 0x20000000L,
        General_DPConnRequired = 0x10000000L,
        General_IsoValveRequired = 0x4000000L,
        General_NormalVInCriticalLimits = 0x1000000L,
        General_PipeFittingsMtlRequired = 0x8000000L,
        General_ProbeMtlRequired = 0x2000000L,
        IsoValve_FlangeMismatch = 512L,
        IsoValve_ModelMismatch = 256L,
        IsoValve_Temperature_TooHigh = 1024L,
        Item_Inactive = 0x40000000L,
        Material_ModelMisMatch = 64L,
        ModelNo_ID_TooBig = 2L,
        ModelNo_ID_TooSmall = 1L,
        ModelNo_MaxDP_TooHigh = 4L,
        ModelNo_Pressure_TooHigh = 8L,
        ModelNo_RequiresFlange = 0x20L,
        ModelNo_Temperature_TooHigh = 0x10L,
        /// <summary>
        /// Bit 31. NoError has the same value, so it is a flag of its own, distinct from Empty (0),
        /// not an absence of bits.
        /// </summary>
        NoConstraint = 0x80000000L,
        NoError = NoConstraint,
        /// <summary>
        /// Alias of Accessory_ModelMismatch; both names test the same bit.
        /// </summary>
        NotCompatibleWithOneOrMoreModels = Accessory_ModelMismatch,
        Error = 0x100000000L
    }
}
