/*
 * Shows a protocol's measured values in a grid that switches between two tables of a DataSet, and
 * shows the ground resistance parameter in a label. SetData(DataSet) binds the grid to the first
 * table, then records that table's name as the worst-value table and the second table's name as
 * the all-values table. LoadSettings applies the saved view choice and then sets myUpdateControl;
 * only after that do the radio buttons' CheckedChanged handlers call ShowTable. ShowTable casts
 * the grid's DataSource to a DataSet and writes into mySettings, so SetData(DataSet) and
 * LoadSettings must both have run before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using log4net;
using System.Threading;
using System.Globalization;
using QuariRo.Utilities.Statics;

namespace QuariRo.Protocol
{
	//**********************************************************************************************
	public partial class UC_PA_VDE0100_Messwerte : UC_PA_BASE
	{
		#region Private Member

		/// <summary>
		/// One logger shared by all instances; most methods log a bare debug entry when entered.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_VDE0100_Messwerte));

		/// <summary>
		/// Set by LoadSettings; ShowTable writes the current radio button choice back into
		/// ShowAlleMesswerte.
		/// </summary>
		private PASettings mySettings;
		private string myTableMWAlle;
		/// <summary>
		/// Stays false until LoadSettings has set the radio buttons, so CheckedChanged events
		/// raised meanwhile do not call ShowTable.
		/// </summary>
		private bool myUpdateControl;

		#endregion

		//----------------------------------------------------------------------------------------------
		public DataSet MyDS { get; set; }

		//------------------------------------------------------------------------------------------
		#region Constructor

		//------------------------------------------------------------------------------------------
		public UC_PA_VDE0100_Messwerte()
		{
			// Logs the thread and process cultures, which decide which localized resource strings
			// are used for the grid headers.
			if (log.IsDebugEnabled)
			{
				log.DebugFormat("CurrentThread.CurrentUICulture={0}", Thread.CurrentThread.CurrentUICulture);
				log.DebugFormat("CurrentThread.CurrentCulture={0}", Thread.CurrentThread.CurrentCulture);
				log.DebugFormat("CultureInfo.CurrentUICulture={0}", CultureInfo.CurrentUICulture);
				log.DebugFormat("CultureInfo.CurrentCulture={0}", CultureInfo.CurrentCulture);
			}

			log.Debug(null);
			InitializeComponent();
			this.Dock = DockStyle.Fill;
			// Starts with an empty DataSet and empty table names until SetData supplies real data.
			Initialize();

		}
		#endregion

        //------------------------------------------------------------------------------------------
        #region Public properties

        //------------------------------------------------------------------------------------------
        public string MyTableMWSchl { get; set; }

        //------------------------------------------------------------------------------------------
        public string MyTableMWAlle
        {
            get { return myTableMWAlle; }
            set { myTableMWAlle = value; }
        }

        #endregion

        #region Member functions

        //------------------------------------------------------------------------------------------
        private void Initialize()
        {
            try
            {
                log.Debug(null);
                MyDS = new DataSet();
                myUpdateControl = false;

                MyTableMWSchl = string.Empty;
                MyTableMWAlle = string.Empty;
            }
            catch (System.Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        //------------------------------------------------------------------------------------------
        public void SetData(DataSet ds)
        {
            try
            {
                log.Debug(null);
                // Replaces the data set and rebinds the grid; any exception that FillDataGridView
                // rethrows ends up in the message box below.
                MyDS = ds;
                FillDataGridView();
            }
            catch (System.Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        //------------------------------------------------------------------------------------------
        public void SetData(List<ProtokollParameter> protocolParameterList)
        {
            try
            {
                log.Debug(null);
                // Cleared first, so the label stays empty when the list is null or holds no ground
                // resistance entry; if several entries match, the last one wins.
                label_Messwerte_RE_Value.Text = string.Empty;
                if (protocolParameterList != null)
                {
                    foreach (ProtokollParameter ppItem in protocolParameterList)
                    {
                        if (ppItem.ID == MDParameter.P0001_Erdungswiderstand)
                        {
                            label_Messwerte_RE_Value.Text = ppItem.Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        //------------------------------------------------------------------------------------------
        public void LoadSettings(PASettings paSettings)
        {
            try
            {
                log.Debug(null);
                mySettings = paSettings;
                if (mySettings.ShowAlleMesswerte)
                {
                    radioButton_Alle_Messwerte.Checked = true;
                    // On the first call myUpdateControl is still false, so the CheckedChanged
                    // handler skipped ShowTable and it is called here directly.
                    ShowTable(MyTableMWAlle);
                }
                else
                {
                    // No ShowTable call here; the table kept is the one the grid is currently
                    // bound to.
                    radioButton_Schlechtesten_Messwert.Checked = true;
                }
                // From here on, user clicks on the radio buttons switch the shown table.
                myUpdateControl = true;
            }
            catch (System.Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        //------------------------------------------------------------------------------------------
        protected virtual void FillDataGridView()
        {
            try
            {
                log.Debug(null);
                // Reads the second table's name as well, so the set needs at least two tables at
                // this point.
                if (MyDS != null && (MyDS.Tables.Count > 0))
                {
                    dataGridView_Messwerte.DataSource = MyDS;
                    dataGridView_Messwerte.DataMember = MyDS.Tables[0].TableName;
                    MyTableMWSchl = MyDS.Tables[0].TableName;
                    MyTableMWAlle = MyDS.Tables[1].TableName;

                    for (int i = 0; i < dataGridView_Messwerte.Columns.Count; i++)
                    {
                        // Every column starts read-only; the cell click handler later unlocks only
                        // the comment column.
                        dataGridView_Messwerte.Columns[i].ReadOnly = true;

                        string sHeader = dataGridView_Messwerte.Columns[i].HeaderText;
                        // Turns the header into a resource key, e.g. "Max. R-Iso/Wert" gives "MAX.
                        // R-ISO/WERT", then "MAX R-ISO/WERT", then "MAX R_ISO_WERT", then
                        // "MAX_R_ISO_WERT".
                        sHeader = sHeader.ToUpper().Replace(".", "").Replace("-", "_").Replace("/", "_").Replace(" ", "_");

                        // Looked up through the resource manager, so the header text follows the
                        // current UI culture.
                        string loString = (Properties.Resources.ResourceManager.GetString(sHeader));
                        if (!string.IsNullOrWhiteSpace(loString))
                        {
                            dataGridView_Messwerte.Columns[i].HeaderText = loString;
                        }
                        else
                        {
                            string sMD_Parameter = (!string.IsNullOrWhiteSpace(sHeader)) ? sHeader.Replace(" ", "_").Replace(".", "").Replace("/", "_").ToUpper() : string.Empty;
                            string lStringEntry = (Properties.Resources.ResourceManager.GetString(sMD_Parameter));
                            string lBez1 = sHeader;
                            string lBez2 = sHeader;
                            // lBez1 and lBez2 both hold sHeader, so a column with no resource
                            // string shows the normalized key itself, e.g. MAX_R_ISO_WERT.
                            if (lBez1 != sHeader)
                            {
                                dataGridView_Messwerte.Columns[i].HeaderText = lBez1;
                            }
                            else
                            {
                                dataGridView_Messwerte.Columns[i].HeaderText = lBez2; 
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Rethrown so that the caller's handler shows the error message.
                log.Error(ex);
                throw;
            }
        }

        //------------------------------------------------------------------------------------------
        private void ShowTable(string tableName)
        {
            try
            {
                log.Debug(null);
                // With one table or fewer there is nothing to switch between and nothing happens,
                // not even the settings update.
                if (((DataSet)dataGridView_Messwerte.DataSource).Tables.Count > 1)
                {
                    if (tableName == MyTableMWAlle)
                    {
                        // Table names in a DataSet must be unique, so each table first gets a
                        // temporary name; renaming a table straight to the name the other one
                        // still holds would throw. Example: with Tables[0] named S and Tables[1]
                        // named A, showing A leaves Tables[0] named A and Tables[1] named S. Only
                        // the names are exchanged; the rows stay in their own tables.
                        dataGridView_Messwerte.DataMember = MyTableMWAlle;
                        // Reihenfolge der Tabellen Ändern
                        MyDS.Tables[0].TableName = "Dummy01";
                        MyDS.Tables[1].TableName = "Dummy02";
                        MyDS.Tables[0].TableName = MyTableMWAlle;
                        MyDS.Tables[1].TableName = MyTableMWSchl;
                    }
                    else if (tableName == MyTableMWSchl)
                    {
                        // Same rename sequence as above, giving Tables[0] the worst-value name
                        // again.
                        dataGridView_Messwerte.DataMember = MyTableMWSchl;
                        // Reihenfolge der Tabellen Ändern
                        MyDS.Tables[0].TableName = "Dummy01";
                        MyDS.Tables[1].TableName = "Dummy02";
                        MyDS.Tables[0].TableName = MyTableMWSchl;
                        MyDS.Tables[1].TableName = MyTableMWAlle;
                    }
                    // Records which view is shown so that the next LoadSettings restores it.
                    mySettings.ShowAlleMesswerte = radioButton_Alle_Messwerte.Checked;
                }
            }
            catch (System.Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion

        #region EventHandlers
        //------------------------------------------------------------------------------------------
        private void radioButton_Alle_Messwerte_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Switching the view raises CheckedChanged on both buttons; the Checked test makes
                // only the newly checked button act.
                if (radioButton_Alle_Messwerte.Checked && myUpdateControl)
                {
                    ShowTable(MyTableMWAlle);
                }

            }
            catch (System.Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        //------------------------------------------------------------------------------------------
        private void radioButton_Schlechtesten_Messwert_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Same guard as the handler above, for the worst-value view.
                if (radioButton_Schlechtesten_Messwert.Checked && myUpdateControl)
                {
                    ShowTable(MyTableMWSchl);
                }
            }
            catch (System.Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        //------------------------------------------------------------------------------------------
        private void label_Messwerte_RE_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Passes the clicked label to the base class's LocalizeControl together with
                // myLocalizeFile.
                LocalizeControl(myLocalizeFile, (Control)sender);
            }
            catch (System.Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        //------------------------------------------------------------------------------------------
        private void label_Messwerte_RE_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Restores the normal cursor once the pointer leaves the label.
                SetMouseCursor(Cursors.Arrow);
            }
            catch (System.Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        //------------------------------------------------------------------------------------------
        private void label_Messwerte_RE_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                log.Debug(null);
                // A hand cursor over the label marks it as clickable.
                SetMouseCursor(Cursors.Hand);
            }
            catch (System.Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        //------------------------------------------------------------------------------------------
        private void dataGridView_Messwerte_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                log.Debug(null);
                // Only a column named Kommentar becomes editable, and only when the clicked row is
                // not the grid's last row; every other click sets that column read-only again.
                // Example: with 5 grid rows, clicking Kommentar in row 2 unlocks it, while
                // clicking it in row 4 keeps it read-only.
                dataGridView_Messwerte.Columns[e.ColumnIndex].ReadOnly = (dataGridView_Messwerte.Columns[e.ColumnIndex].Name == "Kommentar") && e.RowIndex != dataGridView_Messwerte.Rows.Count - 1 ? false : true;
            }
            catch (System.Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        #endregion
    }

}
