/*
 * Business rule severities, numbered so that Info < Warning < Error.
 */
namespace FlowMeter
{
    public enum BusinessRuleType
    {
        Empty = 0,
        Error = 3,
        Info = 1,
        Warning = 2
    }
}
