/*
 * Adds document storage and file-metadata helpers to the typed DataStore. Each Store row keeps a
 * document's bytes in Image, deflated only when that makes them smaller, with Compressed recording
 * which form is held. DataStore's GetDocument and SetDocument look rows up by ImageName and route
 * through the row's CompressDocument and DecompressDocument. FileProperties is used as a one-row
 * table: row 0 holds the creator, the last saver and a version string, which Update writes and
 * CheckVersion, ReadVersion and LastModified read.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;

namespace CustomItems
{
    partial class DataStore
    {
        public partial class StoreRow
        {
            /// <summary>
            /// Returns a new stream positioned at 0 that holds the plain document, which the caller
            /// owns, or null if reading or inflating fails.
            /// </summary>
            public MemoryStream DecompressDocument()
            {
                MemoryStream ms = new MemoryStream();
                try
                {
                    // Uncompressed rows are copied as they are, so Compressed must always match
                    // the form of the bytes in Image.
                    if (!Compressed)
                    {
                        ms.Write(Image, 0, Image.Length);
                        ms.Seek(0, SeekOrigin.Begin);
                        return ms;
                    }
                    using (MemoryStream inStream = new MemoryStream(Image))    // Holding container for compressed image
                    {
                        using (DeflateStream unStream = new DeflateStream(inStream, CompressionMode.Decompress, false))   // Decompress and save to outstream
                        {
                            int numRead = 1, bufLen = 10000;
                            byte[] buffer = new byte[bufLen];
                            // Reads in 10000-byte chunks until Read returns 0, so documents of any
                            // size are fully inflated into ms.
                            while ((numRead = unStream.Read(buffer, 0, bufLen)) > 0)
                            {
                                ms.Write(buffer, 0, numRead);
                            }

                            ms.Seek(0, SeekOrigin.Begin);
                            return ms;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are only traced; callers such as GetDocument must handle the null
                    // result.
                    Trace.Write(ErrorHandling.ErrorReporter("DecompressDocument", ex));
                    return null;
                }
            }
            /// <summary>
            /// Deflates the whole of ms and stores whichever form is shorter. For example, a
            /// 50,000-byte file that deflates to 12,000 bytes is stored compressed, while a
            /// 2,000-byte file that grows to 2,050 bytes is stored raw with Compressed set to
            /// false.
            /// </summary>
            public bool CompressDocument(MemoryStream ms)
            {
                // A deleted row cannot be edited, so false is returned and SetDocument builds a
                // fresh row instead.
                if (RowState == DataRowState.Deleted) return false;
                try
                {
                    using (MemoryStream msZip = new MemoryStream())
                    {
                        // leaveOpen is true so msZip can still be measured and copied after the
                        // deflate stream is closed.
                        using (DeflateStream zipStream = new DeflateStream(msZip, CompressionMode.Compress, true))  // create deflate stream on top of the zip stream
                        {
                            zipStream.Write(ms.ToArray(), 0, (int)ms.Length);   // Write the document to the compression stream
                            // Closing flushes the final deflate block; without it msZip.Length
                            // would be too small for the comparison below.
                            zipStream.Close();
                        }
                        if (msZip.Length < ms.Length)
                        {
                            // Image and Compressed are set inside one edit so that a row never
                            // holds one form of data with the flag for the other.
                            BeginEdit();
                            Image = msZip.ToArray();    // Compression of the picture was effective--force the compression flag
                            Compressed = true;
                            EndEdit();
                        }
                        else
                        {
                            BeginEdit();
                            Image = ms.ToArray();   // Compression of the image was not effective--force the un-compression flag
                            Compressed = false;
                            EndEdit();
                        }
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Trace.Write(ErrorHandling.ErrorReporter("CompressDocument", ex));
                    return false;
                }
            }
            /// <summary>
            /// Same choice as the MemoryStream overload, but reads the file in 1000-byte chunks
            /// from its current position instead of copying it into memory first.
            /// </summary>
            public bool CompressDocument(FileStream ms)
            {
                if (RowState == DataRowState.Deleted) return false;
                try
                {
                    Byte[] buffer = new Byte[1000];
                    using (MemoryStream msZip = new MemoryStream())
                    {
                        using (DeflateStream zipStream = new DeflateStream(msZip, CompressionMode.Compress, true))  // create deflate stream on top of the zip stream
                        {
                            int len = 0;
                            while (len < ms.Length)
                            {
                                int n = ms.Read(buffer, 0, 1000);
                                zipStream.Write(buffer, 0, n);   // Write the document to the compression stream
                                // A zero-byte read ends the loop early if the file is shorter than
                                // its reported length.
                                if (n <= 0) break;
                                len += n;
                            }
                            zipStream.Close();
                        }
                        if (msZip.Length < ms.Length)
                        {
                            BeginEdit();
                            Image = msZip.ToArray();    // Compression of the picture was effective--force the compression flag
                            Compressed = true;
                            EndEdit();
                        }
                        else
                        {
                            BeginEdit();
                            byte[] data = new byte[ms.Length];
                            // The file was consumed by the loop above, so it is rewound before its
                            // raw bytes are read into Image.
                            ms.Seek(0, SeekOrigin.Begin);
                            ms.Read(data, 0, (int)ms.Length);
                            Image = data;   // Compression of the image was not effective--force the un-compression flag
                            Compressed = false;
                            EndEdit();
                        }
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Trace.Write(ErrorHandling.ErrorReporter("CompressDocument", ex));
                    return false;
                }
            }
        }
        
        public partial class FilePropertiesDataTable
        {
            /// <summary>
            /// Fills only the columns that disallow nulls, using the current user and local time,
            /// then adds the row to the table.
            /// </summary>
            private void CreateNew(string VersionString)
            {
                FilePropertiesRow Row = NewFilePropertiesRow();
                Row.BeginEdit();
                Row.Version = VersionString;
                Row.CreatedBy = Environment.UserName;
                Row.CreatedOn = DateTime.Now;
                Row.EndEdit();
                AddFilePropertiesRow(Row);
            }
            /// <summary>
            /// Makes sure row 0 exists, then stamps it with the version and the last saver. A row
            /// created here therefore gets its LastSavedBy and LastSavedOn set straight away as
            /// well.
            /// </summary>
            public void Update(string VersionString)
            {
                if (Count < 1)
                {
                    CreateNew(VersionString);
                }
                FilePropertiesRow Row = this[0];

                Row.BeginEdit();
                Row.Version = VersionString;
                Row.LastSavedBy = Environment.UserName;
                Row.LastSavedOn = DateTime.Now;
                Row.EndEdit();
            }
        }

        /// <summary>
        /// Yields an empty stream, never null, both for an unknown name and for a document that
        /// failed to decompress.
        /// </summary>
        public MemoryStream GetDocument(string ImageName)
        {
            StoreRow Row = Store.FindByImageName(ImageName);
            if (Row == null) return new MemoryStream();

            MemoryStream ms = Row.DecompressDocument();
            if (ms == null) return new MemoryStream();
            return ms;
        }
        /// <summary>
        /// Updates the row for ImageName, or adds one if there is none; a new row is only added to
        /// Store once compression has succeeded.
        /// </summary>
        public bool SetDocument(string ImageName, MemoryStream ms)
        {
            StoreRow Row = Store.FindByImageName(ImageName);
            // ImageName is set before the row is added because the column disallows nulls and must
            // be unique.
            if (Row == null || Row.RowState == DataRowState.Deleted)
            {
                Row = Store.NewStoreRow();
                Row.ImageName = ImageName;
                if (!Row.CompressDocument(ms)) return false;
                Store.AddStoreRow(Row);
                return true;
            }
            return Row.CompressDocument(ms);

        }
        public bool SetDocument(string ImageName, FileStream fs)
        {
            StoreRow Row = Store.FindByImageName(ImageName);
            if (Row == null || Row.RowState == DataRowState.Deleted)
            {
                Row = Store.NewStoreRow();
                Row.ImageName = ImageName;
                if (!Row.CompressDocument(fs)) return false;
                Store.AddStoreRow(Row);
                return true;
            }
            return Row.CompressDocument(fs);
        }
        /// <summary>
        /// Returns an empty string both for an unknown name and for a row whose Extension is null,
        /// so the StrongTypingException from the getter is never reached.
        /// </summary>
        public string GetExtension(string ImageName)
        {
            StoreRow Row = Store.FindByImageName(ImageName);
            if (Row == null) return string.Empty;
            if (Row.IsExtensionNull()) return string.Empty;
            return Row.Extension;
        }
        /// <summary>
        /// A null or empty Extension clears the column. Each branch edits the row only when the
        /// stored value actually differs; false means only that no row has this name.
        /// </summary>
        public bool SetExtension(string ImageName, string Extension)
        {
            StoreRow Row = Store.FindByImageName(ImageName);
            if (Row == null) return false;
            if (string.IsNullOrEmpty(Extension))
            {
                if (!Row.IsExtensionNull())
                {
                    Row.BeginEdit();
                    Row.SetExtensionNull();
                    Row.EndEdit();
                }
            }
            else
            {
                if (Row.IsExtensionNull() || Row.Extension != Extension)
                {
                    Row.BeginEdit();
                    Row.Extension = Extension;
                    Row.EndEdit();
                }
            }
            return true;
        }


        /// <summary>
        /// A store with no FileProperties row counts as current. Otherwise the version must equal
        /// the same string SetVersion writes, ignoring case, so the two literals must be changed
        /// together.
        /// </summary>
        public bool CheckVersion()
        {
            if (FileProperties.Count < 1) return true;
            FilePropertiesRow Row = FileProperties[0];
            if (string.Compare(Row.Version, "1.3 23rd November 2011", StringComparison.OrdinalIgnoreCase) == 0) return true;
            return false;
        }

        public void SetVersion()
        {
            FileProperties.Update("1.3 23rd November 2011");
        }

        /// <summary>
        /// Builds a multi-line summary from the resource format strings. The updated line appears
        /// only when both last-saved fields are set, and the storage line shows the directory part
        /// of configFileDir.
        /// </summary>
        public string ReadVersion(string configFileDir)
        {
            if (FileProperties.Count < 1) return string.Empty;
            FilePropertiesRow Row = FileProperties[0];
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat(Properties.Resources.DataFileCreated, Row.CreatedBy, Row.CreatedOn, Environment.NewLine);

            if (Row.IsLastSavedByNull() == false && Row.IsLastSavedOnNull() == false)
                sb.AppendFormat(Properties.Resources.DataFileUpdated, Row.LastSavedBy, Row.LastSavedOn, Environment.NewLine);
            sb.AppendFormat(Properties.Resources.DataFileVersion, Row.Version);
            if (!string.IsNullOrEmpty(configFileDir))
            {
                sb.Append(Environment.NewLine);
                sb.AppendFormat(Properties.Resources.DataFileStored, Path.GetDirectoryName(configFileDir));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Returns an empty string when LastModified reports DateTime.MinValue, meaning no
        /// FileProperties row exists.
        /// </summary>
        public string ReadLastModifiedDate()
        {
            DateTime dt = LastModified;
            if (dt == DateTime.MinValue) return string.Empty;
            return string.Format(Properties.Resources.DataFileLastModifiedDate, dt);
        }
        /// <summary>
        /// Prefers LastSavedOn and falls back to CreatedOn, which can never be null, so only an
        /// empty table gives DateTime.MinValue.
        /// </summary>
        public DateTime LastModified
        {
            get
            {
                if (FileProperties.Count < 1) return DateTime.MinValue;
                FilePropertiesRow Row = FileProperties[0];
                if (!Row.IsLastSavedOnNull()) return Row.LastSavedOn;
                return Row.CreatedOn;
            }
        }
    }
}
