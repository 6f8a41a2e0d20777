// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// The suite's namespaces that the project imports without using a type of them: a namespace exists in
// an assembly only with a type in it, so each holds this empty placeholder.
namespace DevComponents.DotNetBar.SuperGrid
{
    public sealed class NamespacePlaceholder
    {
    }
}

namespace DevComponents.DotNetBar.Ribbon
{
    public sealed class NamespacePlaceholder
    {
    }
}

namespace DevComponents.DotNetBar.Metro
{
    public sealed class NamespacePlaceholder
    {
    }
}

namespace DevComponents.AdvTree
{
    public sealed class NamespacePlaceholder
    {
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public sealed class NamespacePlaceholder
    {
    }
}

namespace DevComponents.Schedule
{
    public sealed class NamespacePlaceholder
    {
    }
}

namespace DevComponents.Schedule.Model
{
    public sealed class NamespacePlaceholder
    {
    }
}
