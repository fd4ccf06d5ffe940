/*
 * Code-behind for the comment editor control. It shares its "vm" resource, a
 * SecutestCommentsViewModel, with the markup and passes that view model the DataSet and a
 * reference to itself. It then feeds the view model list widths, dropped image files and text
 * edits.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Interaktionslogik für UC_Secutest_Comments.xaml
    /// </summary>
    public partial class UC_Secutest_Comments : UserControl, IDataSetAssignable
    {
        DataSet dataSet;

        /// <summary>
        /// Lower-case extensions accepted for dropped images, compared including the dot.
        /// </summary>
        string[] extensions = new string[] { ".jpg", ".png", ".bmp" };

        public UC_Secutest_Comments()
        {
            InitializeComponent();

            // Set the control's DataContext to itself.
            this.DataContext = this;
            this.MyWidth = 300;
            (this.Resources["vm"] as SecutestCommentsViewModel).UC_Secutest_Comments = this;
        }

        public DataSet DataSet
        {
            get { return dataSet; }
            set
            {
                // Clearing and then restoring DataContext makes every binding on the control
                // re-evaluate against the new DataSet.
                this.DataContext = null;
                dataSet = value;
                // Set the control's DataContext to itself.
                this.DataContext = this;

                (this.Resources["vm"] as SecutestCommentsViewModel).DataSet = dataSet;

                return;
            }
        }

        public int MyWidth { get; set; }

        private void ListBox_SizeChanged_1(object sender, SizeChangedEventArgs e)
        {
            ListBox lb = (ListBox)sender;
            DataTemplate dataTemplate = lb.ItemTemplate;
            // The view model gets five pixels less than the list box; for example, 305 becomes
            // 300.
            this.MyWidth = (int)lb.ActualWidth;
            (this.Resources["vm"] as SecutestCommentsViewModel).MyWidth = (int)lb.ActualWidth - 5;
            return;
        }

        private void Image_Drop_1(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, and only when exactly one file is dropped.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;

            string[] files = (string[])(e.Data.GetData(DataFormats.FileDrop));

            if (files != null && files.Length == 1)
            {
                int dotIndex = files[0].LastIndexOf(".");
                // The extension runs from the last dot and is lower-cased, so "Foto.JPG" yields
                // ".jpg". A name with no dot yields an empty string and is rejected.
                string extension = dotIndex >= 0 ? files[0].ToLower().Substring(dotIndex) : string.Empty;

                if (extensions.Contains(extension))
                {
                    // The bitmap is opened only to cap the display size at the image cell. It is
                    // disposed before the raw file bytes are read.
                    var bmp = new System.Drawing.Bitmap(files[0]);
                    (this.Resources["vm"] as SecutestCommentsViewModel).ImageWidth = (int)Math.Min(imageColumn.ActualWidth, bmp.Width);
                    (this.Resources["vm"] as SecutestCommentsViewModel).ImageHeight = (int)Math.Min(imageRow.ActualHeight, bmp.Height);
                    bmp.Dispose();

                    (this.Resources["vm"] as SecutestCommentsViewModel).ImageEdit = File.ReadAllBytes(files[0]);

                    (this.Resources["vm"] as SecutestCommentsViewModel).ApplyEnabled = true;
                }
                else
                {
                    MessageBox.Show("Die Änderung \"" + extension + "\" wird nicht unterstützt. Bitte wählen Sie ein Bild mit der Endung \".jpg\", \".png\" oder \".bmp\" aus.");
                }
            }
            else
            {
                MessageBox.Show("Bitte nur ein Bild auswählen!");
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            // Pushes each keystroke into the bound property right away instead of on focus loss,
            // so the view model's setter enables Apply while the user types.
            textBox.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty).UpdateSource();
        }
    }
}
