using System.Globalization;

// Settings files and forms share process-wide state: run the tests one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace FlowSizeTool.Tests
{
    internal static class TestCulture
    {
        // Expected numbers and CSV text are written for the invariant culture, whatever the machine's.
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Pin()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }
    }
}
