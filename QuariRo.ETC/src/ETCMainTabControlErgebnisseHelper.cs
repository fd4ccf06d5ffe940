/*
 * Fills the results area of the main form. Each Show method sets the engine's device from the
 * settings, queries a DataSet for the selected database id, object type and sub-object flag, then
 * hands the first table to a grid or to the shared SecutestS4ResultsViewModel instance and asks
 * the main form to start its progress-bar timer. Text columns of several S4 tables are translated
 * through a dictionary built from the .mo file matching the current thread's language.
 * InitTranslationDictionary must therefore run before those calls for any translation to happen.
 */
using System.Windows;
using System;
using System.Collections.Generic;
using System.Data;
using QuariRo;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Printing;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Exceptions;
using QuariRo.UserControls;

namespace QuariRo.ETC
{
    public class ETCMainTabControlErgebnisseHelper
    {
        /// <summary>
        /// Key-to-text map filled by InitTranslationDictionary. It stays null until then, and in
        /// that case TranslateDataTable returns tables unchanged.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> dictTranslations;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ETCMainTabControlErgebnisseHelper));

        private System.Windows.Forms.TabControl tabControl_Ergebnisse { get; set; }
        private QuariRo.Datalogic.ProtLogicEngine myPLEngine { get; set; }
        private ETCSettings myETCSettings { get; set; }
        private FENMETRODataGridView FENMETRODataGridView_Messungen { get; set; }
        private FENMETRODataGridView FENMETRODataGridView_Reports { get; set; }
        private ETCMainForm ETCMainForm { get; set; }

        /// <summary>
        /// Stores the given references as they are without checking any of them, so a null argument
        /// only fails once a Show method uses it.
        /// </summary>
        public ETCMainTabControlErgebnisseHelper(System.Windows.Forms.TabControl tabControl_Ergebnisse,
            Datalogic.ProtLogicEngine myPLEngine,
            ETCSettings myETCSettings,
            FENMETRODataGridView FENMETRODataGridView_Messungen,
            FENMETRODataGridView FENMETRODataGridView_Reports,
            ETCMainForm ETCMainForm)
        {
            this.tabControl_Ergebnisse = tabControl_Ergebnisse;
            this.myPLEngine = myPLEngine;
            this.myETCSettings = myETCSettings;
            this.FENMETRODataGridView_Messungen = FENMETRODataGridView_Messungen;
            this.FENMETRODataGridView_Reports = FENMETRODataGridView_Reports;
            this.ETCMainForm = ETCMainForm;
        }

        /// <summary>
        /// Loads the measurement grid only while the first tab (index 0) is selected and an engine
        /// exists. Otherwise nothing happens, and the grid keeps its previous rows until this is
        /// called again with that tab active.
        /// </summary>
        internal void ShowMessungen(int mySelectedDatabaseID, ObjektTypes mySelectedType, bool mitUnterobjekten)
        {
            if ((tabControl_Ergebnisse.SelectedIndex == 0)       // tabControl_ErgebnisseIndex_Messungen
                && myPLEngine != null)
            {
                // MyDevice is set before every query, so the engine works with the device
                // currently chosen in the general settings rather than one set earlier.
                myPLEngine.MyDevice = myETCSettings.Generell.OptimizedForDevice;
                DataSet tmpDS = myPLEngine.GetMessungen(mySelectedDatabaseID, mySelectedType, mitUnterobjekten, null);
                FENMETRODataGridView_Messungen.FENMETROShowData(tmpDS, false);
                this.ETCMainForm.StartTimerProgressBarAusblenden(500);
            }
        }

        /// <summary>
        /// The type test makes this a no-op for any engine that is not a SecutestS4ProtLogicEngine.
        /// The Name and Value columns of the returned table are translated before it reaches the
        /// view model.
        /// </summary>
        internal void ShowClassificationSecutestS4(int mySelectedDatabaseID, ObjektTypes mySelectedType, bool mitUnterobjekten)
        {
            if (myPLEngine != null && myPLEngine is QuariRo.Datalogic.SecutestS4ProtLogicEngine)
            {
                myPLEngine.MyDevice = myETCSettings.Generell.OptimizedForDevice;
                DataSet tmpDS = ((QuariRo.Datalogic.SecutestS4ProtLogicEngine)myPLEngine).GetClassificationSecutestS4(mySelectedDatabaseID, mySelectedType, mitUnterobjekten);
                // TranslateDataTable changes the engine's table in place and returns that same
                // instance, so the view model receives the original table object.
                ViewModel.SecutestS4ResultsViewModel.Instance.ClassificationDataTable = TranslateDataTable(tmpDS.Tables[0], new List<string>() { MDColumn.T040_CLASSIFICATION_C001_Name, MDColumn.T040_CLASSIFICATION_C002_Value });
                this.ETCMainForm.StartTimerProgressBarAusblenden(500);
            }
        }

