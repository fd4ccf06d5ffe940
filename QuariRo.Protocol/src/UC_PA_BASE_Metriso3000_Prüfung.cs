using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using log4net;

using CYTETIA.Core;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Localization;
using QuariRo.Utilities.Statics;


namespace QuariRo.Protocol {
	public partial class UC_PA_BASE_Metriso3000_Prüfung : UC_PA_BASE {
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Metriso3000_Prüfung));

		private System.Data.DataSet myDS                      = null;

		public UC_PA_BASE_Metriso3000_Prüfung() {
			log.Debug(null);
			InitializeComponent();
			this.Dock      = DockStyle.Fill;

			Initialize();

			//Neuer Event-handler für die neuen Felder
			groupBox_Prüfung_Durchgeführt_Nach.Click += new EventHandler(label_Prüfung_Durchgeführt_Nach_1_Click);
			groupBox_Prüfung_Durchgeführt_Nach.MouseLeave += new EventHandler(label_Besichtigung_1_MouseLeave);
			groupBox_Prüfung_Durchgeführt_Nach.MouseMove += new MouseEventHandler(label_Besichtigung_1_MouseMove);
			groupBox_Prüfung_Grund.Click += new EventHandler(label_Prüfung_Grund_1_Click);
			groupBox_Prüfung_Grund.MouseLeave += new EventHandler(label_Besichtigung_1_MouseLeave);
			groupBox_Prüfung_Grund.MouseMove += new MouseEventHandler(label_Besichtigung_1_MouseMove);
			groupBox_Prüfung_Messgeräte.Click += new EventHandler(label_Prüfung_Messgerät_1_Click);
			groupBox_Prüfung_Messgeräte.MouseLeave += new EventHandler(label_Besichtigung_1_MouseLeave);
			groupBox_Prüfung_Messgeräte.MouseMove += new MouseEventHandler(label_Besichtigung_1_MouseMove);
			groupBox_Prüfung_Weitere_Daten.Click += new EventHandler(label_Prüfung_Messgerät_1_Click);
			groupBox_Prüfung_Weitere_Daten.MouseLeave += new EventHandler(label_Besichtigung_1_MouseLeave);
			groupBox_Prüfung_Weitere_Daten.MouseMove += new MouseEventHandler(label_Besichtigung_1_MouseMove);
		}


		void Initialize() {
			log.Debug(null);
			// This gives an empty data set until SetData replaces it. SetData may also replace it
			// with null.
			myDS = new DataSet();
		}

		/// <summary>
		/// Hier wird erkannt, welche Sprache ausgewählt wurde und danach.
		/// wird wird diese an das Char_Format übergeben und angepasst.
		/// Hier kann man noch weitere Sprachen hinzufügen.
		/// </summary>
		/// <param name="langID">Sprach ID die der Sprach Format anpassen kann</param>
		private void InitializeDateTimePickerFormat(LanguageID langID) {
			//Hier wird die gewählte Sprache erkannt und  ausgegeben nach den Format Bestimmungen
			log.Debug(null);
			// Both branches set the same pattern, so every language gets a day-first 24-hour
			// format, for example "31.12.2020 14:05:00".
			switch (langID) {
				case LanguageID.German:
					dateTimePicker_Prüfung_Beginn.CustomFormat   = "dd.MM.yyyy HH:mm:ss";
					dateTimePicker_Prüfung_Ende.CustomFormat     = "dd.MM.yyyy HH:mm:ss";
					break;
				default:
					dateTimePicker_Prüfung_Beginn.CustomFormat   = "dd.MM.yyyy HH:mm:ss";
					dateTimePicker_Prüfung_Ende.CustomFormat     = "dd.MM.yyyy HH:mm:ss";
					break;
			}
		}

		// Prüfung 3 Verwendete Messgeräte
		private void checkBox_Prüfung_Messgerät_3_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetMessgeräte();
		}

		private void checkBox_Prüfung_Messgerät_2_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetMessgeräte();
		}

		private void checkBox_Prüfung_Messgerät_1_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetMessgeräte();
		}

		private void checkBox_Prüfung_Messgerät_5_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetMessgeräte();
		}

		private void label_Prüfung_Messgerät_5_TextChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetMessgeräte();
		}

		/// <summary>
		/// Each ticked entry is prefixed with four spaces, and the outer spaces are trimmed
		/// afterwards. With boxes 1 and 3 ticked the result is "Secustar FM    Minitest". Box 4 is
		/// not included. The same text is written to the hidden summary label and returned.
		/// </summary>
		protected string GetMessgeräte() {
			log.Debug(null);
			string myMessgeräte = string.Empty;
			if (checkBox_Prüfung_Messgerät_1.Checked) myMessgeräte += "    " + label_Prüfung_Messgerät_1.Text.ToString();
			if (checkBox_Prüfung_Messgerät_2.Checked) myMessgeräte += "    " + label_Prüfung_Messgerät_2.Text.ToString();
			if (checkBox_Prüfung_Messgerät_3.Checked) myMessgeräte += "    " + label_Prüfung_Messgerät_3.Text.ToString();
			if(checkBox_Prüfung_Messgerät_5.Checked) myMessgeräte += "    " + label_Prüfung_Messgerät_5.Text.ToString();
			label_Prüfung_Messgerät.Text = myMessgeräte.Trim();
			return myMessgeräte.Trim();
		}

		// Prüfung 2 Grund der Prüfung
		private void checkBox_Prüfung_Grund_1_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetGrund();
		}

		private void checkBox_Prüfung_Grund_2_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetGrund();
		}

		private void checkBox_Prüfung_Grund_3_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetGrund();
		}

		private void checkBox_Prüfung_Grund_4_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetGrund();
		}

		private void checkBox_Prüfung_Grund_5_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetGrund();
		}
		/// <summary>
		/// The same four-space joining is used for the five reason boxes. With nothing ticked, the
		/// label and the return value are empty.
		/// </summary>
		protected string GetGrund() {
			log.Debug(null);
			string myGrund = string.Empty;
			if (checkBox_Prüfung_Grund_1.Checked) myGrund += "    " + label_Prüfung_Grund_1.Text.ToString();
			if (checkBox_Prüfung_Grund_2.Checked) myGrund += "    " + label_Prüfung_Grund_2.Text.ToString();
			if (checkBox_Prüfung_Grund_3.Checked) myGrund += "    " + label_Prüfung_Grund_3.Text.ToString();
			if (checkBox_Prüfung_Grund_4.Checked) myGrund += "    " + label_Prüfung_Grund_4.Text.ToString();
			if (checkBox_Prüfung_Grund_5.Checked) myGrund += "    " + label_Prüfung_Grund_5.Text.ToString();
			label_Prüfung_Grund.Text = myGrund.Trim();
			return myGrund.Trim();
		}

		//Prüfung Durchgeführt nach

		private void checkBox_Prüfung_Durchgeführt_Nach_1_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetDurchgeführt();
		}

		private void checkBox_Prüfung_Durchgeführt_Nach_2_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetDurchgeführt();
		}

		private void checkBox_Prüfung_Durchgeführt_Nach_4_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetDurchgeführt();
		}

		private void checkBox_Prüfung_Durchgeführt_Nach_3_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetDurchgeführt();
		}

		private void checkBox_Prüfung_Durchgeführt_Nach_5_CheckedChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetDurchgeführt();
		}

		private void label_Prüfung_Durchgeführt_Nach_5_TextChanged(object sender, EventArgs e) {
			log.Debug(null);
			GetDurchgeführt();
		}

		/// <summary>
		/// Box 5 contributes the free text typed into its field, so edits there change this summary
		/// as well.
		/// </summary>
		protected string GetDurchgeführt() {
			log.Debug(null);
			string myDurchgeführt = string.Empty;
			if (checkBox_Prüfung_Durchgeführt_Nach_1.Checked) myDurchgeführt += "    " + label_Prüfung_Durchgeführt_Nach_1.Text.ToString();
			if (checkBox_Prüfung_Durchgeführt_Nach_2.Checked) myDurchgeführt += "    " + label_Prüfung_Durchgeführt_Nach_2.Text.ToString();
			if (checkBox_Prüfung_Durchgeführt_Nach_3.Checked) myDurchgeführt += "    " + label_Prüfung_Durchgeführt_Nach_3.Text.ToString();
			if (checkBox_Prüfung_Durchgeführt_Nach_4.Checked) myDurchgeführt += "    " + label_Prüfung_Durchgeführt_Nach_4.Text.ToString();
			if (checkBox_Prüfung_Durchgeführt_Nach_5.Checked) myDurchgeführt += "    " + label_Prüfung_Durchgeführt_Nach_5.Text.ToString();
			label_Prüfung_Durchgeführt_Nach.Text = myDurchgeführt.Trim();
			return myDurchgeführt.Trim();
		}

		#region Datenimport

		/// <summary>
		/// Hier wird der Inhalt DataSet in die Variable myDS gesetzt und danach die Methode
		/// FillData aufgerufen.
		/// </summary>
		/// <param name="ds">DataSet passed in with data.</param>
		public void SetData(DataSet ds) {
			log.Debug(null);
			// A null data set is accepted and leaves every field untouched. The three summaries
			// are built before the fill, and afterwards each changed box or text refreshes its own
			// summary through the event handlers.
			myDS = ds;
			GetMessgeräte();
			GetGrund();
			GetDurchgeführt();
			FillData();
		}


		/// <summary>
		/// The order matters. Instruments come first, the standard texts then set boxes by label
		/// text, and the reason parameter runs after those, so it can only tick reason boxes, never
		/// untick them.
		/// </summary>
		private void FillData() {
			log.Debug(null);
			if (myDS != null) {
				FillDataPrüfgeräte();
				FillDataPrüfungsTexte();
				FillDataGruende();
				FillDataDatum();
			}
		}

		private void FillDataPrüfgeräte() {
			log.Debug(null);
			if (myDS.Tables.Contains(MDTable.TT49_Export_Prüfgerät)) {
				string strPrüfgerät = string.Empty;
				foreach (DataRow row in myDS.Tables[MDTable.TT49_Export_Prüfgerät].Rows) {
					string hersteller = row[MDColumn.TT49_Export_Prüfgerät_CC000_Hersteller].ToString();
					string typ = row[MDColumn.TT49_Export_Prüfgerät_CC001_Gerätetyp].ToString();
					string serialNr = row[MDColumn.TT49_Export_Prüfgerät_CC002_Seriennummer].ToString();
					string version = row[MDColumn.TT49_Export_Prüfgerät_CC003_Firmwareversion].ToString();
					// Two rows give "A;B;1;2\r\nC;D;3;4\r\n" before Trim. DBNull cells turn into
					// empty text between the semicolons.
					strPrüfgerät += hersteller + ";" + typ + ";" + serialNr + ";" + version + Environment.NewLine;
				}
				// Each row becomes "manufacturer;type;serial;firmware", one row per line, with the
				// trailing line break trimmed. Setting this text fires the TextChanged handler,
				// which rebuilds the instrument summary.
				label_Prüfung_Messgerät_5.Text = strPrüfgerät.Trim();
			}
		}

		private void FillDataGruende() {
			log.Debug(null);
			if (myDS.Tables.Contains(MDTable.TT15_Prot_Parameter)) {
				string prüfgrund = string.Empty;
				foreach (DataRow row in myDS.Tables[MDTable.TT15_Prot_Parameter].Rows) {
					if (row[MDColumn.TT15_Prot_Parameter_CC0000_Paramter].ToString() == MDParameter.P0072_Pruefungsgrund.ToString()) {
						prüfgrund = row[MDColumn.TT15_Prot_Parameter_CC0001_Wert].ToString();
					}
				}

				// A missing, empty or whitespace-only reason parameter leaves every reason box as
				// it was. Only the last matching parameter row counts, because later rows
				// overwrite earlier ones.
				if (!string.IsNullOrWhiteSpace(prüfgrund)) {
					// The stored reason is a comma-separated list of label texts. The comparison
					// is exact, so text around a comma, or a label text that itself contains a
					// comma, never matches a box.
					string[] data = prüfgrund.Split(',');
					//prüfgrund wird in ein Array gespeichert

					var fillCheckbox = new List<CheckBox>{
					checkBox_Prüfung_Grund_1,
					checkBox_Prüfung_Grund_2,
					checkBox_Prüfung_Grund_3,
					checkBox_Prüfung_Grund_4,
					checkBox_Prüfung_Grund_5,
                };
					var fillLabel_Prüfung_Grund = new List<Label>{
					label_Prüfung_Grund_1,
					label_Prüfung_Grund_2,
					label_Prüfung_Grund_3,
					label_Prüfung_Grund_4,
					label_Prüfung_Grund_5,
                };
					// Each stored value ticks at most one reason box: a matched box and its label
					// are removed from both lists, so a repeated value such as
					// "Wiederholung,Wiederholung" finds no second target. Disabled boxes are never
					// ticked.
					foreach (string itemVal in data) {
						for (int i = 0; i < fillCheckbox.Count && i < fillLabel_Prüfung_Grund.Count; i++) {
							if (itemVal == (fillLabel_Prüfung_Grund[i].Text) && fillCheckbox[i].Enabled) {
								fillCheckbox[i].Checked = true;
								// Both lists lose the same index together, so label i still
								// belongs to checkbox i. The break is needed because the lists
								// have just shrunk and the loop index would otherwise point past
								// the removed pair.
								fillLabel_Prüfung_Grund.RemoveAt(i);
								fillCheckbox.RemoveAt(i);
								break;
							}
						}
					}
				}
			}
		}


		private void FillDataPrüfungsTexte() {
			log.Debug(null);
			if (myDS.Tables.Contains(MDTable.TT44_Export_Prüfungsstexte)) {
				foreach (DataRow row in myDS.Tables[MDTable.TT44_Export_Prüfungsstexte].Rows) {
					//Der aktuelle Wert der Checkbox in der Datenbank wird hier abgefragt.
					bool istGewaehlt = bool.Parse(row[MDColumn.TT44_Export_Prüfungsstexte_CC000_Erfüllt].ToString());
					// Der aktuelle Text aus der Datenbank wird gespeichert
					var text = row[MDColumn.TT44_Export_Prüfungsstexte_CC001_Text].ToString();

					// Prüfe, welcher Text überinstimmt
					if (label_Prüfung_Durchgeführt_Nach_1.Text == text) {
						checkBox_Prüfung_Durchgeführt_Nach_1.Checked = istGewaehlt;
					} else if (label_Prüfung_Durchgeführt_Nach_2.Text == text) {
						checkBox_Prüfung_Durchgeführt_Nach_2.Checked = istGewaehlt;
					} else if (label_Prüfung_Durchgeführt_Nach_3.Text == text) {
						checkBox_Prüfung_Durchgeführt_Nach_3.Checked = istGewaehlt;
					} else if (label_Prüfung_Durchgeführt_Nach_4.Text == text) {
						checkBox_Prüfung_Durchgeführt_Nach_4.Checked = istGewaehlt;

						//Hier werden die Werte für den Grund der Prüfung abgefragt
					} else if (label_Prüfung_Grund_1.Text == text) {
						checkBox_Prüfung_Grund_1.Checked = istGewaehlt;
					} else if (label_Prüfung_Grund_2.Text == text) {
						checkBox_Prüfung_Grund_2.Checked = istGewaehlt;
					} else if (label_Prüfung_Grund_3.Text == text) {
						checkBox_Prüfung_Grund_3.Checked = istGewaehlt;
					} else if (label_Prüfung_Grund_4.Text == text) {
						checkBox_Prüfung_Grund_4.Checked = istGewaehlt;
					} else {
						// Checkbox umlegen, um zu zeigen, wenn Text nicht gefunden wurde
						label_Prüfung_Durchgeführt_Nach_5.Text = text;
						checkBox_Prüfung_Durchgeführt_Nach_5.Checked = true;
						checkBox_Prüfung_Durchgeführt_Nach_1.Checked = false;
						checkBox_Prüfung_Durchgeführt_Nach_2.Checked = false;
						checkBox_Prüfung_Durchgeführt_Nach_4.Checked = false;
					}
				}
			}
		}

		private void FillDataDatum() {
			log.Debug(null);
			// Hier wird das Datum für Beginn Prüfung und Ende Prüfung mit den Werten
			// aus der Datenbank gefüllt, sofern sie sich als Datum lesen lassen.
			if (myDS.Tables.Contains(MDTable.TT15_Prot_Parameter)) {
				foreach (DataRow row in myDS.Tables[MDTable.TT15_Prot_Parameter].Rows) {
					// This comparison uses the parameter itself, not its ToString() as in
					// FillDataGruende. Values that fail to parse as dates under the current
					// culture leave the picker unchanged.
					if (row[MDColumn.TT15_Prot_Parameter_CC0000_Paramter].ToString() == MDParameter.P0010_Prüfung_Beginn) {
						
						DateTime result;
						if(DateTime.TryParse(row[MDColumn.TT15_Prot_Parameter_CC0001_Wert].ToString(), out result)){
							dateTimePicker_Prüfung_Beginn.Value = result;
						}
					}
					if (row[MDColumn.TT15_Prot_Parameter_CC0000_Paramter].ToString() == MDParameter.P0011_Prüfung_Ende) {

						DateTime result;
						if (DateTime.TryParse(row[MDColumn.TT15_Prot_Parameter_CC0001_Wert].ToString(), out result)) {
							dateTimePicker_Prüfung_Ende.Value = result;
						}
					}
				}
			}
		}

		#endregion
	
	#region Event-handler

		//Prüfung 3 Durchgeführt nach
		/// <summary>
		/// Hier wird überprüft, ob die Text Label IEC62353 berührt wird.
		/// Außerdem werden die Informationen an die Methode LocalizeControl übergeben.
		/// Die Methode GetDurchgeführt() wird danach aufgerufen.
		/// </summary>
		private void label_Prüfung_Durchgeführt_Nach_1_Click(object sender, EventArgs e) {
			log.Debug(null);
			// The sender must be a Control. This holds for every wiring shown, including the group
			// boxes added in the constructor.
			LocalizeControl(myLocalizeFile, (Control)sender);
			GetDurchgeführt();
		}

		/// <summary>
		/// Hier wird überprüft, ob das Text Label DIN VDE 0701-0702 berührt wird.
		/// Außerdem werden die Informationen an die Methode LocalizeControl übergeben.
		/// Als dieses vollzogen wurde, wird die Methode GetDurchgeführt() aufgerufen.
		/// </summary>
		private void label_Prüfung_Durchgeführt_Nach_2_Click(object sender, EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
			GetDurchgeführt();
		}

		/// <summary>
		/// Hier wird überprüft, ob die Texte für die DGUV Vorschrift 3 berührt werden.
		/// Außerdem werden die Informationen an die Methode LocalizeControl übergeben.
		/// Als dieses vollzogen wurde, wird die Methode GetDurchgeführt() aufgerufen.
		/// </summary>
		private void label_Prüfung_Durchgeführt_Nach_4_Click(object sender, EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
			GetDurchgeführt();
		}

		/// <summary>
		/// Hier wird überprüft, ob die Text Label DGUV Vorschrift 3a berührt wird.
		/// Außerdem werden die Informationen an die Methode LocalizeControl übergeben.
		/// Als dieses vollzogen wurde, wird die Methode GetDurchgeführt() aufgerufen.
		/// </summary>
		private void label_Prüfung_Durchgeführt_Nach_3_Click(object sender, EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
			GetDurchgeführt();

		}

		//Prüfung 4 Grund der Prüfung
		/// <summary>
		/// Hier wird überprüft, ob das Text Label Vor-/Vergleichsprüfung berührt wurde.
		/// Außerdem werden die Informationen an die Methode LocalizeControl übergeben.
		/// Als dieses vollzogen wurde, wird die Methode GetGrund() aufgerufen.
		/// </summary>
		private void label_Prüfung_Grund_1_Click(object sender, EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
			GetGrund();
		}

		/// <summary>
		/// Hier wird überprüft, ob das Text Label Wiederholung berührt wurde.
		/// Außerdem werden die Informationen an die Methode LocalizeControl übergeben.
		/// Als dieses vollzogen wurde, wird die Methode GetGrund() aufgerufen.
		/// </summary>
		private void label_Prüfung_Grund_2_Click(object sender, EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
			GetGrund();
		}

		/// <summary>
		/// Hier wird überprüft, ob das Text Label Änderung berührt wurde.
		/// Außerdem werden die Informationen an die Methode LocalizeControl übergeben.
		/// Als dieses vollzogen wurde, wird die Methode GetGrund() aufgerufen.
		/// </summary>
		private void label_Prüfung_Grund_3_Click(object sender, EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
			GetGrund();
		}
		private void label_Prüfung_Grund_4_Click(object sender, EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
			GetGrund();
		}

		/// <summary>
		/// Hier wird überprüft, ob das Text Label Wiederholung / E-Check berührt wurde.
		/// Außerdem werden die Informationen an die Methode LocalizeControl übergeben.
		/// Als diese vollzogen wurde, wird die Methode GetGrund() aufgerufen.
		/// </summary>
		private void label_Prüfung_Grund_5_Click(object sender, EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
			GetGrund();
		}

		//Prüfung 3 Verwendete Messgeräte

		/// <summary>
		/// Hier wird überprüft, ob das Text Label Secustar FM berührt wurde.
		/// Außerdem werden die Informationen an die Methode LocalizeControl übergeben.
		/// Als diese vollzogen wurde, wird die Methode GetMessgeräte() aufgerufen.
		/// </summary>
		private void label_Prüfung_Messgerät_1_Click(object sender, EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
			GetMessgeräte();
		}

		/// <summary>
		/// Hier wird überprüft, ob das Text Label Secutest berührt wurde.
		/// Außerdem werden die Informationen an die Methode LocalizeControl übergeben.
		/// Als diese vollzogen wurde, wird die Methode GetMessgeräte() aufgerufen.
		/// </summary>
		private void label_Prüfung_Messgerät_2_Click(object sender, EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
			GetMessgeräte();
		}

		/// <summary>
		/// Hier wird überprüft, ob das Text Label Minitest berührt wurde.
		/// Außerdem werden die Informationen an die Methode LocalizeControl übergeben.
		/// Als diese vollzogen wurde, wird die Methode GetMessgeräte() aufgerufen.
		/// </summary>
		private void label_Prüfung_Messgerät_3_Click(object sender, EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
			GetMessgeräte();
		}

		//Weitere Daten
		private void label_Prüfung_Beginn_Click(object sender, System.EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
		}

		private void label_Prüfung_Ende_Click(object sender, System.EventArgs e) {
			log.Debug(null);
			LocalizeControl(myLocalizeFile, (Control)sender);
		}

		#endregion


		#region MouseEvent-handler

		private void label_Besichtigung_1_MouseLeave(object sender, System.EventArgs e) {
			log.Debug(null);
			//Arrow = normal.
			SetMouseCursor(Cursors.Arrow);
		}

		private void label_Besichtigung_1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			log.Debug(null);
			//Hand = Auswahlfinger.
			SetMouseCursor(Cursors.Hand);
		}

		#endregion


	}
}
