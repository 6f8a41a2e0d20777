// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// FrameBase: an object placed in the document beside its text.
namespace TXTextControl
{
    public abstract class FrameBase
    {
    }
}