        /// <summary>
        /// Rebuilds the dictionary from scratch on every call. For example, a current culture of
        /// de-AT gives "de", which matches the first file whose Culture starts with "de-", such as
        /// "de-DE". A file whose Culture is just "de" would not match.
        /// </summary>
        public void InitTranslationDictionary()
        {
            var mofiles = CYTETIA.Core.MoFiles.MoFilesSingleton.Instance;
            dictTranslations = new Dictionary<string, string>();
            // With no .mo files loaded, the dictionary stays empty rather than null, so later
            // translation leaves every cell unchanged.
            if (mofiles != null && mofiles.MoFileList != null && mofiles.MoFileList.Count > 0)
            {
                // only the currently used language is interesting here - get it from currently active thread
                var ci = System.Threading.Thread.CurrentThread.CurrentCulture;
                // find .mo-file with Culture equal to CI 2-letter ISO language name followed by any dialect
                CYTETIA.Core.MoFiles.MoFile tmpMo = mofiles.MoFileList.Find(mfTmp => mfTmp.Culture != null && mfTmp.Culture.StartsWith(ci.TwoLetterISOLanguageName + "-"));

                // if no language file found use English instead
                if (tmpMo == null)
                {
                    // English fallback. Only a file whose Culture starts with "en-" qualifies.
                    tmpMo = mofiles.MoFileList.Find(mfTmp => mfTmp.Culture != null && mfTmp.Culture.StartsWith("en-"));
                }
                // If neither the current language nor English is found, the dictionary stays
                // empty.
                if (tmpMo != null)
                {
                    // Dictionary.Add throws ArgumentException on a repeated key, so each key may
                    // appear only once in the chosen file.
                    tmpMo.Translations.ForEach(trans => { dictTranslations.Add(trans.Key, trans.Value); });
                }
            }
        }

        /// <summary>
        /// Replaces each listed cell whose text is a dictionary key with the mapped text and leaves
        /// all other cells as they were. For example, a cell "Isolation" with the entry "Isolation"
        /// to "Isolierung" becomes "Isolierung".
        /// </summary>
        private DataTable TranslateDataTable(DataTable org, List<string> columnNames)
        {

            if (dictTranslations != null)
            {
                foreach (DataRow row in org.Rows)
                {
                    foreach (var columnName in columnNames)
                    {
                        // DBNull cells are skipped. Any other value is cast to string, so every
                        // listed column must exist and hold strings.
                        if (row[columnName] != System.DBNull.Value)
                        {
                            var key = (string)row[columnName];
                            if (dictTranslations.ContainsKey(key))
                            {
                                row[columnName] = dictTranslations[key];
                            }
                        }
                    }
                }
            }
            return org;
        }


        /// <summary>
        /// Expects the engine to be a SecutestS4ProtLogicEngine, because the cast throws
        /// InvalidCastException for any other engine type. The table is passed on untranslated.
        /// </summary>
        internal void ShowSeqVarSecutestS4(int mySelectedDatabaseID, ObjektTypes mySelectedType, bool mitUnterobjekten)
        {
            if (myPLEngine != null)
            {
                myPLEngine.MyDevice = myETCSettings.Generell.OptimizedForDevice;
                DataSet tmpDS = ((QuariRo.Datalogic.SecutestS4ProtLogicEngine)myPLEngine).GetSeqVarSecutestS4(mySelectedDatabaseID, mySelectedType, mitUnterobjekten);

                // The table is assigned only when the view model instance exists. The progress-bar
                // timer still starts either way.
                if (ViewModel.SecutestS4ResultsViewModel.Instance != null)
                {
                    ViewModel.SecutestS4ResultsViewModel.Instance.SeqVarDataTable = tmpDS.Tables[0];
                }
                this.ETCMainForm.StartTimerProgressBarAusblenden(500);
            }
        }

        /// <summary>
        /// Same flow as the sequence-variable view, but it loads the measurement rows of the
        /// sequence variables, again untranslated.
        /// </summary>
        internal void ShowSeqVarMessSecutestS4(int mySelectedDatabaseID, ObjektTypes mySelectedType, bool mitUnterobjekten)
        {

            if (myPLEngine != null)
            {
                myPLEngine.MyDevice = myETCSettings.Generell.OptimizedForDevice;
                DataSet tmpDS = ((QuariRo.Datalogic.SecutestS4ProtLogicEngine)myPLEngine).GetSeqVarMessSecutestS4(mySelectedDatabaseID, mySelectedType, mitUnterobjekten);

                if (ViewModel.SecutestS4ResultsViewModel.Instance != null)
                {
                    ViewModel.SecutestS4ResultsViewModel.Instance.SeqVarMessDataTable = tmpDS.Tables[0];
                }
                this.ETCMainForm.StartTimerProgressBarAusblenden(500);
            }
        }


