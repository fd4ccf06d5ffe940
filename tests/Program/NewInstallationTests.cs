using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Dialogs;
using QuariRo.ETC;
using QuariRo.Tests.Data;
using QuariRo.Utilities.Statics;
using Xunit;

namespace QuariRo.Tests.Program
{
    /// <summary>
    /// The main window's first start, followed below the window: a new default database.
    /// </summary>
    [Collection("Data statics")]
    public class NewInstallationTests : TempFolder
    {
        private readonly ETCSettingsGenerell settings = new ETCSettingsGenerell();
        private DBXML db;

        // A new installation has no settings file, so the main window starts with new ETCSettings();
        // a settings file that lacks an element (written by an older version) keeps that element's
        // default when it is read as LoadSettings reads it, and what the file holds wins. The
        // defaults copy measured values and device reports, allow an identnumber twice and send the
        // selection lists.
        [Fact]
        public void A_new_installation_starts_with_the_default_settings()
        {
            var saved = (ETCSettings)new XmlSerializer(typeof(ETCSettings)).Deserialize(
                new StringReader("<ETCSettings><Generell><CopyMesswerte>false</CopyMesswerte></Generell></ETCSettings>"));

            foreach (ETCSettingsGenerell generell in new[] { new ETCSettings().Generell, saved.Generell })
            {
                Assert.Equal(new object[] { true, true, true, true, 43 },
                    new object[] { generell.CopyDeviceReport, generell.AllowSameIdentnumber, generell.SLLTransferAuto, generell.FirstLoad, generell.ItemsOfPage });
            }
            Assert.True(new ETCSettings().Generell.CopyMesswerte);
            Assert.False(saved.Generell.CopyMesswerte);
        }

        // A new default database, opened as the window's OpenDatabase does: a database without a
        // profile gets the ETC profile and the built-in selection lists of the language (here "de")
        // as its initial lists.
        internal static DataLogicEngine NewDefaultDatabase(DBXML db, string file, DeviceID device)
        {
            Assert.True(db.ConnectToDatabase(file));
            var engine = new DataLogicEngine(db) { MyDevice = device, XMLDeviceID = device };
            Assert.True(string.IsNullOrEmpty(engine.GetProfileData(new ETCSettingsGenerell().SoftwareID).ID));
            SendeEmpfang.InsertETCProfile(db);
            foreach (string liste in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Selectionlists", "de"), "*" + Extensions.ETCAuswahlliste))
            {
                engine.ImportAuswahllisten(liste, false, null, true);
            }
            return engine;
        }

        private DataLogicEngine NewDefaultDatabase()
        {
            db = new DBXML();
            return NewDefaultDatabase(db, Path.Combine(dir, "DB_Default_de.xml"), settings.OptimizedForDevice);
        }

        // Extras > Export > Device reports (ExportType.Devicereports) of a customer lists the device
        // reports below it, each with the object it stands under.
        [Fact]
        public void The_device_report_export_lists_the_device_reports()
        {
            var engine = NewDefaultDatabase();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, settings.OptimizedForDevice, ref values);
            Objekt gerät = engine.InsertNewObjekt("G-1", "Bohrmaschine", ObjektTypes.Device, kunde, settings.OptimizedForDevice, ref values);
            Objekt report = engine.InsertNewObjekt("R-1", "Kabel geprüft", ObjektTypes.ReportDevice, gerät, settings.OptimizedForDevice, ref values);
            Assert.True(engine.UpdateObjekt(report.DatabaseID, new System.Collections.Hashtable { { MDColumn.T034_ReportDevice_C004_TypeID, (int)ReportTypes.Pruefung } }, ObjektTypes.ReportDevice), engine.ErrorMessage);

            ProtLogicEngine export = ProtLogicEngine.ForDevice(settings.OptimizedForDevice, db);
            export.ExportType = ExportType.Devicereports;
            export.DatabaseID = kunde.DatabaseID;
            export.ObjektType = ObjektTypes.Customer;
            export.GenerateExport(null);

            Assert.False(export.Error, export.ErrorMessage);
            DataRow row = Assert.Single(export.ExportDataSet.Tables[MDTable.TT18_ReportDevice_03_Pruefung].Rows.Cast<DataRow>());
            Assert.Equal(new[] { "G-1", "Bohrmaschine", "Kabel geprüft" }, new[] {
                row[MDColumn.TT18_ReportDevice_03_Pruefung_CC000_Ident], row[MDColumn.TT18_ReportDevice_03_Pruefung_CC001_Text], row[MDColumn.TT18_ReportDevice_03_Pruefung_CC003_DokuText] });
        }

