/*
 * Supplies one fixed opaque green for all three ITheme colors; FromArgb with three arguments sets
 * alpha to 255.
 */
using System.Drawing;

namespace LorraLia.Data.Skin.Theme
{
    public class GreenTheme : ITheme
    {
        public Color ControlBoxDeactive
        {
            get { return Color.FromArgb(128, 210, 18); }
        }

        public Color ControlBoxActive
        {
            get { return Color.FromArgb(128, 210, 18); }
        }

        public Color BackColor
        {
            get { return Color.FromArgb(128, 210, 18); }
        }

        
    }
}
