/*
 * Holds string helpers: wildcard matching through a regex, an ordering that compares runs of
 * digits as numbers, case-insensitive replacement, and conversion between quarter decimals and
 * fraction glyphs. The ReplaceNames overloads walk a form's control tree and send each Text
 * through the string overload, which calls the Replacer event. With no subscriber, or a subscriber
 * that throws, the text stays as it was.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;

namespace CustomItems
{
    public class StringUtils
    {
        public delegate string ReplaceAppProdCompNameStringsDelegate(string txt);

        public static bool WildcardCompare(string input, string pattern)
        {
            // Only '*' and '?' are translated; every other character in the pattern is used as
            // regex syntax as it stands.
            pattern = pattern.Replace("*", ".*");
            pattern = pattern.Replace('?', '.');
            // A ';' is appended to both the pattern and the input to anchor the match at the end.
            // For example, "*.txt" becomes "^.*.txt;", which matches "abc.txt;".
            var r = new Regex("^" + pattern + ";", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            return r.IsMatch(input + ";");
        }

        public static int NumericComparison(string p1, string p2)
        {
            // An empty p1 sorts first, even when p2 is also empty.
            if (string.IsNullOrEmpty(p1))
                return -1;

            if (string.IsNullOrEmpty(p2))
                return 1;

            // c2 advances with c1 one character at a time, but after a number each index jumps
            // past its own digits, so the two can drift apart.
            var c2 = -1;
            for (var c1 = 0; c1 < p1.Length; c1++)
            {
                c2++;
                // p2 ran out while p1 still has characters, so p1 sorts after.
                if (c2 >= p2.Length)
                    return 1;

                if (char.IsDigit(p1[c1]))
                {
                    if (!char.IsDigit(p2[c2]))
                        return -1;

                    double dbl1 = 0, dbl2 = 0;
                    var numChars = 0;
                    var j = 0;
                    // get first number
                    for (j = c1; j < p1.Length; j++)
                    {
                        // Digits and '.' form one number; if TryParse fails, the value stays 0.
                        if (!char.IsDigit(p1[j]) && p1[j] != '.')
                            break;
                        numChars++;
                    }
                    if (numChars > 0)
                        double.TryParse(p1.Substring(c1, numChars), out dbl1);
                    // c1 now points at the last character of the number. The loop's c1++ moves to
                    // the character after it, and c2++ at the next step lines up with it.
                    c1 = j - 1;

                    //get second number
                    numChars = 0;
                    for (j = c2; j < p2.Length; j++)
                    {
                        if (!char.IsDigit(p2[j]) && p2[j] != '.')
                            break;
                        numChars++;
                    }
                    if (numChars > 0)
                        double.TryParse(p2.Substring(c2, numChars), out dbl2);
                    c2 = j - 1;

                    //compare numbers alone
                    var diff = dbl1.CompareTo(dbl2);
                    // Numbers compare by value, so "a9" sorts before "a10" (9 < 10), unlike a
                    // plain character compare.
                    if (diff != 0)
                        return diff;
                }
                else //regular compare
                {
                    // Where one side has a letter and the other a digit, the digit side sorts
                    // first.
                    if (char.IsDigit(p2[c2]))
                        return 1;

                    var diff = p1[c1].CompareTo(p2[c2]);
                    if (diff != 0)
                        return diff;
                }
            }
            //ran through entire first item, should both be equal, or first is longer
            if (p2.Length > p1.Length)
                return -1;

            return 0;
        }

        public static event ReplaceAppProdCompNameStringsDelegate Replacer;

        public static void ReplaceNames(Form frm)
        {
            try
            {
	            frm.Text = ReplaceNames(frm.Text);
	            foreach (Control c in frm.Controls)
	                ReplaceNames(c);
            }
            catch
            {
                
            }
        }

        public static void ReplaceNames(Control c)
        {
            try
            {
                c.Text = ReplaceNames(c.Text);
                // Control will have many tiers of controls, so make sure they are scanned
                foreach (Control control in c.Controls)
                    ReplaceNames(control);
            }
            catch
            {
                
            }
        }

        public static string ReplaceNames(string str)
        {
            try
            {
                // When there is no subscriber, invoking the null event throws and the catch
                // returns the input. With several subscribers, the last one's return value is
                // used.
                return Replacer(str);
            }
            catch
            {
                return str;
            }
        }

        public static string ReplaceStringInsensitive(string original, string pattern, string replacement)
        {
            if (string.IsNullOrEmpty(pattern))
                return original;

            var position = 0;
            var start = 0;
            var sb = new StringBuilder(original.Length);
            // For example, ("Hello hello", "HELLO", "x") gives "x x".
            while ((position = original.IndexOf(pattern, start, StringComparison.InvariantCultureIgnoreCase)) >= 0)
            {
                sb.Append(original.Substring(start, position - start));
                sb.Append(replacement);
                start = position + pattern.Length;
            }
            // The pattern is non-empty, so any match moves start to at least 1; a start of 0 means
            // there was no match.
            if (start < 1) // wasn't found
                return original;

            sb.Append(original.Substring(start));
            return sb.ToString();
        }

        public static string DecimalToFraction(double val)
        {
            return DecimalToFraction(val.ToString());
        }

        public static string DecimalToFraction(string strVal)
        {
            try
            {
                // Each pass replaces at most the first occurrence. "1.5" becomes "1½" and "0.25"
                // becomes "¼".
                strVal = ReplaceDecimalWithFraction(strVal, .25, "¼");
                strVal = ReplaceDecimalWithFraction(strVal, .5, "½");
                strVal = ReplaceDecimalWithFraction(strVal, .75, "¾");
                return strVal;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("DecimalToFraction", ex));
                return strVal;
            }
        }

        public static double FractionToDecimal(string strVal)
        {
            //Note only useful for parsing to double, not restoring the string to correct value
            strVal = strVal.Replace("¼", ".25");
            strVal = strVal.Replace("½", ".5");
            strVal = strVal.Replace("¾", ".75");
            if (strVal.EndsWith("\"")) // remove inch symbol
                strVal = strVal.Substring(0, strVal.Length - 1);
            double outDbl;
            // Input that does not parse returns 0. For example, "1½\"" becomes "1.5" and returns
            // 1.5.
            double.TryParse(strVal, out outDbl);
            return outDbl;
        }

        private static string ReplaceDecimalWithFraction(string strTxt, double decVal, string fracStr)
        {
            // decVal must be between 0 and 1
            var strMatch = decVal.ToString().Substring(1);
            var intIdx = -1;

            intIdx = strTxt.IndexOf(strMatch, StringComparison.Ordinal);

            if (intIdx == -1)
                return strTxt; // didn't find it, or it doesn't need to be replaced

            var blnHasMatch = false;
            // Set when text follows the match, not when a match exists; the match itself is
            // already known.
            if (strTxt.Length > intIdx + strMatch.Length)
            {
                blnHasMatch = true;
                //is there another digit after .75? (i.e. .750, or .7533)
                if (char.IsDigit(strTxt[intIdx + strMatch.Length]))
                    return strTxt; // there can't be a frac there
            }

            // A lone leading zero is dropped, so "0.5" becomes "½" rather than "0½".
            if (intIdx == 1 && strTxt[0] == '0')
            {
                if (blnHasMatch)
                    return fracStr + strTxt.Substring(intIdx + strMatch.Length);
                return fracStr;
            }

            // Otherwise the integer part stays, so "2.75in" becomes "2¾in".
            if (blnHasMatch)
                return strTxt.Substring(0, intIdx) + fracStr + strTxt.Substring(intIdx + strMatch.Length);
            return strTxt.Substring(0, intIdx) + fracStr;
        }

    }
}
