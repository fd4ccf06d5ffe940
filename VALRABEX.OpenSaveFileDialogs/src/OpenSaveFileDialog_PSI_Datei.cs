/*
 * Runs the same open and save flow as the Erprobungsfragen dialog, but for PSI files. The start
 * folder is read from and written back to OpenSaveInitialDirectories.PSI_Datei, and the filter is
 * PSI_FILES.
 */
using System.Windows.Forms;
using System.IO;
using fs = System.IO;

namespace VALRABEX.OpenSaveFileDialogs
{
    public class OpenSaveFileDialog_PSI_Datei : OpenSaveFileDialog
    {
        /// <summary>
        /// Für PSI-Dateien
        /// </summary>
        public override bool OpenFileDialog()
        {
            bool isOK = false;
            OpenSaveInitialDirectories openSave = ReadFromXML();
            // ReadFromXML must run before the dialog is shown. Its result supplies the start
            // folder and is also the object that SaveToXML later writes back.
            this.ofd.InitialDirectory = openSave.PSI_Datei;
            this.ofd.Filter = OpenSaveFileDialogFilter.PSI_FILES;

            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string fname = this.ofd.FileName;

                if (System.IO.File.Exists(fname))
                {
                    this.Filename = fname;
                    this.FileInfo = new fs.FileInfo(fname);
                    isOK = true;
                }
                else
                {
                    // Throws rather than returning false when the selected file is missing, so the
                    // folder update below is skipped.
                    throw new fs.FileNotFoundException(fname);
                }

                if (FileInfo != null)
                {
                    openSave.PSI_Datei = FileInfo.Directory.FullName;
                    this.SaveToXML(openSave);
                }
            }

            return isOK;
        }


        public override bool SaveFileDialog()
        {
            bool isOK = false;
            OpenSaveInitialDirectories openSave = ReadFromXML();
            this.sfd.InitialDirectory = openSave.PSI_Datei;
            this.sfd.Filter = OpenSaveFileDialogFilter.PSI_FILES;

            if (this.sfd.ShowDialog() == DialogResult.OK)
            {
                string fname = this.sfd.FileName;
                this.Filename = fname;
                this.FileInfo = new fs.FileInfo(fname);
                isOK = true;
                // FileInfo has to be assigned first, because its Directory gives the folder stored
                // for the next dialog.
                openSave.PSI_Datei = FileInfo.Directory.FullName;
                this.SaveToXML(openSave);

            }
            else
            {
                // Cancel clears both results, so a caller sees no earlier selection after a
                // cancelled save.
                this.Filename = null;
                this.FileInfo = null;
            }

            return isOK;
        }
    }
}
