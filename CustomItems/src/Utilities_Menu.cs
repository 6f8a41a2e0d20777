using System.Text;

namespace CustomItems
{
	public class Utilities_Menu
	{
		// used in conjunction with stripAmpersandsFrom()
		public static string doubleAmpersands(string s)
		{
			// Every '&' is written twice, so "A&B" becomes "A&&B" and stripAmpersandsFrom turns it
			// back into "A&B". Null gives an empty string.
			var buf = new StringBuilder(s != null ? s.Length : 0);
			if (s != null)
			{
				foreach (char c in s)
				{
					buf.Append(c);
					if (c == '&')
					{ // add double ampersands back to string
						buf.Append(c);    // to preserve input value.
					}
				}
			}
			return buf.ToString();
		}

		// remove all but first of consecutive ampersands
		public static string stripAmpersandsFrom(string s)
		{
			// A lone '&' is dropped and each pair yields one, so "A&&B" gives "A&B", "A&B" gives
			// "AB" and "&&&" gives "&". Null gives an empty string.
			var buf = new StringBuilder(s != null ? s.Length : 0);
			bool amp = false;
			if (s != null)
			{
				foreach (char c in s)
				{
					if (c != '&')
					{
						buf.Append(c);
						amp = false;
					}
					else
					{
						if (amp)
						{
							buf.Append(c);
							amp = false;
						}
						else
						{
							amp = true;
						}
					}
				}
			}
			return buf.ToString();
		}
	}
}
