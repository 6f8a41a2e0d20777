using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("FlowSizeTool.Tests")]
