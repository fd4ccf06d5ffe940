using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using QuariRo.Contracts.Enums;
using QuariRo.UserControls;

namespace QuariRo.ETC
{
    /// <summary>
    /// The main window's results tab below the details panel: the measurements, the report devices
    /// (documentation texts) and the Secutest S4 tables of the selected object, each page filled by
    /// ETCMainTabControlErgebnisseHelper. Which pages show is up to the instrument's Controls class.
    /// </summary>
    public partial class ETCMainForm
    {
        private TabControl tabControl_Ergebnisse;
        private TabPage tabPage_Messungen;
        private TabPage tabPage_Dokumentationstexte;
        private TabPage tabPage_Secutest_S4;
        private FENMETRODataGridView FENMETRODataGridView_Messungen;
        private FENMETRODataGridView FENMETRODataGridView_Reports;

        /// <summary>
        /// Builds the results tab and places it under the details panel.
        /// </summary>
        private void InitializeErgebnisse()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ETCMainForm));
            FENMETRODataGridView_Messungen = NewErgebnisseGrid(FENMETROTableID.Messungen);
            FENMETRODataGridView_Reports = NewErgebnisseGrid(FENMETROTableID.Report_Device);
            tabPage_Messungen = new TabPage { Name = "tabPage_Messungen" };
            tabPage_Messungen.Controls.Add(FENMETRODataGridView_Messungen);
            tabPage_Dokumentationstexte = new TabPage { Name = "tabPage_Dokumentationstexte" };
            tabPage_Dokumentationstexte.Controls.Add(FENMETRODataGridView_Reports);
            tabPage_Secutest_S4 = new TabPage { Name = "tabPage_Secutest_S4" };
            tabPage_Secutest_S4.Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = new SecutestS4ResultsView() });
            foreach (TabPage page in new[] { tabPage_Messungen, tabPage_Dokumentationstexte, tabPage_Secutest_S4 })
            {
                resources.ApplyResources(page, page.Name);
            }
            tabControl_Ergebnisse = new TabControl { Name = "tabControl_Ergebnisse", Dock = DockStyle.Fill };
            tabControl_Ergebnisse.TabPages.AddRange(new[] { tabPage_Messungen, tabPage_Dokumentationstexte, tabPage_Secutest_S4 });

            SplitContainer splitContainer_Ergebnisse = new SplitContainer { Name = "splitContainer_Ergebnisse", Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, FixedPanel = FixedPanel.Panel2 };
            splitContainer_Explorer.Panel2.Controls.Remove(splitContainer_Details_Eigenschaften);
            splitContainer_Ergebnisse.Panel1.Controls.Add(splitContainer_Details_Eigenschaften);
            splitContainer_Ergebnisse.Panel2.Controls.Add(tabControl_Ergebnisse);
            splitContainer_Explorer.Panel2.Controls.Add(splitContainer_Ergebnisse);
            if (splitContainer_Ergebnisse.Height > myETCSettings.Ansicht.HeightTableObjekt)
            {
                splitContainer_Ergebnisse.SplitterDistance = splitContainer_Ergebnisse.Height - myETCSettings.Ansicht.HeightTableObjekt;
            }
            InitErgebnisseTabControl();
            tabControl_Ergebnisse.SelectedIndexChanged += tabControl_Ergebnisse_SelectedIndexChanged;
        }

        private static FENMETRODataGridView NewErgebnisseGrid(FENMETROTableID table)
        {
            FENMETRODataGridView grid = new FENMETRODataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, FENMETROTableID = table };
            grid.FENMETROCreateControl();
            return grid;
        }

        /// <summary>
        /// The pages the connected (or optimized-for) instrument shows, and the page last chosen.
        /// </summary>
        private void InitErgebnisseTabControl()
        {
            IControlsDevice cd = GetControlsDevice();
            if (cd != null)
            {
                cd.InitErgebnisseTabControl(tabControl_Ergebnisse, tabPage_Messungen, tabPage_Dokumentationstexte, tabPage_Secutest_S4);
            }
            if (myETCSettings.Ansicht.SelectedErgebnisseTab < tabControl_Ergebnisse.TabCount)
            {
                tabControl_Ergebnisse.SelectedIndex = myETCSettings.Ansicht.SelectedErgebnisseTab;
            }
        }

        private void tabControl_Ergebnisse_SelectedIndexChanged(object sender, EventArgs e)
        {
            myETCSettings.Ansicht.SelectedErgebnisseTab = tabControl_Ergebnisse.SelectedIndex;
            ShowErgebnisse();
        }

        /// <summary>
        /// Loads the selected page of the results tab for the selected object; the measurements
        /// and the report devices with the sub-objects as the view settings say.
        /// </summary>
        private void ShowErgebnisse()
        {
            if (tabControl_Ergebnisse == null || myIDB == null || treeView_Explorer.SelectedNode == null)
            {
                return;
            }
            ETCMainTabControlErgebnisseHelper helper = new ETCMainTabControlErgebnisseHelper(tabControl_Ergebnisse, myPLEngine, myETCSettings, FENMETRODataGridView_Messungen, FENMETRODataGridView_Reports, this);
            if (tabControl_Ergebnisse.SelectedTab == tabPage_Messungen)
            {
                helper.ShowMessungen(mySelectedDatabaseID, mySelectedType, myETCSettings.Ansicht.AlleMessungenAnzeigen);
            }
            else if (tabControl_Ergebnisse.SelectedTab == tabPage_Dokumentationstexte)
            {
                helper.ShowReportDevice(mySelectedDatabaseID, mySelectedType, myETCSettings.Ansicht.AlleDokumentationstextAnzeigen);
            }
            else if (tabControl_Ergebnisse.SelectedTab == tabPage_Secutest_S4 && myPLEngine is QuariRo.Datalogic.SecutestS4ProtLogicEngine)
            {
                helper.InitTranslationDictionary();
                helper.ShowClassificationSecutestS4(mySelectedDatabaseID, mySelectedType, false);
                helper.ShowSeqVarSecutestS4(mySelectedDatabaseID, mySelectedType, false);
                helper.ShowSeqVarMessSecutestS4(mySelectedDatabaseID, mySelectedType, false);
                helper.ShowSightCheckSecutestS4(mySelectedDatabaseID, mySelectedType, false);
                helper.ShowMeasurementStepsSecutestS4(mySelectedDatabaseID, mySelectedType, false);
                helper.ShowMessungenSecutestS4(mySelectedDatabaseID, mySelectedType, false);
                helper.ShowParameterSecutestS4(mySelectedDatabaseID, mySelectedType, false);
            }
        }
    }
}
