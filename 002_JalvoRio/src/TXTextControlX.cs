using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Text;
using CustomItems;
using TXTextControl;

namespace JalvoRio
{
    /// <summary>
    /// The program's document control: loads, appends and saves documents held as byte data (RTF), and
    /// carries the data its template fields are filled from.
    /// </summary>
    public class TXTextControlX : TextControl
    {
        public delegate byte[] GetDrawingDocumentDelegate(DataTable dt, DataRow row, int lcid);

        /// <summary>
        /// Asked for the RTF of the drawing document of a part (document fields).
        /// </summary>
        public event GetDrawingDocumentDelegate GetDrawingDocument;

        private readonly DocumentHelper _documentHelper = new DocumentHelper(DocumentTargetType.TXTextControl);

        [Browsable(false)]
        public PartViewDataset DataView { get; set; }

        [Browsable(false), DefaultValue(null)]
        public DataTable DrawingsData { get; set; }

        [Browsable(false)]
        public DocumentHelper DocumentHelper
        {
            get { return _documentHelper; }
        }

        [DefaultValue(Languages.English)]
        public Languages Locale { get; set; } = Languages.English;

        /// <summary>
        /// Whether a stored document of this type (its upper-case file extension) can be shown here.
        /// </summary>
        public static bool CanLoad(string docType)
        {
            return IsTextFormat(docType);
        }

        public static bool IsTextFormat(string fileExt)
        {
            return string.Compare((fileExt ?? string.Empty).TrimStart('.'), "RTF", StringComparison.OrdinalIgnoreCase) == 0;
        }

        public static BinaryStreamType BinaryFormatFromFileExt(string fileExt)
        {
            return BinaryStreamType.InternalUnicodeFormat;
        }

        public static StringStreamType TextFormatFromFileExt(string fileExt)
        {
            return StringStreamType.RichTextFormat;
        }

        /// <summary>
        /// Puts the caret just after the field (after = true) or just before it.
        /// </summary>
        public void SelectOutOfField(TextFieldCollection tfc, TextField tf, bool after)
        {
            Selection = new Selection(after ? tf.Start + tf.Length : tf.Start, 0);
        }

        /// <summary>
        /// The drawing document (RTF bytes) for the row, from the GetDrawingDocument handler; null with none.
        /// </summary>
        public byte[] GetDrawingDocumentData(DataTable dt, DataRow row, int lcid)
        {
            return GetDrawingDocument == null ? null : GetDrawingDocument(dt, row, lcid);
        }

        public bool LoadRTFFromByteData(byte[] data)
        {
            return LoadTextFromByteData(data, StringStreamType.RichTextFormat);
        }

        /// <summary>
        /// Replaces the document; false (traced) when the data cannot be read.
        /// </summary>
        public bool LoadTextFromByteData(byte[] data, StringStreamType type)
        {
            return Try("LoadTextFromByteData", () => Load(Latin1.GetString(data), type));
        }

        public bool LoadFromByteData(byte[] data, BinaryStreamType type)
        {
            return Try("LoadFromByteData", () => Load(data, type));
        }

        /// <summary>
        /// Adds a document at the end, on a new page unless continuous.
        /// </summary>
        public bool AppendTextFromByteData(byte[] data, StringStreamType type, bool continuous)
        {
            return Try("AppendTextFromByteData", () => Append(Latin1.GetString(data), type, continuous));
        }

        public bool AppendFromByteData(byte[] data, BinaryStreamType type, bool continuous)
        {
            return Try("AppendFromByteData", () => Append(data, type, continuous));
        }

        /// <summary>
        /// The document as RTF bytes.
        /// </summary>
        public byte[] SaveToByteData()
        {
            string rtf;
            Save(out rtf, StringStreamType.RichTextFormat);
            return Latin1.GetBytes(rtf);
        }

        private static Encoding Latin1
        {
            get { return Encoding.GetEncoding(28591); }
        }

        private static bool Try(string name, Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter(name, ex));
                return false;
            }
        }
    }
}
