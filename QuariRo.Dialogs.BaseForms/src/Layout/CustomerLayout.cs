/*
 * Holds a color scheme for Windows Forms dialogs as packed 32-bit ARGB integers, one per element
 * or gradient stop, plus one button FlatStyle. The constructor fills every value from the matching
 * LayoutForm color through ToArgb, so each new instance starts as a copy of those defaults.
 * Callers or subclasses can then override single values. All properties read and write their
 * protected field with no validation, so any Int32 is accepted. An int whose alpha byte is zero
 * gives a fully transparent color when turned back with Color.FromArgb.
 */
using System;

using System.Windows.Forms;

namespace QuariRo.Dialogs.Layout
{
    public class CustomerLayout
    {
        /// <summary>
        /// Begin and End name the two stops of a gradient; groups that also have a Middle field
        /// describe a three-stop gradient. The values are Color.ToArgb results, with alpha in the
        /// high byte. So every opaque color is negative as an Int32: opaque white, 0xFFFFFFFF, is
        /// stored as -1.
        /// </summary>
        protected Int32 myColorFormBackgroundBegin;
        protected Int32 myColorFormBackgroundEnd;

        protected Int32 myColorButtonSelectBegin;
        protected Int32 myColorButtonSelectEnd;

        protected Int32 myColorButtonBegin;
        protected Int32 myColorButtonEnd; 
        /// <summary>
        /// Unlike the others, this is a Windows Forms button style, not a color. It is the only
        /// value Initialize does not take from LayoutForm.
        /// </summary>
        protected FlatStyle myButtonFlatStyle;

        protected Int32 myColorMenuToolStripGradientBegin;
        protected Int32 myColorMenuToolStripGradientMiddle;
        protected Int32 myColorMenuToolStripGradientEnd;

        protected Int32 myColorMenuStripGradientBegin;
        protected Int32 myColorMenuStripGradientEnd;

        protected Int32 myColorMenuItemPressedGradientBegin;
        protected Int32 myColorMenuItemPressedGradientMiddle;
        protected Int32 myColorMenuItemPressedGradientEnd;

        protected Int32 myColorMenuImageMarginGradientBegin;
        protected Int32 myColorMenuImageMarginGradientMiddle;
        protected Int32 myColorMenuImageMarginGradientEnd;

        /// <summary>
        /// The separator has a single dark shade rather than a gradient, so it has no Begin or End
        /// partner.
        /// </summary>
        protected Int32 myColorMenuSeparatorDark;

        protected Int32 myColorMenuStatusStripGradientBegin;
        protected Int32 myColorMenuStatusStripGradientEnd;

        /// <summary>
        /// The Special group holds single colors for message text, quick info, menu, tool strip and
        /// buttons, not gradient stops.
        /// </summary>
        protected Int32 myColorSpecialStatusStripMessage;
        protected Int32 myColorSpecialStatusStripQuickInfo;
        protected Int32 myColorSpecialMenu;
        protected Int32 myColorSpecialToolStrip;
        protected Int32 myColorSpecialButtons;

        /**
         * Alle Eigenschaften
         */
        #region public properties

        public Int32 ColorFormBackgroundBegin
        {
            get { return myColorFormBackgroundBegin; }
            set { myColorFormBackgroundBegin = value; }
        }

        public Int32 ColorFormBackgroundEnd
        {
            get { return myColorFormBackgroundEnd; }
            set { myColorFormBackgroundEnd = value; }
        }

        public Int32 ColorButtonSelectBegin
        {
            get { return myColorButtonSelectBegin; }
            set { myColorButtonSelectBegin = value; }
        }

        public Int32 ColorButtonSelectEnd
        {
            get { return myColorButtonSelectEnd; }
            set { myColorButtonSelectEnd = value; }
        }

        public Int32 ColorButtonBegin
        {
            get { return myColorButtonBegin; }
            set { myColorButtonBegin = value; }
        }

