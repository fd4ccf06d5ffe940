/*
 * Lets a user keep a list of remarks, each with a heading, a text and a picture path, stored as
 * rows of one table in a DataSet that the caller hands over through SetData. The list box mirrors
 * the table row for row, so list index i always means table row i. "Neu" and "Löschen" change
 * both, and "Übernehmen" writes the text boxes back into the selected row. After each add, delete
 * or load, the hide-remarks report parameter is set from the list count. Pictures wider than 700
 * pixels are saved as scaled copies, and the table can be saved to or loaded from an XML file.
 * SetData has to supply the table before the buttons are used, since every handler looks the table
 * up by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using log4net;

using QuariRo.Utilities.Statics;
using Statics = QuariRo.Utilities.Statics;

namespace QuariRo.Protocol
{
	public class UC_PA_BASE_Bemerkungen : UC_PA_BASE
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Bemerkungen));

		/// <summary>
		/// Holds the caller's DataSet by reference once SetData has run, so every row edit here
		/// shows up directly in the caller's data.
		/// </summary>
		private DataSet myDS;
		/// <summary>
		/// Also the caller's list by reference; ChangeProtokollParamter writes the Value of its
		/// matching items in place.
		/// </summary>
		private List<ProtokollParameter> myProtocolParameterList;

		private IContainer components;

		private TableLayoutPanel tableLayoutPanel_Bemerkungen_Main;
		private GroupBox groupBox_Bemerkungen;
		private SplitContainer splitContainer_Bemerkungen;
		private TableLayoutPanel tableLayoutPanel_Bemerkungen_Liste;
		private ListBox listBox_Bemerkungen_Liste;
		private Label label_Bemerkungen_Liste;
		private Button button_Bemerkung_Neu;
		private Button button_Bemerkung_Übernehmen;
		private Button button_Bemerkung_Löschen;
		private TableLayoutPanel tableLayoutPanel_Bemerkungen_Details;
		private Label label_Bemerkungen_Überschrift;
		private Label label_Bemerkungen_Text;
		private TextBox textBox_Bemerkungen_Text;
		private TextBox textBox_Bemerkungen_Überschrift;
		private Label label_Bemerkungen_Bild;
		private TableLayoutPanel tableLayoutPanel_Bemerkungen_Bild;
		private Button button_Bemerkungen_Durchsuchen;
		private TextBox textBox_Bemerkungen_Bild;
		private OpenFileDialog openFileDialog;
		private TableLayoutPanel tableLayoutPanel_Laden_Speichern;
		private LinkLabel linkLabel_Bemerkungstexte_Laden;
		private LinkLabel linkLabel_Bemerkungstexte_Speichern;
		private SaveFileDialog saveFileDialog;


		public UC_PA_BASE_Bemerkungen()
		{
			log.Debug(null);

			InitializeComponent();

			// Filling the parent replaces the fixed size the designer set just before.
			this.Dock = DockStyle.Fill;

			// Starts with an empty DataSet and list so the fields are not null; the remarks table
			// itself only exists once SetData supplies one.
			Initialize();

			// Fix MouseHover
			groupBox_Bemerkungen.Click += new EventHandler(label_Bemerkungen_Überschrift_Click);
			// The group box reuses the label handlers, so it shows the hand cursor while the mouse
			// moves over it and the arrow once it leaves.
			groupBox_Bemerkungen.MouseLeave += new EventHandler(label_Bemerkungen_Liste_MouseLeave);
			groupBox_Bemerkungen.MouseMove += new MouseEventHandler(label_Bemerkungen_Liste_MouseMove);
		}


		private void Initialize()
		{
			log.Debug(null);

			myDS = new DataSet();
			myProtocolParameterList = new List<ProtokollParameter>();
		}

		public void SetData(DataSet ds, List<ProtokollParameter> protokollParamterList)
		{
			log.Debug(null);

			// A null ds would throw at the Contains check below, because the check reads Tables
			// from it.
			myDS = ds;
			myProtocolParameterList = protokollParamterList;

			// Without the remarks table the list is left untouched, and the buttons that index
			// into the table would fail.
			if (myDS.Tables.Contains(MDTable.TT32_Export_Bemerkungstexte))
			{
				ShowTexte();
			}
		}

		private void ShowTexte()
		{
			log.Debug(null);

			// Rebuilds the list from the table and selects the first entry, which fills the text
			// boxes through SelectedIndexChanged. Delete and browse stay as they were when the
			// table is empty.
			listBox_Bemerkungen_Liste.Items.Clear();

			button_Bemerkung_Neu.Enabled = true;
			button_Bemerkung_Übernehmen.Enabled = false;
			button_Bemerkung_Löschen.Enabled = false;

			// Rows are added in table order, which sets up the index match that the other handlers
			// rely on.
			foreach (DataRow dr in myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows)
			{
				// A DBNull heading turns into an empty string here, so such a row shows as a blank
				// list entry.
				listBox_Bemerkungen_Liste.Items.Add(dr[MDColumn.TT32_Export_Bemerkungstexte_CC001_Überschrift].ToString());
			}

			if (listBox_Bemerkungen_Liste.Items.Count > 0)
			{
				// Setting the index raises SelectedIndexChanged, which loads row 0 into the text
				// boxes.
				listBox_Bemerkungen_Liste.SelectedIndex = 0;

				button_Bemerkung_Löschen.Enabled = true;
				button_Bemerkungen_Durchsuchen.Enabled = true;
			}
		}

		private void listBox_Bemerkungen_SelectedIndexChanged(object sender, EventArgs e)
		{
			log.Debug(null);

			int index = listBox_Bemerkungen_Liste.SelectedIndex;

			// SelectedIndex is -1 when nothing is selected. The extra row-count test keeps a list
			// that is longer than the table from indexing past its end.
			if (0 <= index && index < listBox_Bemerkungen_Liste.Items.Count && index < myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows.Count)
			{
				textBox_Bemerkungen_Text.Text = myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows[index][MDColumn.TT32_Export_Bemerkungstexte_CC002_Beschreibung].ToString();
				textBox_Bemerkungen_Überschrift.Text = myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows[index][MDColumn.TT32_Export_Bemerkungstexte_CC001_Überschrift].ToString();
				textBox_Bemerkungen_Bild.Text = myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows[index][MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild].ToString().Replace("file://", string.Empty);
			}

			// Loading a row into the text boxes fires their TextChanged handlers, which enable
			// "Übernehmen"; it is switched off here afterwards so a plain selection doesn't count
			// as an edit.
			button_Bemerkung_Übernehmen.Enabled = false;
			button_Bemerkung_Löschen.Enabled = true;
		}

		private void button_Bemerkung_Neu_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			// New
			DataRow newRow = myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].NewRow();
			// New remarks start with "- - -" as placeholder heading and text so the list entry is
			// visible and matches the row.
			newRow[MDColumn.TT32_Export_Bemerkungstexte_CC002_Beschreibung] = "- - -";
			newRow[MDColumn.TT32_Export_Bemerkungstexte_CC001_Überschrift] = "- - -";
			newRow[MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild] = string.Empty;
			// Rows.Add appends, so the new row lands at the same index as the list item appended
			// below.
			myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows.Add(newRow);

			// GUI
			listBox_Bemerkungen_Liste.Items.Add("- - -");
			// Selecting the new entry loads its placeholders into the text boxes for editing.
			listBox_Bemerkungen_Liste.SelectedIndex = listBox_Bemerkungen_Liste.Items.Count - 1;

			button_Bemerkung_Übernehmen.Enabled = false;
			button_Bemerkung_Löschen.Enabled = true;
			button_Bemerkungen_Durchsuchen.Enabled = true;

			// The list now has at least one entry, so the parameter becomes "False".
			ChangeProtokollParamter();
		}

		/// <summary>
		/// Besides the button, both Enter key handlers call this with a null EventArgs, so the
		/// arguments must stay unused.
		/// </summary>
		private void button_Bemerkung_Übernehmen_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			int index = listBox_Bemerkungen_Liste.SelectedIndex;

			// List index and table row index are assumed to match one to one, so every add and
			// delete must touch both in the same order. A heading that is empty after trimming is
			// not taken over at all, not even text or picture.
			if (0 <= index && index < listBox_Bemerkungen_Liste.Items.Count && index < myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows.Count && textBox_Bemerkungen_Überschrift.Text.Trim() != string.Empty)
			{
				// Übernehmen
				myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows[index][MDColumn.TT32_Export_Bemerkungstexte_CC002_Beschreibung] = textBox_Bemerkungen_Text.Text.Trim();
				myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows[index][MDColumn.TT32_Export_Bemerkungstexte_CC001_Überschrift] = textBox_Bemerkungen_Überschrift.Text.Trim();

				// The box is read-only and only filled by row selection or by the browse dialog,
				// so it holds either the stored path or a newly chosen file.
				string pathSource = textBox_Bemerkungen_Bild.Text.Trim();

				// If the path is empty or the file no longer exists, the picture column keeps its
				// old value while heading and text are still written.
				if (!string.IsNullOrWhiteSpace(pathSource) && File.Exists(pathSource))
				{
					// The source file stays open until the Dispose call after the branch, when the
					// copy or the path has been stored.
					Image image = Image.FromFile(pathSource);
					// Pictures wider than 700 pixels are scaled down to exactly 700 wide with the
					// aspect ratio kept; narrower or equal ones are stored as chosen. Example:
					// 1400x900 gives ratio 0.5 and a 700x450 copy.
					double ratio = 700D / image.Width;

					// The ratio is below 1 only when the width is above 700. An 800-wide image
					// gives 0.875, while a 700-wide one gives 1 and is stored unchanged.
					if (ratio < 1)
					{
						// New resized
						double newHeight = ratio * image.Height;
						// The height is truncated, not rounded, so 1000x333 gives 700x233 rather
						// than 233.1 rounded up.
						Bitmap bmp = new Bitmap(700, (int)newHeight);
						using (Graphics gr = Graphics.FromImage(bmp))
						{
							gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
							gr.DrawImage(image, new Rectangle(0, 0, 700, (int)newHeight));
						}

						// Save as file
						string pathDestination = pathSource.Substring(0, pathSource.LastIndexOf(".")) + "-etc" + pathSource.Substring(pathSource.LastIndexOf("."));
						// The copy gets "-etc" before the last dot, so "C:\p\a.jpg" becomes
						// "C:\p\a-etc.jpg". The chosen file is left as it is.
						bmp.Save(pathDestination);
						bmp.Dispose();

						// Save to DS
						myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows[index][MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild] = "file://" + pathDestination;
					}
					else
					{
						// Save to DS
						myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows[index][MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild] = "file://" + pathSource;
					}

					image.Dispose();
				}

				// The list item is removed and reinserted because setting the item text in place
				// would not refresh the shown heading; reselecting keeps the same row active,
				// which also reloads the text boxes from the row just written.
				listBox_Bemerkungen_Liste.Items.RemoveAt(index);
				listBox_Bemerkungen_Liste.Items.Insert(index, textBox_Bemerkungen_Überschrift.Text.Trim());
				listBox_Bemerkungen_Liste.SelectedIndex = index;

				// Switched off only after the reinsert, since reloading the text boxes through the
				// selection change would otherwise leave it enabled.
				button_Bemerkung_Übernehmen.Enabled = false;
			}
		}

		/// <summary>
		/// Deletes the selected remark from table and list and selects the first remaining one.
		/// </summary>
		private void button_Bemerkung_Löschen_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			int index = listBox_Bemerkungen_Liste.SelectedIndex;

			// The row is removed before the list item. Removing the item changes the selection and
			// fires SelectedIndexChanged, and its bounds check then already sees the smaller
			// table.
			if (0 <= index && index < listBox_Bemerkungen_Liste.Items.Count && index < myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows.Count)
			{
				// Remove
				myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows.RemoveAt(index);

				// GUI
				listBox_Bemerkungen_Liste.Items.RemoveAt(index);
				// Clearing the boxes fires their TextChanged handlers, which enable Übernehmen;
				// the line after the if/else switches it off again.
				textBox_Bemerkungen_Überschrift.Text = string.Empty;
				textBox_Bemerkungen_Text.Text = string.Empty;
				textBox_Bemerkungen_Bild.Text = string.Empty;

				// After deleting, the first remaining entry is selected, not the neighbour of the
				// deleted one.
				if (listBox_Bemerkungen_Liste.Items.Count > 0)
				{
					listBox_Bemerkungen_Liste.SelectedIndex = 0;

					button_Bemerkung_Löschen.Enabled = true;
					button_Bemerkungen_Durchsuchen.Enabled = true;
				}
				else
				{
					button_Bemerkung_Löschen.Enabled = false;
					button_Bemerkungen_Durchsuchen.Enabled = false;
				}

				button_Bemerkung_Übernehmen.Enabled = false;

				// Deleting the last entry leaves the list empty and sets the parameter to "True".
				ChangeProtokollParamter();
			}
		}

		private void textBox_Bemerkungen_Überschrift_TextChanged(object sender, EventArgs e)
		{
			log.Debug(null);

			// Fires for loads done in code as well as for typing, so callers that fill the box in
			// code must reset the button afterwards.
			button_Bemerkung_Übernehmen.Enabled = true;
		}

		private void textBox_Bemerkungen_Text_TextChanged(object sender, EventArgs e)
		{
			log.Debug(null);

			button_Bemerkung_Übernehmen.Enabled = true;
		}

		/// <summary>
		/// Keys.Enter has the value 13, so both tests match the same key.
		/// </summary>
		private void textBox_Bemerkungen_Überschrift_KeyPress(object sender, KeyPressEventArgs e)
		{
			log.Debug(null);

			// Enter in either text box takes over the current edits, the same as the button. The
			// sender and event args are not used by the handler.
			if (e.KeyChar == 13 || e.KeyChar == (char)Keys.Enter)
			{
				// Runs the same path as a button click, including the empty-heading check, so
				// Enter on a blank heading takes over nothing.
				button_Bemerkung_Übernehmen_Click(new object(), null);
			}
		}

		private void textBox_Bemerkungen_Text_KeyPress(object sender, KeyPressEventArgs e)
		{
			log.Debug(null);

			if (e.KeyChar == 13 || e.KeyChar == (char)Keys.Enter)
			{
				button_Bemerkung_Übernehmen_Click(new object(), null);
			}
		}

		/// <summary>
		/// Must run after the list has been changed, because the parameter value is read from the
		/// current list count.
		/// </summary>
		private void ChangeProtokollParamter()
		{
			log.Debug(null);

			// Sets the hide-remarks report parameter from the list count: "False" while there are
			// entries, "True" when the list is empty. Every parameter with that ID is updated.
			foreach (ProtokollParameter protokollParameter in myProtocolParameterList)
			{
				if (protokollParameter.ID == MDParameter.P0013_Bemerkungs_Texte_Hidden)
				{
					if (listBox_Bemerkungen_Liste.Items.Count > 0)
					{
						protokollParameter.Value = false.ToString();
					}
					else
					{
						protokollParameter.Value = true.ToString();
					}
				}
			}
		}


		private void button_Bemerkungen_Durchsuchen_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			// Only JPG and PNG files are offered for picking.
			openFileDialog.Filter = "JPG|*.jpg" + "|" + "PNG|*.png";

			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The chosen path is only shown here; it reaches the table only when Übernehmen
				// runs.
				textBox_Bemerkungen_Bild.Text = openFileDialog.FileName;
				button_Bemerkung_Übernehmen.Enabled = true;
			}
		}

		private void linkLabel_Bemerkungstexte_Speichern_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			log.Debug(null);

			saveFileDialog.Filter = "Text|*" + Statics.Extensions.BemerkTexte;

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Only the remarks table is saved, as a copy, since a table can belong to only one
				// DataSet at a time.
				DataSet ds = new DataSet()
				{
					Tables = { myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Copy() },
				};

				// WriteXml with only a file name writes no schema, and it leaves out column values
				// that are DBNull. Loading therefore has to cope with missing columns and inferred
				// string columns.
				ds.WriteXml(saveFileDialog.FileName);
			}
		}

		private void linkLabel_Bemerkungstexte_Laden_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			log.Debug(null);

			openFileDialog.Filter = "Text|*" + Statics.Extensions.BemerkTexte;

			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				DataSet ds = new DataSet();
				// DTDs are refused and no external resolver is used, so a loaded remark file
				// cannot pull in outside content.
				XmlReaderSettings settings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
				// The reader is disposed once ReadXml has filled the temporary DataSet, which
				// releases the file.
				using (XmlReader reader = XmlReader.Create(openFileDialog.FileName, settings))
				{
					ds.ReadXml(reader);
				}

				// If the file holds no remarks table, nothing is cleared and the current remarks
				// stay as they are.
				if (ds.Tables.Contains(MDTable.TT32_Export_Bemerkungstexte))
				{
					// The existing remarks are replaced, not merged. Each loaded row starts with
					// empty strings in all four columns and takes a value only for columns the
					// file actually has, so files with missing or extra columns still load.
					myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Clear();
					foreach (DataRow dr in ds.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows)
					{
						DataRow newRow = myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].NewRow();
						newRow[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr] = string.Empty;
						newRow[MDColumn.TT32_Export_Bemerkungstexte_CC001_Überschrift] = string.Empty;
						newRow[MDColumn.TT32_Export_Bemerkungstexte_CC002_Beschreibung] = string.Empty;
						newRow[MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild] = string.Empty;

						// Only columns present in the file are copied. A file without a picture
						// column, for example, leaves every loaded picture as an empty string.
						foreach (DataColumn dc in ds.Tables[MDTable.TT32_Export_Bemerkungstexte].Columns)
						{
							if (dc.ColumnName == MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr)
							{
								newRow[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr] = dr[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr];
							}
							if (dc.ColumnName == MDColumn.TT32_Export_Bemerkungstexte_CC001_Überschrift)
							{
								newRow[MDColumn.TT32_Export_Bemerkungstexte_CC001_Überschrift] = dr[MDColumn.TT32_Export_Bemerkungstexte_CC001_Überschrift];
							}
							if (dc.ColumnName == MDColumn.TT32_Export_Bemerkungstexte_CC002_Beschreibung)
							{
								newRow[MDColumn.TT32_Export_Bemerkungstexte_CC002_Beschreibung] = dr[MDColumn.TT32_Export_Bemerkungstexte_CC002_Beschreibung];
							}
							if (dc.ColumnName == MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild)
							{
								newRow[MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild] = dr[MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild];
							}
						}

						// Appending in file order keeps the loaded rows in the order they appear
						// in the file, and ShowTexte lists them in that order.
						myDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows.Add(newRow);
					}

					// ShowTexte rebuilds the list from the refilled table and selects the first
					// entry, so list and table match again.
					ShowTexte();

					ChangeProtokollParamter();
				}
			}
		}



		/// <summary>
		/// The four label click handlers all make the same call with the clicked control; the group
		/// box click reuses the heading label's handler.
		/// </summary>
		private void label_Bemerkungen_Liste_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			LocalizeControl(myLocalizeFile, (Control)sender);
		}

		/// <summary>
		/// MouseMove fires again and again while the pointer moves, so the hand cursor is set on
		/// every move. The group box and all four labels share this handler.
		/// </summary>
		private void label_Bemerkungen_Liste_MouseMove(object sender, MouseEventArgs e)
		{
			log.Debug(null);

			SetMouseCursor(Cursors.Hand);
		}

		/// <summary>
		/// Sets the arrow again when the pointer leaves any of the controls that share the
		/// hand-cursor handler.
		/// </summary>
		private void label_Bemerkungen_Liste_MouseLeave(object sender, EventArgs e)
		{
			log.Debug(null);

			SetMouseCursor(Cursors.Arrow);
		}

		private void label_Bemerkungen_Überschrift_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			LocalizeControl(myLocalizeFile, (Control)sender);
		}

		private void label_Bemerkungen_Text_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			LocalizeControl(myLocalizeFile, (Control)sender);
		}

		private void label_Bemerkungen_Bild_Click(object sender, EventArgs e)
		{
			log.Debug(null);

			LocalizeControl(myLocalizeFile, (Control)sender);
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// Only disposes the component container when called with disposing true and the
			// container exists; the base class then releases the controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.tableLayoutPanel_Bemerkungen_Main = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox_Bemerkungen = new System.Windows.Forms.GroupBox();
			this.splitContainer_Bemerkungen = new System.Windows.Forms.SplitContainer();
			this.tableLayoutPanel_Bemerkungen_Liste = new System.Windows.Forms.TableLayoutPanel();
			this.listBox_Bemerkungen_Liste = new System.Windows.Forms.ListBox();
			this.label_Bemerkungen_Liste = new System.Windows.Forms.Label();
			this.button_Bemerkung_Neu = new System.Windows.Forms.Button();
			this.button_Bemerkung_Übernehmen = new System.Windows.Forms.Button();
			this.button_Bemerkung_Löschen = new System.Windows.Forms.Button();
			this.tableLayoutPanel_Bemerkungen_Details = new System.Windows.Forms.TableLayoutPanel();
			this.label_Bemerkungen_Überschrift = new System.Windows.Forms.Label();
			this.label_Bemerkungen_Text = new System.Windows.Forms.Label();
			this.textBox_Bemerkungen_Text = new System.Windows.Forms.TextBox();
			this.textBox_Bemerkungen_Überschrift = new System.Windows.Forms.TextBox();
			this.label_Bemerkungen_Bild = new System.Windows.Forms.Label();
			this.tableLayoutPanel_Bemerkungen_Bild = new System.Windows.Forms.TableLayoutPanel();
			this.button_Bemerkungen_Durchsuchen = new System.Windows.Forms.Button();
			this.textBox_Bemerkungen_Bild = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel_Laden_Speichern = new System.Windows.Forms.TableLayoutPanel();
			this.linkLabel_Bemerkungstexte_Laden = new System.Windows.Forms.LinkLabel();
			this.linkLabel_Bemerkungstexte_Speichern = new System.Windows.Forms.LinkLabel();
			this.tableLayoutPanel_Bemerkungen_Main.SuspendLayout();
			this.groupBox_Bemerkungen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_Bemerkungen)).BeginInit();
			this.splitContainer_Bemerkungen.Panel1.SuspendLayout();
			this.splitContainer_Bemerkungen.Panel2.SuspendLayout();
			this.splitContainer_Bemerkungen.SuspendLayout();
			this.tableLayoutPanel_Bemerkungen_Liste.SuspendLayout();
			this.tableLayoutPanel_Bemerkungen_Details.SuspendLayout();
			this.tableLayoutPanel_Bemerkungen_Bild.SuspendLayout();
			this.tableLayoutPanel_Laden_Speichern.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_Bemerkungen_Main
			// 
			this.tableLayoutPanel_Bemerkungen_Main.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tableLayoutPanel_Bemerkungen_Main.ColumnCount = 1;
			this.tableLayoutPanel_Bemerkungen_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Bemerkungen_Main.Controls.Add(this.groupBox_Bemerkungen, 0, 0);
			this.tableLayoutPanel_Bemerkungen_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Bemerkungen_Main.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel_Bemerkungen_Main.Name = "tableLayoutPanel_Bemerkungen_Main";
			this.tableLayoutPanel_Bemerkungen_Main.RowCount = 2;
			this.tableLayoutPanel_Bemerkungen_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 99.49239F));
			this.tableLayoutPanel_Bemerkungen_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.5076142F));
			this.tableLayoutPanel_Bemerkungen_Main.Size = new System.Drawing.Size(1077, 514);
			this.tableLayoutPanel_Bemerkungen_Main.TabIndex = 11;
			// 
			// groupBox_Bemerkungen
			// 
			this.groupBox_Bemerkungen.Controls.Add(this.splitContainer_Bemerkungen);
			this.groupBox_Bemerkungen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox_Bemerkungen.Location = new System.Drawing.Point(3, 3);
			this.groupBox_Bemerkungen.Name = "groupBox_Bemerkungen";
			this.groupBox_Bemerkungen.Size = new System.Drawing.Size(1071, 505);
			this.groupBox_Bemerkungen.TabIndex = 1;
			this.groupBox_Bemerkungen.TabStop = false;
			this.groupBox_Bemerkungen.Text = "Bemerkungen";
			// 
			// splitContainer_Bemerkungen
			// 
			this.splitContainer_Bemerkungen.BackColor = System.Drawing.Color.WhiteSmoke;
			this.splitContainer_Bemerkungen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_Bemerkungen.Location = new System.Drawing.Point(3, 16);
			this.splitContainer_Bemerkungen.Name = "splitContainer_Bemerkungen";
			// 
			// splitContainer_Bemerkungen.Panel1
			// 
			this.splitContainer_Bemerkungen.Panel1.BackColor = System.Drawing.Color.Gainsboro;
			this.splitContainer_Bemerkungen.Panel1.Controls.Add(this.tableLayoutPanel_Bemerkungen_Liste);
			// 
			// splitContainer_Bemerkungen.Panel2
			// 
			this.splitContainer_Bemerkungen.Panel2.BackColor = System.Drawing.Color.Gainsboro;
			this.splitContainer_Bemerkungen.Panel2.Controls.Add(this.tableLayoutPanel_Bemerkungen_Details);
			this.splitContainer_Bemerkungen.Size = new System.Drawing.Size(1065, 486);
			this.splitContainer_Bemerkungen.SplitterDistance = 491;
			this.splitContainer_Bemerkungen.SplitterWidth = 1;
			this.splitContainer_Bemerkungen.TabIndex = 0;
			// 
			// tableLayoutPanel_Bemerkungen_Liste
			// 
			this.tableLayoutPanel_Bemerkungen_Liste.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tableLayoutPanel_Bemerkungen_Liste.ColumnCount = 3;
			this.tableLayoutPanel_Bemerkungen_Liste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel_Bemerkungen_Liste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Bemerkungen_Liste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel_Bemerkungen_Liste.Controls.Add(this.listBox_Bemerkungen_Liste, 1, 2);
			this.tableLayoutPanel_Bemerkungen_Liste.Controls.Add(this.label_Bemerkungen_Liste, 1, 1);
			this.tableLayoutPanel_Bemerkungen_Liste.Controls.Add(this.button_Bemerkung_Neu, 1, 3);
			this.tableLayoutPanel_Bemerkungen_Liste.Controls.Add(this.button_Bemerkung_Übernehmen, 1, 4);
			this.tableLayoutPanel_Bemerkungen_Liste.Controls.Add(this.button_Bemerkung_Löschen, 1, 5);
			this.tableLayoutPanel_Bemerkungen_Liste.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Bemerkungen_Liste.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel_Bemerkungen_Liste.Name = "tableLayoutPanel_Bemerkungen_Liste";
			this.tableLayoutPanel_Bemerkungen_Liste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.tableLayoutPanel_Bemerkungen_Liste.RowCount = 6;
			this.tableLayoutPanel_Bemerkungen_Liste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel_Bemerkungen_Liste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Bemerkungen_Liste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Bemerkungen_Liste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel_Bemerkungen_Liste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel_Bemerkungen_Liste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel_Bemerkungen_Liste.Size = new System.Drawing.Size(491, 486);
			this.tableLayoutPanel_Bemerkungen_Liste.TabIndex = 0;
			// 
			// listBox_Bemerkungen_Liste
			// 
			this.listBox_Bemerkungen_Liste.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBox_Bemerkungen_Liste.FormattingEnabled = true;
			this.listBox_Bemerkungen_Liste.Location = new System.Drawing.Point(11, 31);
			this.listBox_Bemerkungen_Liste.Name = "listBox_Bemerkungen_Liste";
			this.listBox_Bemerkungen_Liste.Size = new System.Drawing.Size(469, 357);
			this.listBox_Bemerkungen_Liste.TabIndex = 0;
			this.listBox_Bemerkungen_Liste.SelectedIndexChanged += new System.EventHandler(this.listBox_Bemerkungen_SelectedIndexChanged);
			// 
			// label_Bemerkungen_Liste
			// 
			this.label_Bemerkungen_Liste.AutoSize = true;
			this.label_Bemerkungen_Liste.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Bemerkungen_Liste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Bemerkungen_Liste.Location = new System.Drawing.Point(11, 8);
			this.label_Bemerkungen_Liste.Name = "label_Bemerkungen_Liste";
			this.label_Bemerkungen_Liste.Size = new System.Drawing.Size(469, 20);
			this.label_Bemerkungen_Liste.TabIndex = 1;
			this.label_Bemerkungen_Liste.Text = "Bemerkungsliste:";
			this.label_Bemerkungen_Liste.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.label_Bemerkungen_Liste.Click += new System.EventHandler(this.label_Bemerkungen_Liste_Click);
			this.label_Bemerkungen_Liste.MouseLeave += new System.EventHandler(this.label_Bemerkungen_Liste_MouseLeave);
			this.label_Bemerkungen_Liste.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Bemerkungen_Liste_MouseMove);
			// 
			// button_Bemerkung_Neu
			// 
			this.button_Bemerkung_Neu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.button_Bemerkung_Neu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_Bemerkung_Neu.Location = new System.Drawing.Point(11, 393);
			this.button_Bemerkung_Neu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.button_Bemerkung_Neu.Name = "button_Bemerkung_Neu";
			this.button_Bemerkung_Neu.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
			this.button_Bemerkung_Neu.Size = new System.Drawing.Size(469, 28);
			this.button_Bemerkung_Neu.TabIndex = 2;
			this.button_Bemerkung_Neu.Text = "Neu";
			this.button_Bemerkung_Neu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_Bemerkung_Neu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button_Bemerkung_Neu.UseVisualStyleBackColor = true;
			this.button_Bemerkung_Neu.Click += new System.EventHandler(this.button_Bemerkung_Neu_Click);
			// 
			// button_Bemerkung_Übernehmen
			// 
			this.button_Bemerkung_Übernehmen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.button_Bemerkung_Übernehmen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_Bemerkung_Übernehmen.Location = new System.Drawing.Point(11, 423);
			this.button_Bemerkung_Übernehmen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.button_Bemerkung_Übernehmen.Name = "button_Bemerkung_Übernehmen";
			this.button_Bemerkung_Übernehmen.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
			this.button_Bemerkung_Übernehmen.Size = new System.Drawing.Size(469, 28);
			this.button_Bemerkung_Übernehmen.TabIndex = 3;
			this.button_Bemerkung_Übernehmen.Text = "Übernehmen";
			this.button_Bemerkung_Übernehmen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_Bemerkung_Übernehmen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button_Bemerkung_Übernehmen.UseVisualStyleBackColor = true;
			this.button_Bemerkung_Übernehmen.Click += new System.EventHandler(this.button_Bemerkung_Übernehmen_Click);
			// 
			// button_Bemerkung_Löschen
			// 
			this.button_Bemerkung_Löschen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.button_Bemerkung_Löschen.Enabled = false;
			this.button_Bemerkung_Löschen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_Bemerkung_Löschen.Location = new System.Drawing.Point(11, 453);
			this.button_Bemerkung_Löschen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.button_Bemerkung_Löschen.Name = "button_Bemerkung_Löschen";
			this.button_Bemerkung_Löschen.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
			this.button_Bemerkung_Löschen.Size = new System.Drawing.Size(469, 28);
			this.button_Bemerkung_Löschen.TabIndex = 4;
			this.button_Bemerkung_Löschen.Text = "Löschen";
			this.button_Bemerkung_Löschen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_Bemerkung_Löschen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button_Bemerkung_Löschen.UseVisualStyleBackColor = true;
			this.button_Bemerkung_Löschen.Click += new System.EventHandler(this.button_Bemerkung_Löschen_Click);
			// 
			// tableLayoutPanel_Bemerkungen_Details
			// 
			this.tableLayoutPanel_Bemerkungen_Details.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tableLayoutPanel_Bemerkungen_Details.ColumnCount = 4;
			this.tableLayoutPanel_Bemerkungen_Details.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel_Bemerkungen_Details.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
			this.tableLayoutPanel_Bemerkungen_Details.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Bemerkungen_Details.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.label_Bemerkungen_Überschrift, 1, 2);
			this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.label_Bemerkungen_Text, 1, 3);
			this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.textBox_Bemerkungen_Text, 2, 3);
			this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.textBox_Bemerkungen_Überschrift, 2, 2);
			this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.label_Bemerkungen_Bild, 1, 4);
			this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.tableLayoutPanel_Bemerkungen_Bild, 2, 4);
			this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.tableLayoutPanel_Laden_Speichern, 2, 6);
			this.tableLayoutPanel_Bemerkungen_Details.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Bemerkungen_Details.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel_Bemerkungen_Details.Name = "tableLayoutPanel_Bemerkungen_Details";
			this.tableLayoutPanel_Bemerkungen_Details.RowCount = 7;
			this.tableLayoutPanel_Bemerkungen_Details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel_Bemerkungen_Details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Bemerkungen_Details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel_Bemerkungen_Details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Bemerkungen_Details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel_Bemerkungen_Details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
			this.tableLayoutPanel_Bemerkungen_Details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tableLayoutPanel_Bemerkungen_Details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Bemerkungen_Details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Bemerkungen_Details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Bemerkungen_Details.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Bemerkungen_Details.Size = new System.Drawing.Size(573, 486);
			this.tableLayoutPanel_Bemerkungen_Details.TabIndex = 1;
			// 
			// label_Bemerkungen_Überschrift
			// 
			this.label_Bemerkungen_Überschrift.AutoSize = true;
			this.label_Bemerkungen_Überschrift.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Bemerkungen_Überschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Bemerkungen_Überschrift.Location = new System.Drawing.Point(11, 28);
			this.label_Bemerkungen_Überschrift.Name = "label_Bemerkungen_Überschrift";
			this.label_Bemerkungen_Überschrift.Size = new System.Drawing.Size(85, 25);
			this.label_Bemerkungen_Überschrift.TabIndex = 2;
			this.label_Bemerkungen_Überschrift.Text = "Überschrift:";
			this.label_Bemerkungen_Überschrift.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_Bemerkungen_Überschrift.Click += new System.EventHandler(this.label_Bemerkungen_Überschrift_Click);
			this.label_Bemerkungen_Überschrift.MouseLeave += new System.EventHandler(this.label_Bemerkungen_Liste_MouseLeave);
			this.label_Bemerkungen_Überschrift.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Bemerkungen_Liste_MouseMove);
			// 
			// label_Bemerkungen_Text
			// 
			this.label_Bemerkungen_Text.AutoSize = true;
			this.label_Bemerkungen_Text.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Bemerkungen_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Bemerkungen_Text.Location = new System.Drawing.Point(11, 53);
			this.label_Bemerkungen_Text.Name = "label_Bemerkungen_Text";
			this.label_Bemerkungen_Text.Size = new System.Drawing.Size(85, 317);
			this.label_Bemerkungen_Text.TabIndex = 3;
			this.label_Bemerkungen_Text.Text = "Text:";
			this.label_Bemerkungen_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_Bemerkungen_Text.Click += new System.EventHandler(this.label_Bemerkungen_Text_Click);
			this.label_Bemerkungen_Text.MouseLeave += new System.EventHandler(this.label_Bemerkungen_Liste_MouseLeave);
			this.label_Bemerkungen_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Bemerkungen_Liste_MouseMove);
			// 
			// textBox_Bemerkungen_Text
			// 
			this.textBox_Bemerkungen_Text.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox_Bemerkungen_Text.Location = new System.Drawing.Point(102, 56);
			this.textBox_Bemerkungen_Text.Multiline = true;
			this.textBox_Bemerkungen_Text.Name = "textBox_Bemerkungen_Text";
			this.textBox_Bemerkungen_Text.Size = new System.Drawing.Size(460, 311);
			this.textBox_Bemerkungen_Text.TabIndex = 4;
			this.textBox_Bemerkungen_Text.TextChanged += new System.EventHandler(this.textBox_Bemerkungen_Text_TextChanged);
			this.textBox_Bemerkungen_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Bemerkungen_Text_KeyPress);
			// 
			// textBox_Bemerkungen_Überschrift
			// 
			this.textBox_Bemerkungen_Überschrift.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox_Bemerkungen_Überschrift.Location = new System.Drawing.Point(102, 31);
			this.textBox_Bemerkungen_Überschrift.Name = "textBox_Bemerkungen_Überschrift";
			this.textBox_Bemerkungen_Überschrift.Size = new System.Drawing.Size(460, 20);
			this.textBox_Bemerkungen_Überschrift.TabIndex = 5;
			this.textBox_Bemerkungen_Überschrift.TextChanged += new System.EventHandler(this.textBox_Bemerkungen_Überschrift_TextChanged);
			this.textBox_Bemerkungen_Überschrift.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Bemerkungen_Überschrift_KeyPress);
			// 
			// label_Bemerkungen_Bild
			// 
			this.label_Bemerkungen_Bild.AutoSize = true;
			this.label_Bemerkungen_Bild.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Bemerkungen_Bild.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Bemerkungen_Bild.Location = new System.Drawing.Point(11, 370);
			this.label_Bemerkungen_Bild.Name = "label_Bemerkungen_Bild";
			this.label_Bemerkungen_Bild.Size = new System.Drawing.Size(85, 26);
			this.label_Bemerkungen_Bild.TabIndex = 6;
			this.label_Bemerkungen_Bild.Text = "Bild:";
			this.label_Bemerkungen_Bild.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_Bemerkungen_Bild.Click += new System.EventHandler(this.label_Bemerkungen_Bild_Click);
			this.label_Bemerkungen_Bild.MouseLeave += new System.EventHandler(this.label_Bemerkungen_Liste_MouseLeave);
			this.label_Bemerkungen_Bild.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Bemerkungen_Liste_MouseMove);
			// 
			// tableLayoutPanel_Bemerkungen_Bild
			// 
			this.tableLayoutPanel_Bemerkungen_Bild.ColumnCount = 2;
			this.tableLayoutPanel_Bemerkungen_Bild.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Bemerkungen_Bild.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
			this.tableLayoutPanel_Bemerkungen_Bild.Controls.Add(this.button_Bemerkungen_Durchsuchen, 1, 0);
			this.tableLayoutPanel_Bemerkungen_Bild.Controls.Add(this.textBox_Bemerkungen_Bild, 0, 0);
			this.tableLayoutPanel_Bemerkungen_Bild.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Bemerkungen_Bild.Location = new System.Drawing.Point(99, 370);
			this.tableLayoutPanel_Bemerkungen_Bild.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel_Bemerkungen_Bild.Name = "tableLayoutPanel_Bemerkungen_Bild";
			this.tableLayoutPanel_Bemerkungen_Bild.RowCount = 1;
			this.tableLayoutPanel_Bemerkungen_Bild.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Bemerkungen_Bild.Size = new System.Drawing.Size(466, 26);
			this.tableLayoutPanel_Bemerkungen_Bild.TabIndex = 7;
			// 
			// button_Bemerkungen_Durchsuchen
			// 
			this.button_Bemerkungen_Durchsuchen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.button_Bemerkungen_Durchsuchen.Enabled = false;
			this.button_Bemerkungen_Durchsuchen.Location = new System.Drawing.Point(351, 2);
			this.button_Bemerkungen_Durchsuchen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.button_Bemerkungen_Durchsuchen.Name = "button_Bemerkungen_Durchsuchen";
			this.button_Bemerkungen_Durchsuchen.Size = new System.Drawing.Size(112, 22);
			this.button_Bemerkungen_Durchsuchen.TabIndex = 0;
			this.button_Bemerkungen_Durchsuchen.Text = "Durchsuchen";
			this.button_Bemerkungen_Durchsuchen.UseVisualStyleBackColor = true;
			this.button_Bemerkungen_Durchsuchen.Click += new System.EventHandler(this.button_Bemerkungen_Durchsuchen_Click);
			// 
			// textBox_Bemerkungen_Bild
			// 
			this.textBox_Bemerkungen_Bild.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox_Bemerkungen_Bild.Location = new System.Drawing.Point(3, 3);
			this.textBox_Bemerkungen_Bild.Name = "textBox_Bemerkungen_Bild";
			this.textBox_Bemerkungen_Bild.ReadOnly = true;
			this.textBox_Bemerkungen_Bild.Size = new System.Drawing.Size(342, 20);
			this.textBox_Bemerkungen_Bild.TabIndex = 1;
			// 
			// tableLayoutPanel_Laden_Speichern
			// 
			this.tableLayoutPanel_Laden_Speichern.ColumnCount = 3;
			this.tableLayoutPanel_Laden_Speichern.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Laden_Speichern.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel_Laden_Speichern.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel_Laden_Speichern.Controls.Add(this.linkLabel_Bemerkungstexte_Laden, 1, 0);
			this.tableLayoutPanel_Laden_Speichern.Controls.Add(this.linkLabel_Bemerkungstexte_Speichern, 2, 0);
			this.tableLayoutPanel_Laden_Speichern.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Laden_Speichern.Location = new System.Drawing.Point(99, 465);
			this.tableLayoutPanel_Laden_Speichern.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel_Laden_Speichern.Name = "tableLayoutPanel_Laden_Speichern";
			this.tableLayoutPanel_Laden_Speichern.RowCount = 1;
			this.tableLayoutPanel_Laden_Speichern.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Laden_Speichern.Size = new System.Drawing.Size(466, 21);
			this.tableLayoutPanel_Laden_Speichern.TabIndex = 8;
			// 
			// linkLabel_Bemerkungstexte_Laden
			// 
			this.linkLabel_Bemerkungstexte_Laden.AutoSize = true;
			this.linkLabel_Bemerkungstexte_Laden.Dock = System.Windows.Forms.DockStyle.Fill;
			this.linkLabel_Bemerkungstexte_Laden.Location = new System.Drawing.Point(169, 0);
			this.linkLabel_Bemerkungstexte_Laden.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.linkLabel_Bemerkungstexte_Laden.Name = "linkLabel_Bemerkungstexte_Laden";
			this.linkLabel_Bemerkungstexte_Laden.Size = new System.Drawing.Size(147, 21);
			this.linkLabel_Bemerkungstexte_Laden.TabIndex = 0;
			this.linkLabel_Bemerkungstexte_Laden.TabStop = true;
			this.linkLabel_Bemerkungstexte_Laden.Text = "Bemerkungstexte laden";
			this.linkLabel_Bemerkungstexte_Laden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.linkLabel_Bemerkungstexte_Laden.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Bemerkungstexte_Laden_LinkClicked);
			// 
			// linkLabel_Bemerkungstexte_Speichern
			// 
			this.linkLabel_Bemerkungstexte_Speichern.AutoSize = true;
			this.linkLabel_Bemerkungstexte_Speichern.Dock = System.Windows.Forms.DockStyle.Fill;
			this.linkLabel_Bemerkungstexte_Speichern.Location = new System.Drawing.Point(319, 0);
			this.linkLabel_Bemerkungstexte_Speichern.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.linkLabel_Bemerkungstexte_Speichern.Name = "linkLabel_Bemerkungstexte_Speichern";
			this.linkLabel_Bemerkungstexte_Speichern.Size = new System.Drawing.Size(147, 21);
			this.linkLabel_Bemerkungstexte_Speichern.TabIndex = 1;
			this.linkLabel_Bemerkungstexte_Speichern.TabStop = true;
			this.linkLabel_Bemerkungstexte_Speichern.Text = "Bemerkungstexte speichern";
			this.linkLabel_Bemerkungstexte_Speichern.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.linkLabel_Bemerkungstexte_Speichern.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Bemerkungstexte_Speichern_LinkClicked);
			// 
			// UC_PA_BASE_Bemerkungen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.tableLayoutPanel_Bemerkungen_Main);
			this.Name = "UC_PA_BASE_Bemerkungen";
			this.Size = new System.Drawing.Size(1077, 514);
			this.tableLayoutPanel_Bemerkungen_Main.ResumeLayout(false);
			this.groupBox_Bemerkungen.ResumeLayout(false);
			this.splitContainer_Bemerkungen.Panel1.ResumeLayout(false);
			this.splitContainer_Bemerkungen.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_Bemerkungen)).EndInit();
			this.splitContainer_Bemerkungen.ResumeLayout(false);
			this.tableLayoutPanel_Bemerkungen_Liste.ResumeLayout(false);
			this.tableLayoutPanel_Bemerkungen_Liste.PerformLayout();
			this.tableLayoutPanel_Bemerkungen_Details.ResumeLayout(false);
			this.tableLayoutPanel_Bemerkungen_Details.PerformLayout();
			this.tableLayoutPanel_Bemerkungen_Bild.ResumeLayout(false);
			this.tableLayoutPanel_Bemerkungen_Bild.PerformLayout();
			this.tableLayoutPanel_Laden_Speichern.ResumeLayout(false);
			this.tableLayoutPanel_Laden_Speichern.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
