/*
 * Supplies two color tables for the WinForms professional tool strip renderer, which reads these
 * properties while painting menus, tool strips and status strips. Each override returns the
 * matching LayoutForm color on every access, so a change to a LayoutForm color shows up on the
 * next repaint. Any property not overridden keeps the ProfessionalColorTable default.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace QuariRo.Dialogs.Layout
{
    /// <summary>
    /// Overrides only the status strip gradient, so menus and tool strips painted with this table
    /// keep the default professional colors.
    /// </summary>
    public class ClassicProfessionalColors : ProfessionalColorTable
    {
        public override Color StatusStripGradientBegin
        {
            get { return LayoutForm.ColorMenuStatusStripGradientBegin; }
        }

        public override Color StatusStripGradientEnd
        {
            get { return LayoutForm.ColorMenuStatusStripGradientEnd; }
        }
    }


    /// <summary>
    /// Themes tool strips, menu strips, pressed menu items, the image margin, separators and status
    /// strips from LayoutForm colors.
    /// </summary>
    public class CustomProfessionalColors : ProfessionalColorTable
    {
        #region ProfessionalColorTable Members

        /// <summary>
        /// The begin, middle and end values give tool strips a three-stop gradient.
        /// </summary>
        public override Color ToolStripGradientBegin
        {
            get { return LayoutForm.ColorMenuToolStripGradientBegin; }
        }

        public override Color ToolStripGradientMiddle
        {
            get { return LayoutForm.ColorMenuToolStripGradientMiddle; }
        }

        public override Color ToolStripGradientEnd
        {
            get { return LayoutForm.ColorMenuToolStripGradientEnd; }
        }

        public override Color MenuStripGradientBegin
        {
            get { return LayoutForm.ColorMenuStripGradientBegin; }
        }

        public override Color MenuStripGradientEnd
        {
            get { return LayoutForm.ColorMenuStripGradientEnd; }
        }

        /// <summary>
        /// Pressed items get their own gradient, separate from the strip background.
        /// </summary>
        public override Color MenuItemPressedGradientBegin
        {
            get { return LayoutForm.ColorMenuItemPressedGradientBegin; }
        }

        public override Color MenuItemPressedGradientMiddle
        {
            get { return LayoutForm.ColorMenuItemPressedGradientMiddle; }
        }

        public override Color MenuItemPressedGradientEnd
        {
            get { return LayoutForm.ColorMenuItemPressedGradientEnd; }
        }

        public override Color ImageMarginGradientBegin
        {
            get { return LayoutForm.ColorMenuImageMarginGradientBegin; }
        }

        public override Color ImageMarginGradientMiddle
        {
            get { return LayoutForm.ColorMenuImageMarginGradientMiddle; }
        }

        public override Color ImageMarginGradientEnd
        {
            get { return LayoutForm.ColorMenuImageMarginGradientEnd; }
        }

        /// <summary>
        /// Only the dark side is overridden; SeparatorLight keeps its default.
        /// </summary>
        public override Color SeparatorDark
        {
            get { return LayoutForm.ColorMenuSeparatorDark; }
        }

        /// <summary>
        /// These return the same LayoutForm colors as ClassicProfessionalColors, so status strips
        /// look identical under both tables.
        /// </summary>
        public override Color StatusStripGradientBegin
        {
            get { return LayoutForm.ColorMenuStatusStripGradientBegin; }
        }

        public override Color StatusStripGradientEnd
        {
            get { return LayoutForm.ColorMenuStatusStripGradientEnd; }
        }

        #endregion

    }
}