        public Int32 ColorButtonEnd
        {
            get { return myColorButtonEnd; }
            set { myColorButtonEnd = value; }
        }

        /// <summary>
        /// Only this property carries an enum; it is set to FlatStyle.Flat by default.
        /// </summary>
        public FlatStyle ButtonFlatStyle
        {
            get { return myButtonFlatStyle; }
            set { myButtonFlatStyle = value; }
        }

        public Int32 ColorMenuToolStripGradientBegin
        {
            get { return myColorMenuToolStripGradientBegin; }
            set { myColorMenuToolStripGradientBegin = value; }
        }

        public Int32 ColorMenuToolStripGradientMiddle
        {
            get { return myColorMenuToolStripGradientMiddle; }
            set { myColorMenuToolStripGradientMiddle = value; }
        }

        public Int32 ColorMenuToolStripGradientEnd
        {
            get { return myColorMenuToolStripGradientEnd; }
            set { myColorMenuToolStripGradientEnd = value; }
        }

        public Int32 ColorMenuStripGradientBegin
        {
            get { return myColorMenuStripGradientBegin; }
            set { myColorMenuStripGradientBegin = value; }
        }

        public Int32 ColorMenuStripGradientEnd
        {
            get { return myColorMenuStripGradientEnd; }
            set { myColorMenuStripGradientEnd = value; }
        }

        public Int32 ColorMenuItemPressedGradientBegin
        {
            get { return myColorMenuItemPressedGradientBegin; }
            set { myColorMenuItemPressedGradientBegin = value; }
        }

        public Int32 ColorMenuItemPressedGradientMiddle
        {
            get { return myColorMenuItemPressedGradientMiddle; }
            set { myColorMenuItemPressedGradientMiddle = value; }
        }

        public Int32 ColorMenuItemPressedGradientEnd
        {
            get { return myColorMenuItemPressedGradientEnd; }
            set { myColorMenuItemPressedGradientEnd = value; }
        }

        public Int32 ColorMenuImageMarginGradientBegin
        {
            get { return myColorMenuImageMarginGradientBegin; }
            set { myColorMenuImageMarginGradientBegin = value; }
        }

        public Int32 ColorMenuImageMarginGradientMiddle
        {
            get { return myColorMenuImageMarginGradientMiddle; }
            set { myColorMenuImageMarginGradientMiddle = value; }
        }

        public Int32 ColorMenuImageMarginGradientEnd
        {
            get { return myColorMenuImageMarginGradientEnd; }
            set { myColorMenuImageMarginGradientEnd = value; }
        }

        public Int32 ColorMenuSeparatorDark
        {
            get { return myColorMenuSeparatorDark; }
            set { myColorMenuSeparatorDark = value; }
        }

        public Int32 ColorMenuStatusStripGradientBegin
        {
            get { return myColorMenuStatusStripGradientBegin; }
            set { myColorMenuStatusStripGradientBegin = value; }
        }

        public Int32 ColorMenuStatusStripGradientEnd
        {
            get { return myColorMenuStatusStripGradientEnd; }
            set { myColorMenuStatusStripGradientEnd = value; }
        }

        public Int32 ColorSpecialStatusStripMessage
        {
            get { return myColorSpecialStatusStripMessage; }
            set { myColorSpecialStatusStripMessage = value; }
        }

        public Int32 ColorSpecialStatusStripQuickInfo
        {
            get { return myColorSpecialStatusStripQuickInfo; }
            set { myColorSpecialStatusStripQuickInfo = value; }
        }

        public Int32 ColorSpecialMenu
        {
            get { return myColorSpecialMenu; }
            set { myColorSpecialMenu = value; }
        }

        public Int32 ColorSpecialToolStrip
        {
            get { return myColorSpecialToolStrip; }
            set { myColorSpecialToolStrip = value; }
        }

        public Int32 ColorSpecialButtons
        {
            get { return myColorSpecialButtons; }
            set { myColorSpecialButtons = value; }
        }
        
