// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// LoadSettings: options for loading a document; the calls here use the defaults.
namespace TXTextControl
{
    public class LoadSettings
    {
    }
}
