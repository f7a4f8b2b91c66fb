/*
 * Places one control directly under another by setting its Top from the upper control's bottom
 * edge plus a gap.
 */
using System.Windows.Forms;

namespace Pocket_AMC_Reader
{
    public class AdjustPosition
    {
        public static void PutBelow(Control TopElement, Control BottomElement)
        {
            // A gap of 4 pixels is used: Top 10 and Height 20 give a Top of 34.
            BottomElement.Top = TopElement.Top + TopElement.Height + 4;
        }

        public static void PutBelow(Control TopElement, Control BottomElement, int Margin)
        {
            // Same as above with the gap supplied by the caller; Left is left unchanged.
            BottomElement.Top = TopElement.Top + TopElement.Height + Margin;
        }
        
    }
}
