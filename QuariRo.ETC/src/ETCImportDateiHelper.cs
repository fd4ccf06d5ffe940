/*
 * Lets the user pick import data in one of several modal dialogs, then imports it while the main
 * form's progress dialog is shown. Each public ImportDatei* method opens its own dialog. If the
 * dialog produced a DataSet, the method passes it to InitializeImportDataSetThread. That method
 * gives the data set to DLEngine and the optimized device to PLEngine. Inside the progress
 * dialog's action it then runs DLEngine.ImportDataSet and ETCMainForm.ThreadFinishedImportDataSet
 * under the caller's culture. All four properties must be set, normally through the constructor,
 * before any import method runs.
 */
using QuariRo.Datalogic;
using QuariRo.Contracts.Enums;
using System.Data;
using System.Windows.Forms;
using QuariRo.Import;
using System.Threading;
using System.Globalization;
using QuariRo.Dialogs.BaseForms;
using QuariRo.ETC.Properties;

namespace QuariRo.ETC
{
    public class ETCImportDateiHelper
    {
        public DataLogicEngine DLEngine { get; set; }
        public ProtLogicEngine PLEngine { get; set; }
        public ETCMainForm ETCMainForm { get; set; }
        public ETCSettings ETCSettings { get; set; }

        public ETCImportDateiHelper(DataLogicEngine dLEngine, ProtLogicEngine pLEngine, ETCMainForm eTCMainForm, ETCSettings eTCSettings)
        {
            DLEngine = dLEngine;
            PLEngine = pLEngine;
            this.ETCMainForm = eTCMainForm;
            this.ETCSettings = eTCSettings;
        }

        /// <summary>
        /// Every ImportDatei* method follows this flow. It shows its dialog modally and starts the
        /// import only when the dialog leaves a non-null DataSet; otherwise nothing happens.
        /// </summary>
        public void ImportDateiStromkreis()
        {
            ImportDateiStromkreis import = new ImportDateiStromkreis();
            import.ShowDialog();
            if (import.DataSet != null)
            {
                InitializeImportDataSetThread(import.DataSet);
            }
        }

        public void ImportDateiBetriebsmittel()
        {
            ImportDateiBetriebsmittel import = new ImportDateiBetriebsmittel();
            import.ShowDialog();
            if (import.DataSet != null)
            {
                InitializeImportDataSetThread(import.DataSet);
            }
        }

        public void ImportDateiGeräte()
        {
            ImportDateiGerät import = new ImportDateiGerät();
            import.ShowDialog();
            if (import.DataSet != null)
            {
                InitializeImportDataSetThread(import.DataSet);
            }
        }

        /// <summary>
        /// The dialog is chosen by the optimized device: ImportDateiMaschineProfitest204 for
        /// DeviceID.Profitest_204 and ImportDateiMaschine for every other device. The follow-up
        /// step is the same for both.
        /// </summary>
        public void ImportDateiMaschinen()
        {
            //profitest 204 (MountainMeter)
            if (this.ETCSettings.Generell.OptimizedForDevice == DeviceID.Profitest_204)
            {
                ImportDateiMaschineProfitest204 import = new ImportDateiMaschineProfitest204();
                import.ShowDialog();
                if (import.DataSet != null)
                {
                    InitializeImportDataSetThread(import.DataSet);
                }
            }
            else
            {
                #region s5 und PSI
                ImportDateiMaschine import = new ImportDateiMaschine();
                import.ShowDialog();
                if (import.DataSet != null)
                {
                    InitializeImportDataSetThread(import.DataSet);
                }
                #endregion
            }
        }

        public void ImportDateiESD()
        {
            ImportDateiESD import = new ImportDateiESD();
            import.ShowDialog();
            if (import.DataSet != null)
            {
                InitializeImportDataSetThread(import.DataSet);
            }
        }

        public void ImportDateiPruefobjekte()
        {
            ImportDateiPruefobjekt import = new ImportDateiPruefobjekt();
            import.ShowDialog();
            if (import.DataSet != null)
            {
                InitializeImportDataSetThread(import.DataSet);
            }
        }

        /// <summary>
        /// The engines are prepared on the calling thread, and then the progress dialog's Execute
        /// receives the import as an action along with the label and window title. The cancellation
        /// token passed to the action is not consulted here.
        /// </summary>
        public void InitializeImportDataSetThread(DataSet importDataSet)
        {
            DLEngine.ImportDS = importDataSet;
            PLEngine.MyDevice = this.ETCSettings.Generell.OptimizedForDevice;

            // The culture is captured here, on the caller's thread, because the action reads it
            // through the closure and may run where a different culture is current.
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            this.ETCMainForm._progressDialog.Execute(
                action: (ct, progress) => {
                    // Only when the cultures differ are both CurrentCulture and CurrentUICulture
                    // set to the caller's CurrentCulture. The caller's UI culture itself is never
                    // captured.
                    if (ci != Thread.CurrentThread.CurrentCulture)
                    {
                        Thread.CurrentThread.CurrentCulture = ci;
                        Thread.CurrentThread.CurrentUICulture = ci;
                    }

                    // Both values are assigned again inside the action, right before ImportDataSet
                    // uses them, from the same data set and settings the closure captured.
                    DLEngine.ImportDS = importDataSet;
                    PLEngine.MyDevice = this.ETCSettings.Generell.OptimizedForDevice;

                    DLEngine.ImportDataSet(progress);

                    // This runs inside the action only after ImportDataSet has returned, and it
                    // gets the same progress reporter. An exception from the import skips it.
                    this.ETCMainForm.ThreadFinishedImportDataSet(progress);
                }, options: new CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogOptions()
                {
                    Label = Resources.IMPORT_DATA,
                    WindowTitle = Resources.INFORMATION
                });
        }
    }
}
