using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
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

        /// <summary>
        /// RTF files, and the program's own documents, which have no type.
        /// </summary>
        public static bool IsTextFormat(string fileExt)
        {
            return string.IsNullOrEmpty(fileExt) || string.Compare(fileExt.TrimStart('.'), "RTF", StringComparison.OrdinalIgnoreCase) == 0;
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

        /// <summary>
        /// Fills the template's fields from DataView: repeats the repeating areas for the parts, keeps or deletes the
        /// logic areas, puts in the values of the data fields and the pictures of the image fields, removes the
        /// blank fields and lays out the pages, showing its progress. False (traced) when that fails.
        /// </summary>
        public bool ProcessFields()
        {
            try
            {
                using (frmProcessingFields frm = new frmProcessingFields())
                {
                    frm.Show();
                    BackgroundWorker bg = frm.Worker;
                    ProcessRepeatingAreas(bg);

                    bg.ReportProgress(0, frmProcessingFields.UserState.ActionLogicTextFields);
                    foreach (KeyValuePair<TextFieldCollection, TextFrame> set in FieldSets())
                    {
                        // Deleting an area deletes the areas inside it, so the fields are looked at again after each.
                        HashSet<TextField> done = new HashSet<TextField>();
                        for (LogicAreaX area = NextLogicArea(set.Key, set.Value, done); area != null; area = NextLogicArea(set.Key, set.Value, done))
                        {
                            area.ProcessLogicAndDeleteIfRequired(this, set.Key, DocumentHelper, DataView);
                        }
                    }

                    foreach (KeyValuePair<TextFieldCollection, TextFrame> set in FieldSets())
                    {
                        List<TextField> fields = new List<TextField>();
                        foreach (TextField tf in set.Key)
                            fields.Add(tf);
                        for (int i = 0; i < fields.Count; i++)
                        {
                            bg.ReportProgress(100 * i / fields.Count, frmProcessingFields.UserState.ProcessProbeImageAndDataFields);
                            FillField(set.Key, set.Value, fields[i]);
                        }
                    }

                    bg.ReportProgress(0, frmProcessingFields.UserState.RemoveBlankFields);
                    foreach (KeyValuePair<TextFieldCollection, TextFrame> set in FieldSets())
                    {
                        foreach (TextField tf in set.Key)
                        {
                            if (tf.ID == (int)TextFieldType.Empty && string.IsNullOrWhiteSpace(tf.Text))
                                set.Key.Remove(tf);
                        }
                    }

                    bg.ReportProgress(0, frmProcessingFields.UserState.UpdateNumberOfPages);
                    UpdateNumberOfPages();
                }
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("ProcessFields", ex));
                return false;
            }
        }

        /// <summary>
        /// Clones each repeating area for the parts, then gives each copy of its content the next parts (RepeatStep
        /// of them: PK1 "n" the first, "nK" the K-th after it) and inserts the documents of its document fields. A
        /// copy in a table is a row with its own markers; otherwise the copies share the markers and are told apart
        /// by their number of fields.
        /// </summary>
        private void ProcessRepeatingAreas(BackgroundWorker bg)
        {
            bg.ReportProgress(0, frmProcessingFields.UserState.CloneRepeatTextFields);
            Dictionary<Guid, int> fieldsPerCopy = new Dictionary<Guid, int>();
            foreach (KeyValuePair<TextField, RepeatingAreaX> start in RepeatingAreaStarts())
            {
                TextField end = start.Value.FindOtherAreaTextField(TextFields);
                if (end == null || fieldsPerCopy.ContainsKey(start.Value.UniqueID))
                    continue;
                fieldsPerCopy[start.Value.UniqueID] = FieldsBetween(start.Key, end).Count;
                start.Value.Clone(this, TextFields, DataView, bg);
            }

            Dictionary<Guid, int> copiesDone = new Dictionary<Guid, int>();
            foreach (KeyValuePair<TextField, RepeatingAreaX> start in RepeatingAreaStarts())
            {
                RepeatingAreaX area = start.Value;
                TextField end = area.FindOtherAreaTextField(TextFields);
                int perCopy, first;
                if (end == null || !fieldsPerCopy.TryGetValue(area.UniqueID, out perCopy))
                    continue;
                copiesDone.TryGetValue(area.UniqueID, out first);
                List<object> parts = DataView.PartKeys(area.ShowIfNoModelCode);
                List<TextField> fields = FieldsBetween(start.Key, end);
                int copies = perCopy == 0 ? 1 : Math.Max(1, fields.Count / perCopy);
                for (int c = 1; c < copies; c++)
                {
                    List<object> values = PartsOfCopy(parts, first + c, area.RepeatStep);
                    foreach (TextField tf in fields.GetRange(c * perCopy, perCopy))
                    {
                        if (tf.ID == (int)TextFieldType.ProbeData || tf.ID == (int)TextFieldType.ProbeImage || tf.ID == (int)TextFieldType.ProbeDocument)
                            RepeatingAreaX.ReplaceNInProbeField(tf, values);
                        else if (tf.ID == (int)TextFieldType.LogicArea)
                            RepeatingAreaX.ReplaceNInLogicField(tf, values);
                    }
                }
                copiesDone[area.UniqueID] = first + copies;
                // The first copy, the documents of the area and its markers.
                area.ReplaceNAndInsertDocsInFields(this, TextFields, PartsOfCopy(parts, first, area.RepeatStep), DataView, DrawingsData, bg);
            }
        }

        private static List<object> PartsOfCopy(List<object> parts, int copy, int step)
        {
            int first = Math.Min(parts.Count, copy * step);
            return parts.GetRange(first, Math.Min(step, parts.Count - first));
        }

        private List<KeyValuePair<TextField, RepeatingAreaX>> RepeatingAreaStarts()
        {
            List<KeyValuePair<TextField, RepeatingAreaX>> starts = new List<KeyValuePair<TextField, RepeatingAreaX>>();
            foreach (TextField tf in TextFields)
            {
                if (tf.ID != (int)TextFieldType.RepeatingArea)
                    continue;
                RepeatingAreaX area = new RepeatingAreaX { TextField = tf };
                if (area.StartEndOfArea == StartEndArea.Start)
                    starts.Add(new KeyValuePair<TextField, RepeatingAreaX>(tf, area));
            }
            return starts;
        }

        private List<TextField> FieldsBetween(TextField start, TextField end)
        {
            List<TextField> fields = new List<TextField>();
            foreach (TextField tf in TextFields)
            {
                if (tf != start && tf != end && tf.Start >= start.Start && tf.Start <= end.Start)
                    fields.Add(tf);
            }
            return fields;
        }

        /// <summary>
        /// The first start of a logic area not yet done, or null.
        /// </summary>
        private static LogicAreaX NextLogicArea(TextFieldCollection tfc, TextFrame frame, HashSet<TextField> done)
        {
            foreach (TextField tf in tfc)
            {
                if (tf.ID != (int)TextFieldType.LogicArea || !done.Add(tf))
                    continue;
                LogicAreaX area = new LogicAreaX { TextField = tf, TextFrame = frame };
                if (area.StartEndOfArea == StartEndArea.Start)
                    return area;
            }
            return null;
        }

        /// <summary>
        /// The fields of the main text, then those of each text frame.
        /// </summary>
        private List<KeyValuePair<TextFieldCollection, TextFrame>> FieldSets()
        {
            List<KeyValuePair<TextFieldCollection, TextFrame>> sets = new List<KeyValuePair<TextFieldCollection, TextFrame>>();
            sets.Add(new KeyValuePair<TextFieldCollection, TextFrame>(TextFields, null));
            foreach (FrameBase fb in TextFrames)
            {
                TextFrame tfr = fb as TextFrame;
                if (tfr != null && tfr.TextFields != null)
                    sets.Add(new KeyValuePair<TextFieldCollection, TextFrame>(tfr.TextFields, tfr));
            }
            return sets;
        }

        /// <summary>
        /// A data field gets its value as formatted by the document helper (its Empty text when there is none); an
        /// image field is replaced by its pictures, and a document field left out of the repeating areas by its
        /// document. A field that fails is traced and left.
        /// </summary>
        private void FillField(TextFieldCollection tfc, TextFrame frame, TextField tf)
        {
            try
            {
                if (tf.ID == (int)TextFieldType.ProbeData)
                {
                    ProbeDataFieldX field = new ProbeDataFieldX { TextField = tf };
                    if (field.ConfigureDocHelper(DocumentHelper))
                        tf.Text = DocumentHelper.ApplyFormat(DocumentHelper.GetData(DataView) ?? DBNull.Value);
                }
                else if (tf.ID == (int)TextFieldType.ProbeImage)
                {
                    ProbeImageFieldX field = new ProbeImageFieldX { TextField = tf };
                    if (!field.ConfigureDocHelper(DocumentHelper))
                        return;
                    object value = DocumentHelper.GetData(DataView);
                    List<Image> images = new List<Image>();
                    foreach (object o in value as object[] ?? new object[] { value })
                    {
                        if (o is Image)
                            images.Add((Image)o);
                        else if (o is string && File.Exists((string)o))
                            images.Add(Image.FromFile((string)o));
                    }
                    // Size is in tenths of a millimetre.
                    string rtf = PicturesRtf(images, field.Size.Width * 1440 / 254, field.Size.Height * 1440 / 254);
                    Selection selection = new Selection(tf.Start, 0);
                    tfc.Remove(tf);
                    if (frame != null)
                        frame.Selection = selection;
                    else
                        Selection = selection;
                    (frame != null ? frame.Selection : Selection).Load(rtf, StringStreamType.RichTextFormat, new LoadSettings());
                }
                else if (tf.ID == (int)TextFieldType.ProbeDocument && frame == null)
                {
                    new ProbeDocumentFieldX { TextField = tf }.InsertDocument(this, tfc, DataView, DrawingsData, Locale);
                }
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("FillField", ex));
            }
        }

        /// <summary>
        /// An RTF document holding the images as PNG pictures of the given size in twips.
        /// </summary>
        internal static string PicturesRtf(IEnumerable<Image> images, int width, int height)
        {
            StringBuilder sb = new StringBuilder(@"{\rtf1");
            foreach (Image image in images)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Png);
                    sb.AppendFormat(@"{{\pict\pngblip\picwgoal{0}\pichgoal{1} ", width, height);
                    foreach (byte b in ms.ToArray())
                        sb.Append(b.ToString("x2"));
                    sb.Append('}');
                }
            }
            return sb.Append('}').ToString();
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
