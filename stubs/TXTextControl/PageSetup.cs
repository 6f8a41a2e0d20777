// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// PageSetup: page size, margins (in twips) and orientation of a document or section.
namespace TXTextControl
{
    internal class PageSetup
    {
        internal double Left = 1138, Right = 1138, Top = 1138, Bottom = 1138, Width = 12240, Height = 16834;
        internal bool Landscape;

        internal PageSetup Clone()
        {
            return (PageSetup)MemberwiseClone();
        }
    }
}
