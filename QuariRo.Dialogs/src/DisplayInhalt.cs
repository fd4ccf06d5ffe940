/*
 * Shows a device's screen as an enlarged monochrome picture in a window and lets the user save,
 * copy and zoom it. RefreshBild asks the IDevice for the raw screen bytes, and
 * ConvertVerticalIntoHorizontalFormat reorders them into 128 rows of 16 bytes kept in myBildArray.
 * ShowNeuesBMP scales that array by the integer factor in mySkalierungsFaktor, builds a 1-bit
 * bitmap, shows it in the picture box and resizes the form through ScaleLayout. A zoom change
 * rescales myBildArray without asking the device again; only a refresh or opening a file replaces
 * it. Keys, toolbar buttons, menu items and the ten side buttons all lead into these methods, and
 * ScaleLayout, saving and copying need myAktuellesBMP, which the Load handler fills first.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QuariRo;
using QuariRo.Device;
using QuariRo.Contracts.TestDevice;
using QuariRo.Utilities;

namespace QuariRo.Dialogs
{
    public partial class DisplayInhalt : Form
    {
        /// <summary>
        /// Width in pixels that ScaleLayout adds once for each of the two button columns beside the
        /// picture.
        /// </summary>
        private int myWidthButtons;
        /// <summary>
        /// Current integer zoom, shared by the keyboard, toolbar and menu handlers; ShowNeuesBMP
        /// writes it, and the zoom drop-down reads it to choose which item to check.
        /// </summary>
        private int mySkalierungsFaktor;
        /// <summary>
        /// Unscaled picture width in pixels; Skalieren divides it by 8 to get the 16 bytes of one
        /// source row.
        /// </summary>
        private int myPixelWidthBase;
        /// <summary>
        /// Unscaled picture height, used by Skalieren as the number of source rows.
        /// </summary>
        private int myPixelHeightBase;
        /// <summary>
        /// Bitmap currently shown; saving, copying and ScaleLayout all read it, so it must be set
        /// before any of them runs.
        /// </summary>
        private Bitmap myAktuellesBMP;
        /// <summary>
        /// Unscaled pixel rows, 16 bytes per row and 2048 bytes for 128x128, with the most
        /// significant bit as the leftmost pixel; every zoom step is computed from this array.
        /// </summary>
        private byte[] myBildArray;
        /// <summary>
        /// Source of the screen bytes; its ToString result is also the prefix of saved file names.
        /// </summary>
        private IDevice myIDevice;

        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            // Only key-down messages trigger the actions, so releasing a key does nothing extra.
            // Add and Subtract are the numeric keypad keys; Subtract is guarded so the factor
            // never drops below 1, while Add has no upper limit.
            if (m.Msg == 0x100)// WM_KEYDOWN
                switch (keyData)
                {
                    case Keys.PrintScreen:
                        {
                            TakeASnapShot();
                            break;
                        }
                    case Keys.Add:
                        {
                            ShowNeuesBMP(mySkalierungsFaktor + 1);
                            break;
                        }
                    case Keys.Subtract:
                        {
                            if (mySkalierungsFaktor > 1)
                                ShowNeuesBMP(mySkalierungsFaktor - 1);
                            break;
                        }
                    case Keys.F5:
                        {
                            RefreshBild();
                            break;
                        }
                }
            // The base call runs after every case, so keys are still handled normally and its
            // result is returned unchanged.
            return base.ProcessCmdKey(ref m, keyData);
        }

        /// <summary>
        /// Uses its own device and factor 1. myWidthButtons is not set here and stays 0, so
        /// ScaleLayout adds no width for the button columns.
        /// </summary>
        public DisplayInhalt()
        {
            InitializeComponent();

            // Initialisierungen
            mySkalierungsFaktor = 1;
            myPixelHeightBase = 128;
            myPixelWidthBase = 128;
            myIDevice = new QuariRo.Device.Testdevice();
        }

        /// <summary>
        /// Opens at factor 3 with 70-pixel button columns; ScaleLayout then sizes the width to 70 +
        /// 384 + 70 = 524 pixels.
        /// </summary>
        public DisplayInhalt(QuariRo.Contracts.TestDevice.IDevice device)
        {
            InitializeComponent();

            // Initialisierungen
            mySkalierungsFaktor = 3;
            myPixelHeightBase = 128;
            myPixelWidthBase = 128;
            myIDevice = device;
            myWidthButtons = 70;
        }

        private void DisplayInhalt_Load(object sender, EventArgs e)
        {
            // Loading the first picture here sets myAktuellesBMP, which ScaleLayout and the save
            // and copy actions need.
            RefreshBild();
        }

        /// <summary>
        /// Re-reads the device screen, rebuilds myBildArray and redraws at the current zoom, so a
        /// refresh keeps the user's chosen factor.
        /// </summary>
        private void RefreshBild()
        {
            // The command string is passed to the device unchanged; the returned array must hold
            // at least 2048 bytes for the conversion below.
            byte[] data = myIDevice.GetDisplayContent("DSP:GET:SCREEN", true);
            myBildArray = ConvertVerticalIntoHorizontalFormat(data);
            ShowNeuesBMP(mySkalierungsFaktor);
        }

        private void checkBox_Invertiert_MouseUp(object sender, MouseEventArgs e)
        {
            // Works on a copy of the shown bitmap, sets pixel (1,1) to black and shows the result
            // through a GDI bitmap handle.
            Bitmap bmp = new Bitmap(myAktuellesBMP);
            bmp.SetPixel(1, 1, Color.Black);
            myAktuellesBMP = bmp;
            pictureBox.Image = Image.FromHbitmap(myAktuellesBMP.GetHbitmap());
        }

        /// <summary>
        /// Builds a 1-bit indexed bitmap of the given size and copies the bytes in one after the
        /// other from the first scan line.
        /// </summary>
        internal static Bitmap ConvertByteArrayToBMP(byte[] bildbytes, int widthPixel, int heightPixel)
        {
            var mybmp = new Bitmap(widthPixel, heightPixel, PixelFormat.Format1bppIndexed);
            BitmapData myBMPData = mybmp.LockBits(new Rectangle(0, 0, widthPixel, heightPixel), ImageLockMode.WriteOnly, mybmp.PixelFormat);
            // Bytes are written contiguously without stepping by Stride, so the layout only
            // matches when a row's byte count equals the stride; for widths of 128*f a row is 16*f
            // bytes, always a multiple of four.
            for (int i = 0; i < bildbytes.Length; i++)
            {
                Marshal.WriteByte(myBMPData.Scan0, i, bildbytes[i]);
            }
            mybmp.UnlockBits(myBMPData);

            return mybmp;
        }

        // Konvertiert im BMP befindliches Bild in Array zur Darstellung aufm Display
        private byte[] ConvertBMPToByteArray(string file)
        {
            // Reads the image file, encodes it as BMP in memory and takes pixel rows from the end
            // of that stream.
            byte[] data = { };
            Image img = Image.FromFile(file, false);
            var ms = new MemoryStream();
            img.Save(ms, ImageFormat.Bmp);
            byte[] bmparr = ms.ToArray();

            int rest;
            // reps is 1 for heights from 128 to 255, so the result then holds 2048 bytes, one
            // 128x128 picture.
            int reps = Math.DivRem(img.Height, 128, out rest);

            data = new byte[reps * 16 * 128];

            // Each group of 16 output bytes is one row, taken from the encoded file counted from
            // its end, because BMP stores rows bottom-up. For i = 0 the bytes come from len-16 to
            // len-1, for i = 16 from len-32 to len-17, so the last stored row becomes the first
            // output row. This holds only when each stored row is exactly 16 bytes.
            for (int i = 0; i < data.Length; i++)
            {
                int row = i % 16;
                int invrow = ((i / 16) + 1) * 16;  // Spaltenreihe absteigend von unten
                int arrleng = bmparr.Length;

                data[i] = bmparr[arrleng - invrow + row];
            }

            return data;
        }

        // Konvertiert aus horizontaler nebeneinander liegender Datei in vertikale untereinander liegende Datei
        internal static byte[] ConvertVerticalIntoHorizontalFormat(byte[] bytes)
        {
            // The input is 16 pages of 128 column bytes, each byte holding 8 vertical pixels with
            // bit n for the n-th row of the page; the output is 128 rows of 16 bytes, each byte
            // holding 8 horizontal pixels. Only the first 2048 input bytes are read, and any
            // further output bytes stay zero.
            byte[] ret = new byte[bytes.Length];
            byte[] tmp = new byte[128];
            int k = 0;
            byte erg = 0;

            // byte loop counters are enough because no bound exceeds 128.
            for (byte i = 0; i < 16; i++)
            {
                for (byte j = 0; j < 128; j++)
                    tmp[j] = bytes[j + i * 128];

                // For pixel row n of the page and 8-column group m, bit n of column l goes to bit
                // 7-l, so the leftmost column ends up in the most significant bit. Example: only
                // column 0 with bit 0 set gives erg = 128 for n = 0, m = 0.
                for (byte n = 0; n < 8; n++)
                {
                    for (byte m = 0; m < 16; m++)
                    {
                        for (int l = 0; l < 8; l++)
                            erg += (byte)(((tmp[l + 8 * m] & (1 << n)) >> n) << (7 - l));

                        // Subtracting from 255 flips every bit, so a set device bit becomes a
                        // cleared bitmap bit; in the example above 128 turns into 127. erg must be
                        // reset after each byte because it collects the sum.
                        ret[k] = (byte)(255 - erg);
                        k++;
                        erg = 0;
                    }
                }
            }
            return ret;
        }

        //Zeile mit nur einer 8 im Array wird vertikal auf 16 Zeilen mit nur einer 8 verteilt (Skalierung von 8 -> 128 Bits)
        internal static byte[] Skalieren(byte[] data, int widthPixel, int heightPixel, int factor)
        {
            // Enlarges a 1-bit row array by an integer factor in both directions: each source byte
            // becomes factor bytes, written into factor consecutive output rows. The result has
            // data.Length * factor * factor bytes.
            int widthBytes = widthPixel / 8;
            int heightBytes = heightPixel;

            byte[] ergData = new byte[data.Length * factor * factor];

            for (int y = 0; y < heightBytes; y++)
            {
                for (int x = 0; x < widthBytes; x++)
                {
                    // First output byte for source byte (x, y): output rows are widthBytes*factor
                    // bytes long, so this is output row y*factor, byte x*factor. Example: factor
                    // 3, 16-byte rows, y = 1, x = 2 gives (48 + 2) * 3 = 150, which is row 3 (3*48
                    // = 144) plus byte 6.
                    int startIndexSrc = (y * factor * widthBytes + x) * factor; // ((y*8)*(128/8)+x)*8
                    int offset = widthBytes * factor;
                    byte srcByte = data[y * widthBytes + x];   // byte-Zeile

                    //scale byte
                    byte[] newByte = ScaleAByte(srcByte, factor);

                    //fill rectangle-lines with byte from newByteArr
                    for (int i = 0; i < factor; i++)
                    {
                        for (int j = 0; j < newByte.Length; j++)
                        {
                            ergData[startIndexSrc + (i * offset) + j] = newByte[j];
                        }
                    }
                }
            }

            return ergData;
        }

        /// <summary>
        /// Widens the 8 pixels of one byte by repeating each bit factor times and returns the
        /// result as factor bytes. Example: b = 0x80 and factor 2 give 0xC0, 0x00.
        /// </summary>
        private static byte[] ScaleAByte(byte b, int factor)
        {
            byte[] byteArr = new byte[8];

            //get bits from byte
            int i;
            // Bit i of b lands in byteArr[i], so index 0 holds the least significant bit.
            for (i = 0; i < byteArr.Length; i++)
            {
                if ((b & (1 << i)) == 0)
                    byteArr[i] = 0;
                else
                    byteArr[i] = 1;
            }

            //scale bits from byte
            int bA2Length = 8 * factor;
            byte[] byteArr2 = new byte[bA2Length];

            int j, k;
            // Reading byteArr[7 - j] restores the left-to-right order, so the most significant bit
            // is repeated first.
            for (j = 0; j < byteArr.Length; j++)
            {
                for (k = 0; k < factor; k++)
                {
                    byteArr2[k + (j * factor)] = byteArr[7 - j];
                }
            }

            //set bits to byte
            byte[] byteArr3 = new byte[factor];
            // Packs each run of 8 widened bits back into a byte, the first bit going to the most
            // significant position.
            for (int l = 0; l < byteArr3.Length; l++)
            {
                byte tempByte = new byte();
                for (int m = 0; m < 8; m++)
                {
                    tempByte += (byte)(byteArr2[m + (l * 8)] << (7 - m));
                }
                byteArr3[l] = tempByte;
            }
            return byteArr3;
        }

        private void ToolStripMenuItem_Speichern_Click(object sender, EventArgs e)
        {
            SavePicture();
        }

        private void ToolStripMenuItem_SpeichernUnter_Click(object sender, EventArgs e)
        {
            // Only a confirmed dialog saves; the chosen path is passed on unchanged.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                SavePicture(saveFileDialog.FileName);
            }
        }

        private void ToolStripMenuItem_BildAktualisieren_Click(object sender, EventArgs e)
        {
            RefreshBild();
        }

        private void ToolStripMenuItem_Beenden_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ToolStripMenuItem_Menüleiste_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the toolbar and its check mark together, then calls ScaleLayout so the form
        /// height gains or loses the toolbar's height.
        /// </summary>
        private void ToolStripMenuItem_Toolbar_Click(object sender, EventArgs e)
        {
            if (ToolStripMenuItem_Toolbar.Checked)
            {
                ToolStripMenuItem_Toolbar.Checked = false;
                toolStrip.Visible = false;
            }
            else
            {
                ToolStripMenuItem_Toolbar.Checked = true;
                toolStrip.Visible = true;
            }
            ScaleLayout();
        }

        /// <summary>
        /// Shows or hides both device-button panels together; the form size is not recalculated
        /// here.
        /// </summary>
        private void ToolStripMenuItem_GeräteTasten_Click(object sender, EventArgs e)
        {
            if (ToolStripMenuItem_GeräteTasten.Checked)
            {
                ToolStripMenuItem_GeräteTasten.Checked = false;
                tableLayoutPanel_LinkeButtons.Visible = false;
                tableLayoutPanel_RechteButtons.Visible = false;

            }
            else
            {
                ToolStripMenuItem_GeräteTasten.Checked = true;
                tableLayoutPanel_LinkeButtons.Visible = true;
                tableLayoutPanel_RechteButtons.Visible = true;
            }
        }

        private void ToolStripMenuItem_ImVordergrund_Click(object sender, EventArgs e)
        {
            if (ToolStripMenuItem_ImVordergrund.Checked)
            {
                ToolStripMenuItem_ImVordergrund.Checked = false;
                this.TopMost = false;
            }
            else
            {
                ToolStripMenuItem_ImVordergrund.Checked = true;
                TopMost = true;
            }
        }

        /// <summary>
        /// Switches the whole window between fully opaque and 70 percent opacity, keeping the check
        /// mark in step.
        /// </summary>
        private void ToolStripMenuItem_Transparent_Click(object sender, EventArgs e)
        {
            if (ToolStripMenuItem_Transparent.Checked)
            {
                ToolStripMenuItem_Transparent.Checked = false;
                this.Opacity = 1.0;
            }
            else
            {
                ToolStripMenuItem_Transparent.Checked = true;
                this.Opacity = 0.7;
            }
        }

        /// <summary>
        /// The color dialogs share one ColorDialog, so each opens with the color chosen last;
        /// cancelling leaves the colors as they are.
        /// </summary>
        private void ToolStripMenuItem_FarbeHintergrundLinks_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                tableLayoutPanel_LinkeButtons.BackColor = colorDialog.Color;
            }
        }

        private void ToolStripMenuItem_FarbeHintergrundRechts_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                tableLayoutPanel_RechteButtons.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Left buttons are button_01 to button_05, which sit in the left panel; the right handlers
        /// change button_06 to button_10.
        /// </summary>
        private void ToolStripMenuItem_FarbeButtonsLinks_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                button_01.BackColor = colorDialog.Color;
                button_02.BackColor = colorDialog.Color;
                button_03.BackColor = colorDialog.Color;
                button_04.BackColor = colorDialog.Color;
                button_05.BackColor = colorDialog.Color;
            }
        }

        private void ToolStripMenuItem_FarbeButtonsRechts_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                button_06.BackColor = colorDialog.Color;
                button_07.BackColor = colorDialog.Color;
                button_08.BackColor = colorDialog.Color;
                button_09.BackColor = colorDialog.Color;
                button_10.BackColor = colorDialog.Color;
            }
        }

        private void ToolStripMenuItem_FarbeSchriftRechts_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                button_06.ForeColor = colorDialog.Color;
                button_07.ForeColor = colorDialog.Color;
                button_08.ForeColor = colorDialog.Color;
                button_09.ForeColor = colorDialog.Color;
                button_10.ForeColor = colorDialog.Color;
            }
        }

        private void ToolStripMenuItem_FarbeSchriftLinks_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                button_01.ForeColor = colorDialog.Color;
                button_02.ForeColor = colorDialog.Color;
                button_03.ForeColor = colorDialog.Color;
                button_04.ForeColor = colorDialog.Color;
                button_05.ForeColor = colorDialog.Color;
            }
        }

        private void ToolStripMenuItem_Kopieren_Click(object sender, EventArgs e)
        {
            CopyToClipBoard();
        }

        private void ToolStripMenuItem_Hintergrundfarbe_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenuItem_Textfarbe_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenuItem_Invertiert_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears every size item and then checks the one matching mySkalierungsFaktor; any factor
        /// above 6 reached by plus steps checks the last item.
        /// </summary>
        private void zoomInToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            ToolStripMenuItem_GrößeOriginal.Checked = false;
            ToolStripMenuItem_GrößeMal2.Checked = false;
            ToolStripMenuItem_GrößeMal3.Checked = false;
            ToolStripMenuItem_GrößeMal4.Checked = false;
            ToolStripMenuItem_GrößeMal5.Checked = false;
            ToolStripMenuItem_GrößeMal6.Checked = false;
            ToolStripMenuItem_Größer.Checked = false;

            switch (mySkalierungsFaktor)
            {
                case 1:
                    {
                        ToolStripMenuItem_GrößeOriginal.Checked = true;
                        break;
                    }
                case 2:
                    {
                        ToolStripMenuItem_GrößeMal2.Checked = true;
                        break;
                    }
                case 3:
                    {
                        ToolStripMenuItem_GrößeMal3.Checked = true;
                        break;
                    }
                case 4:
                    {
                        ToolStripMenuItem_GrößeMal4.Checked = true;
                        break;
                    }
                case 5:
                    {
                        ToolStripMenuItem_GrößeMal5.Checked = true;
                        break;
                    }
                case 6:
                    {
                        ToolStripMenuItem_GrößeMal6.Checked = true;
                        break;
                    }
                default:
                    {
                        ToolStripMenuItem_Größer.Checked = true;
                        break;
                    }
            }

        }

        /// <summary>
        /// The fixed size items only rescale myBildArray; the device is not asked again.
        /// </summary>
        private void ToolStripMenuItem_GrößeOriginal_Click(object sender, EventArgs e)
        {
            ShowNeuesBMP(1);
        }

        private void ToolStripMenuItem_GrößeMal2_Click(object sender, EventArgs e)
        {
            ShowNeuesBMP(2);
        }

        private void ToolStripMenuItem_GrößeMal3_Click(object sender, EventArgs e)
        {
            ShowNeuesBMP(3);
        }

        private void ToolStripMenuItem_GrößeMal4_Click(object sender, EventArgs e)
        {
            ShowNeuesBMP(4);
        }

        private void ToolStripMenuItem_GrößeMal5_Click(object sender, EventArgs e)
        {
            ShowNeuesBMP(5);
        }

        private void ToolStripMenuItem_GrößeMal6_Click(object sender, EventArgs e)
        {
            ShowNeuesBMP(6);
        }

        private void ToolStripMenuItem_Größer_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton_Speichern_Click(object sender, EventArgs e)
        {
            SavePicture();
        }

        private void toolStripButton_Kopieren_Click(object sender, EventArgs e)
        {
            CopyToClipBoard();
        }

        private void toolStripButton_Aktualisieren_Click(object sender, EventArgs e)
        {
            RefreshBild();
        }

        /// <summary>
        /// This button is disabled by ShowNeuesBMP at factor 1, so it cannot lower the factor below
        /// 1.
        /// </summary>
        private void toolStripButton_SkalierenMinus_Click(object sender, EventArgs e)
        {
            ShowNeuesBMP(mySkalierungsFaktor - 1);
        }

        private void toolStripButton_SkalierenPlus_Click(object sender, EventArgs e)
        {
            // No upper limit; each click adds one to the factor and enlarges the form accordingly.
            ShowNeuesBMP(mySkalierungsFaktor + 1);
        }

        /// <summary>
        /// Stores the new factor first, because the minus button state, Skalieren, the title and
        /// ScaleLayout all read the field. Example: factor 3 yields a 384x384 bitmap and the title
        /// "Bildgröße: 384x384".
        /// </summary>
        private void ShowNeuesBMP(int faktor)
        {
            mySkalierungsFaktor = faktor;
            if (mySkalierungsFaktor > 1)
                toolStripButton_SkalierenMinus.Enabled = true;
            else
                toolStripButton_SkalierenMinus.Enabled = false;

            byte[] dataNeu = Skalieren(myBildArray, myPixelWidthBase, myPixelHeightBase, mySkalierungsFaktor);
            myAktuellesBMP = ConvertByteArrayToBMP(dataNeu, myPixelWidthBase * mySkalierungsFaktor, myPixelHeightBase * mySkalierungsFaktor);

            pictureBox.Image = myAktuellesBMP;
            Text = "Bildgröße: " + (myPixelWidthBase * mySkalierungsFaktor).ToString() + "x" + (myPixelHeightBase * mySkalierungsFaktor).ToString();
            ScaleLayout();
        }

        private void ShowNeuesBMP(string file)
        {
            Image img = Image.FromFile(file);
            int rest = img.Height % 128;
            // Heights under 128 or of 256 and more are rejected. A height from 128 to 255 gives factor 1.
            if (img.Height / 128 != 1)
            {
                MessageBox.Show("Bild ist keine 128x128");
                return;
            }
            else
            {
                // Given the check above, this is always 1, so the minus button is disabled.
                mySkalierungsFaktor = img.Height / 128;
                if (mySkalierungsFaktor > 1)
                    toolStripButton_SkalierenMinus.Enabled = true;
                else
                    toolStripButton_SkalierenMinus.Enabled = false;

                // Replaces the device picture in myBildArray, so later zoom steps enlarge the
                // file's picture until the next refresh.
                myBildArray = ConvertBMPToByteArray(file);

                byte[] dataNeu = Skalieren(myBildArray, myPixelWidthBase, myPixelHeightBase, mySkalierungsFaktor);
                myAktuellesBMP = ConvertByteArrayToBMP(dataNeu, myPixelWidthBase * mySkalierungsFaktor, myPixelHeightBase * mySkalierungsFaktor);
                // The picture box gets an image made from a GDI handle of the bitmap rather than
                // the bitmap object itself.
                pictureBox.Image = Image.FromHbitmap(myAktuellesBMP.GetHbitmap());

                Text = "Bildgröße: " + (myPixelWidthBase * mySkalierungsFaktor).ToString() + "x" + (myPixelHeightBase * mySkalierungsFaktor).ToString();
                ScaleLayout();
            }
        }

        /// <summary>
        /// Sizes the form around the current bitmap: the middle column and the row take the
        /// bitmap's size, the width adds both button columns, and the height adds the non-client
        /// part plus any visible menu and tool strips. Example: factor 2 with 70-pixel buttons
        /// gives a width of 70 + 256 + 70 = 396.
        /// </summary>
        private void ScaleLayout()
        {
            int heightpic = myAktuellesBMP.Height;
            int widthpic = myAktuellesBMP.Width;
            tableLayoutPanel_Main.ColumnStyles[1].Width = widthpic;
            tableLayoutPanel_Main.RowStyles[0].Height = heightpic;

            int gesamtwidth = myWidthButtons + (int)(tableLayoutPanel_Main.ColumnStyles[1].Width) + myWidthButtons;
            // Size.Height minus DisplayRectangle.Height is the height of the caption and borders,
            // measured before the size changes.
            Size sizeneu = new Size(gesamtwidth, heightpic + (Size.Height - this.DisplayRectangle.Height));
            if (toolStrip.Visible)
                sizeneu.Height += toolStrip.Height;
            if (menuStrip.Visible)
                sizeneu.Height += menuStrip.Height;

            Size = sizeneu;
        }

        //gebe den dateinamen im angegebenen dateipfad zurück, der noch nicht existiert, ohne die Datei anzulegen
        //der Dateiname lautet Devicename_index.bmp mit fünfstelligem, fortlaufendem index
        private string GetFileNameForPicture(string verzeichnis)
        {
            string teilstr;
            // Default when no matching file exists or the last name cannot be parsed: the device
            // name followed by _00001.bmp.
            string filename = verzeichnis + "\\" + myIDevice.ToString() + "_" + "00001.bmp";

            string[] files = Directory.GetFiles(verzeichnis, myIDevice.ToString() + "*.bmp");
            if (files.Length > 0)
            {
                // Takes the last entry the listing returns and reads the number between its last
                // underscore and last dot. Example: Name_00007.bmp gives Name_00008.bmp.
                string lastFile = files[files.Length - 1];
                try
                {
                    teilstr = lastFile.Substring(lastFile.LastIndexOf("_") + 1);
                    teilstr = teilstr.Substring(0, teilstr.LastIndexOf("."));
                    int tmp = Convert.ToInt32(teilstr);
                    tmp++;
                    filename = verzeichnis + "\\" + myIDevice.ToString() + "_" + tmp.ToString("00000") + ".bmp";
                }
                catch (Exception ex)
                {
                    // A name whose number does not parse leaves the default file name in place.
                    ex.Message.ToString();
                }
            }

            return filename;

        }

        //speichert das aktuelle Bild mit fortlaufender Nummer im Tagesverzeichnis unterhalb des Display-Verzeichnisses
        private void SavePicture()
        {
            // The folder is the one FileOperations.CreateDateDirectory returns for the Display
            // folder under the application's start path.
            string verzeichnis = FileOperations.CreateDateDirectory(Application.StartupPath + "\\Display");

            string filename = GetFileNameForPicture(verzeichnis);

            SavePicture(filename);
        }

        //speichert das aktuelle Bild unter Angabe des vollständigen Dateipfades
        private void SavePicture(string pfad)
        {
            // Saves a clone as BMP and disposes only that clone, so the bitmap in myAktuellesBMP
            // stays in use by the picture box.
            Bitmap bmp = (Bitmap)myAktuellesBMP.Clone();
            bmp.Save(@pfad, ImageFormat.Bmp);
            bmp.Dispose();
        }

        private void CopyToClipBoard()
        {
            // Puts the current bitmap object on the clipboard as it is, at its current zoom.
            Clipboard.SetDataObject(myAktuellesBMP);
        }

        //Slot für die Druck-Taste
        private void TakeASnapShot()
        {
        }
        #region Buttons

        private void ToolStripMenuItem_KeineTransparenz_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Each of the ten device buttons only re-reads the device screen.
        /// </summary>
        private void button_01_Click(object sender, EventArgs e)
        {
            RefreshBild();
        }

        private void button_02_Click(object sender, EventArgs e)
        {
            RefreshBild();
        }

        private void button_03_Click(object sender, EventArgs e)
        {
            RefreshBild();
        }

        private void button_04_Click(object sender, EventArgs e)
        {
            RefreshBild();
        }

        private void button_05_Click(object sender, EventArgs e)
        {
            RefreshBild();
        }

        private void button_06_Click(object sender, EventArgs e)
        {
            RefreshBild();
        }

        private void button_07_Click(object sender, EventArgs e)
        {
            RefreshBild();
        }

        private void button_08_Click(object sender, EventArgs e)
        {
            RefreshBild();
        }

        private void button_09_Click(object sender, EventArgs e)
        {
            RefreshBild();
        }

        private void button_10_Click(object sender, EventArgs e)
        {
            RefreshBild();
        }

        #endregion

        private void toolStripMenuItem_Öffnen_Click(object sender, EventArgs e)
        {
            // Loads the chosen file through ShowNeuesBMP, which rejects pictures of the wrong
            // height with a message.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string file = openFileDialog1.FileName;
                ShowNeuesBMP(file);
            }
        }
    }
}
