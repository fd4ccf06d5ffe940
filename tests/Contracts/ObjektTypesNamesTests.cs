using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Tests.Data;
using QuariRo.Utilities.Statics;
using Xunit;

namespace QuariRo.Tests.Contracts
{
    // Object types are counted and named by their enum names: each type has one name.
    [Collection("Data statics")]
    public class ObjektTypesNamesTests : TempFolder
    {
        // The object-count export walks the types by number and labels each row with the name
        // of that number.
        [Fact]
        public void The_object_count_export_labels_each_row_with_its_own_type()
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "db.xml")));
            var logic = new ProtLogicEngine(db);
            var values = new Dictionary<string, string>();
            var kunde = logic.InsertNewObjekt("K-1", "Kunde eins", ObjektTypes.Customer, logic.ExportStartObjekt, DeviceID.default_dev, ref values);
            var gebäude = logic.InsertNewObjekt("G-1", "Halle", ObjektTypes.Building, kunde, DeviceID.default_dev, ref values);
            logic.InsertNewObjekt("V-1", "Nord", ObjektTypes.Distributor, gebäude, DeviceID.default_dev, ref values);
            logic.InsertNewObjekt("V-2", "Süd", ObjektTypes.Distributor, gebäude, DeviceID.default_dev, ref values);
            logic.ExportType = ExportType.AnzahlObjekte;
            logic.GenerateExport();

            Assert.False(logic.Error, logic.ErrorMessage);
            var rows = logic.ExportDataSet.Tables[0].Rows.Cast<DataRow>()
                .Select(r => r[MDColumn.TT30_Anzahl_Objekte_CC000_Type] + "=" + r[MDColumn.TT30_Anzahl_Objekte_CC001_Anzahl]).ToList();
            Assert.Contains("Customer=1", rows);
            Assert.Contains("Building=1", rows);
            Assert.Contains("Distributor=2", rows);
        }

        // A profile holds one character per object type for every type, and a new database gets
        // one ObjectType row per type, named as the type.
        [Fact]
        public void A_profile_string_and_a_new_database_have_one_entry_per_object_type()
        {
            var types = (ObjektTypes[])Enum.GetValues(typeof(ObjektTypes));
            Assert.Equal(types.Length, new Profile().Root.Length);

            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "new.xml")));
            Assert.Equal(types.Select(t => t.ToString()), db.GetTable(MDTable.T020_ObjectType).Rows.Cast<DataRow>().Select(r => r[MDColumn.T020_ObjectType_C001_Text].ToString()));
        }
    }
}
