using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using Xunit;

namespace QuariRo.Tests.Data
{
    public class ScratchTests
    {
        class W { public void WriteLine(string s) { File.AppendAllText("/tmp/scratch.log", s + "\n"); } }
        W o = new W();
        const string Ex1 = @"<?xml version=""1.0"" encoding=""UTF-8"" standalone=""yes""?>
<PROFITEST_M version=""1.0"" date=""2024-05-01"" language=""de"" country=""DE"" etcversion=""3.0"">
  <TESTDEVICE manufacturer=""QUARIRO"" type=""PROFITEST MXTRA"" orderno=""M520O"" serialno=""AB123"" firmware=""1.2.3""/>
  <DATABASE version=""1"" level=""2"" size=""3"" language=""de"" country=""DE"">
    <CUSTOMER dbno=""1"" id=""K-1"" txt=""Customer one""><BUILDING dbno=""2"" id=""G-1"" txt=""Building one"">
      <DISTRIBUTIONCABINET dbno=""3"" id=""V-1"" txt=""Board one""><CIRCUIT id=""S-1"" txt=""Circuit one"">
        <MEASUREMENT dbno=""5"" id=""M-1"" txt=""Loop"" type=""ZLN"" testdate=""2024-05-01"" tester=""Tom"" completed=""True"" passed=""True"" measureno=""3"">
          <RESULT variable=""ZLN"" value=""0.42"" unit=""Ohm"" passed=""True"" resultno=""7""/>
        </MEASUREMENT></CIRCUIT></DISTRIBUTIONCABINET></BUILDING></CUSTOMER>
  </DATABASE>
  <SELECTIONLISTS version=""1"" level=""1"" size=""1"" language=""de"" country=""DE"">
    <SELECTIONLIST id=""24"" txt=""Tester"" count=""2"" max=""10"" idsize=""4"" txtsize=""20"" selected=""0"" default=""0"" editable=""True"">
      <LISTITEM id=""1"" txt=""Tom""/><LISTITEM id=""2"" txt=""Ann""/></SELECTIONLIST>
  </SELECTIONLISTS>
  <SEQUENCES><SEQUENCE dbno=""9"" id=""SEQ-1"" txt=""Daily"" deviceid=""Profitest_M"">
    <SEQSTEPMEASUREMENT txt=""RLO"" type=""RLO"" measureno=""1""/><SEQSTEPREPORT txt=""Visual"" type=""V""/></SEQUENCE></SEQUENCES>
</PROFITEST_M>";

        [Fact]
        public void Scratch_import()
        {
            string dir = Path.Combine(Path.GetTempPath(), "scr_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string f = Path.Combine(dir, "in.xml"); File.WriteAllText(f, Ex1);
            var db = new DBXML(); db.ConnectToDatabase(Path.Combine(dir, "db.xml"));
            var dle = new DataLogicEngine(db);
            dle.ImportDataFromFile(f, null);
            o.WriteLine("import " + dle.Error + dle.ErrorMessage);
            foreach (System.Data.DataRow r in db.GetTable(QuariRo.Utilities.Statics.MDTable.T019_LT_Objects).Rows) o.WriteLine("LT " + string.Join("|", r.ItemArray));
            var m = (Messung)dle.GetObject(1, ObjektTypes.Messung);
            o.WriteLine("m " + m.Identnummer + " " + m.Messart + " " + m.MessartID + " " + m.Erfolgreich + " " + m.Prüfer + " n=" + m.MesswerteList.Count);
            foreach (var mw in m.MesswerteList) o.WriteLine("mw " + mw.Variable + " " + mw.Value + " " + mw.Unit + " " + mw.Erfolgreich);
            var awl = dle.GetAuswahlliste((AWLListe)24, DeviceID.default_dev, true);
            o.WriteLine("awl " + (awl == null ? "null" : awl.TXT + " " + awl.AWLEinträgeAL.Count));
            foreach (var a in dle.GetAuswahllisten(default(DeviceID), true)) o.WriteLine("awlX " + a.ID + " " + a.TXT + " " + a.AWLEinträgeAL.Count);
            var ps = dle.ExportPrüfsequenzen();
            foreach (var p in ps.PrüfsequenzenList) o.WriteLine("seq " + p.Identnummer + " " + p.Text + " " + p.DeviceID + " steps " + p.Prüfschritte.Count);
            o.WriteLine("dev " + dle.MessGeräteID + " " + dle.GetMessgerät(dle.MessGeräteID)?.Seriennummer);
            // protocol org
            var ple = new ProtLogicEngine(db);
            var pto = ple.GetProtocolTestingOrganisation();
            o.WriteLine("pto " + pto.Company + "|" + pto.Inspector);
            foreach (var c in new[] { "de-DE", "en-US", "" })
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(c);
                o.WriteLine(c + " bew " + Messwert.MesswertBewertung("0.5", "0.45", MesswertBewertungsID.Groesser) + " " + Messwert.MesswertBewertung("1", "1", MesswertBewertungsID.Gleich) + " gw " + Messwert.GetGrenzwert(new Messwert { Lowerlimit = "0.3", Upperlimit = "2", Unit = "Ohm" }) + "|" + Messwert.GetMesswert("0.42", "Ohm") + "|");
            }
        }