        // A protocol (PT001) of a distributor entered by hand into a new default database finds its
        // selection lists and lists the device reports of its circuits on its device-reports page
        // (the engine's TT31 table), each with the kind its type names in the report types (list
        // 57, which comes with the instrument's lists).
        [Fact]
        public void A_protocol_lists_the_device_reports_of_the_circuits()
        {
            var engine = NewDefaultDatabase();
            var reportTypes = new Auswahllisten();
            var typen = new Auswahlliste { ID = ((int)AWLListe.AWL_BARCODE_REPORT_TYPEN).ToString(), TXT = "Report", Info = "", Editable = false, Count = 3 };
            typen.AWLEinträgeAL.Add(new AWLEintrag(((int)ReportTypes.Fehler).ToString(), "Fehler"));
            typen.AWLEinträgeAL.Add(new AWLEintrag(((int)ReportTypes.Hinweis).ToString(), "Hinweis"));
            typen.AWLEinträgeAL.Add(new AWLEintrag(((int)ReportTypes.Pruefung).ToString(), "Prüfung"));
            reportTypes.AuswahllistenAL.Add(typen);
            engine.ImportAuswahllisten(reportTypes, settings.OptimizedForDevice, false, false, true, null);
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, settings.OptimizedForDevice, ref values);
            Objekt gebäude = engine.InsertNewObjekt("G-1", "Halle", ObjektTypes.Building, kunde, settings.OptimizedForDevice, ref values);
            Objekt verteiler = engine.InsertNewObjekt("V-1", "Verteiler", ObjektTypes.Distributor, gebäude, settings.OptimizedForDevice, ref values);
            Objekt stromkreis = engine.InsertNewObjekt("S-1", "Licht", ObjektTypes.Electrical_Circuit, verteiler, settings.OptimizedForDevice, ref values);
            Assert.False(engine.Error, engine.ErrorMessage);
            Objekt report = engine.InsertNewObjekt("R-1", "FI fehlt im Bad", ObjektTypes.ReportDevice, stromkreis, settings.OptimizedForDevice, ref values);
            Assert.True(engine.UpdateObjekt(report.DatabaseID, new System.Collections.Hashtable { { MDColumn.T034_ReportDevice_C003_Type, "Prüfung" } }, ObjektTypes.ReportDevice), engine.ErrorMessage);

            ProtLogicEngine protocol = ProtLogicEngine.ForDevice(settings.OptimizedForDevice, db);
            protocol.DatabaseID = verteiler.DatabaseID;
            protocol.ObjektType = ObjektTypes.Distributor;
            protocol.MyDevice = settings.OptimizedForDevice;
            protocol.ProtokollType = ProtokollTyp.PT001_PAP_DIN_A4_KOMBI;
            protocol.GenerateProtokoll();

            Assert.False(protocol.Error, protocol.ErrorMessage);
            DataRow row = Assert.Single(protocol.DataDS.Tables[MDTable.TT31_Export_DeviceReports].Rows.Cast<DataRow>());
            Assert.Equal(new[] { "FI fehlt im Bad", ReportTypes.Pruefung.ToString() }, new[] {
                row[MDColumn.TT31_Export_ReportDevice_CC002_Dokumentationstext], row[MDColumn.TT31_Export_ReportDevice_CC003_Art] });
        }

        // The selection-list editor, its Save, File > Save and the sequence editor take the lists of
        // ExportAuswahllisten(OptimizedForDevice): on a new database the built-in lists, each once;
        // where the device has a list of its own with a number (as the editor's Save stores it),
        // that one.
        [Fact]
        public void The_selection_lists_of_a_new_database_are_exported_for_the_optimized_device()
        {
            var engine = NewDefaultDatabase();
            int builtIn = db.GetTable(MDTable.T024_Auswahlliste).Rows.Count;
            var own = new Auswahllisten();
            own.AuswahllistenAL.Add(new Auswahlliste { ID = ((int)AWLListe.AWL_RCD_TYP).ToString(), TXT = "Eigene", Info = "", Editable = true });
            engine.ImportAuswahllisten(own, settings.OptimizedForDevice, true, true, false, null);

            Auswahllisten lists = engine.ExportAuswahllisten(settings.OptimizedForDevice);

            Assert.Equal(builtIn, lists.AuswahllistenAL.Count);
            Assert.Equal("Eigene", Assert.Single(lists.AuswahllistenAL.Cast<Auswahlliste>(), l => l.ID == ((int)AWLListe.AWL_RCD_TYP).ToString()).TXT);
        }

        // Extras > Profiles > Edit, OK: 052's ProfileForm writes back the seven flags of each row
        // it shows (Customer to Measurement), and the window stores the profiles again; the flags
        // of the other types (Property, Level, Room, Device, ReportDevice …) stay. (Mono's tree
        // view refuses the form's Load, which inserts nodes past the end; the form's OK runs on
        // the flags as the form has them.)
        [Fact]
        public void An_edited_profile_keeps_the_types_the_form_does_not_show()
        {
            var engine = NewDefaultDatabase();
            Profile before = engine.GetProfileData(SoftwareID.ETC);
            Profiles profiles = engine.GetProfiles();
            using (var form = new ProfileForm(profiles))
            {
                typeof(ProfileForm).GetMethod("button_OK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            db.ClearTable(MDTable.T021_Profiles);
            db.ClearTable(MDTable.T022_Profile);
            engine.ImportConfig(new Config { Profiles = profiles });

            Profile after = engine.GetProfileData(SoftwareID.ETC);
            Assert.Equal(new[] { before.Root, before.Kunde, before.Gebäude, before.Verteiler, before.RCD, before.Stromkreis }.Select(row => row.Substring(7)),
                new[] { after.Root, after.Kunde, after.Gebäude, after.Verteiler, after.RCD, after.Stromkreis }.Select(row => row.Substring(7)));
            Assert.Equal('1', after.Root[(int)ObjektTypes.Property]);
        }
    }
}
