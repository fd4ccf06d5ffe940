/*
 * Shows three checked lists of names (parameters, measured values, measurement types) and uses the
 * unchecked entries to strip matching rows from a Profitest universal protocol data set. Saved
 * check states are read from the engine's ProtokollUniversalOptions table when DLEngine is
 * assigned. They are held in listToAdd as (type key, name, checked) tuples. The three ...Visible
 * setters fill the lists from those tuples, so DLEngine has to be set before them.
 * FinalizeDataTable then filters the data set, merges the current check states back into listToAdd
 * and rewrites the options table from that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using QuariRo.Datalogic;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Implements IFinalizeDataTable so the caller can pass it the protocol data set for filtering.
    /// </summary>
    public class UC_PA_BASE_Universal_Optionen : UC_PA_BASE, IFinalizeDataTable
    {
        #region Logging
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Universal_Optionen));
        #endregion Logging

        #region Constants
        /// <summary>
        /// Stored in the TYPE column of the options table so each saved state can be matched to the
        /// list it belongs to.
        /// </summary>
        private static readonly string keyMessarten = "MESSARTEN";
        private static readonly string keyMesswerte = "MESSWERTE";
        private static readonly string keyParameter = "PARAMETER";
        #endregion Constants

        #region Properties
        private DataLogicEngine dlEngine = null;
        public DataLogicEngine DLEngine
        {
            get { return dlEngine; }
            set
            {
                // Assigning null stores null and loads nothing, so every later lookup falls back
                // to checked.
                dlEngine = value;
                if (dlEngine == null) return;
                // Each row of the options table becomes one tuple in listToAdd: TYPE, NAME and
                // VALUE become Item1, Item2 and Item3.
                DataTable dtOptions = dlEngine.GetTable("ProtokollUniversalOptions", false);
                foreach (DataRow dr in dtOptions.Rows)
                {
                    listToAdd.Add(new Tuple<string, string, bool>((string)dr["TYPE"], (string)dr["NAME"], (bool)dr["VALUE"]));
                }
            }
        }

        /// <summary>
        /// In-memory copy of all saved check states. It is read by the ...Visible setters and
        /// rebuilt and written back by FinalizeDataTable. It can also hold names that no list shows
        /// at the moment, and those entries are kept when saving.
        /// </summary>
        private List<Tuple<string, string, bool>> listToAdd = new List<Tuple<string, string, bool>>();
        #endregion Properties

        #region Construction
        public UC_PA_BASE_Universal_Optionen()
        {
            log.Debug(null);
            InitializeComponent();

            // Fills the parent container.
            Dock = DockStyle.Fill;
        }
        #endregion

        #region Interface Concept
        private List<string> parameterVisible = new List<string>();
        public List<string> ParameterVisible
        {
            get { return parameterVisible; }
            set
            {
                parameterVisible = value;
                // The list box is rebuilt from scratch, so any check states the user changed
                // earlier are lost unless they were saved first.
                checkedListBoxParameter.Items.Clear();
                if (parameterVisible != null && parameterVisible.Count > 0)
                {
                    parameterVisible.ForEach(p =>
                    {
                        Tuple<string, string, bool> parameterOption = listToAdd.Find(f => { return (f.Item1 == keyParameter) && (f.Item2 == p); });
                        // A name with no saved tuple starts checked. For example, if listToAdd
                        // holds (PARAMETER, "X", false), then "X" appears unchecked and a new name
                        // "Y" appears checked.
                        bool isChecked = parameterOption != null ? parameterOption.Item3 : true;
                        checkedListBoxParameter.Items.Add(p, isChecked);
                    });
                }
            }
        }

        private List<string> messwerteVisible = new List<string>();
        public List<string> MesswerteVisible
        {
            get { return messwerteVisible; }
            set {
                messwerteVisible = value;
                // Works like ParameterVisible but matches saved tuples under the MESSWERTE key.
                checkedListBoxMesswerte.Items.Clear();
                if (messwerteVisible != null && messwerteVisible.Count > 0)
                {
                    messwerteVisible.ForEach(mw =>
                    {
                        Tuple<string, string, bool> parameterOption = listToAdd.Find(f => { return (f.Item1 == keyMesswerte) && (f.Item2 == mw); });
                        bool isChecked = parameterOption != null ? parameterOption.Item3 : true;
                        checkedListBoxMesswerte.Items.Add(mw, isChecked);
                    });
                }
            }
        }

        private List<string> messartenVisible = new List<string>();
        public List<string> MessartenVisible
        {
            get { return messartenVisible; }
            set
            {
                messartenVisible = value;
                // Works like ParameterVisible but matches saved tuples under the MESSARTEN key.
                checkedListBoxMessarten.Items.Clear();
                if (messartenVisible != null && messartenVisible.Count > 0)
                {
                    messartenVisible.ForEach(mwa =>
                    {
                        Tuple<string, string, bool> parameterOption = listToAdd.Find(f => { return (f.Item1 == keyMessarten) && (f.Item2 == mwa); });
                        bool isChecked = parameterOption != null ? parameterOption.Item3 : true;
                        checkedListBoxMessarten.Items.Add(mwa, isChecked);
                    });
                }
            }
        }
        #endregion Interface

        #region Event-Handling
        protected override void WndProc(ref Message m)
        {
            // Logs every window message at debug level and then hands it to the base class
            // unchanged.
            log.Debug(null);
            switch (m.Msg)
            {
                default:
                    break;
            }
            base.WndProc(ref m);
        }
        #endregion Event-Handling

        #region Implementation of interface IFinalizeDataTable
        /// <summary>
        /// Function to filter the protocol dat to show.
        /// </summary>
        /// <param name="dataSet">the dat to process.</param>
        public void FinalizeDataTable(DataSet dataSet)
        {
            // Check Invoke
            if (InvokeRequired) { this.Invoke((MethodInvoker)(() => { FinalizeDataTable(dataSet); })); return; }

            // Any failure is logged, shown to the user in a message box and rethrown, so the
            // caller still sees the exception.
            try
            {
                #region Remove Infos from Protocol-Table using the selcetion of options
                // The cast throws if the caller passes any other data set type; that exception
                // goes through the catch below.
                QuariRo.Dataobjects.ProtocolDataSets.ProfitestUniversal pUni = (QuariRo.Dataobjects.ProtocolDataSets.ProfitestUniversal)dataSet;
                List<string> parameterList = new List<string>();
                if (ParameterVisible != null)
                {
                    // The names to remove are the visible names minus the checked ones. For
                    // example, visible {A, B, C} with A and C checked leaves {B}.
                    foreach (string item in ParameterVisible) { parameterList.Add(item); }
                    foreach (string item in checkedListBoxParameter.CheckedItems) { parameterList.Remove(item); }
                }
                List<string> messwerteList = new List<string>();
                if (MesswerteVisible != null)
                {
                    foreach (string item in MesswerteVisible) { messwerteList.Add(item); }
                    foreach (string item in checkedListBoxMesswerte.CheckedItems) { messwerteList.Remove(item); }
                }
                List<string> messartenList = new List<string>();
                if (MessartenVisible != null)
                {
                    foreach (string item in MessartenVisible) { messartenList.Add(item); }
                    foreach (string item in checkedListBoxMessarten.CheckedItems) { messartenList.Remove(item); }
                }

                if ((parameterList != null) && (parameterList.Count > 0))
                {
                    // Matches rows by their "name" column. The matches are copied with ToList
                    // first, because removing rows while still enumerating the same Rows
                    // collection would throw.
                    List<DataRow> drParamToRemove = pUni.ObjektParams.Rows.Cast<DataRow>().Where(dr => parameterList.Contains((string)dr["name"])).ToList();
                    foreach(DataRow dr in drParamToRemove) { pUni.ObjektParams.Rows.Remove(dr); }
                    // Commits the removals so the rows are gone, not just marked as deleted.
                    pUni.AcceptChanges();
                }

                if ((messwerteList != null) && (messwerteList.Count > 0))
                {
                    List<DataRow> drMesswerteToRemove = pUni.Messwerte.Rows.Cast<DataRow>().Where(dr => messwerteList.Contains((string)dr["name"])).ToList();
                    foreach(DataRow dr in drMesswerteToRemove) { pUni.Messwerte.Rows.Remove(dr); }
                    pUni.AcceptChanges();
                }

                if ((messartenList != null) && (messartenList.Count > 0))
                {
                    // Measurement types also filter the Messwerte table, this time by its
                    // "messwertart" column. A row survives only if both its name and its type are
                    // checked.
                    List<DataRow> drMessartenToRemove = pUni.Messwerte.Rows.Cast<DataRow>().Where(dr => messartenList.Contains((string)dr["messwertart"])).ToList();
                    foreach(DataRow dr in drMessartenToRemove) { pUni.Messwerte.Rows.Remove(dr); }
                    pUni.AcceptChanges();
                }
                #endregion Remove Infos from Protocol-Table using the selcetion of options

                #region Save all values from option-selections
                // Throws if DLEngine is null. The table is emptied and then refilled completely
                // from listToAdd.
                DataTable dtOptions = DLEngine.GetTable("ProtokollUniversalOptions", false);
                dtOptions.Rows.Clear();
                dtOptions.AcceptChanges();

                // The order is not important, because each call only touches tuples carrying its
                // own key.
                UpdateTupleListForSaving(checkedListBoxParameter.Items, checkedListBoxParameter.CheckedItems, keyParameter, listToAdd );
                UpdateTupleListForSaving(checkedListBoxMesswerte.Items, checkedListBoxMesswerte.CheckedItems, keyMesswerte, listToAdd );
                UpdateTupleListForSaving(checkedListBoxMessarten.Items, checkedListBoxMessarten.CheckedItems, keyMessarten, listToAdd );

                // Writes one row per tuple, including tuples for names that none of the lists
                // shows this time.
                foreach(Tuple<string, string, bool> t in listToAdd)
                {
                    DataRow dr = dtOptions.NewRow();
                    dr["TYPE"] = t.Item1;
                    dr["NAME"] = t.Item2;
                    dr["VALUE"] = t.Item3;
                    dtOptions.Rows.Add(dr);
                }
                dtOptions.AcceptChanges();

                #endregion Save all values from option-selections
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // The message box caption comes from the project's ERROR resource string.
                System.Windows.Forms.MessageBox.Show(ex.Message, Protocol.Properties.Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        /// <summary>
        /// Merges one list box's state into the tuple list. First, every tuple with this key and a
        /// name shown in the box is removed. Then a true tuple is added for each checked item.
        /// Finally a false tuple is added for each shown item that still has none. For example,
        /// items {A, B} with A checked give (key, A, true) and (key, B, false), while tuples for
        /// names outside the box stay as they were.
        /// </summary>
        private void UpdateTupleListForSaving(CheckedListBox.ObjectCollection ocItems, CheckedListBox.CheckedItemCollection ocCheckedItems, string key, List<Tuple<string, string, bool>> list)
        {
            try
            {
                foreach(string s in ocItems)
                {
                    // Reads and removes through the listToAdd field directly rather than the list
                    // parameter; all callers pass listToAdd, so both refer to the same list.
                    List<Tuple<string, string, bool>> tupleToDelete = listToAdd.Where( l =>  { return (l.Item1 == key) && (l.Item2 == s); } ).ToList();
                    tupleToDelete.ForEach( l => listToAdd.Remove( l ));
                }

                foreach(string s in ocCheckedItems)
                {
                    list.Add(new Tuple<string, string, bool>(key, s, true));
                }

                foreach(string s in ocItems)
                {
                    // Only items without a tuple, which after the first loop means only unchecked
                    // items, get a false entry.
                    if (listToAdd.Any( f => { return (f.Item1 == key) && (f.Item2 == s); } ) == false)
                    {
                        list.Add(new Tuple<string, string, bool>(key, s, false));
                    }
                }

            }
            catch(Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion Implementation of interface IFinalizeDataTable

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only when disposing explicitly, then
            // lets the base class dispose the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Universal_Optionen));
            this.tableLayoutPanel_Optionen_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Optionen = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Optionen_Allgemein = new System.Windows.Forms.Label();
            this.labelParameter = new System.Windows.Forms.Label();
            this.labelMesswerte = new System.Windows.Forms.Label();
            this.labelMessarten = new System.Windows.Forms.Label();
            this.checkedListBoxParameter = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxMesswerte = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxMessarten = new System.Windows.Forms.CheckedListBox();
            this.tableLayoutPanel_Optionen_Main.SuspendLayout();
            this.groupBox_Optionen.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Optionen_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Optionen_Main, "tableLayoutPanel_Optionen_Main");
            this.tableLayoutPanel_Optionen_Main.Controls.Add(this.groupBox_Optionen, 0, 0);
            this.tableLayoutPanel_Optionen_Main.Name = "tableLayoutPanel_Optionen_Main";
            // 
            // groupBox_Optionen
            // 
            this.groupBox_Optionen.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.groupBox_Optionen, "groupBox_Optionen");
            this.groupBox_Optionen.Name = "groupBox_Optionen";
            this.groupBox_Optionen.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label_Optionen_Allgemein, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelParameter, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelMesswerte, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelMessarten, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkedListBoxParameter, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkedListBoxMesswerte, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkedListBoxMessarten, 1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label_Optionen_Allgemein
            // 
            resources.ApplyResources(this.label_Optionen_Allgemein, "label_Optionen_Allgemein");
            this.label_Optionen_Allgemein.Name = "label_Optionen_Allgemein";
            // 
            // labelParameter
            // 
            resources.ApplyResources(this.labelParameter, "labelParameter");
            this.labelParameter.Name = "labelParameter";
            // 
            // labelMesswerte
            // 
            resources.ApplyResources(this.labelMesswerte, "labelMesswerte");
            this.labelMesswerte.Name = "labelMesswerte";
            // 
            // labelMessarten
            // 
            resources.ApplyResources(this.labelMessarten, "labelMessarten");
            this.labelMessarten.Name = "labelMessarten";
            // 
            // checkedListBoxParameter
            // 
            this.checkedListBoxParameter.CheckOnClick = true;
            resources.ApplyResources(this.checkedListBoxParameter, "checkedListBoxParameter");
            this.checkedListBoxParameter.FormattingEnabled = true;
            this.checkedListBoxParameter.Name = "checkedListBoxParameter";
            // 
            // checkedListBoxMesswerte
            // 
            this.checkedListBoxMesswerte.CheckOnClick = true;
            resources.ApplyResources(this.checkedListBoxMesswerte, "checkedListBoxMesswerte");
            this.checkedListBoxMesswerte.FormattingEnabled = true;
            this.checkedListBoxMesswerte.Name = "checkedListBoxMesswerte";
            // 
            // checkedListBoxMessarten
            // 
            this.checkedListBoxMessarten.CheckOnClick = true;
            resources.ApplyResources(this.checkedListBoxMessarten, "checkedListBoxMessarten");
            this.checkedListBoxMessarten.FormattingEnabled = true;
            this.checkedListBoxMessarten.Name = "checkedListBoxMessarten";
            // 
            // UC_PA_BASE_Universal_Optionen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Optionen_Main);
            this.Name = "UC_PA_BASE_Universal_Optionen";
            this.tableLayoutPanel_Optionen_Main.ResumeLayout(false);
            this.groupBox_Optionen.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Optionen_Main;
        private System.Windows.Forms.GroupBox groupBox_Optionen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label_Optionen_Allgemein;
        private System.Windows.Forms.Label labelParameter;
        private System.Windows.Forms.Label labelMesswerte;
        private System.Windows.Forms.Label labelMessarten;
        /// <summary>
        /// CheckOnClick is enabled on all three lists, so a single click toggles an item's state,
        /// and that state is what FinalizeDataTable filters on and saves.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBoxMesswerte;
        private System.Windows.Forms.CheckedListBox checkedListBoxMessarten;
        private System.Windows.Forms.CheckedListBox checkedListBoxParameter;
        #endregion Component Designer generated code
    }
}
