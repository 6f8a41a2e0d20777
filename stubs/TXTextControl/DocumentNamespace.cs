// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// The program imports the namespace TXTextControl.Document but uses nothing from it; this type only makes it exist.
namespace TXTextControl.Document
{
    internal static class NamespaceAnchor
    {
    }
}
