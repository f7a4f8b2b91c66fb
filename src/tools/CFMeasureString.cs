using System.Drawing;
using System.Windows.Forms;

namespace Pocket_AMC_Reader
{
    public class CFMeasureString
    {
        /// <summary>
        /// Measures a text wrapped to the width of a rectangle, in the font of a control.
        /// </summary>
        public static Size MeasureString(Control Ctrl, string Text, Rectangle Bounds)
        {
            // Only the width limits the text. Lines wrap at word breaks, and the returned height
            // grows to fit all of them.
            return TextRenderer.MeasureText(Text, Ctrl.Font, new Size(Bounds.Width, 0), TextFormatFlags.WordBreak);
        }
    }
}
