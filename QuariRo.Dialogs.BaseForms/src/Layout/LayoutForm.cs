/*
 * Holds the colour theme shared by the application's forms as public static fields, and paints
 * gradient backgrounds onto controls from those colours. SetColorsForLayoutType fills the fields
 * from the preset chosen in LayoutType; the custom preset reads them from an XML file under the
 * startup directory and, when that file is absent, writes the silver preset there first. Drawing
 * methods read the current field values each time they run, so callers change LayoutType, call
 * SetColorsForLayoutType, and only then redraw. The instance methods work as event handlers for
 * button-like controls, swapping their background images on leave, select and enable changes, and
 * the remaining static helpers rescale images or recolour indexed bitmaps through their palettes.
 */
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace QuariRo.Dialogs.Layout
{
    /// <summary>
    /// Mixes process-wide static theme state with instance drawing methods; every instance reads
    /// the same static colours, so changing a field affects whatever is redrawn next, on any form.
    /// </summary>
    public class LayoutForm
    {
        #region Public Static Variables

        /// <summary>
        /// Picks the branch taken by SetColorsForLayoutType; assigning it on its own changes no
        /// colour until that method is called.
        /// </summary>
        public static LayoutType LayoutType = LayoutType.ETC_Silver;

        // Silbern
        public static Color ColorFormBackgroundBegin = Color.DimGray;
        /// <summary>
        /// Begin and end of the vertical gradient that DrawBackgroundImage paints. The initial
        /// field values are not all the silver preset: ButtonFlatStyle, ColorMenuStripGradientEnd
        /// and ColorSpecialStatusStripQuickInfo differ from what SetColorsForSilverLayoutType
        /// assigns, so results before the first SetColorsForLayoutType call can differ.
        /// </summary>
        public static Color ColorFormBackgroundEnd = Color.DimGray;
        /// <summary>
        /// Gradient used by DrawImageButtonSelect; when begin equals end the control gets a plain
        /// BackColor instead of an image.
        /// </summary>
        public static Color ColorButtonSelectBegin = Color.WhiteSmoke;
        public static Color ColorButtonSelectEnd = Color.Orange;
        /// <summary>
        /// Gradient used by DrawImageButtonLeave and, through it, by DrawImageButtonEnableChanged
        /// for enabled controls.
        /// </summary>
        public static Color ColorButtonBegin = Color.WhiteSmoke;
        public static Color ColorButtonEnd = Color.Gray;
        /// <summary>
        /// Set by every preset and stored in the customer file, but not applied to any control by
        /// the methods shown here.
        /// </summary>
        public static FlatStyle ButtonFlatStyle = FlatStyle.Flat;

        // Menustripfarben
        public static Color ColorMenuStripGradientBegin = Color.LightGray;
        /// <summary>
        /// The menu, tool strip, separator and status strip colours are not read by the drawing
        /// methods here; the presets set them and SaveCustomerLayout and
        /// SetColorsForCustomLayoutType move them to and from the file.
        /// </summary>
        public static Color ColorMenuStripGradientEnd = Color.LightGray;

        // Menutoolstripfarben
        public static Color ColorMenuToolStripGradientBegin = Color.WhiteSmoke;
        public static Color ColorMenuToolStripGradientMiddle = Color.LightGray;
        public static Color ColorMenuToolStripGradientEnd = Color.DarkGray;

        // Menuitemfarben
        public static Color ColorMenuItemPressedGradientBegin = Color.Gainsboro;
        public static Color ColorMenuItemPressedGradientMiddle = Color.Silver;
        public static Color ColorMenuItemPressedGradientEnd = Color.Orange;
        // Menuimagemargingfarben
        public static Color ColorMenuImageMarginGradientBegin = Color.WhiteSmoke;
        public static Color ColorMenuImageMarginGradientMiddle = Color.LightGray;
        public static Color ColorMenuImageMarginGradientEnd = Color.DarkGray;
        // Menuseparatorfarben
        public static Color ColorMenuSeparatorDark = Color.SlateGray;
        // Statusstripfarben
        public static Color ColorMenuStatusStripGradientBegin = Color.LightGray;
        public static Color ColorMenuStatusStripGradientEnd = Color.Black;

        // Zusatzfarben
        public static Color ColorSpecialStatusStripMessage = Color.Black;
        /// <summary>
        /// Initialised to Black, whereas the silver and green presets set White.
        /// </summary>
        public static Color ColorSpecialStatusStripQuickInfo = Color.Black;

        public static Color ColorSpecialMenu = Color.Black;
        public static Color ColorSpecialToolStrip = Color.Black;
        public static Color ColorSpecialButtons = Color.Black;

        #endregion


        #region Public Static Methods

        /// <summary>
        /// Dispatches on LayoutType; there is no default branch, so any enum value not listed
        /// leaves every field exactly as it was.
        /// </summary>
        public static void SetColorsForLayoutType()
        {
            switch (LayoutType)
            {
                case LayoutType.ETC_Silver:
                    {
                        SetColorsForSilverLayoutType();
                        break;
                    }
                case LayoutType.ETC_Green:
                    {
                        SetColorsForGreenLayoutType();
                        break;
                    }
                case LayoutType.ETC_Classic:
                    {
                        SetColorsForClassicLayoutType();
                        break;
                    }
                // Only this branch touches the disk: it may read the customer file and may also
                // create it.
                case LayoutType.Benutzerdef:
                    {
                        SetColorsForCustomLayoutType();
                        break;
                    }
            }
        }


        // Silbern
        private static void SetColorsForSilverLayoutType()
        {
            // Besides serving the silver choice, this preset is the fallback for the custom layout
            // and supplies the values written to a newly created customer file.
            ColorFormBackgroundBegin = Color.DimGray;
            ColorFormBackgroundEnd = Color.DimGray;
            ColorButtonSelectBegin = Color.WhiteSmoke;
            ColorButtonSelectEnd = Color.Orange;
            ColorButtonBegin = Color.WhiteSmoke;
            ColorButtonEnd = Color.Gray;
            ButtonFlatStyle = FlatStyle.Popup;

            ColorMenuToolStripGradientBegin = Color.WhiteSmoke;
            ColorMenuToolStripGradientMiddle = Color.LightGray;
            ColorMenuToolStripGradientEnd = Color.DarkGray;

            ColorMenuStripGradientBegin = Color.LightGray;
            ColorMenuStripGradientEnd = Color.DimGray;

            ColorMenuItemPressedGradientBegin = Color.Gainsboro;
            ColorMenuItemPressedGradientMiddle = Color.Silver;
            ColorMenuItemPressedGradientEnd = Color.Orange;

            ColorMenuImageMarginGradientBegin = Color.WhiteSmoke;
            ColorMenuImageMarginGradientMiddle = Color.LightGray;
            ColorMenuImageMarginGradientEnd = Color.DarkGray;

            ColorMenuSeparatorDark = Color.SlateGray;

            ColorMenuStatusStripGradientBegin = Color.LightGray;
            ColorMenuStatusStripGradientEnd = Color.Black;

            ColorSpecialStatusStripMessage = Color.Black;
            ColorSpecialStatusStripQuickInfo = Color.White;
            ColorSpecialMenu = Color.Black;
            ColorSpecialToolStrip = Color.Black;
            ColorSpecialButtons = Color.Black;

        }
        // Grün
        private static void SetColorsForGreenLayoutType()
        {
            // The three-argument FromArgb gives alpha 255, so the form background is an opaque
            // very dark green.
            ColorFormBackgroundBegin = Color.FromArgb(0, 50, 0);
            ColorFormBackgroundEnd = Color.FromArgb(0, 50, 0);
            ColorButtonSelectBegin = Color.WhiteSmoke;
            ColorButtonSelectEnd = Color.Orange;
            ColorButtonBegin = Color.WhiteSmoke;
            ColorButtonEnd = Color.DarkGreen;
            ButtonFlatStyle = FlatStyle.Flat;

            ColorMenuToolStripGradientBegin = Color.Silver;
            ColorMenuToolStripGradientMiddle = Color.SeaGreen;
            ColorMenuToolStripGradientEnd = Color.DarkGreen;

            ColorMenuStripGradientBegin = Color.LightGray;
            ColorMenuStripGradientEnd = Color.SeaGreen;

            ColorMenuItemPressedGradientBegin = Color.Gainsboro;
            ColorMenuItemPressedGradientMiddle = Color.Silver;
            ColorMenuItemPressedGradientEnd = Color.Orange;

            ColorMenuImageMarginGradientBegin = Color.WhiteSmoke;
            ColorMenuImageMarginGradientMiddle = Color.WhiteSmoke;
            ColorMenuImageMarginGradientEnd = Color.DarkGreen;

            ColorMenuSeparatorDark = Color.SlateGray;

            ColorMenuStatusStripGradientBegin = Color.LightGray;
            ColorMenuStatusStripGradientEnd = Color.DarkGreen;

            ColorSpecialStatusStripMessage = Color.Black;
            ColorSpecialStatusStripQuickInfo = Color.White;
            ColorSpecialMenu = Color.Black;
            ColorSpecialToolStrip = Color.Black;
            ColorSpecialButtons = Color.Black;
        }

        // Classic
        private static void SetColorsForClassicLayoutType()
        {
            // Control is a system colour, resolved by name. Because all four button colours are
            // Transparent and therefore equal, DrawImageButtonLeave and DrawImageButtonSelect take
            // their plain branch: they clear the background image and set BackColor to
            // Transparent.
            ColorFormBackgroundBegin = Color.FromName("Control");
            ColorFormBackgroundEnd = Color.FromName("Control");
            ColorButtonSelectBegin = Color.Transparent;
            ColorButtonSelectEnd = Color.Transparent;
            ColorButtonBegin = Color.Transparent;
            ColorButtonEnd = Color.Transparent;
            ButtonFlatStyle = FlatStyle.Standard;

            //
            // Menustripfarben
            //

            ColorMenuToolStripGradientBegin = Color.WhiteSmoke;
            ColorMenuToolStripGradientMiddle = Color.LightGray;
            ColorMenuToolStripGradientEnd = Color.DarkGray;

            ColorMenuStripGradientBegin = Color.LightGray;
            ColorMenuStripGradientEnd = Color.LightGray;

            ColorMenuItemPressedGradientBegin = Color.Gainsboro;
            ColorMenuItemPressedGradientMiddle = Color.Silver;
            ColorMenuItemPressedGradientEnd = Color.Orange;

            ColorMenuImageMarginGradientBegin = Color.WhiteSmoke;
            ColorMenuImageMarginGradientMiddle = Color.LightGray;
            ColorMenuImageMarginGradientEnd = Color.DarkGray;

            ColorMenuSeparatorDark = Color.SlateGray;

            // The status strip uses the system Control colour as well, unlike the other presets,
            // which end in a darker shade.
            ColorMenuStatusStripGradientBegin = Color.FromName("Control");
            ColorMenuStatusStripGradientEnd = Color.FromName("Control");

            ColorSpecialStatusStripMessage = Color.Black;
            ColorSpecialStatusStripQuickInfo = Color.Black;
            ColorSpecialMenu = Color.Black;
            ColorSpecialToolStrip = Color.Black;
            ColorSpecialButtons = Color.Black;

        }

        // Kundenspezifisch
        private static void SetColorsForCustomLayoutType()
        {
            // Null here means the file did not exist; in that case the else branch below replaces
            // the missing file with the silver preset.
            CustomerLayout customerLayout = LoadCustomerLayout();
            if (customerLayout != null)
            {
                // Each value is a packed 32-bit ARGB integer as written by ToArgb in
                // SaveCustomerLayout; FromArgb(int) restores the channels, alpha included, but not
                // any colour name.
                ColorFormBackgroundBegin = Color.FromArgb(customerLayout.ColorFormBackgroundBegin);
                ColorFormBackgroundEnd = Color.FromArgb(customerLayout.ColorFormBackgroundEnd);
                ColorButtonSelectBegin = Color.FromArgb(customerLayout.ColorButtonSelectBegin);
                ColorButtonSelectEnd = Color.FromArgb(customerLayout.ColorButtonSelectEnd);
                ColorButtonBegin = Color.FromArgb(customerLayout.ColorButtonBegin);
                ColorButtonEnd = Color.FromArgb(customerLayout.ColorButtonEnd);
                ButtonFlatStyle = customerLayout.ButtonFlatStyle;

                ColorMenuToolStripGradientBegin = Color.FromArgb(customerLayout.ColorMenuToolStripGradientBegin);
                ColorMenuToolStripGradientMiddle = Color.FromArgb(customerLayout.ColorMenuToolStripGradientMiddle);
                ColorMenuToolStripGradientEnd = Color.FromArgb(customerLayout.ColorMenuToolStripGradientEnd);

                ColorMenuStripGradientBegin = Color.FromArgb(customerLayout.ColorMenuStripGradientBegin);
                ColorMenuStripGradientEnd = Color.FromArgb(customerLayout.ColorMenuStripGradientEnd);

                ColorMenuItemPressedGradientBegin = Color.FromArgb(customerLayout.ColorMenuItemPressedGradientBegin);
                ColorMenuItemPressedGradientMiddle = Color.FromArgb(customerLayout.ColorMenuItemPressedGradientMiddle);
                ColorMenuItemPressedGradientEnd = Color.FromArgb(customerLayout.ColorMenuItemPressedGradientEnd);

                ColorMenuImageMarginGradientBegin = Color.FromArgb(customerLayout.ColorMenuImageMarginGradientBegin);
                ColorMenuImageMarginGradientMiddle = Color.FromArgb(customerLayout.ColorMenuImageMarginGradientMiddle);
                ColorMenuImageMarginGradientEnd = Color.FromArgb(customerLayout.ColorMenuImageMarginGradientEnd);

                ColorMenuSeparatorDark = Color.FromArgb(customerLayout.ColorMenuSeparatorDark);

                ColorMenuStatusStripGradientBegin = Color.FromArgb(customerLayout.ColorMenuStatusStripGradientBegin);
                ColorMenuStatusStripGradientEnd = Color.FromArgb(customerLayout.ColorMenuStatusStripGradientEnd);

                ColorSpecialStatusStripMessage = Color.FromArgb(customerLayout.ColorSpecialStatusStripMessage);
                ColorSpecialStatusStripQuickInfo = Color.FromArgb(customerLayout.ColorSpecialStatusStripQuickInfo);
                ColorSpecialMenu = Color.FromArgb(customerLayout.ColorSpecialMenu);
                ColorSpecialToolStrip = Color.FromArgb(customerLayout.ColorSpecialToolStrip);
                ColorSpecialButtons = Color.FromArgb(customerLayout.ColorSpecialButtons);
            }
            else
            {
                // The order matters: SaveCustomerLayout serialises the current static fields, so
                // the silver values must be in place before the save, and the next call then finds
                // the file and loads them.
                SetColorsForSilverLayoutType();
                SaveCustomerLayout();
            }
        }

        /// <summary>
        /// Returns null when the file does not exist; otherwise returns whatever
        /// FileOperations.LoadXMLFile yields, cast to CustomerLayout.
        /// </summary>
        public static CustomerLayout LoadCustomerLayout()
        {
            CustomerLayout customerLayout = null;
            // The same path is built in SaveCustomerLayout, so the two methods read and write one
            // file; changing either concatenation alone would break the round trip.
            string fileName = Application.StartupPath + QuariRo.Utilities.Statics.RelativeDirectories.Config + "config_CustomerLayout" + QuariRo.Utilities.Statics.Extensions.Config;
            if (File.Exists(fileName))
            {
                // The fresh instance is handed to LoadXMLFile, and the returned object replaces
                // it.
                customerLayout = new CustomerLayout();
                customerLayout = (CustomerLayout)FileOperations.LoadXMLFile(customerLayout, fileName);
            }
            return customerLayout;
        }

        public static void SaveCustomerLayout()
        {
            // Snapshots every current static field into a new CustomerLayout and writes it over
            // the customer file, whichever preset produced the values.
            CustomerLayout customerLayout = new CustomerLayout();
            // ToArgb keeps only the channel values, so a system colour such as Control from the
            // classic preset is stored as its current ARGB number and comes back as an unnamed
            // fixed colour.
            customerLayout.ColorFormBackgroundBegin = ColorFormBackgroundBegin.ToArgb();
            customerLayout.ColorFormBackgroundEnd = ColorFormBackgroundEnd.ToArgb();
            customerLayout.ColorButtonSelectBegin = ColorButtonSelectBegin.ToArgb();
            customerLayout.ColorButtonSelectEnd = ColorButtonSelectEnd.ToArgb();
            customerLayout.ColorButtonBegin = ColorButtonBegin.ToArgb();
            customerLayout.ColorButtonEnd = ColorButtonEnd.ToArgb();
            customerLayout.ButtonFlatStyle = ButtonFlatStyle;

            customerLayout.ColorMenuToolStripGradientBegin = ColorMenuToolStripGradientBegin.ToArgb();
            customerLayout.ColorMenuToolStripGradientMiddle = ColorMenuToolStripGradientMiddle.ToArgb();
            customerLayout.ColorMenuToolStripGradientEnd = ColorMenuToolStripGradientEnd.ToArgb();

            customerLayout.ColorMenuStripGradientBegin = ColorMenuStripGradientBegin.ToArgb();
            customerLayout.ColorMenuStripGradientEnd = ColorMenuStripGradientEnd.ToArgb();

            customerLayout.ColorMenuItemPressedGradientBegin = ColorMenuItemPressedGradientBegin.ToArgb();
            customerLayout.ColorMenuItemPressedGradientMiddle = ColorMenuItemPressedGradientMiddle.ToArgb();
            customerLayout.ColorMenuItemPressedGradientEnd = ColorMenuItemPressedGradientEnd.ToArgb();

            customerLayout.ColorMenuImageMarginGradientBegin = ColorMenuImageMarginGradientBegin.ToArgb();
            customerLayout.ColorMenuImageMarginGradientMiddle = ColorMenuImageMarginGradientMiddle.ToArgb();
            customerLayout.ColorMenuImageMarginGradientEnd = ColorMenuImageMarginGradientEnd.ToArgb();

            customerLayout.ColorMenuSeparatorDark = ColorMenuSeparatorDark.ToArgb();

            customerLayout.ColorMenuStatusStripGradientBegin = ColorMenuStatusStripGradientBegin.ToArgb();
            customerLayout.ColorMenuStatusStripGradientEnd = ColorMenuStatusStripGradientEnd.ToArgb();

            customerLayout.ColorSpecialStatusStripMessage = ColorSpecialStatusStripMessage.ToArgb();
            customerLayout.ColorSpecialStatusStripQuickInfo = ColorSpecialStatusStripQuickInfo.ToArgb();
            customerLayout.ColorSpecialMenu = ColorSpecialMenu.ToArgb();
            customerLayout.ColorSpecialToolStrip = ColorSpecialToolStrip.ToArgb();
            customerLayout.ColorSpecialButtons = ColorSpecialButtons.ToArgb();

            string fileName = Application.StartupPath + QuariRo.Utilities.Statics.RelativeDirectories.Config + "config_CustomerLayout" + QuariRo.Utilities.Statics.Extensions.Config;
            // Uses the path built the same way as in LoadCustomerLayout.
            FileOperations.SaveXMLFile(customerLayout, fileName);
        }

        #endregion


        #region Конструктор

        /// <summary>
        /// Holds no state; an instance exists only to reach the instance drawing methods and event
        /// handlers, which all read the static colour fields.
        /// </summary>
        public LayoutForm()
        {
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// Returns true only when the control reports a positive Width and Height and exposes a
        /// BackgroundImage property that was set; a null control, a zero size or a missing property
        /// returns false without painting.
        /// </summary>
        public bool DrawBackgroundImage(Control control)
        {
            bool ret = false;
            if (control != null)
            {
                // Properties are found by name through reflection, so any property named Width or
                // Height found this way is read and cast to int.
                PropertyInfo[] anyArray = control.GetType().GetProperties();
                Rectangle rect = new Rectangle();
                foreach (PropertyInfo anyItem in anyArray)
                {
                    if (anyItem.Name.Equals("Width")) rect.Width = (int)anyItem.GetValue(control, null);
                    if (anyItem.Name.Equals("Height")) rect.Height = (int)anyItem.GetValue(control, null);
                }
                // This guard keeps GetBackgroundImage from being asked for a zero-sized bitmap.
                if (rect.Height > 0 && rect.Width > 0)
                {
                    foreach (PropertyInfo anyItem in anyArray)
                    {
                        if (anyItem.Name.Equals("BackgroundImage"))
                        {
                            // Paints the form gradient top to bottom at the control's full size;
                            // the loop stops at the first matching property.
                            anyItem.SetValue(control, GetBackgroundImage(rect, ColorFormBackgroundBegin, ColorFormBackgroundEnd, LinearGradientMode.Vertical), null);
                            ret = true;
                            break;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Restores the normal look of a button-like control when the pointer leaves it. Disabled
        /// controls are left untouched, and the enable-changed handler calls this method to redraw
        /// controls that become enabled.
        /// </summary>
        public void DrawImageButtonLeave(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Compares the runtime type's short Name, not the type itself, so a class derived
                // from Button or Label, having its own name, does not match and is skipped.
                if ((sender.GetType().Name.Equals(typeof(Button).Name))
                    || (sender.GetType().Name.Equals(typeof(Label).Name))
                    || (sender.GetType().Name.Equals(typeof(LinkLabel).Name)))
                {
                    // Der durch sender bzw. Control definierte Hintergrund-Button hat bereits alle Propertys belegt.
                    // Deshalb wird jetzt ein neuer Hintergrundimage belegt.
                    Control control = (Control)sender;
                    // A disabled control keeps whatever background it has.
                    if (control.Enabled)
                    {
                        // Equal colours make a gradient pointless, so a plain BackColor is used;
                        // System.Drawing.Color equality also compares the colour's name, so a
                        // named colour and an unnamed one with the same ARGB are not treated as
                        // equal here.
                        if (ColorButtonBegin == ColorButtonEnd)
                        {
                            control.BackgroundImage = null;
                            control.BackColor = ColorButtonBegin;
                        }
                        else
                        {
                            Rectangle rect = new Rectangle();
                            rect.Width = control.Width;
                            rect.Height = control.Height;
                            // The old image is disposed only after the new one is assigned, so the
                            // control never holds a disposed image.
                            Image oldImage = control.BackgroundImage;
                            control.BackgroundImage = GetBackgroundImage(rect, ColorButtonBegin, ColorButtonEnd, LinearGradientMode.Vertical);
                            if (oldImage != null) oldImage.Dispose();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Paints the highlight gradient when a control is selected. Unlike DrawImageButtonLeave it
        /// accepts no LinkLabel and does not check Enabled.
        /// </summary>
        public void DrawImageButtonSelect(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if ((sender.GetType().Name.Equals(typeof(Button).Name))
                    || (sender.GetType().Name.Equals(typeof(Label).Name)))
                {
                    // Der durch sender bzw. Control definierte Hintergrund-Button hat bereits alle Propertys belegt.
                    // Deshalb wird jetzt ein neuer Hintergrundimage belegt.
                    Control control = (Control)sender;
                    // The same plain-colour shortcut as in DrawImageButtonLeave, applied to the
                    // select colours.
                    if (ColorButtonSelectBegin == ColorButtonSelectEnd)
                    {
                        control.BackgroundImage = null;
                        control.BackColor = ColorButtonSelectBegin;
                    }
                    else
                    {
                        Rectangle rect = new Rectangle();
                        rect.Width = control.Width;
                        rect.Height = control.Height;
                        Image oldImage = control.BackgroundImage;
                        control.BackgroundImage = GetBackgroundImage(rect, ColorButtonSelectBegin, ColorButtonSelectEnd, LinearGradientMode.Vertical);
                        if (oldImage != null) oldImage.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Keeps a button or label consistent with its Enabled state: an enabled control gets the
        /// normal gradient, and a disabled one loses its background image.
        /// </summary>
        public void DrawImageButtonEnableChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if ((sender.GetType().Name.Equals(typeof(Button).Name))
                    || (sender.GetType().Name.Equals(typeof(Label).Name)))
                {
                    // Der durch sender bzw. Control definierte Hintergrund-Button hat bereits alle Propertys belegt.
                    // Deshalb wird jetzt ein neuer Hintergrundimage belegt.
                    Control control = (Control)sender;
                    if (control.Enabled)
                    {
                        // Enabled is already true here, so DrawImageButtonLeave's own Enabled
                        // check passes and the normal colours are drawn.
                        this.DrawImageButtonLeave(sender, e);
                    }
                    else
                    {
                        // Only the image is removed; BackColor keeps its last value, for example
                        // the plain colour set by the equal-colour branch.
                        control.BackgroundImage = null;
                    }
                }
            }
        }
        /// <summary>
        /// Creates a bitmap of the rectangle's size and fills it with a linear gradient; the caller
        /// owns the returned image and must dispose it. The brush and the fill both use the
        /// rectangle's X and Y, and the callers here pass 0, 0.
        /// </summary>
        public Image GetBackgroundImage(Rectangle rectangle, Color colStart, Color colEnd, LinearGradientMode mode)
        {
            // A zero or negative width or height makes the Bitmap constructor throw
            // ArgumentException; only DrawBackgroundImage checks for this first, while
            // GradientRect catches it.
            Image image = new Bitmap(rectangle.Width, rectangle.Height);
            using (Graphics g = Graphics.FromImage(image))
            using (Brush b = new LinearGradientBrush(rectangle, colStart, colEnd, mode))
            {
                g.FillRectangle(b, rectangle);
            }
            return image;
        }

        /// <summary>
        /// Returns a new bitmap that holds the source image resampled to newSize; the source is not
        /// changed, and the caller owns the result.
        /// </summary>
        public static Image ScaleImage(Image actImage, Size newSize)
        {

            Size scaleSize = newSize;
            Image actpic = actImage;

            // Bitmap(Image, Size) draws the whole image stretched to the given size, so the aspect
            // ratio is not kept; for example, 200x100 scaled to 50x50 squeezes the width.
            Bitmap imgOut = new Bitmap(actpic, scaleSize);

            return imgOut;
        }

        // Set the Colors
        public static Bitmap GetImage(Image oImage, Color oHue, int iPaletteIndex)
        {
            // Replaces one palette entry of an indexed bitmap and returns a new Bitmap built from
            // it. The as-cast yields null for a non-Bitmap image, which then fails at the Palette
            // access. Image.Palette returns a copy, so the modified copy has to be assigned back
            // for the change to take effect; the source bitmap keeps the changed palette too. An
            // index outside the palette, as with a bitmap whose palette has no entries, throws
            // IndexOutOfRangeException.
            Bitmap bitMap = oImage as Bitmap;

            ColorPalette clrPal = null;

            // Get the target image's palette
            clrPal = bitMap.Palette;

            // Assign the new color to the
            // target position in the palette
            clrPal.Entries[iPaletteIndex] = oHue;

            // Assign the palette back to the picture
            bitMap.Palette = clrPal;

            // Return the bitmap
            return new Bitmap(bitMap);
        }

        /// <summary>
        /// The cast to Image selects the Image overload; without it the call would bind to this
        /// overload again and recurse.
        /// </summary>
        public static Bitmap GetImage(Bitmap oImage, Color oHue, int iPaletteIndex)
        {
            return GetImage((Image)oImage, oHue, iPaletteIndex);
        }

        private Bitmap GetHueImage(Image oImage, Color oHue)
        {
            // Tints every palette entry toward oHue by scaling the hue's channels by a brightness
            // factor taken from the entry; alpha is forced to 255. As in GetImage, the palette
            // copy is written back and a new Bitmap is returned, and the source bitmap is also
            // altered.
            Bitmap bitMap = oImage as Bitmap;
            Color replaceCol = Color.White;
            ColorPalette clrPal = null;

            double dPerc = 0;

            double dIntensity;

            int newR;
            int newG;
            int newB;

            // Get the target image's palette
            clrPal = bitMap.Palette;

            // Iterate the palette
            for (int i = 0; i < clrPal.Entries.GetLength(0); i++)
            {
                // Store a copy of the target color to be changed
                replaceCol = clrPal.Entries[i];

                // The sum uses integer arithmetic and counts red twice and blue not at all. For
                // entry (100, 50, 200): (100+100+50)/3 = 83, dPerc = 83/255 ≈ 0.3255. With hue
                // (200, 100, 0), the byte cast truncates red to 65, Convert.ToByte rounds green
                // 32.55 up to 33, and blue becomes 0. Since the sum is at most 765, dPerc never
                // exceeds 1 and every product fits in a byte.
                dIntensity = (replaceCol.R + replaceCol.R + replaceCol.G) / 3;

                // Find the color percentage
                dPerc = dIntensity / 255;

                // Calculate the new Red value
                newR = (byte)(oHue.R * dPerc);

                // Calculate the new Green value
                newG = Convert.ToByte(oHue.G * dPerc);

                // Calculate the new Blue value
                newB = Convert.ToByte(oHue.B * dPerc);

                // Assign a new colour value
                clrPal.Entries[i] = Color.FromArgb(255, newR,
                                                        newG,
                                                        newB);
            }
            // Assign the palette back to the bitmap
            bitMap.Palette = clrPal;
            // The new Bitmap is a separate copy, independent of the recoloured source.
            return new Bitmap(bitMap);
        }

        /// <summary>
        /// Does the same fill as GetBackgroundImage, but any exception, such as one from a
        /// zero-sized rectangle, yields a fallback image instead of reaching the caller.
        /// </summary>
        public Image GradientRect(Rectangle rectangle, Color colStart, Color colEnd, LinearGradientMode mode)
        {
            try
            {
                Image image = new Bitmap(rectangle.Width, rectangle.Height);
                using (Graphics g = Graphics.FromImage(image))
                {
                    using (Brush b = new LinearGradientBrush(rectangle, colStart, colEnd, mode))
                    {
                        g.FillRectangle(b, rectangle);
                    }
                }
                return image;
            }
            catch
            {
                // The fallback is a blank 10x10 bitmap, which is smaller than and unrelated to the
                // requested rectangle; callers can't tell it apart from a successful result.
                return new Bitmap(10, 10);
            }
        }


        #endregion
    }
}
