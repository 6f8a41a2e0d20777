namespace FlowMeter
{
    using System;

    [Flags]
    public enum ComputeResults
    {
        /// <summary>
        /// The low nibble holds parameter flags and the high nibble holds outcome flags.
        /// </summary>
        Empty = 0,
        Failed = 0x10,
        InputDimensionsCalced = 1,
        InputKFactorChanged = 2,
        InputMaxDPChanged = 4,
        NoUpdate = 0x20,
        OutputParametersChanged = 8,
        /// <summary>
        /// 15 is 0x0F, covering the four Input/Output bits.
        /// </summary>
        ParametersMask = 15,
        PartialCompute = 0x40,
        /// <summary>
        /// 240 is 0xF0: Failed, NoUpdate, PartialCompute and Updated.
        /// </summary>
        ResultsMask = 240,
        Updated = 0x80,
        /// <summary>
        /// Within ErrorFlags a result is UnacceptableInputs (Failed) or computed, whether fully
        /// (ModelOptimised) or partly (ModelFailed): the flags do not tell those two apart.
        /// </summary>
        ErrorFlags = Failed,
        Success = Updated,
        ModelOptimised = Empty,
        ModelFailed = Empty,
        UnacceptableInputs = Failed,
        InvalidInputParams = Failed,
        InvalidProbeGeometry = Failed,
        UpdateCMListMessage = InputKFactorChanged
    }
}
