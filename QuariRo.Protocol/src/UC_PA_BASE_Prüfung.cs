/*
 * Builds a test-data panel with four groups: the standard the test followed, the reason for the
 * test, the measuring devices used, and the start and end dates. Each group's checkboxes and
 * clickable labels feed one of GetDurchgeführt, GetGrund or GetMessgeräte. Each of these joins the
 * texts of the checked entries into one string and writes it to a hidden summary label. SetData
 * stores a DataSet and then runs the FillData steps, which set checkboxes, free-text boxes and
 * date pickers from its tables. Setting those controls raises their change events, so the
 * summaries update again as the data is loaded. Mouse handlers switch the cursor to a hand over
 * every clickable label and group box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Threading;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Statics;
using log4net;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Prüfung : UC_PA_BASE
    {
        /// <summary>
        /// One logger is shared by all instances. Every method logs at debug level on entry, and
        /// logs any exception before rethrowing it or showing it to the user.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Prüfung));
        /// <summary>
        /// Holds the DataSet last given to SetData. Initialize replaces the null start value with
        /// an empty DataSet, so FillData can run before any real data arrives. It only reads the
        /// tables and never writes back to them.
        /// </summary>
        DataSet myDS = null;

        public UC_PA_BASE_Prüfung()
        {
            try
            {
                // The current and UI cultures are logged because the date pattern below comes from
                // the UI culture, and DateTime.TryParse in FillDataDatum uses the current culture.
                log.DebugFormat("CultureInfo.CurrentCulture={0}", CultureInfo.CurrentCulture);
                log.DebugFormat("CultureInfo.CurrentUICulture={0}", CultureInfo.CurrentUICulture);
                log.DebugFormat("Thread.CurrentThread.CurrentCulture={0}", Thread.CurrentThread.CurrentCulture);
                log.DebugFormat("Thread.CurrentThread.CurrentUICulture={0}", Thread.CurrentThread.CurrentUICulture);

                // InitializeComponent must run first, because it creates every control the later
                // lines use. Docking fills whatever container the panel is placed in.
                this.InitializeComponent();
                this.Dock = DockStyle.Fill;

                // Runs after InitializeComponent, so myDS is an empty DataSet and not null by the
                // time any event handler can fire.
                Initialize();

                // The four group boxes get the same click, cursor and localisation behaviour as
                // the labels. A click on a group box runs the handler shown, with the group box as
                // sender. Both the Messgeräte and Weitere_Daten boxes go to
                // label_Prüfung_Messgerät_1_Click.
                this.groupBox_Prüfung_Durchgeführt_Nach.Click += new System.EventHandler(this.label_Prüfung_Durchgeführt_Nach_1_Click);
                this.groupBox_Prüfung_Durchgeführt_Nach.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
                this.groupBox_Prüfung_Durchgeführt_Nach.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
                this.groupBox_Prüfung_Grund.Click += new System.EventHandler(this.label_Prüfung_Grund_1_Click);
                this.groupBox_Prüfung_Grund.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
                this.groupBox_Prüfung_Grund.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
                this.groupBox_Prüfung_Messgeräte.Click += new System.EventHandler(this.label_Prüfung_Messgerät_1_Click);
                this.groupBox_Prüfung_Messgeräte.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
                this.groupBox_Prüfung_Messgeräte.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
                this.groupBox_Prüfung_Weitere_Daten.Click += new System.EventHandler(this.label_Prüfung_Messgerät_1_Click);
                this.groupBox_Prüfung_Weitere_Daten.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
                this.groupBox_Prüfung_Weitere_Daten.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
                
                // Both pickers take the UI culture's full date-time pattern.
                // InitializeDateTimePickerFormat can later overwrite this with a fixed pattern.
                DateTimeFormatInfo currentInfo = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
                log.DebugFormat("FullDateTimePattern={0}", currentInfo.FullDateTimePattern);
                this.dateTimePicker_Prüfung_Beginn.CustomFormat = currentInfo.FullDateTimePattern;
                this.dateTimePicker_Prüfung_Ende.CustomFormat = currentInfo.FullDateTimePattern;
            }
            catch (Exception ex)
            {
                // Rethrowing after logging means a failed setup aborts construction, and the
                // caller never gets a half-built panel.
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Creates the empty DataSet that myDS holds until SetData replaces it. Errors are logged
        /// and rethrown to the constructor.
        /// </summary>
        private void Initialize()
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                this.myDS = new DataSet();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Assigns the fixed pattern dd.MM.yyyy HH:mm:ss, with a 24-hour clock, to both pickers'
        /// CustomFormat. This replaces the culture pattern set in the constructor. The langID test
        /// chooses which branch does the assignment.
        /// </summary>
        private void InitializeDateTimePickerFormat(LanguageID langID)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                if (langID == LanguageID.German)
                {
                    this.dateTimePicker_Prüfung_Beginn.CustomFormat = "dd.MM.yyyy HH:mm:ss";
                    this.dateTimePicker_Prüfung_Ende.CustomFormat = "dd.MM.yyyy HH:mm:ss";
                }
                else
                {
                    this.dateTimePicker_Prüfung_Beginn.CustomFormat = "dd.MM.yyyy HH:mm:ss";
                    this.dateTimePicker_Prüfung_Ende.CustomFormat = "dd.MM.yyyy HH:mm:ss";
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Like every checkbox handler here, this only rebuilds a summary string. Any exception is
        /// logged and shown in a message box titled with the ERROR resource, so it does not leave
        /// the event.
        /// </summary>
        private void checkBox_Prüfung_Messgerät_3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetMessgeräte();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void checkBox_Prüfung_Messgerät_2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetMessgeräte();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void checkBox_Prüfung_Messgerät_1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetMessgeräte();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Box 5 goes with the free-text box label_Prüfung_Messgerät_5. Checking or clearing it
        /// adds that box's whole text to the summary or removes it.
        /// </summary>
        private void checkBox_Prüfung_Messgerät_5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetMessgeräte();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Editing the free text rebuilds the summary even when box 5 is clear. This handler
        /// rethrows rather than showing a message, so an error reaches the code that changed the
        /// text, such as FillDataPrüfgeräte, and from there reaches SetData's caller.
        /// </summary>
        private void label_Prüfung_Messgerät_5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetMessgeräte();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Visits boxes 1, 2, 3 and 5 in that order and returns the summary. Box 4 is hidden and
        /// has no label, so it is never read. For example, with boxes 1 and 3 checked and label
        /// texts X and Y, the pieces are "    X" and "    Y", and the result is "X    Y". With
        /// nothing checked, the result is an empty string. Declared protected, so derived controls
        /// can call it as well as this class's handlers.
        /// </summary>
        protected string GetMessgeräte()
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                string strMessgerät = string.Empty;
                if (this.checkBox_Prüfung_Messgerät_1.Checked)
                {
                    strMessgerät += "    " + this.label_Prüfung_Messgerät_1.Text.ToString();
                }
                if (this.checkBox_Prüfung_Messgerät_2.Checked)
                {
                    strMessgerät += "    " + this.label_Prüfung_Messgerät_2.Text.ToString();
                }
                if (this.checkBox_Prüfung_Messgerät_3.Checked)
                {
                    strMessgerät += "    " + this.label_Prüfung_Messgerät_3.Text.ToString();
                }
                // The free text is appended exactly as typed, so any line breaks in the multiline
                // box stay inside the summary.
                if (this.checkBox_Prüfung_Messgerät_5.Checked)
                {
                    strMessgerät += "    " + this.label_Prüfung_Messgerät_5.Text.ToString();
                }

                // Trim drops the four spaces before the first entry and any trailing whitespace.
                // The same trimmed string is stored in the hidden label and returned, so the two
                // always agree.
                this.label_Prüfung_Messgerät.Text = strMessgerät.Trim();
                return strMessgerät.Trim();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Each reason checkbox handler, 1 to 5, rebuilds the reason summary through GetGrund.
        /// Errors are logged and shown rather than rethrown.
        /// </summary>
        private void checkBox_Prüfung_Grund_1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetGrund();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void checkBox_Prüfung_Grund_2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetGrund();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void checkBox_Prüfung_Grund_3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetGrund();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void checkBox_Prüfung_Grund_4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetGrund();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void checkBox_Prüfung_Grund_5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetGrund();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Builds the reason summary the same way GetMessgeräte does, from boxes 1 to 5 in order,
        /// each label text preceded by four spaces. For example, boxes 2 and 3 with label texts
        /// "Wiederholung" and "Änderung" give "Wiederholung    Änderung". No box is checked in the
        /// designer, so the first result is empty.
        /// </summary>
        protected string GetGrund()
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                string strGrund = string.Empty;
                if (this.checkBox_Prüfung_Grund_1.Checked)
                {
                    strGrund += "    " + this.label_Prüfung_Grund_1.Text.ToString();
                }
                if (this.checkBox_Prüfung_Grund_2.Checked)
                {
                    strGrund += "    " + this.label_Prüfung_Grund_2.Text.ToString();
                }
                if (this.checkBox_Prüfung_Grund_3.Checked)
                {
                    strGrund += "    " + this.label_Prüfung_Grund_3.Text.ToString();
                }
                if (this.checkBox_Prüfung_Grund_4.Checked)
                {
                    strGrund += "    " + this.label_Prüfung_Grund_4.Text.ToString();
                }
                if (this.checkBox_Prüfung_Grund_5.Checked)
                {
                    strGrund += "    " + this.label_Prüfung_Grund_5.Text.ToString();
                }
                
                // The trimmed string goes to label_Prüfung_Grund, which the designer draws in
                // WhiteSmoke and which takes no clicks. It works as a store for the value rather
                // than as visible text.
                this.label_Prüfung_Grund.Text = strGrund.Trim();
                return strGrund.Trim();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// The standard checkboxes are numbered 1, 2, 4 and 5; there is no box 3. Each handler
        /// rebuilds the summary through GetDurchgeführt and shows any error.
        /// </summary>
        private void checkBox_Prüfung_Durchgeführt_Nach_1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetDurchgeführt();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void checkBox_Prüfung_Durchgeführt_Nach_2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetDurchgeführt();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void checkBox_Prüfung_Durchgeführt_Nach_4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetDurchgeführt();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void checkBox_Prüfung_Durchgeführt_Nach_5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetDurchgeführt();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Typing in the "Sonstige" box rebuilds the summary at once. Unlike the device text box
        /// handler, this one catches errors and shows them, so FillDataPrüfungsTexte is not
        /// interrupted when it sets this text.
        /// </summary>
        private void label_Prüfung_Durchgeführt_Nach_5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                GetDurchgeführt();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Joins the texts for boxes 1, 2, 4 and 5 with four-space gaps and trims the result. For
        /// box 5 it uses whatever the "Sonstige" text box holds. For example, if only box 5 is
        /// checked and the box holds "Z", the result is "Z".
        /// </summary>
        protected string GetDurchgeführt()
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                string strDurchgeführtNach = string.Empty;
                if (this.checkBox_Prüfung_Durchgeführt_Nach_1.Checked)
                {
                    strDurchgeführtNach += "    " + this.label_Prüfung_Durchgeführt_Nach_1.Text.ToString();
                }
                if (this.checkBox_Prüfung_Durchgeführt_Nach_2.Checked)
                {
                    strDurchgeführtNach += "    " + this.label_Prüfung_Durchgeführt_Nach_2.Text.ToString();
                }
                if (this.checkBox_Prüfung_Durchgeführt_Nach_4.Checked)
                {
                    strDurchgeführtNach += "    " + this.label_Prüfung_Durchgeführt_Nach_4.Text.ToString();
                }
                if (this.checkBox_Prüfung_Durchgeführt_Nach_5.Checked)
                {
                    strDurchgeführtNach += "    " + this.label_Prüfung_Durchgeführt_Nach_5.Text.ToString();
                }

                this.label_Prüfung_Durchgeführt_Nach.Text = strDurchgeführtNach.Trim();
                return strDurchgeführtNach.Trim();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Public entry point for loading data. It replaces myDS, refreshes all three summaries
        /// from the current checkbox states, then applies the DataSet. The first refresh matters
        /// because setting Checked to the value it already has raises no CheckedChanged, so
        /// controls that FillData leaves unchanged would keep stale summaries.
        /// </summary>
        public void SetData(DataSet ds)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                // The reference is stored, not copied, so later changes to the caller's DataSet
                // are seen by any later FillData run.
                myDS = ds;

                GetMessgeräte();
                GetGrund();
                GetDurchgeführt();

                // Errors from any fill step are logged and rethrown to SetData's caller. Steps
                // that ran before the failure keep their changes to the controls.
                FillData();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Runs the four fill steps in a fixed order: devices, standard texts, reasons, dates.
        /// Reasons come after the standard texts, and FillDataGruende only ever sets boxes to
        /// checked. So a reason set by the parameter table stays checked even when a text row marks
        /// it as not met.
        /// </summary>
        private void FillData()
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                // A null DataSet from SetData skips all filling, leaving the controls as they
                // were. The individual Fill methods assume myDS is not null.
                if (myDS != null)
                {
                    FillDataPrüfgeräte();
                    FillDataPrüfungsTexte();
                    FillDataGruende();
                    FillDataDatum();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Rebuilds the device free text from TT49_Export_Prüfgerät. If the table is missing, the
        /// text box is left untouched.
        /// </summary>
        private void FillDataPrüfgeräte()
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                if (myDS.Tables.Contains(MDTable.TT49_Export_Prüfgerät))
                {
                    string strHersteller = string.Empty;
                    string strGeratetyp = string.Empty;
                    string strSeriennummer = string.Empty;
                    string strFirmwareversion = string.Empty;
                    string strPruefgeraete = string.Empty;
                    // All four columns must exist in the table, or the indexer throws and SetData
                    // fails. A DBNull value becomes an empty field.
                    foreach (DataRow myDR in myDS.Tables[MDTable.TT49_Export_Prüfgerät].Rows)
                    {
                        strHersteller = myDR[MDColumn.TT49_Export_Prüfgerät_CC000_Hersteller].ToString();
                        strGeratetyp = myDR[MDColumn.TT49_Export_Prüfgerät_CC001_Gerätetyp].ToString();
                        strSeriennummer = myDR[MDColumn.TT49_Export_Prüfgerät_CC002_Seriennummer].ToString();
                        strFirmwareversion = myDR[MDColumn.TT49_Export_Prüfgerät_CC003_Firmwareversion].ToString();

                        // Each row becomes one line of the form manufacturer;type;serial;firmware.
                        // For example, rows (A,B,1,2) and (C,D,3,4) give "A;B;1;2", a newline,
                        // then "C;D;3;4".
                        strPruefgeraete += strHersteller + ";" + strGeratetyp + ";" + strSeriennummer + ";" + strFirmwareversion + Environment.NewLine;
                    }

                    // Trim removes the final newline. An empty table gives an empty text box. If
                    // the new text differs, the box raises TextChanged, and that refreshes the
                    // device summary.
                    this.label_Prüfung_Messgerät_5.Text = strPruefgeraete.Trim();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Reads the comma-separated reasons stored under parameter P0072_Pruefungsgrund in
        /// TT15_Prot_Parameter, and checks the reason boxes whose label text matches a reason.
        /// </summary>
        private void FillDataGruende()
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                if (myDS.Tables.Contains(MDTable.TT15_Prot_Parameter))
                {
                    string strPruefungGründe = string.Empty;
                    foreach (DataRow myDR in myDS.Tables[MDTable.TT15_Prot_Parameter].Rows)
                    {
                        // When several rows carry this parameter, the last one wins. Earlier
                        // values are overwritten, not merged.
                        if (myDR[MDColumn.TT15_Prot_Parameter_CC0000_Paramter].ToString() == MDParameter.P0072_Pruefungsgrund.ToString())
                        {
                            strPruefungGründe = myDR[MDColumn.TT15_Prot_Parameter_CC0001_Wert].ToString();
                        }
                    }

                    // An empty or whitespace-only value changes nothing. This method never clears
                    // a box.
                    if (!string.IsNullOrWhiteSpace(strPruefungGründe))
                    {
                        // The value is split only on commas, with no trimming. A token matches
                        // only if it equals a label text exactly, so " Änderung" with a leading
                        // space fails to match "Änderung".
                        string[] strGründe = strPruefungGründe.Split(new char[] { ',' });

                        List<CheckBox> checkboxliste = new List<CheckBox> { this.checkBox_Prüfung_Grund_1, this.checkBox_Prüfung_Grund_2, this.checkBox_Prüfung_Grund_3, this.checkBox_Prüfung_Grund_4, this.checkBox_Prüfung_Grund_5 };
                        List<Label> labelliste = new List<Label> { this.label_Prüfung_Grund_1, this.label_Prüfung_Grund_2, this.label_Prüfung_Grund_3, this.label_Prüfung_Grund_4, this.label_Prüfung_Grund_5 };

                        // Each token is compared against the labels still in the lists. Tokens
                        // that match nothing are ignored.
                        foreach (string strGrund in strGründe)
                        {
                            for (int i = 0; i < checkboxliste.Count && i < labelliste.Count; i++)
                            {
                                // A disabled checkbox is skipped even when its text matches, so
                                // disabling a reason stops it from being loaded.
                                if (strGrund == labelliste[i].Text && checkboxliste[i].Enabled)
                                {
                                    checkboxliste[i].Checked = true;
                                    // Removing the matched pair before break means a repeated
                                    // token, as in "Wiederholung,Wiederholung", cannot match the
                                    // same box a second time. Because the loop breaks at once,
                                    // removing items during the index loop does not skip an entry.
                                    labelliste.RemoveAt(i);
                                    checkboxliste.RemoveAt(i);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Applies the rows of TT44_Export_Prüfungsstexte. Each row's text is matched against the
        /// standard labels 1, 2 and 4, then the reason labels 1 to 5, and the first exact match
        /// receives the row's met flag.
        /// </summary>
        private void FillDataPrüfungsTexte()
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                if (myDS.Tables.Contains(MDTable.TT44_Export_Prüfungsstexte))
                {
                    bool blnErfuellt;
                    string strText;
                    foreach (DataRow myDR in myDS.Tables[MDTable.TT44_Export_Prüfungsstexte].Rows)
                    {
                        // bool.Parse accepts only "True" or "False", ignoring case and surrounding
                        // spaces. Any other value, including an empty one from DBNull, throws
                        // FormatException, and that ends the whole SetData call.
                        blnErfuellt = bool.Parse(myDR[MDColumn.TT44_Export_Prüfungsstexte_CC000_Erfüllt].ToString());
                        strText = myDR[MDColumn.TT44_Export_Prüfungsstexte_CC001_Text].ToString();

                        // A flag of false clears a box that an earlier row or the designer had
                        // checked. Each change raises CheckedChanged, which refreshes the matching
                        // summary.
                        if (this.label_Prüfung_Durchgeführt_Nach_1.Text == strText) this.checkBox_Prüfung_Durchgeführt_Nach_1.Checked = blnErfuellt;
                        else if (this.label_Prüfung_Durchgeführt_Nach_2.Text == strText) this.checkBox_Prüfung_Durchgeführt_Nach_2.Checked = blnErfuellt;
                        else if (this.label_Prüfung_Durchgeführt_Nach_4.Text == strText) this.checkBox_Prüfung_Durchgeführt_Nach_4.Checked = blnErfuellt;
                        else if (this.label_Prüfung_Grund_1.Text == strText) this.checkBox_Prüfung_Grund_1.Checked = blnErfuellt;
                        else if (this.label_Prüfung_Grund_2.Text == strText) this.checkBox_Prüfung_Grund_2.Checked = blnErfuellt;
                        else if (this.label_Prüfung_Grund_3.Text == strText) this.checkBox_Prüfung_Grund_3.Checked = blnErfuellt;
                        else if (this.label_Prüfung_Grund_4.Text == strText) this.checkBox_Prüfung_Grund_4.Checked = blnErfuellt;
                        else if (this.label_Prüfung_Grund_5.Text == strText) this.checkBox_Prüfung_Grund_5.Checked = blnErfuellt;
                        else
                        {
                            // A text that matches no label becomes the "Sonstige" entry. It
                            // selects box 5 and clears boxes 1, 2 and 4, ignoring the row's flag.
                            // With several unmatched rows, the last one's text remains, and a
                            // later matched row can check a standard box again.
                            this.label_Prüfung_Durchgeführt_Nach_5.Text = strText;
                            this.checkBox_Prüfung_Durchgeführt_Nach_5.Checked = true;
                            this.checkBox_Prüfung_Durchgeführt_Nach_1.Checked = false;
                            this.checkBox_Prüfung_Durchgeführt_Nach_2.Checked = false;
                            this.checkBox_Prüfung_Durchgeführt_Nach_4.Checked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Sets the pickers from parameters P0010_Prüfung_Beginn and P0011_Prüfung_Ende in
        /// TT15_Prot_Parameter. Both tests run on every row, and the last parseable value for each
        /// parameter wins.
        /// </summary>
        private void FillDataDatum()
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                if (myDS.Tables.Contains(MDTable.TT15_Prot_Parameter))
                {
                    foreach (DataRow myDR in myDS.Tables[MDTable.TT15_Prot_Parameter].Rows)
                    {
                        if (myDR[MDColumn.TT15_Prot_Parameter_CC0000_Paramter].ToString() == MDParameter.P0010_Prüfung_Beginn)
                        {
                            DateTime myDate = new DateTime();
                            // TryParse uses the thread's current culture, so the same stored text
                            // can parse differently on machines with other culture settings. A
                            // value that does not parse leaves the picker unchanged.
                            if (DateTime.TryParse(myDR[MDColumn.TT15_Prot_Parameter_CC0001_Wert].ToString(), out myDate))
                            {
                                // DateTimePicker.Value throws ArgumentOutOfRangeException for
                                // dates outside its MinDate and MaxDate. That exception is logged
                                // and rethrown up to SetData.
                                this.dateTimePicker_Prüfung_Beginn.Value = myDate;
                            }
                        }
                        if (myDR[MDColumn.TT15_Prot_Parameter_CC0000_Paramter].ToString() == MDParameter.P0011_Prüfung_Ende)
                        {
                            DateTime myDate = new DateTime();
                            if (DateTime.TryParse(myDR[MDColumn.TT15_Prot_Parameter_CC0001_Wert].ToString(), out myDate))
                            {
                                this.dateTimePicker_Prüfung_Ende.Value = myDate;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Each clickable label and group box handler passes the clicked control to the base
        /// class's LocalizeControl, along with the base's myLocalizeFile, and then recomputes its
        /// group's summary. The cast requires the sender to be a Control; every wiring in the
        /// designer and constructor uses labels or group boxes.
        /// </summary>
        private void label_Prüfung_Durchgeführt_Nach_1_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);

                GetDurchgeführt();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void label_Prüfung_Durchgeführt_Nach_2_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);

                GetDurchgeführt();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void label_Prüfung_Durchgeführt_Nach_4_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);

                GetDurchgeführt();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Also runs for clicks on the "Grund der Prüfung" group box. In that case LocalizeControl
        /// receives the group box instead of the label.
        /// </summary>
        private void label_Prüfung_Grund_1_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);

                GetGrund();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void label_Prüfung_Grund_2_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);

                GetGrund();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void label_Prüfung_Grund_3_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);

                GetGrund();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void label_Prüfung_Grund_4_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);

                GetGrund();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void label_Prüfung_Grund_5_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);

                GetGrund();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Also runs for clicks on both the device and the further-data group boxes. For the
        /// further-data box, this recomputes the device summary even though that box has no device
        /// controls.
        /// </summary>
        private void label_Prüfung_Messgerät_1_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);

                GetMessgeräte();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void label_Prüfung_Messgerät_2_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);

                GetMessgeräte();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void label_Prüfung_Messgerät_3_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);

                GetMessgeräte();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// The start and end date labels have no summary to rebuild, so their handlers only pass
        /// the label to LocalizeControl.
        /// </summary>
        private void label_Prüfung_Beginn_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void label_Prüfung_Ende_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                base.LocalizeControl(myLocalizeFile, (Control)sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Shared by every clickable label and group box. It resets the cursor through the base
        /// class's SetMouseCursor when the pointer leaves.
        /// </summary>
        private void label_Besichtigung_1_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                SetMouseCursor(Cursors.Arrow);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Runs on every mouse move over a clickable control, so with debug logging enabled it
        /// writes one log entry per move. The hand cursor marks the control as clickable.
        /// </summary>
        private void label_Besichtigung_1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                SetMouseCursor(Cursors.Hand);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

    }
}
