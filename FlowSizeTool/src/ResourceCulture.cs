/*
 * Gets or sets the culture used for resource lookups as a numeric locale ID, falling back to the
 * current UI culture.
 */
using System.Globalization;

namespace FlowSizeTool
{
    public class ResourceCulture
    {

        public static int LCID
        {
            get { return (FlowSizeTool.Properties.Resources.Culture ?? CultureInfo.CurrentUICulture).LCID; }
            // An unsupported ID makes the CultureInfo constructor throw, leaving the resource
            // culture unchanged.
            set { FlowSizeTool.Properties.Resources.Culture = new CultureInfo(value); }
        }
    }
}
