/*
 * Backs the comment editor: it edits rows of the COMMENTS table in DataSet, each with HEADLINE,
 * TEXT and IMAGE columns, through buffered edit properties. Selecting a row through DataRow
 * discards uncommitted changes, loads the row into HeadlineEdit, TextEdit and ImageEdit and
 * recomputes which buttons are enabled. The commands then apply, delete, create or reorder rows
 * and commit with AcceptChanges. The keinBild resource is the placeholder image and is compared
 * byte by byte, so it is stored as an empty array rather than as image data. The view model
 * reaches back into UC_Secutest_Comments for its image cell sizes and to rebind its list box, so
 * DataSet and UC_Secutest_Comments must both be set before a row is selected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using QuariRo.Protocol.Properties;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;

namespace QuariRo.Protocol
{
    public class SecutestCommentsViewModel : NotificationObject
    {
        int myWidth;
        public int MyWidth
        {
            get { return myWidth; }
            set { this.myWidth = value; RaisePropertyChanged(() => this.MyWidth); }
        }

        string headlineEdit;
        public string HeadlineEdit
        {
            get { return headlineEdit; }
            set
            {
                this.headlineEdit = value;
                RaisePropertyChanged(() => this.HeadlineEdit);
                // Any edit turns Apply on, including the load done by the DataRow setter; that
                // setter turns it off again at its end.
                this.ApplyEnabled = true;
            }
        }

        string textEdit;
        public string TextEdit
        {
            get { return textEdit; }
            set
            {
                this.textEdit = value;
                RaisePropertyChanged(() => this.TextEdit);
                this.ApplyEnabled = true;
            }
        }

        byte[] imageEdit;
        /// <summary>
        /// Holds the encoded image bytes shown in the view. Unlike the text fields, setting it does
        /// not enable Apply, so callers that change the image enable it themselves.
        /// </summary>
        public byte[] ImageEdit
        {
            get { return imageEdit; }
            set
            {
                this.imageEdit = value;
                RaisePropertyChanged(() => this.ImageEdit);
            } 
        }

        DataSet dataSet;
        public DataSet DataSet
        {
            get { return dataSet; }
            set { dataSet = value; }
        }

        public UC_Secutest_Comments UC_Secutest_Comments {get;set;}

        DataRow dataRow;
        public DataRow DataRow
        {
            get { return this.dataRow; }
            set
            {
                // Reverts every uncommitted change in the whole DataSet, such as IMAGE cleared by
                // DeleteImage. This means switching rows without Apply leaves the data as last
                // accepted. dataSet must not be null here.
                this.dataSet.RejectChanges();

                this.dataRow = value;

                RaisePropertyChanged(() => this.DataRow);
                if (this.dataRow != null)
                {
                    // The casts expect string values in HEADLINE and TEXT.
                    this.HeadlineEdit = (string)this.DataRow["HEADLINE"];
                    this.TextEdit = (string)this.DataRow["TEXT"];

                    var bmpKeinBild = new System.Drawing.Bitmap(Properties.Resources.keinBild);

                    var ic = new ImageConverter();
                    var btKeinBild = (byte[])ic.ConvertTo(bmpKeinBild, typeof(byte[]));

                    // DBNull and an empty array both mean no image, so the placeholder is shown.
                    if (this.DataRow["IMAGE"] == DBNull.Value || ((byte[])this.DataRow["IMAGE"]).Length == 0)
                    {
                        // Size is capped at the view's current image cell; for example, a 640
                        // pixel wide image in a 200 pixel wide column gives ImageWidth 200.
                        this.ImageWidth = (int)Math.Min(this.UC_Secutest_Comments.imageColumn.ActualWidth, bmpKeinBild.Width);
                        this.ImageHeight = (int)Math.Min(this.UC_Secutest_Comments.imageRow.ActualHeight, bmpKeinBild.Height);
                        this.ImageEdit = btKeinBild;
                    }
                    else
                    {
                        MemoryStream ms = new MemoryStream();
                        var byteImage = (byte[])this.DataRow["IMAGE"];
                        if (byteImage.Length > 0)
                        {
                            ms.Write(byteImage, 0, byteImage.Length);
                            // Decoded only to read its pixel size; ImageEdit receives the raw row
                            // bytes.
                            System.Drawing.Image img = System.Drawing.Image.FromStream(ms);
                            this.ImageWidth = (int)Math.Min(this.UC_Secutest_Comments.imageColumn.ActualWidth, img.Width);
                            this.ImageHeight = (int)Math.Min(this.UC_Secutest_Comments.imageRow.ActualHeight, img.Height);
                            this.ImageEdit = (byte[])this.DataRow["IMAGE"];
                        }
                    }
                }
                else
                {
                    // No selection: the text buffers are cleared and the placeholder is shown at a
                    // capped size.
                    var bmpKeinBild = new System.Drawing.Bitmap(Properties.Resources.keinBild);
                    var ic = new ImageConverter();
                    var btKeinBild = (byte[])ic.ConvertTo(bmpKeinBild, typeof(byte[]));
                    this.ImageWidth = (int)Math.Min(this.UC_Secutest_Comments.imageColumn.ActualWidth, bmpKeinBild.Width);
                    this.ImageHeight = (int)Math.Min(this.UC_Secutest_Comments.imageRow.ActualHeight, bmpKeinBild.Height);

                    this.HeadlineEdit = null;
                    this.TextEdit = null;
                    this.ImageEdit = btKeinBild;
                }

                if (this.dataRow != null && this.DataSet.Tables["COMMENTS"].Rows.Count > 1)
                {
                    // Example with three rows: index 0 enables only Down, index 1 enables both,
                    // index 2 enables only Up. With a single row, both stay off.
                    this.UpEnabled = this.DataSet.Tables["COMMENTS"].Rows.IndexOf(this.dataRow) > 0;
                    this.DownEnabled = this.DataSet.Tables["COMMENTS"].Rows.IndexOf(this.dataRow) < (this.DataSet.Tables["COMMENTS"].Rows.Count - 1);
                }
                else
                {
                    this.UpEnabled = false;
                    this.DownEnabled = false;
                }

                this.DeleteEnabled = (this.dataRow != null);

                // Cleared last because the HeadlineEdit and TextEdit assignments above set it to
                // true.
                this.ApplyEnabled = false;
            }
        }

        public SecutestCommentsViewModel()
        {
            // Starts with the placeholder image and all buttons off. An exception anywhere here
            // ends construction early, leaving the later members unset.
            try
            {
                this.MyWidth = 300;

                var bmpKeinBild = new System.Drawing.Bitmap(QuariRo.Protocol.Properties.Resources.keinBild);

                var ic = new ImageConverter();
                var btKeinBild = (byte[])ic.ConvertTo(bmpKeinBild, typeof(byte[]));
                this.ImageEdit = btKeinBild;

                this.NewCommand = new DelegateCommand(() => NewOp());
                this.DeleteCommand = new DelegateCommand(() => DeleteOp());
                this.ApplyCommand = new DelegateCommand(() => ApplyOp());
                this.UpCommand = new DelegateCommand(() => UpOp());
                this.DownCommand = new DelegateCommand(() => DownOp());
                this.DeleteImageCommand = new DelegateCommand(() => DeleteImage());
                this.BrowseCommand = new DelegateCommand(() => Browse());

                this.ApplyEnabled = false;
                this.UpEnabled = false;
                this.DownEnabled = false;
                this.DeleteEnabled = false;
            }
            catch (Exception)
            {
                return;
            }
        }

        public DelegateCommand NewCommand { get; set; }
        public DelegateCommand DeleteCommand { get; set; }
        public DelegateCommand ApplyCommand { get; set; }
        public DelegateCommand UpCommand { get; set; }
        public DelegateCommand DownCommand { get; set; }
        public DelegateCommand DeleteImageCommand { get; set; }
        public DelegateCommand BrowseCommand { get; set; }

        private void NewOp()
        {
            // Clearing the selection empties the editors, so the next Apply appends a new row
            // instead of changing one.
            this.DataRow = null;
            this.ApplyEnabled = false;
        }

        private void DeleteOp()
        {
            // Removes the selected row and clears the selection. The list box gets a null source
            // first and then the rows again, which makes it rebuild its items.
            this.DataSet.Tables["COMMENTS"].Rows.Remove(this.DataRow);
            this.DataRow = null;

            this.UC_Secutest_Comments.listbox.ItemsSource = null;
            this.UC_Secutest_Comments.listbox.ItemsSource = this.DataSet.Tables["COMMENTS"].Rows;

            this.ApplyEnabled = false;
        }

        private void ApplyOp()
        {
            // With a selected row, the edit buffers are written into it; without one, they form a
            // new row appended to COMMENTS.
            if (this.DataRow != null)
            {
                this.DataRow["HEADLINE"] = this.HeadlineEdit;
                this.DataRow["TEXT"] = this.TextEdit;
                var bmpKeinBild = new System.Drawing.Bitmap(QuariRo.Protocol.Properties.Resources.keinBild);

                var ic = new ImageConverter();
                var btKeinBild = (byte[])ic.ConvertTo(bmpKeinBild, typeof(byte[]));

                // A byte-for-byte match with the placeholder means there is no real image. For
                // example, two 1200 byte arrays that agree everywhere store an empty array, which
                // the DataRow setter reads back as no image.
                var bImagesAreEqual = true;
                if (btKeinBild.Length != ImageEdit.Length) bImagesAreEqual = false;
                else
                {
                    for (int i = 0; i < btKeinBild.Length; i++)
                    {
                        if (btKeinBild[i] != this.ImageEdit[i])
                        {
                            bImagesAreEqual = false;
                            break;
                        }
                    }
                }
                if (!bImagesAreEqual)
                {
                    this.DataRow["IMAGE"] = this.ImageEdit;
                }
                else
                {
                    this.DataRow["IMAGE"] = new byte[0];
                }

                // Committing lets the values survive the RejectChanges that runs on every DataRow
                // assignment, including the one just below.
                this.DataSet.AcceptChanges();

                this.DataRow = null;
            }
            else
            {
                var dr = this.DataSet.Tables["COMMENTS"].NewRow();
                dr["HEADLINE"] = this.HeadlineEdit;
                dr["TEXT"] = this.TextEdit;
                var bmpKeinBild = new System.Drawing.Bitmap(QuariRo.Protocol.Properties.Resources.keinBild);

                var ic = new ImageConverter();
                var btKeinBild = (byte[])ic.ConvertTo(bmpKeinBild, typeof(byte[]));

                var bImagesAreEqual = true;
                if (btKeinBild.Length != ImageEdit.Length) bImagesAreEqual = false;
                else
                {
                    for (int i = 0; i < btKeinBild.Length; i++)
                    {
                        if (btKeinBild[i] != this.ImageEdit[i])
                        {
                            bImagesAreEqual = false;
                            break;
                        }
                    }
                }
                if (!bImagesAreEqual)
                {
                    dr["IMAGE"] = this.ImageEdit;
                }
                else
                {
                    dr["IMAGE"] = new byte[0];
                }

                this.DataSet.Tables["COMMENTS"].Rows.Add(dr);

                this.DataSet.AcceptChanges();
            }

            this.UC_Secutest_Comments.listbox.ItemsSource = null;
            this.UC_Secutest_Comments.listbox.ItemsSource = this.DataSet.Tables["COMMENTS"].Rows;

            this.ApplyEnabled = false;
        }

        private void UpOp()
        {
            // Swaps the selected row with the one above by copying both rows' values into new
            // rows; UpEnabled keeps the index above 0. Example with rows A, B, C and C selected at
            // index 2: two removals at 1 leave A, then C goes in at 1 and B at 2, giving A, C, B.
            var index = this.DataSet.Tables["COMMENTS"].Rows.IndexOf(this.DataRow);

            var oa1 = this.DataRow.ItemArray;
            var oa2 = this.DataSet.Tables["COMMENTS"].Rows[index - 1].ItemArray;

            this.DataSet.Tables["COMMENTS"].Rows.RemoveAt(index - 1);
            this.DataSet.Tables["COMMENTS"].Rows.RemoveAt(index - 1);

            var dr1 = this.DataSet.Tables["COMMENTS"].NewRow(); dr1.ItemArray = oa1;
            var dr2 = this.DataSet.Tables["COMMENTS"].NewRow(); dr2.ItemArray = oa2;

            this.DataSet.Tables["COMMENTS"].Rows.InsertAt(dr1, index - 1);
            this.DataSet.Tables["COMMENTS"].Rows.InsertAt(dr2, index);
            this.DataSet.AcceptChanges();

            this.UC_Secutest_Comments.listbox.ItemsSource = null;
            this.UC_Secutest_Comments.listbox.ItemsSource = this.DataSet.Tables["COMMENTS"].Rows;

            this.ApplyEnabled = false;
        }

        private void DownOp()
        {
            // Mirror of UpOp, swapping with the row below; DownEnabled keeps the index below the
            // last position. Example with rows A, B, C and A selected at index 0: two removals at
            // 0 leave C, then B goes in at 0 and A at 1, giving B, A, C.
            var index = this.DataSet.Tables["COMMENTS"].Rows.IndexOf(this.DataRow);

            var oa1 = this.DataRow.ItemArray;
            var oa2 = this.DataSet.Tables["COMMENTS"].Rows[index + 1].ItemArray;

            this.DataSet.Tables["COMMENTS"].Rows.RemoveAt(index);
            this.DataSet.Tables["COMMENTS"].Rows.RemoveAt(index);

            var dr1 = this.DataSet.Tables["COMMENTS"].NewRow(); dr1.ItemArray = oa1;
            var dr2 = this.DataSet.Tables["COMMENTS"].NewRow(); dr2.ItemArray = oa2;

            this.DataSet.Tables["COMMENTS"].Rows.InsertAt(dr2, index);
            this.DataSet.Tables["COMMENTS"].Rows.InsertAt(dr1, index + 1);
            this.DataSet.AcceptChanges();

            this.UC_Secutest_Comments.listbox.ItemsSource = null;
            this.UC_Secutest_Comments.listbox.ItemsSource = this.DataSet.Tables["COMMENTS"].Rows;

            this.ApplyEnabled = false;
        }

        private void Browse()
        {
            // Lets the user pick a .bmp, .jpg or .png file and stores its raw bytes unchanged as
            // ImageEdit. Cancelling leaves everything as it was.
            System.Windows.Forms.OpenFileDialog odf = new System.Windows.Forms.OpenFileDialog();

            odf.Filter = "Bilder|*.bmp;*.jpg;*.png";
            var r = odf.ShowDialog();
            if (r == System.Windows.Forms.DialogResult.OK)
            {
                this.ImageEdit = File.ReadAllBytes(odf.FileName);
                this.ApplyEnabled = true;
            }
        }

        private void DeleteImage()
        {
            // Shows the placeholder and clears IMAGE on the selected row at once. That write stays
            // uncommitted: RejectChanges undoes it if another row is selected before Apply.
            var bmpKeinBild = new System.Drawing.Bitmap(QuariRo.Protocol.Properties.Resources.keinBild);

            var ic = new ImageConverter();
            var btKeinBild = (byte[])ic.ConvertTo(bmpKeinBild, typeof(byte[]));

            this.ImageEdit = btKeinBild;
            if (this.DataRow != null)
                this.DataRow["IMAGE"] = null;
            this.ApplyEnabled = true;
        }

        /// <summary>
        /// Enabled-state flags bound by the view; each setter raises PropertyChanged so the
        /// matching button updates.
        /// </summary>
        bool deleteEnabled;
        public bool DeleteEnabled
        {
            get { return deleteEnabled; }
            set { deleteEnabled = value; RaisePropertyChanged(() => DeleteEnabled); }
        }

        bool applyEnabled;
        public bool ApplyEnabled
        {
            get { return applyEnabled; }
            set { applyEnabled = value; RaisePropertyChanged(() => ApplyEnabled); }
        }

        bool upEnabled;
        public bool UpEnabled
        {
            get { return upEnabled; }
            set { upEnabled = value; RaisePropertyChanged(() => UpEnabled); }
        }

        bool downEnabled;
        public bool DownEnabled
        {
            get { return downEnabled; }
            set { downEnabled = value; RaisePropertyChanged(() => DownEnabled); }
        }

        int imageWidth;
        public int ImageWidth
        {
            get { return imageWidth; }
            set { imageWidth = value; RaisePropertyChanged(() => ImageWidth); }
        }

        int imageHeight;
        public int ImageHeight
        {
            get { return imageHeight; }
            set { imageHeight = value; RaisePropertyChanged(() => ImageHeight); }
        }
    }
}
