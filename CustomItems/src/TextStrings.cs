using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace CustomItems
{
    /// <summary>
    /// Language strings and images, one row per key and language. Other tables point at them by
    /// the Guid in their TextString column; the language column names are the Languages names.
    /// </summary>
    public class TextStrings : DataSet
    {
        public TextStrings()
        {
            DataSetName = "TextString";
            TextString = new TextStringDataTable();
            Tables.Add(TextString);
        }

        public TextStringDataTable TextString { get; private set; }

        public string GetStringForLanguage(Guid key, string languageColumn)
        {
            Languages lang;
            if (!Enum.TryParse(languageColumn, true, out lang))
                return string.Empty;
            TextStringRow row = TextString.FindByTextStringLanguage(key, (int)lang);
            if (row == null || row.IsNull(TextString.TextColumn))
                return string.Empty;
            return row.Text;
        }

        /// <summary>
        /// Stores the text under the key for the language that the column names; a name that is no
        /// language is ignored.
        /// </summary>
        public void SetStringForLanguage(Guid key, string languageColumn, string text)
        {
            Languages lang;
            if (!Enum.TryParse(languageColumn, true, out lang))
                return;
            TextStringRow row = TextString.FindByTextStringLanguage(key, (int)lang);
            if (row == null)
            {
                row = (TextStringRow)TextString.NewRow();
                row.TextString = key;
                row.Language = (int)lang;
                TextString.Rows.Add(row);
            }
            row.Text = text;
        }

        /// <summary>
        /// Sets the column of each row that has a TextString key to the key's text in the
        /// language, where the strings hold one.
        /// </summary>
        public void TranslateColumn(DataTable table, string column, Languages lang)
        {
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row.IsNull("TextString"))
                    continue;
                string text = GetStringForLanguage((Guid)row["TextString"], lang.ToString());
                if (!string.IsNullOrEmpty(text))
                    row[column] = text;
            }
        }

        /// <summary>
        /// The language of the LCID, else the language that shares its neutral culture, else English (UK).
        /// </summary>
        public static Languages GetLanguagueFromLCID(int LCID)
        {
            if (Enum.IsDefined(typeof(Languages), LCID))
                return (Languages)LCID;
            try
            {
                string iso = new CultureInfo(LCID).TwoLetterISOLanguageName;
                foreach (Languages lang in Enum.GetValues(typeof(Languages)))
                    if (new CultureInfo((int)lang).TwoLetterISOLanguageName == iso)
                        return lang;
            }
            catch (ArgumentException)
            {
            }
            return Languages.EnglishUK;
        }

        public Image GetImageForLanguage(Guid key)
        {
            return GetImageForLanguage(key, Languages.EnglishUK);
        }

        /// <summary>
        /// The key's image in the language, else its image in any language; null when it has none.
        /// </summary>
        public Image GetImageForLanguage(Guid key, Languages lang)
        {
            TextStringRow found = TextString.FindByTextStringLanguage(key, (int)lang);
            if (found == null || found.IsNull(TextString.ImageColumn))
            {
                found = null;
                foreach (TextStringRow row in TextString.Select(string.Format("TextString = '{0}' AND Image IS NOT NULL", key)))
                {
                    found = row;
                    break;
                }
            }
            if (found == null)
                return null;
            using (MemoryStream ms = new MemoryStream(found.Image))
            using (Image image = Image.FromStream(ms))
                return new Bitmap(image);
        }

        /// <summary>
        /// Writes the image stored under the name to the temp folder and returns the file's path, or
        /// an empty string when no image has that name.
        /// </summary>
        public string PutLogoIntoTempFiles(string name)
        {
            foreach (TextStringRow row in TextString.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row.IsNull(TextString.ImageColumn) || row.IsNull(TextString.NameColumn))
                    continue;
                if (string.Compare(row.Name, name, StringComparison.OrdinalIgnoreCase) != 0)
                    continue;
                string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(name));
                File.WriteAllBytes(path, row.Image);
                return path;
            }
            return string.Empty;
        }

        public class TextStringDataTable : TypedTableBase<TextStringRow>
        {
            public TextStringDataTable()
            {
                TableName = "TextString";
                TextStringColumn = Columns.Add("TextString", typeof(Guid));
                LanguageColumn = Columns.Add("Language", typeof(int));
                TextColumn = Columns.Add("Text", typeof(string));
                NameColumn = Columns.Add("Name", typeof(string));
                ImageColumn = Columns.Add("Image", typeof(byte[]));
                PrimaryKey = new DataColumn[] { TextStringColumn, LanguageColumn };
            }

            public DataColumn TextStringColumn { get; private set; }
            public DataColumn LanguageColumn { get; private set; }
            public DataColumn TextColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
            public DataColumn ImageColumn { get; private set; }

            public TextStringRow FindByTextStringLanguage(Guid TextString, int Language)
            {
                return (TextStringRow)Rows.Find(new object[] { TextString, Language });
            }

            protected override DataTable CreateInstance()
            {
                return new TextStringDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TextStringRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TextStringRow);
            }
        }

        public class TextStringRow : DataRow
        {
            internal TextStringRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public Guid TextString
            {
                get { return (Guid)this["TextString"]; }
                set { this["TextString"] = value; }
            }

            public int Language
            {
                get { return (int)this["Language"]; }
                set { this["Language"] = value; }
            }

            public string Text
            {
                get { return (string)this["Text"]; }
                set { this["Text"] = value; }
            }

            public string Name
            {
                get { return (string)this["Name"]; }
                set { this["Name"] = value; }
            }

            public byte[] Image
            {
                get { return (byte[])this["Image"]; }
                set { this["Image"] = value; }
            }
        }
    }
}
