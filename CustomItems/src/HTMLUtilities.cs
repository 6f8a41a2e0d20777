/*
 * Puts HTML on the Windows clipboard in the CF_HTML format, optionally next to a plain-text copy.
 * The one-argument copy gets its plain text by stripping tags from the HTML. The two-argument copy
 * wraps the HTML in a header of byte offsets, encodes it and stores it as a stream beside the
 * text. Any failure during the clipboard work returns false instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;

namespace CustomItems
{
    public class HTMLUtilities
    {
        public static bool CopyToClipboardHTML(string htmlTxt)
        {
            return CopyToClipboardHTML(htmlTxt, StripHTML(htmlTxt));
        }

        public static bool CopyToClipboardHTML(string htmlTxt, string plainTxt)
        {
            // Only both being empty fails; if just one is empty, only the other format is placed
            // on the clipboard.
            if (string.IsNullOrEmpty(htmlTxt) && string.IsNullOrEmpty(plainTxt))
                return false;
            try
            {
	            var doData = new DataObject();
	            if (!string.IsNullOrEmpty(htmlTxt))
	            {
	                Encoding enc;
	                var html = WrapHTMLFragment(htmlTxt, out enc);
	                // The HTML is stored as encoded bytes in the same encoding the header offsets
	                // were counted in, so the offsets point at the right bytes.
	                doData.SetData(DataFormats.Html, new MemoryStream(enc.GetBytes(html)));
	            }
	            if (!string.IsNullOrEmpty(plainTxt))
	                doData.SetData(DataFormats.Text, plainTxt);

	            // Passing true keeps the data on the clipboard after the application exits.
	            Clipboard.SetDataObject(doData, true);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the CF_HTML header. Offsets are UTF-8 byte counts. Since every placeholder is
        /// padded to six digits, the header is counted with its placeholders formatted.
        /// </summary>
        public static string WrapHTMLFragment(string htmlTxt, out Encoding enc)
        {
            enc = Encoding.UTF8;
            const string txt = "Version:0.9\r\nStartHTML:{0:000000}\r\nEndHTML:{1:000000}\r\nStartFragment:{2:000000}\r\nEndFragment:{3:000000}\r\n";
            var strStartText = "<html>\r\n<head>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=" + enc.WebName + "\">\r\n<title>HTML clipboard</title>\r\n</head>\r\n<body>\r\n<!--StartFragment-->\r\n";
            const string strEndText = "<!--EndFragment-->\r\n</body>\r\n</html>\r\n";
            // For example, with six-digit zeros the header is 13 + 18 + 16 + 22 + 20 = 89 bytes,
            // so StartHTML is 89.
            var intStartHTML = enc.GetByteCount(string.Format(txt, 0, 0, 0, 0));
            var intPrefixLen = enc.GetByteCount(strStartText);
            var intHTMLLen = enc.GetByteCount(htmlTxt);
            var intPostfixLen = enc.GetByteCount(strEndText);

            //returns html wrapped as clipboard data
            return string.Format(txt, intStartHTML, intStartHTML + intPrefixLen + intHTMLLen + intPostfixLen,
                intStartHTML + intPrefixLen, intStartHTML + intPrefixLen + intHTMLLen) + strStartText + htmlTxt + strEndText;
        }

        public static string StripHTML(string input)
        {
            if (string.IsNullOrEmpty(input))
                return string.Empty;
            var sb = new StringBuilder(input);
            // Closing paragraph tags become line breaks before tags are removed, so paragraph
            // breaks survive in the plain text.
            sb.Replace("</p>", Environment.NewLine);
            var i = 0;
            var j = 0;
            for (i = 0; i < sb.Length; i++)
            {
                if (sb[i] == '<')
                    j = i;
                else if (sb[i] == '>')
                {
                    // j holds the last '<' seen; the tag from j through i is removed. For example,
                    // in "a<b>c" three characters go, i drops to 0, and the loop's i++ lands on
                    // 'c'.
                    sb.Remove(j, i + 1 - j);
                    i -= (i + 1 - j);
                }
            }
            // Entities are decoded only after tag removal, so a decoded '<' or '>' is never taken
            // as a tag.
            sb.Replace("&gt;", ">");
            sb.Replace("&lt;", "<");
            sb.Replace("&nbsp;", " ");

            return sb.ToString();
        }
    }
}