        const string Ex2 = @"<?xml version=""1.0"" encoding=""UTF-8"" standalone=""yes""?>
<GEOHM_5 version=""2.0"" date=""2024-06-01"" language=""en"" country=""GB"" etcversion=""3.0"">
  <TESTDEVICE manufacturer=""QUARIRO"" type=""GEOHM 5"" orderno=""M550A"" serialno=""G55"" firmware=""0.9""/>
  <DATABASE version=""1"" level=""1"" size=""1"" language=""en"" country=""GB"">
    <CUSTOMER dbno=""1"" id=""C-7"" txt=""Plant""><GROUNDING dbno=""2"" id=""E-1"" txt=""Earth rod"">
      <MEASUREMENT dbno=""3"" id=""RE-1"" txt=""RE"" type=""RE"" passed=""False"" measureno=""12"">
        <RESULT variable=""RE"" value=""12.5"" unit=""Ohm"" resultno=""40""/></MEASUREMENT></GROUNDING></CUSTOMER>
  </DATABASE>
</GEOHM_5>";
        [Fact]
        public void Scratch_xml()
        {
            string dir = Path.Combine(Path.GetTempPath(), "scr_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (var x in new[] { Ex1, Ex2, "<FOO><A/></FOO>", "<PROFITEST_M/>" })
            {
                string f = Path.Combine(dir, "in.xml"); File.WriteAllText(f, x);
                var e = new QuariRo.XMLEngine.XMLEngine(null) { XMLFile = f };
                e.StartParsing();
                var d = e.IXMLDevice;
                o.WriteLine("xml " + e.Error + " " + e.ErrorMessage + " " + (d == null ? "null" : d.GetType().Name + " " + d.Header.DeviceID + " " + d.DeviceID + " " + d.Ident.Seriennummer + " " + d.Header.Version + " top " + d.Database.DatabaseAL.Count));
                if (d != null && d.Database.DatabaseAL.Count > 0)
                {
                    var k = (Objekt)d.Database.DatabaseAL[0];
                    o.WriteLine(" " + k.GetType().Name + " " + k.Identnummer + " " + ((Objekt)k.ObjektAL[0]).GetType().Name);
                }
            }
            // write roundtrip
            string f1 = Path.Combine(dir, "in1.xml"); File.WriteAllText(f1, Ex1);
            foreach (var send in new[] { true, false })
            {
                var e = new QuariRo.XMLEngine.XMLEngine(null) { XMLFile = f1 }; e.StartParsing();
                Messung.SendeMessungen = send; ReportDevice.SendeReports = send;
                string f2 = Path.Combine(dir, "out" + send + ".xml");
                e.XMLFile = f2; e.OnlySaveFile = true; e.GenerateXMLDeviceFile(XMLFileID.ALL, null);
                o.WriteLine("gen " + e.Error + e.ErrorMessage);
                o.WriteLine(File.ReadAllText(f2));
                var e2 = new QuariRo.XMLEngine.XMLEngine(null) { XMLFile = f2 }; e2.StartParsing();
                o.WriteLine("re " + e2.Error + " " + e2.IXMLDevice.Auswahllisten.AuswahllistenAL.Count + " seq " + e2.IXMLDevice.Prüfsequenzen.PrüfsequenzenList.Count);
            }
            Messung.SendeMessungen = false; ReportDevice.SendeReports = false;
            // pto persist
            string dbf = Path.Combine(dir, "cfg.xml");
            var db = new DBXML(); db.ConnectToDatabase(dbf);
            var ple = new ProtLogicEngine(db);
            ple.SetProtocolTestingOrganisation("ACME", "Road 2", "Town", null, null, "Tom");
            o.WriteLine("close " + db.CloseDatabaseConnection());
            var db2 = new DBXML(); o.WriteLine("re " + db2.ConnectToDatabase(dbf));
            var p2 = new ProtLogicEngine(db2).GetProtocolTestingOrganisation();
            o.WriteLine("pto2 " + p2.Company + "|" + p2.Inspector);
            foreach (DeviceID dv in new[] { DeviceID.TRITEST420, DeviceID.Profitest_M })
            {
                var db3 = new DBXML(); db3.GenerateDatabase("");
                var pl3 = new ProtLogicEngine(db3);
                var d0 = pl3.GetProtocolTestingOrganisation();
                o.WriteLine("pto3 default " + d0.Company + "|" + d0.Address + "|" + d0.Location);
                pl3.SetProtocolTestingOrganisation("QuariRo", "Example Street 1", "00000 Exampletown", "", "", "X");
                var a = pl3.GetProtocolTestingOrganisation(dv);
                pl3.SetProtocolTestingOrganisation("", "", "", "", "", "X");
                var b = pl3.GetProtocolTestingOrganisation(dv);
                var c = pl3.GetProtocolTestingOrganisation();
                o.WriteLine("pto3 " + dv + " a=" + a.Company + " b=" + b.Company + " stored=" + c.Company);
            }
        }
        [Fact]
        public void Scratch_conv()
        {
            string dir = Path.Combine(Path.GetTempPath(), "scr_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string src = Path.Combine(dir, "src.db");
            using (var c = new System.Data.SQLite.SQLiteConnection("Data Source=" + src)) { c.Open(); var cmd = c.CreateCommand(); cmd.CommandText = @"create table konfiguration (kname text, ktxt text); insert into konfiguration values ('kversion','0.9');
create table objekte (pk integer primary key, name text); insert into objekte values (1,'Bohrmaschine');
create table messwerttupel (pk integer primary key); insert into messwerttupel values (5);
create table messwert (pk integer primary key AUTOINCREMENT, name text, wert real, einheit text, ergebnis integer, bmu_anwendbar integer, uref_zutreffend integer, main integer, si_prae integer, prec integer, rsign integer, pk_messwerttupel integer);
insert into messwert (pk,name,wert,pk_messwerttupel) values (10,'RPE',0.12,5), (11,'RISO',550,5);
create table messlimit (pk integer primary key AUTOINCREMENT, bezeichnung text, bedingung text, grenzwert real, bereich integer, typ integer, si_prae integer, prec integer, pk_messwert integer);
insert into messlimit (pk,bezeichnung,grenzwert,pk_messwert) values (20,'RPE max',0.3,10), (21,'RISO min',1,11);"; cmd.ExecuteNonQuery(); }
            string dst = Path.Combine(dir, "dst.db");
            var conv = new VALRABEX.DatabaseConverter.SecutestDbConverter_1_1_0.SecutestDbConverter(src);
            o.WriteLine("min " + conv.DatabaseMinVersion);
            conv.PreConvert(dst); conv.Convert(dst); conv.PostConvert(dst);
            using (var c = new System.Data.SQLite.SQLiteConnection("Data Source=" + dst)) { c.Open(); var cmd = c.CreateCommand();
              cmd.CommandText = "select ktxt from konfiguration"; o.WriteLine("kv " + cmd.ExecuteScalar());
              cmd.CommandText = "select group_concat(pk || '>' || pk_messlimit) from messwert"; o.WriteLine("mw " + cmd.ExecuteScalar());
              cmd.CommandText = "select group_concat(name) from pragma_table_info('objekte')"; o.WriteLine("obj " + cmd.ExecuteScalar());
              cmd.CommandText = "select group_concat(name) from pragma_table_info('messlimit')"; o.WriteLine("ml " + cmd.ExecuteScalar());
              cmd.CommandText = "select group_concat(name) from sqlite_master where type='index'"; o.WriteLine("idx " + cmd.ExecuteScalar());
            }
        }
        void Tree(Objekt ob, string ind) { foreach (Objekt c in ob.ObjektAL) { o.WriteLine(ind + c.GetType().Name + " " + c.Identnummer + " " + c.DatabaseID + " hc=" + c.HasChildren); Tree(c, ind + "  "); } }
        [Fact]
        public void Scratch_ops()
        {
            string dir = Path.Combine(Path.GetTempPath(), "scr_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var db = new DBXML(); db.ConnectToDatabase(Path.Combine(dir, "db.xml"));
            var dle = new DataLogicEngine(db);
            var values = new Dictionary<string, string>();
            var root = dle.ExportStartObjekt;
            var k = dle.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Kunde, root, DeviceID.default_dev, ref values);
            var g = dle.InsertNewObjekt("G-1", "Geb", ObjektTypes.Gebäude, k, DeviceID.default_dev, ref values);
            var v = dle.InsertNewObjekt("V-1", "Vert", ObjektTypes.Verteiler, g, DeviceID.default_dev, ref values);
            var v2 = dle.InsertNewObjekt("V-2", "Vert2", ObjektTypes.Verteiler, g, DeviceID.default_dev, ref values);
            var s = dle.InsertNewObjekt("S-1", "Strk", ObjektTypes.Stromkreis, v, DeviceID.default_dev, ref values);
            var m = dle.InsertNewObjekt("M-1", "Mess", ObjektTypes.Messung, s, DeviceID.default_dev, ref values);
            o.WriteLine("copy " + dle.CopyObjekt(s.DatabaseID, ObjektTypes.Stromkreis, v2.DatabaseID, ObjektTypes.Verteiler, true, true, DeviceID.default_dev) + dle.ErrorMessage);
            dle.ExportStartObjekt = new Objekt(); Tree(dle.ExportDatabase(true).DatabaseAL.Count > 0 ? dle.ExportStartObjekt : new Objekt(), "");
            o.WriteLine("move " + dle.MoveObjekt(s.DatabaseID, ObjektTypes.Stromkreis, v2.DatabaseID, ObjektTypes.Verteiler));
            dle.ExportStartObjekt = new Objekt(); dle.ExportDatabase(true); Tree(dle.ExportStartObjekt, "");
            o.WriteLine("del " + dle.DeleteStruktur(v2.DatabaseID, ObjektTypes.Verteiler, null));
            dle.ExportStartObjekt = new Objekt(); dle.ExportDatabase(true); Tree(dle.ExportStartObjekt, "");
            foreach (System.Data.DataRow r in db.GetTable(QuariRo.Utilities.Statics.MDTable.T019_LT_Objects).Rows) o.WriteLine("LT " + string.Join("|", r.ItemArray));
            // export as GeOHM
            string f = Path.Combine(dir, "geo.xml");
            dle.XMLDeviceID = DeviceID.Geo_Ohm; dle.ExportStartObjekt = new Objekt();
            dle.ExportDataToFile(f, XMLFileID.ALL, DeviceID.Geo_Ohm, new Ident(), true, null);
            o.WriteLine("geo " + dle.Error + dle.ErrorMessage + " " + File.ReadAllText(f).Substring(0, 200));
        }
        [Fact]
        public void Scratch_enum()
        {
            var pairs = new (DeviceID, DeviceID)[] { (DeviceID.CombitestMPRO, DeviceID.Profitest_C), (DeviceID.Profitest_204, DeviceID.Profitest_204), (DeviceID.PROFITEST_PSI, DeviceID.Profitest_PSI), (DeviceID.Profitest_0100_SII, DeviceID.Profitest_0100SII), (DeviceID.Seculife_IT, DeviceID.Seculife_IT), (DeviceID.Secutest_PSI, DeviceID.Secutest_PSI), (DeviceID.Minitest_65, DeviceID.Minitest), (DeviceID.MIC, DeviceID.Metriso_C), (DeviceID.Metriso_G1000, DeviceID.Metriso_G1000PLUS), (DeviceID.Metriso5000DPI, DeviceID.Metriso_5000DPI), (DeviceID.GEOHM_C1, DeviceID.GeOHM_C), (DeviceID.Geo_Ohm, DeviceID.GeOHM_5), (DeviceID.SecutestS5, DeviceID.Secutest_S5), (DeviceID.Secutest, DeviceID.Secutest_PROFI) };
            foreach (var p in pairs) o.WriteLine("enum " + p.Item1 + "=" + (int)p.Item1 + " " + p.Item2 + "=" + (int)p.Item2 + (p.Item1 == p.Item2 ? " SAME" : " DIFF"));
        }
        [Fact]
        public void Scratch_reg()
        {
            var k = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\QuariRoTest");
            k.SetValue("s", "abc"); k.SetValue("m", new[] { "USB\\VID_0403", "&PID_6001" }, Microsoft.Win32.RegistryValueKind.MultiString); k.SetValue("d", 0, Microsoft.Win32.RegistryValueKind.DWord);
            o.WriteLine("reg " + QuariRo.SystemInformation.RegItem.GetValue(k, "s") + "|" + QuariRo.SystemInformation.RegItem.GetValue(k, "m") + "|" + QuariRo.SystemInformation.RegItem.GetValue(k, "d") + "|" + QuariRo.SystemInformation.RegItem.GetValue(k, "x") + "|" + QuariRo.SystemInformation.RegItem.GetValue(null, "x") + "|");
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\QuariRoTest");
        }
    }
}
