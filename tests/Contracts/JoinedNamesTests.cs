using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Dataobjects;
using QuariRo.ETC;
using QuariRo.Tests.Data;
using Xunit;

namespace QuariRo.Tests.Contracts
{
    // A selection list that 045 names twice is read under the number it is filled under: what a
    // details panel puts into the list is what the engines read back (on a new default database
    // with the window's optimized device).
    [Collection("Data statics")]
    public class JoinedNamesTests : TempFolder
    {
        [Fact]
        public void The_engines_read_the_lists_the_panels_and_instruments_fill()
        {
            DeviceID device = new ETCSettingsGenerell().OptimizedForDevice;
            var db = new DBXML();
            var engine = QuariRo.Tests.Program.NewInstallationTests.NewDefaultDatabase(db, Path.Combine(dir, "DB_Default_de.xml"), device);
            // The RCD types and the equipment types and locations, as the selection-list editor's
            // Save stores them.
            var lists = new Auswahllisten();
            foreach (var list in new[] {
                new { Id = AWLListe.AWL_RCD_TYP, Items = new[] { "AC", "A", "B" } },
                new { Id = AWLListe.AWL_BM_ART, Items = new[] { "Bohrmaschine", "Leiter" } },
                new { Id = AWLListe.AWL_LOCATION, Items = new[] { "Werkstatt", "Keller" } },
            })
            {
                var awl = new Auswahlliste { ID = ((int)list.Id).ToString(), TXT = list.Id.ToString(), Info = "", Editable = true, Count = list.Items.Length };
                for (int i = 0; i < list.Items.Length; i++) awl.AWLEinträgeAL.Add(new AWLEintrag(i.ToString(), list.Items[i]));
                lists.AuswahllistenAL.Add(awl);
            }
            engine.ImportAuswahllisten(lists, device, true, true, false, null);

            // The RCD and equipment panels keep the chosen entry as the list's selection; a new
            // RCD or equipment starts with it.
            Assert.True(engine.SetSelectedIndex(AWLListe.AWL_RCD_TYP, RCDTypen.B.ToString(), device));
            Assert.True(engine.SetSelectedIndex(AWLListe.AWL_BM_ART, "Leiter", device));
            Assert.True(engine.SetSelectedIndex(AWLListe.AWL_LOCATION, "Keller", device));
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, device, ref values);
            Objekt gebäude = engine.InsertNewObjekt("G-1", "Halle", ObjektTypes.Building, kunde, device, ref values);
            Objekt verteiler = engine.InsertNewObjekt("V-1", "Verteiler", ObjektTypes.Distributor, gebäude, device, ref values);
            var rcd = (RCD)engine.InsertNewObjekt("FI-1", "FI", ObjektTypes.RCD, verteiler, device, ref values);
            var betriebsmittel = (Betriebsmittel)engine.InsertNewObjekt("BM-1", "Stehleiter", ObjektTypes.Electrical_Equipment, verteiler, device, ref values);
            Assert.Equal(new[] { "B", "Leiter", "Keller" }, new[] { rcd.RCDTyp, betriebsmittel.Art, betriebsmittel.Standort });
        }
    }
}
