/*
 * Button item sized normally, then stretched to its parent's full width.
 */
using DevComponents.DotNetBar;

namespace CustomItems
{
    public class ButtonItemX : ButtonItem
    {
        public override void RecalcSize()
        {
            base.RecalcSize();
            // Only the width is replaced, so the height from base sizing stays.
            m_Rect.Width = m_Parent.Size.Width;
        }
    }

   
}