        /// <summary>
        /// Passes the sight-check table to the view model without translation.
        /// </summary>
        internal void ShowSightCheckSecutestS4(int mySelectedDatabaseID, ObjektTypes mySelectedType, bool mitUnterobjekten)
        {

            if (myPLEngine != null)
            {
                myPLEngine.MyDevice = myETCSettings.Generell.OptimizedForDevice;
                DataSet tmpDS = ((QuariRo.Datalogic.SecutestS4ProtLogicEngine)myPLEngine).GetSightCheckSecutestS4(mySelectedDatabaseID, mySelectedType, mitUnterobjekten);

                ViewModel.SecutestS4ResultsViewModel.Instance.SightCheckDataTable = tmpDS.Tables[0];
                this.ETCMainForm.StartTimerProgressBarAusblenden(500);
            }
        }

        /// <summary>
        /// Only the "Name" column is translated. Visibility of the function column depends on the
        /// selected object type, not on the returned data.
        /// </summary>
        internal void ShowMessungenSecutestS4(int mySelectedDatabaseID, ObjektTypes mySelectedType, bool mitUnterobjekten)
        {

            if (myPLEngine != null)
            {
                myPLEngine.MyDevice = myETCSettings.Generell.OptimizedForDevice;
                DataSet tmpDS = ((QuariRo.Datalogic.SecutestS4ProtLogicEngine)myPLEngine).GetMessungenSecutestS4(mySelectedDatabaseID, mySelectedType, mitUnterobjekten);

                ViewModel.SecutestS4ResultsViewModel.Instance.MValueDataTable = TranslateDataTable(tmpDS.Tables[0], new List<string>() { "Name" });
                // The measured-value function column is visible only for a whole sequence (a
                // Secutest S5 measurement), whose values come from several steps. Hidden keeps its
                // layout space, unlike Collapsed.
                ViewModel.SecutestS4ResultsViewModel.Instance.ShowMValueFunction = (mySelectedType == ObjektTypes.SecutestS5Measurement) ? Visibility.Visible : Visibility.Hidden;

                this.ETCMainForm.StartTimerProgressBarAusblenden(500);
            }
        }


        /// <summary>
        /// Both the "Txt" and "MVALUE_NAME" columns are translated, so both must hold strings or
        /// DBNull.
        /// </summary>
        internal void ShowMeasurementStepsSecutestS4(int mySelectedDatabaseID, ObjektTypes mySelectedType, bool mitUnterobjekten)
        {

            if (myPLEngine != null)
            {
                myPLEngine.MyDevice = myETCSettings.Generell.OptimizedForDevice;
                DataSet tmpDS = ((QuariRo.Datalogic.SecutestS4ProtLogicEngine)myPLEngine).GetMeasurementStepsSecutestS4(mySelectedDatabaseID, mySelectedType, mitUnterobjekten);

                ViewModel.SecutestS4ResultsViewModel.Instance.MeasurementStepsDataTable = TranslateDataTable(tmpDS.Tables[0], new List<string>() { "Txt", "MVALUE_NAME" });

                this.ETCMainForm.StartTimerProgressBarAusblenden(500);
            }
        }


        /// <summary>
        /// Both the "Text" and "Value" columns are translated. Values that are not dictionary keys,
        /// such as plain numbers stored as text, pass through unchanged.
        /// </summary>
        internal void ShowParameterSecutestS4(int mySelectedDatabaseID, ObjektTypes mySelectedType, bool mitUnterobjekten)
        {

            if (myPLEngine != null)
            {
                myPLEngine.MyDevice = myETCSettings.Generell.OptimizedForDevice;
                DataSet tmpDS = ((QuariRo.Datalogic.SecutestS4ProtLogicEngine)myPLEngine).GetParameterSecutestS4(mySelectedDatabaseID, mySelectedType, mitUnterobjekten);

                ViewModel.SecutestS4ResultsViewModel.Instance.ParameterDataTable = TranslateDataTable(tmpDS.Tables[0], new List<string>() { "Text", "Value" });
                this.ETCMainForm.StartTimerProgressBarAusblenden(500);
            }
        }

        /// <summary>
        /// Fills the reports grid only while the second tab (index 1) is selected. It uses the
        /// engine with whatever device was last set by another Show method.
        /// </summary>
        internal void ShowReportDevice(int mySelectedDatabaseID, ObjektTypes mySelectedType, bool mitUnterobjekten)
        {
            if (tabControl_Ergebnisse.SelectedIndex == 1)        // tabControl_ErgebnisseIndex_Reports
            {
                DataSet tmpDS = myPLEngine.GetReportDevice(mySelectedDatabaseID, mySelectedType, mitUnterobjekten, null);
                FENMETRODataGridView_Reports.FENMETROShowData(tmpDS, false);
                this.ETCMainForm.StartTimerProgressBarAusblenden(500);
            }
        }
    }
}
