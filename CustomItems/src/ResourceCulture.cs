/*
 * Reads and sets the resource culture as a locale number, building a new CultureInfo when set.
 */
namespace CustomItems
{
    public class ResourceCulture
    {
        public static int LCID
        {
            get
            {
                return Properties.Resources.Culture.LCID;
            }
            set
            {
                Properties.Resources.Culture = new System.Globalization.CultureInfo(value);
            }
        }
    }
}