        #endregion

        /// <summary>
        /// Initialize runs before the constructor returns, so no instance is ever seen with the
        /// all-zero, transparent-black values the fields would otherwise hold. A subclass
        /// constructor runs after this and can replace any default.
        /// </summary>
        public CustomerLayout()
        {
            Initialize();
        }

        /// <summary>
        /// The LayoutForm colors are read once, at construction. Each ToArgb result is an int
        /// stored by value, so later changes to LayoutForm do not reach instances that already
        /// exist.
        /// </summary>
        private void Initialize()
        {
            // alle Farben auf Standard setzen
            ColorButtonBegin = LayoutForm.ColorButtonBegin.ToArgb();
            ColorButtonEnd = LayoutForm.ColorButtonEnd.ToArgb();

            ColorButtonSelectBegin = LayoutForm.ColorButtonSelectBegin.ToArgb();
            ColorButtonSelectEnd = LayoutForm.ColorButtonSelectEnd.ToArgb();

            ColorFormBackgroundBegin = LayoutForm.ColorFormBackgroundBegin.ToArgb();
            ColorFormBackgroundEnd = LayoutForm.ColorFormBackgroundEnd.ToArgb();

            // This value is fixed here instead of read from LayoutForm, so changing the default
            // button style means editing this line.
            ButtonFlatStyle = FlatStyle.Flat;

            ColorMenuToolStripGradientBegin = LayoutForm.ColorMenuToolStripGradientBegin.ToArgb();
            ColorMenuToolStripGradientMiddle = LayoutForm.ColorMenuToolStripGradientMiddle.ToArgb();
            ColorMenuToolStripGradientEnd = LayoutForm.ColorMenuToolStripGradientEnd.ToArgb();

            ColorMenuStripGradientBegin = LayoutForm.ColorMenuStripGradientBegin.ToArgb();
            ColorMenuStripGradientEnd = LayoutForm.ColorMenuStripGradientEnd.ToArgb();

            ColorMenuItemPressedGradientBegin = LayoutForm.ColorMenuItemPressedGradientBegin.ToArgb();
            ColorMenuItemPressedGradientMiddle = LayoutForm.ColorMenuItemPressedGradientMiddle.ToArgb();
            ColorMenuItemPressedGradientEnd = LayoutForm.ColorMenuItemPressedGradientEnd.ToArgb();

            ColorMenuImageMarginGradientBegin = LayoutForm.ColorMenuImageMarginGradientBegin.ToArgb();
            ColorMenuImageMarginGradientMiddle = LayoutForm.ColorMenuImageMarginGradientMiddle.ToArgb();
            ColorMenuImageMarginGradientEnd = LayoutForm.ColorMenuImageMarginGradientEnd.ToArgb();

            // Unlike most groups, this copies only one value, matching the single separator field.
            ColorMenuSeparatorDark = LayoutForm.ColorMenuSeparatorDark.ToArgb();

            ColorMenuStatusStripGradientBegin = LayoutForm.ColorMenuStatusStripGradientBegin.ToArgb();
            ColorMenuStatusStripGradientEnd = LayoutForm.ColorMenuStatusStripGradientEnd.ToArgb();

            // These five copy the single-color Special values in the same order as the fields are
            // declared. A new Special color needs a field, a property and a line here, or it stays
            // zero.
            ColorSpecialStatusStripMessage = LayoutForm.ColorSpecialStatusStripMessage.ToArgb();
            ColorSpecialStatusStripQuickInfo = LayoutForm.ColorSpecialStatusStripQuickInfo.ToArgb();
            ColorSpecialMenu = LayoutForm.ColorSpecialMenu.ToArgb();
            ColorSpecialToolStrip = LayoutForm.ColorSpecialToolStrip.ToArgb();
            ColorSpecialButtons = LayoutForm.ColorSpecialButtons.ToArgb();
        }
    }
}
