/*
 * Names accessory groups as bit flags, with masks covering several groups and aliases that reuse
 * existing values.
 */
namespace FlowMeter
{
    using System;

    [Flags]
    public enum AccessoryGroupNumber
    {
        Empty = 0,
        All = 0xFF,
        Documents = 0x40,
        Gauges = 0x80,
        Head = 4,
        Miscellaneous = 0x20,
        Orientation = 1,
        /// <summary>
        /// Equals Orientation | Thread, 1 | 2.
        /// </summary>
        OrientationThread = 3,
        /// <summary>
        /// Temperature | Miscellaneous | Documents (0x10 | 0x20 | 0x40); PipePaints and Other equal
        /// it.
        /// </summary>
        Others = 0x70,
        PipeFittings = 8,
        Temperature = 0x10,
        Thread = 2,
        undefined = Empty,
        Group_All = All,
        Orientations = Orientation,
        Units = Thread,
        Heads = Head,
        Connection = Head,
        PipeFittingMatl = PipeFittings,
        PipeFittingType = PipeFittings,
        InstrumentationGauges = Gauges,
        PipePaints = Others,
        Other = Others
    }
}
