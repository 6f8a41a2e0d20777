using System.Runtime.CompilerServices;

// The tests read and reset the settings, which are internal.
[assembly: InternalsVisibleTo("FlowSizeTool.Tests")]
