// Stand-in for TX Text Control, a commercial word-processor control that no registry here serves.
// Picture: an image in a text part, standing on one object character of the text; its data is kept as RTF holds it.
namespace TXTextControl
{
    internal class Picture
    {
        internal const char Char = '\uFFFC';

        internal int position;
        /// <summary>The RTF word naming the data's format, e.g. pngblip.</summary>
        internal readonly string Format;
        internal readonly byte[] Data;
        /// <summary>Shown size in twips.</summary>
        internal readonly int Width, Height;

        internal Picture(string format, byte[] data, int width, int height)
        {
            Format = format;
            Data = data;
            Width = width;
            Height = height;
        }

        internal Picture CopyAt(int pos)
        {
            return new Picture(Format, Data, Width, Height) { position = pos };
        }
    }
}
