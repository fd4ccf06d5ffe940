/*
 * Handles input, list reordering, XML import and device transfer for the test sequence editor, as
 * one part of a partial user control. Edits to the step fields enable the change button, and Enter
 * in those fields commits the edit through ÄnderungeÜbernehmen. Steps in listBox_Prüfschritte are
 * reordered by drag and drop, which carries the source row index as a string from MouseDown to
 * DragDrop. The import reads SEQUENCE elements from a file and builds each step with
 * InsertPrüfschrittDeviceReport or InsertPrüfschrittMessung. SendSequences saves first, checks the
 * connected device's firmware where required, and then sends under a progress dialog.
 */
using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using QuariRo.Dialogs;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Export;
using QuariRo.Extentions;
using QuariRo.Limits;
using QuariRo.Localization;
using log4net;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using QuariRo.Import;
using QuariRo.Device;
using QuariRo.Contracts.TestDevice;
using QuariRo.Transfer;
using QuariRo.Device.Update;
using System.Reflection;
using QuariRo.Database;
using System.Data;

namespace QuariRo.ETC
{
    public partial class ETCSequences : BaseForm_UserControl
    {

        // -------CheckKey-Ereignisse der Comboboxen-------
        private void comboBox_Prüfschritt_Messparameter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // wenn Enter gedrückt wird, Änderung übernehmen
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The change button is disabled when ÄnderungeÜbernehmen returns true and stays
                // enabled when it returns false, so a rejected edit can still be applied again.
                this.button_Prüfschritt_ändern.Enabled = !this.ÄnderungeÜbernehmen();
            }
        }

        /// <summary>
        /// Enter commits the edit, and the button state then follows the result of
        /// ÄnderungeÜbernehmen, as in the other KeyPress handlers.
        /// </summary>
        private void comboBox_Prüfschritt_Messparameter_Value_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // wenn Enter gedrückt wird, Änderung übernehmen
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.button_Prüfschritt_ändern.Enabled = !this.ÄnderungeÜbernehmen();
            }
        }

        /// <summary>
        /// Same Enter handling as the other step fields, here for the greater-or-equal selector.
        /// </summary>
        private void comboBox_Prüfschritt_GrößerGleich_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // wenn Enter gedrückt wird, Änderung übernehmen
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.button_Prüfschritt_ändern.Enabled = !this.ÄnderungeÜbernehmen();
            }
        }

        /// <summary>
        /// Same Enter handling, here for the lower unit selector.
        /// </summary>
        private void comboBox_Prüfschritt_UEinheit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // wenn Enter gedrückt wird, Änderung übernehmen
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.button_Prüfschritt_ändern.Enabled = !this.ÄnderungeÜbernehmen();
            }
        }

        /// <summary>
        /// Same Enter handling, here for the upper unit selector.
        /// </summary>
        private void comboBox_Prüfschritt_OEinheit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // wenn Enter gedrückt wird, Änderung übernehmen
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.button_Prüfschritt_ändern.Enabled = !this.ÄnderungeÜbernehmen();
            }
        }

        /// <summary>
        /// Same Enter handling, here for the less-or-equal selector.
        /// </summary>
        private void comboBox_Prüfschritt_KleinerGleich_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // wenn Enter gedrückt wird, Änderung übernehmen
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.button_Prüfschritt_ändern.Enabled = !this.ÄnderungeÜbernehmen();
            }
        }

        /// <summary>
        /// Same Enter handling, here for the setpoint unit selector.
        /// </summary>
        private void comboBox_Prüfschritt_Einheit_Sollwert_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // wenn Enter gedrückt wird, Änderung übernehmen
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.button_Prüfschritt_ändern.Enabled = !this.ÄnderungeÜbernehmen();
            }
        }

        /// <summary>
        /// Same Enter handling, here for the step text box.
        /// </summary>
        private void textBox_Prüfschritt_Text_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // wenn Enter gedrückt wird, Änderung übernehmen
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.button_Prüfschritt_ändern.Enabled = !this.ÄnderungeÜbernehmen();
            }
        }

        private void textBox_Prüfschritt_UGrenzwert_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // wenn Enter gedrückt wird, Änderung übernehmen
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.ÄnderungeÜbernehmen();
            }
        }

        /// <summary>
        /// Same Enter handling, here for the upper limit text box.
        /// </summary>
        private void textBox_Prüfschritt_OGrenzwert_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // wenn Enter gedrückt wird, Änderung übernehmen
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.button_Prüfschritt_ändern.Enabled = !this.ÄnderungeÜbernehmen();
            }
        }

        /// <summary>
        /// Same Enter handling, here for the tolerance text box.
        /// </summary>
        private void textBox_Prüfschritt_Toleranz_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // wenn Enter gedrückt wird, Änderung übernehmen
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.button_Prüfschritt_ändern.Enabled = !this.ÄnderungeÜbernehmen();
            }
        }

        /// <summary>
        /// Same Enter handling, here for the setpoint text box.
        /// </summary>
        private void textBox_Prüfschritt_Sollwert_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // wenn Enter gedrückt wird, Änderung übernehmen
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.button_Prüfschritt_ändern.Enabled = !this.ÄnderungeÜbernehmen();
            }
        }

        private void textBox_Prüfschritt_Sollwert_TextChanged(object sender, System.EventArgs e)
        {
            // Any edit re-enables the change button so that the new value can be applied.
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        private void textBox_Prüfschritt_Toleranz_TextChanged(object sender, System.EventArgs e)
        {
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        private void textBox_Prüfschritt_Text_TextChanged(object sender, System.EventArgs e)
        {
            // Step texts are capped at 63 characters. For example, pasting 70 characters shows the
            // error, cuts the text to 63 and puts the caret at the end. Assigning Text raises
            // TextChanged again, and that second pass takes the else branch and enables the
            // button.
            if (textBox_Prüfschritt_Text.Text.Length > 63)
            {
                ShowErrorMessage(QuariRo.ETC.Properties.Resources.MAXIMUM_NUMBER_OF_CHARACTERS_EXCEEDED);
                textBox_Prüfschritt_Text.Text = textBox_Prüfschritt_Text.Text.Substring(0, 63);
                // Without moving the caret here, it would return to the start after the text is
                // reassigned.
                textBox_Prüfschritt_Text.SelectionStart = textBox_Prüfschritt_Text.Text.Length;
            }
            else
            {
                this.button_Prüfschritt_ändern.Enabled = true;
            }
        }

        private void textBox_Prüfschritt_OGrenzwert_TextChanged(object sender, System.EventArgs e)
        {
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        private void textBox_Prüfschritt_UGrenzwert_TextChanged(object sender, System.EventArgs e)
        {
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        /// <summary>
        /// Switching between tolerance and limit mode counts as an edit.
        /// </summary>
        private void radioButton_Prüfschritt_Toleranz_CheckedChanged(object sender, System.EventArgs e)
        {
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        private void radioButton_Prüfschritt_Grenzwert_CheckedChanged(object sender, System.EventArgs e)
        {
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        /// <summary>
        /// Switching either limit on or off counts as an edit.
        /// </summary>
        private void checkBox_Prüfschritt_UntererGrenzwert_CheckedChanged(object sender, System.EventArgs e)
        {
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        private void checkBox_Prüfschritt_ObererGrenzwert_CheckedChanged(object sender, System.EventArgs e)
        {
            this.button_Prüfschritt_ändern.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components only on an explicit dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void linkLabel_Prüfschritt_Text_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The report type comes from the text of the selected step kind, so a step kind must
            // be selected before the link is used.
            ReportTypes repType = GetReportType(comboBox_Prüfschritt_Art.SelectedItem.ToString());

            List<String> items = GetReportItems(repType);

            // Lets the user pick a stored text for this report type. The static SelectedText is
            // preset with the current text so the dialog can show it as the current choice.
            InputDialogListbox frm_Texteingabe = new InputDialogListbox(QuariRo.ETC.Properties.Resources.TEXT /*"Text"*/, QuariRo.ETC.Properties.Resources.OK, QuariRo.ETC.Properties.Resources.CANCEL);
            frm_Texteingabe.Items = items;
            QuariRo.Dialogs.InputDialogListbox.SelectedText = textBox_Prüfschritt_Text.Text;
            frm_Texteingabe.ShowDialog();
            // The text box is changed only when the dialog was saved and returned a non-empty
            // text.
            if ((frm_Texteingabe.Speichern == true) & (QuariRo.Dialogs.InputDialogListbox.SelectedText != String.Empty))
            {
                textBox_Prüfschritt_Text.Text = QuariRo.Dialogs.InputDialogListbox.SelectedText;
            }
            else if (!frm_Texteingabe.Speichern)
            {
                // Cancel, and a save that returned an empty text, both start the 3000 timer and
                // keep the current text.
                StartTimerProgressBarAusblenden(3000);
            }
            else
            {
                StartTimerProgressBarAusblenden(3000);
            }
        }

        private void linkLabel_Prüfschritt_Text_Aufnehmen_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ReportTypes repType = GetReportType(comboBox_Prüfschritt_Art.SelectedItem.ToString());
            // Stores the current step text in the list for this report type, so the selection
            // dialog can offer it later.
            SetReportItems(repType, textBox_Prüfschritt_Text.Text);
            // Keeps the dialog's static selection in step with the text that was just stored.
            QuariRo.Dialogs.InputDialogListbox.SelectedText = textBox_Prüfschritt_Text.Text;
        }

        /// <summary>
        /// Tritt ein, wenn Drop auf der Listbox erfolgt
        /// </summary>
        private void listBox_Prüfschritte_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // wurde Element reingedragged?
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                // Index der Mausposition holen
                Int32 index = this.listBox_Prüfschritte.IndexFromPoint(this.listBox_Prüfschritte.PointToClient(new System.Drawing.Point(e.X, e.Y)));

                // wenn mit lezte Postion gedroppt wurde
                if (index == -1 && listBox_Prüfschritte.Items.Count > 0)
                {
                    // The total height of all rows, used to tell a drop above the list from a drop
                    // below the last row. For example, with 5 rows of 13 pixels the height is 65,
                    // a drop at y = 80 maps to index 4, and a drop at y = -3 maps to index 0.
                    int itemheight = listBox_Prüfschritte.ItemHeight * listBox_Prüfschritte.Items.Count;
                    System.Drawing.Point a = listBox_Prüfschritte.PointToClient(new System.Drawing.Point(e.X, e.Y));
                    if (a.Y < 0)
                    {
                        index = 0;
                    }
                    else if (a.Y >= itemheight)
                    {
                        index = listBox_Prüfschritte.Items.Count - 1;
                    }
                }

                // ist der Eintrag in der Liste vorhanden?
                if ((index >= 0) && (index < listBox_Prüfschritte.Items.Count))
                {
                    // The payload is the source row index that MouseDown passed to DoDragDrop as a
                    // string. A payload that does not parse as a number is ignored.
                    String encoded = e.Data.GetData(DataFormats.StringFormat).ToString();
                    int oldindex = 0;
                    if (Int32.TryParse(encoded, out oldindex))
                    {
                        if (oldindex != index)
                        {
                            // Moves the step from its old row to the row under the mouse.
                            ChangePosition(oldindex, index);
                        }
                        else
                        {
                            // When a step is dropped on its own row, the selection handler runs
                            // again with null arguments, so that handler must not depend on sender
                            // or e.
                            listBox_Prüfschritte_SelectedIndexChanged(null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tritt ein, wenn mit der Maus über der Listbox gedragged wird
        /// </summary>
        private void listBox_Prüfschritte_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Index der Mausposition holen
            int index = this.listBox_Prüfschritte.IndexFromPoint(this.listBox_Prüfschritte.PointToClient(new System.Drawing.Point(e.X, e.Y)));

            // ist ein gültiger Eintrag in der Liste vorhanden?
            if ((index >= 0) && (index < listBox_Prüfschritte.Items.Count))
            {
                // markieren des betroffenen Eintrags, der gewahlt wurde
                if (this.listBox_Prüfschritte.SelectedIndex != index)
                {
                    // Selects the row under the mouse while dragging, which shows the user where
                    // the step will land.
                    this.listBox_Prüfschritte.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// Tritt ein, wenn mit der Maus über der Listbox gedragged wird
        /// </summary>
        private void listBox_Prüfschritte_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // wird etwas abgelegt?
            if (e.Data.GetDataPresent(DataFormats.StringFormat) && (e.AllowedEffect == DragDropEffects.Move))
            {
                // Maus mit Move-Effekt setzen
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Each left press on a row starts a move drag with that row's index as the payload.
        /// DoDragDrop returns only when the drag ends.
        /// </summary>
        private void listBox_Prüfschritte_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // wurde die linke Maustaste gedrückt?
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Index der Mausposition holen
                int index = this.listBox_Prüfschritte.IndexFromPoint(e.X, e.Y);

                // ist der Eintrag in der Liste vorhanden?
                if ((index >= 0) && (index < this.listBox_Prüfschritte.Items.Count))
                {
                    // Drag and drop starten
                    this.listBox_Prüfschritte.DoDragDrop(index.ToString(), DragDropEffects.Move);
                }
            }
        }

        private void listBox_Prüfschritte_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void tableLayoutPanel_UPD_Navi_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void buttonSendSequences_Click(object sender, EventArgs e)
        {
            // All work and error reporting happen in SendSequences.
            SendSequences();
        }

        private void SendSequences()
        {
            try
            {
                // Saving runs before the device check, so the sequences are saved even when no
                // device is connected and the method ends with the no-device message.
                SaveSequences();

                log.DebugFormat("Device={0}", null != Device ? "nicht null" : "null");

                //send Sequences to device
                if (null != Device)
                {
                    // Ident data is requested before the checks below read Device.DeviceID and
                    // Device.Ident.
                    Device.GetDeviceIdentData(null);
                    if (Device.DeviceID == DeviceID.Metriso2kPC
                        || Device.DeviceID == DeviceID.Metriso2kCLU
                        || Device.DeviceID == DeviceID.Metriso_3000)
                    {
                        try
                        {
                            log.Debug("before versionsabfrage");

                            // The firmware string must parse as a Version. If it cannot be parsed,
                            // the catch below logs the error, shows it and stops the send.
                            Version v = new Version(Device.Ident.Firmware);
                            Version minVersion = QuariRo.Device.Testdevice.XTRA_MINIMAL_VERSION;
                            // For the three device IDs above, a device whose order number is in
                            // this list must have firmware at or above the minimum version. For
                            // example, firmware 2.3 compared with a minimum of 2.3.1 is lower,
                            // because 2.3 has no build part.
                            if (new List<String>(){
                                Bestellnummern.MEPROTECT.ToString(),
                                Bestellnummern.METRIPORT.ToString(),
                                Bestellnummern.METRISO_PROFIPORT.ToString()}.Contains(
                                                    Device.Ident.OrderNummer) &&
                                v.CompareTo(minVersion) < 0)
                            {
                                // The message shows Major, then Minor raised by one when the
                                // minimum has a build part, then 0. For a minimum of 2.3.1 the
                                // values are 2, 4 and 0.
                                MessageBox.Show(String.Format(QuariRo.ETC.Properties.Resources.SENDING_NOT_ALLOWED_MXTRA, minVersion.Major, (minVersion.Build > 0 ? (minVersion.Minor + 1) : minVersion.Minor), 0));
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Error(ex);
                            MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
                            return;
                        }
                    }

                    // Runs the transfer inside a progress dialog that passes a progress reporter
                    // to the send call.
                    var progressService = new ProgressDialogService(this);
                    Exception indeterminateExecution_exception = null;

                    progressService.Execute((IProgress<IProgressInfo> progress) =>
                    {
                        try
                        {
                            this.Device.SendSequencesToDevice(DataLogicEngine, progress);
                        }
                        catch (Exception ex)
                        {
                            // Exceptions are caught inside the delegate and held here, so the
                            // transfer error reaches the outer handler once Execute has returned.
                            indeterminateExecution_exception = ex;
                        }
                    },
                        new ProgressDialogOptions()
                        {
                            Label = QuariRo.ETC.Properties.Resources.SENDING_DATABASE /* "Sending to device" */,
                            WindowTitle = QuariRo.ETC.Properties.Resources.DATATRANSFER /* "DATA TRANSFER" */
                        });

                    if (indeterminateExecution_exception != null)
                    {
                        // Rethrown so that the outer catch logs it and shows it to the user.
                        throw indeterminateExecution_exception;
                    }
                }
                else
                {
                    // Thrown so that a missing device is reported by the same catch as other send
                    // errors.
                    throw new Exception(QuariRo.ETC.Properties.Resources.NO_DEVICE_CONNECTED);
                }
            }
            catch (Exception ex)
            {
                // Every failure in the send path ends here, with a log entry and an error box, and
                // nothing is rethrown.
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }

        private void button_Prüfsequenzen_import_Click(object sender, EventArgs e)
        {
            // Shows a file dialog for sequence files. Nothing is imported if the user cancels it.
            VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog openFileDialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_Sequence();
            if (openFileDialog.OpenFileDialog())
            {
                string FileName = openFileDialog.Filename;
                XDocument xDoc;
                // DTDs in the file are ignored and no external resources are resolved while
                // reading.
                System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                readerSettings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                readerSettings.XmlResolver = null;
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(FileName, readerSettings))
                {
                    xDoc = XDocument.Load(reader);
                }
                // Collects SEQUENCE elements at any depth of the document.
                IEnumerable<XElement> xRead = from seq in xDoc.Descendants("SEQUENCE")
                                              select seq;
                foreach (XElement sequence in xRead)
                {
                    // Each SEQUENCE must carry a txt attribute. A sequence whose text matches an
                    // existing sequence is skipped together with all of its steps.
                    ulong cntSequence = (ulong)Prüfsequenzen.PrüfsequenzenList.Where(item => item.Text == sequence.Attribute("txt").Value).Count();

                    if (cntSequence == 0)
                    {
                        // Creates the new sequence, and its steps are added to the object that is
                        // returned.
                        var prueffolge = AddSequence(sequence.Attribute("txt").Value);

                        // Only the child elements are read, so the indentation and comments
                        // inside a SEQUENCE are passed over.
                        foreach (XNode prueffolgenode in sequence.Elements())
                        {
                            XElement cur = (XElement)prueffolgenode;
                            QuariRo.Dataobjects.Objekt objekt = null;

                            // Report steps and measurement steps each need txt and type
                            // attributes. Any other element name leaves objekt null and is
                            // skipped.
                            if (cur.Name.LocalName == "SEQSTEPREPORT")
                            {
                                objekt = InsertPrüfschrittDeviceReport(cur.Attribute("txt").Value, cur.Attribute("type").Value);
                            }
                            else if (cur.Name.LocalName == "SEQSTEPMEASUREMENT")
                            {
                                // The measurement's child elements are passed on so that its
                                // stored parameter values can be applied.
                                objekt = InsertPrüfschrittMessung(cur.Attribute("txt").Value, cur.Attribute("type").Value, cur.Elements());
                            }
                            if (objekt != null)
                            {
                                prueffolge.Prüfschritte.Add(objekt);
                                // The list box gets the step text only when the step itself was
                                // added, which keeps the two lists the same length.
                                listBox_Prüfschritte.Items.Add(cur.Attribute("txt").Value);
                            }
                        }
                    }
                }
                // Selects the first row after import so the editor shows a step.
                if (listBox_Prüfschritte.Items.Count > 0)
                {
                    listBox_Prüfschritte.SelectedIndex = 0;
                }

                // Runs once, after all new sequences and steps have been added.
                AcceptChanges();
            }
        }

        private Objekt InsertPrüfschrittMessung(string prüfschrittText, string messart, IEnumerable<XNode> parameterNodes)
        {
            // Logs the inputs. parameterNodes is written through ToString, which gives the type
            // name rather than the element contents.
            log.DebugFormat("prüfschrittText:{0}, messart:{1}, parameterNodes:{2}", prüfschrittText, messart, parameterNodes.ToString());
            Objekt objekt = null;
            // The step starts with an empty first argument and the step text from the file.
            objekt = new Messung(String.Empty, prüfschrittText);
            (objekt as Messung).MessartID = GetMessart(messart);
            (objekt as Messung).Messart = GetMessart((objekt as Messung).MessartID);

            // Every parameter list that this measurement type supports gets a Parameter with its
            // default selected value. The file may override these values later.
            List<AWLListe> listen = GetPossibleParameter((objekt as Messung).MessartID);
            log.DebugFormat("listen:{0}", string.Join(",", listen));
            foreach (AWLListe list in listen)
            {
                Parameter param = new Parameter();
                param.Selectionlist = GetParameterText(list);
                param.SelectionlistTypeID = list;
                param.Value = GetSelectedValueInAWL(list);
                (objekt as Messung).ParameterList.Add(param);
            }

            List<MessGrößenID> messgrößen = GetPossibleMessgröße((objekt as Messung).MessartID);
            // The limits for the selected device serve as starting values for each measured
            // quantity. This may be null, and then the values keep their defaults.
            QuariRo.Limits.Grenzwerte grenzwerte = QuariRo.Limits.LimitAssistent.GenerateListForDevice(SelectedDevice);
            foreach (MessGrößenID messgröße in messgrößen)
            {
                Grenzwert limit = null;
                if (null != grenzwerte)
                {
                    // Linear search that takes the first limit whose ID matches the quantity.
                    for (int i = 0; i < grenzwerte.GrenzwerteAL.Count; i++)
                    {
                        if (((Grenzwert)grenzwerte.GrenzwerteAL[i]).ID == messgröße)
                        {
                            limit = (Grenzwert)grenzwerte.GrenzwerteAL[i];
                            break;
                        }
                    }
                }
                Messwert mw = new Dataobjects.Messwert();
                // A newly built measured value is always marked as not successful.
                mw.Erfolgreich = false;
                if (null != limit)
                {
                    // All six limit fields are copied together from the matching device limit.
                    mw.Lowerlimit = limit.Lowerlimit;
                    mw.LowerToleranz = limit.LowerToleranz;
                    mw.Sollwert = limit.Sollwert;
                    mw.Unit = limit.Unit;
                    mw.Upperlimit = limit.Upperlimit;
                    mw.UpperToleranz = limit.UpperToleranz;
                }
                // Both the display name and the ID of the quantity are set, whether or not a limit
                // was found.
                mw.Variable = GetMessgröße(messgröße);
                mw.VariableID = messgröße;
                (objekt as Messung).MesswerteList.Add(mw);
            }

            // The import passes only the measurement's child elements, so the cast in the foreach
            // holds.
            foreach (XElement parameterNode in parameterNodes)
            {
                // Only SEQPARAMETER children are used, and other child elements are ignored.
                if (parameterNode.Name.LocalName == "SEQPARAMETER")
                {
                    Messung measurement = objekt as Messung;
                    log.DebugFormat("m.ParameterList.Count:{0}", measurement.ParameterList.Count);
                    measurement.ParameterList.ForEach((p) => { log.DebugFormat("p.Selectionlist:{0}", p.Selectionlist); });
                    // Each SEQPARAMETER must carry a selectionlist attribute and, when it matches
                    // a parameter, a value attribute.
                    log.DebugFormat("parameterNode.Attribute(selectionlist).Value:{0}", parameterNode.Attribute("selectionlist").Value);
                    // Parameters are matched by their selection list text. A list that this
                    // measurement type does not have is skipped.
                    Parameter par = measurement.ParameterList.Where(param => param.Selectionlist == parameterNode.Attribute("selectionlist").Value).FirstOrDefault();
                    if (null != par)
                    {
                        // Replaces the default value set above with the value stored in the file.
                        par.Value = parameterNode.Attribute("value").Value;
                    }
                }
            }
            // The step goes back to the import loop, which adds it to the sequence and to the list
            // box.
            return objekt;
        }
    }
}
