// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// SuperTooltipInfo: the content of a SuperTooltip: a header, a body and a footer text, images, colour and size.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage,
            eTooltipColor color, bool headerVisible, bool footerVisible, Size customSize)
        {
            HeaderText = headerText;
            FooterText = footerText;
            BodyText = bodyText;
            BodyImage = bodyImage;
            FooterImage = footerImage;
            Color = color;
            HeaderVisible = headerVisible;
            FooterVisible = footerVisible;
            CustomSize = customSize;
        }

        public string BodyText { get; set; }
        internal string HeaderText { get; private set; }
        internal string FooterText { get; private set; }
        internal Image BodyImage { get; private set; }
        internal Image FooterImage { get; private set; }
        internal eTooltipColor Color { get; private set; }
        internal bool HeaderVisible { get; private set; }
        internal bool FooterVisible { get; private set; }
        internal Size CustomSize { get; private set; }

        /// <summary>The tip as plain text: the header (when shown), the body, the footer (when shown).</summary>
        internal string PlainText
        {
            get
            {
                string text = Markup.Strip(BodyText ?? string.Empty);
                if (HeaderVisible && !string.IsNullOrEmpty(HeaderText))
                    text = Markup.Strip(HeaderText) + "\n\n" + text;
                if (FooterVisible && !string.IsNullOrEmpty(FooterText))
                    text += "\n\n" + Markup.Strip(FooterText);
                return text;
            }
        }
    }

    public enum eTooltipColor { SystemFollow, Black }
}
