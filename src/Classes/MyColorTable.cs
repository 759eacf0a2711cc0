using System.Drawing;
using System.Windows.Forms;

namespace FirstDeskAPP.Classes
{
    /// <summary>
    /// Colours of the side menu: its drop-downs and the item under the mouse keep the menu's dark
    /// blue instead of the system's light gradients.
    /// </summary>
    public class MyColorTable : ProfessionalColorTable
    {
        private static readonly Color menuColor = Color.FromArgb(37, 52, 73);
        private static readonly Color selectedColor = Color.RoyalBlue;

        public override Color MenuItemSelected { get { return selectedColor; } }
        public override Color MenuItemSelectedGradientBegin { get { return selectedColor; } }
        public override Color MenuItemSelectedGradientEnd { get { return selectedColor; } }
        public override Color MenuItemPressedGradientBegin { get { return menuColor; } }
        public override Color MenuItemPressedGradientEnd { get { return menuColor; } }
        public override Color MenuItemBorder { get { return menuColor; } }
        public override Color MenuBorder { get { return menuColor; } }
        public override Color ToolStripDropDownBackground { get { return menuColor; } }
        public override Color ImageMarginGradientBegin { get { return menuColor; } }
        public override Color ImageMarginGradientMiddle { get { return menuColor; } }
        public override Color ImageMarginGradientEnd { get { return menuColor; } }
    }
}
