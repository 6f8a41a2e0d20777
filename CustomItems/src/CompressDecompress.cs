using System;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;

namespace CustomItems
{
    /// <summary>
    /// Raw Deflate helpers with no header. Both return null on null input or any failure, and log
    /// the failure to Trace.
    /// </summary>
    public class CompressDecompress
    {
        /// <summary>
        /// Packs passed array using Deflate algorithm
        /// <para>Returned array can be decompressed using <see cref="Decompress"/> function</para>
        /// </summary>
        /// <param name="image"></param>
        /// <returns>Array of compressed data</returns>
        public static byte[] Compress(byte[] image)
        {
            if (image == null)
                return null;

            try
            {
                using (var ms = new MemoryStream())
                {
                    // 'true' says don't close passed stream (in this case ms) when done
                    using (var defStream = new DeflateStream(ms, CompressionMode.Compress, true))
                    {
                        defStream.Write(image, 0, image.Length);
                        // Close also flushes the final block. ms is left open by the 'true' flag
                        // so ToArray can still read it.
                        defStream.Close(); //Close needs to be called so end-of-file marker is written
                    }
                    return ms.ToArray();
                }
            }
            catch (Exception exp)
            {
                Trace.Write(ErrorHandling.ErrorReporter("Compress", exp));
                return null;
            }
        }

        /// <summary>
        /// Unpacks Deflate packed array of bytes
        /// <para>Intended to be used with packed arrays returned by <see cref="Compress"/> function</para>
        /// </summary>
        /// <param name="img">Array packed by Deflate algorithm</param>
        /// <returns>Unpacked array of bytes</returns>
        public static byte[] Decompress(byte[] img)
        {
            if (img == null)
                return null;

            try
            {
                using (var mem = new MemoryStream(img))
                using (var ds = new DeflateStream(mem, CompressionMode.Decompress, false))
                {
                    //Set up buffer for decompressing
                    var bytesRead = 1;
                    const int numChars = 10000;
                    var chunks = new byte[numChars];
                    using (var msOut = new MemoryStream())
                    {
                        // Reads until Read returns 0. The output length is not known beforehand,
                        // so it is copied in 10000-byte chunks.
                        while ((bytesRead = ds.Read(chunks, 0, numChars)) > 0)
                            msOut.Write(chunks, 0, bytesRead);
                        return msOut.ToArray();
                    }
                }
            }
            catch (Exception exp)
            {
                Trace.Write(ErrorHandling.ErrorReporter("Decompress", exp));
                return null;
            }
        }
    }
}
