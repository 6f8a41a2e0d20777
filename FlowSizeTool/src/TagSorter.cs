using System.Windows.Forms;
using System.Collections;

namespace FlowSizeTool
{
	//***************************************************************
	// Class used to sort the items in a list view based on their Tag
	//***************************************************************
	internal class TagSorter : IComparer
	{
		//***************************************************************
		// IComparer function to compare two items in
		// a list view based on their Tag
		//***************************************************************
		public int Compare(object itemX, object itemY)
		{

			// Both arguments must be ListViewItem objects with a non-null Tag, otherwise the cast
			// or ToString throws.
			string stringX = ((ListViewItem)itemX).Tag.ToString();
			string stringY = ((ListViewItem)itemY).Tag.ToString();

			int commaX = stringX.IndexOf(",");
			int commaY = stringY.IndexOf(",");

			int sortNumX = 0;
			int sortNumY = 0;

			// A Tag with no comma gives IndexOf -1 and Substring throws; a non-numeric prefix
			// leaves the number 0. For "12,abc" against "3,xyz", 12 > 3 so the first sorts later.
			int.TryParse(stringX.Substring(0, commaX), out sortNumX);
			int.TryParse(stringY.Substring(0, commaY), out sortNumY);

			// Equal numbers return 0, so the order among ties depends on the sort routine.
			if (sortNumX < sortNumY)
				return -1;
			else if (sortNumX > sortNumY)
				return 1;
			else
				return 0;

		}

	}

} //namespace FlowSizeTool
