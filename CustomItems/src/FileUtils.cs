/*
 * Builds a path for a new file that does not yet exist, starting from a requested name. Invalid
 * characters are replaced with underscores and overlong names are shortened while keeping the
 * extension. The name is placed in the temp folder when it resolves to the current directory. A
 * numbered suffix is added until no existing file has that path.
 */
using System;
using System.IO;

namespace CustomItems
{
    public class FileUtils
    {
        public static string GetUniqueFile(string fname)
        {
            if (String.IsNullOrEmpty(fname))
            {
                // With no name given, Path.GetTempFileName both chooses and creates a zero-byte
                // temp file, so that path already exists when it is returned.
                return Path.GetTempFileName();
            }

            foreach (char c in Path.GetInvalidFileNameChars())
            {
                // Directory separators are among the invalid characters, so any folder part of the
                // input becomes part of one flat file name.
                fname = fname.Replace(c, '_');
            }

            if (fname.Length > 100)
            {
                // Example: a 120-character name with its last dot at index 110 becomes its first
                // 100 characters plus the extension after that dot.
                int lPos = fname.LastIndexOf('.');
                if (lPos > 0)
                {
                    fname = fname.Substring(0, Math.Min(100, lPos))
                        + fname.Substring(lPos);
                }
                else
                {
                    fname = fname.Substring(0, 100);
                }
            }

            FileInfo fInfo = new FileInfo(fname);

            string dir = fInfo.DirectoryName;
            // Because the separators were replaced above, FileInfo resolves the name against the
            // current directory, and that directory is swapped for the temp folder.
            if (dir == Directory.GetCurrentDirectory())
            {
                dir = Path.GetTempPath();
            }

            if (!dir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                dir += Path.DirectorySeparatorChar;
            }

            string name = fInfo.Name;
            string ext = fInfo.Extension;
            if (ext.Length > 0)
            {
                name = name.Substring(0, name.Length - ext.Length);
            }

            string result = dir + name + ext;
            // For "report.txt" the candidates are "report(1).txt", "report(2).txt" and so on.
            string pattern = dir + name + "({0})" + ext;

            int i = 1;
            while (File.Exists(result))
            {
                result = String.Format(pattern, i++);
                // After candidate (9999) has been formed the loop stops and returns that candidate
                // as it is.
                if (i > 9999)
                {
                    break;
                }
            }

            return result;
        }
    }
}
