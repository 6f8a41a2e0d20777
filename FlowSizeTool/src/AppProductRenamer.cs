using System;
using System.Reflection;
using CustomItems;

namespace FlowSizeTool
{
    /// <summary>
    /// Fills the name tokens of texts for StringUtils.Replacer: %Application% with the program's
    /// title, %Product% with its product name (both set in FlowSizeTool.csproj).
    /// </summary>
    public class AppProductRenamer
    {
        public static string ReplaceNames(string txt)
        {
            Assembly asm = typeof(AppProductRenamer).Assembly;
            txt = StringUtils.ReplaceStringInsensitive(txt, "%Application%",
                ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyTitleAttribute))).Title);
            return StringUtils.ReplaceStringInsensitive(txt, "%Product%",
                ((AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute))).Product);
        }
    }
}
