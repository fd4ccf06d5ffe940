/*
 * Lets the user pick a text file through the base class's open and save dialogs, starting in the
 * folder stored in OpenSaveInitialDirectories.Erprobungsfragen. Both methods get that object from
 * ReadFromXML and set the start folder and the TXT_FILES filter. After a confirmed choice they
 * fill Filename and FileInfo, write the chosen file's folder back into the object and pass it to
 * SaveToXML, so the next dialog opens there.
 */
using System.Windows.Forms;
using System.IO;
using fs = System.IO;

namespace VALRABEX.OpenSaveFileDialogs
{
    public class OpenSaveFileDialog_Erprobungsfragen : OpenSaveFileDialog
    {
        /// <summary>
        /// Für Erprobungsfragen
        /// </summary>
        public override bool OpenFileDialog()
        {
            bool isOK = false;
            OpenSaveInitialDirectories openSave = ReadFromXML();
            this.ofd.InitialDirectory = openSave.Erprobungsfragen;
            this.ofd.Filter = OpenSaveFileDialogFilter.TXT_FILES;

            if (this.ofd.ShowDialog() == DialogResult.OK)
            {
                string fname = this.ofd.FileName;

                // If the chosen name does not exist, the method throws FileNotFoundException with
                // the name as message instead of returning false. Callers must catch it, and the
                // stored folder is then not updated.
                if (System.IO.File.Exists(fname))
                {
                    this.Filename = fname;
                    this.FileInfo = new fs.FileInfo(fname);
                    isOK = true;
                }
                else
                {
                    throw new fs.FileNotFoundException(fname);
                }

                if (FileInfo != null)
                {
                    openSave.Erprobungsfragen = FileInfo.Directory.FullName;
                    this.SaveToXML(openSave);
                }
            }

            // Cancel returns false and, unlike SaveFileDialog, leaves Filename and FileInfo at
            // their previous values.
            return isOK;
        }


        public override bool SaveFileDialog()
        {
            bool isOK = false;
            OpenSaveInitialDirectories openSave = ReadFromXML();
            this.sfd.InitialDirectory = openSave.Erprobungsfragen;
            this.sfd.Filter = OpenSaveFileDialogFilter.TXT_FILES;

            if (this.sfd.ShowDialog() == DialogResult.OK)
            {
                // There is no existence check here because a save target may be new, and
                // FileInfo.Directory also works for a file that does not exist yet.
                string fname = this.sfd.FileName;
                this.Filename = fname;
                this.FileInfo = new fs.FileInfo(fname);
                isOK = true;
                openSave.Erprobungsfragen = FileInfo.Directory.FullName;
                this.SaveToXML(openSave);

            }
            else
            {
                this.Filename = null;
                this.FileInfo = null;
            }

            return isOK;
        }
    }
}
