/*
 * Exposes the culture used by the resources as a locale ID.
 */
namespace FlowMeter
{
    using System.Globalization;

    public class ResourceCulture
    {
        public static int LCID
        {
            get
            {
                // When no resource culture is set (null), reports the current UI culture's ID
                // instead.
                return (FlowMeter.Properties.Resources.Culture ?? CultureInfo.CurrentUICulture).LCID;
            }
            set
            {
                FlowMeter.Properties.Resources.Culture = new CultureInfo(value);
            }
        }
    }
}
