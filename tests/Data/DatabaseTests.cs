using System;
using System.Collections;
using System.Data;
using System.IO;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Utilities.Statics;
using Xunit;

namespace QuariRo.Tests.Data
{
    public class DatabaseTests : TempFolder
    {
        // A row for the table with every column that is not a key filled in.
        private static Hashtable Row(IDatabase db, string table, string text)
        {
            var row = new Hashtable();
            foreach (DataColumn column in db.GetTable(table).Columns)
                if (!column.AutoIncrement) row[column.ColumnName] = column.DataType == typeof(bool) ? (object)true : text;
            return row;
        }

        // A new file gets every table; closing writes data and schema; reopening keeps the rows of
        // the held tables (instruments, lists, sequences ...) with their types and keys, and
        // rebuilds the others as generated.
        [Fact]
        public void A_saved_database_reopens_with_its_held_tables()
        {
            string file = Path.Combine(dir, "db.xml");
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(file));
            int profiles = db.GetTable(MDTable.T021_Profiles).Rows.Count;
            int device = db.InsertIntoTable(MDTable.T023_Prüfgerät, Row(db, MDTable.T023_Prüfgerät, "AB123"));
            db.InsertIntoTable(MDTable.T021_Profiles, Row(db, MDTable.T021_Profiles, "P"));
            Assert.True(db.CloseDatabaseConnection());

            var reopened = new DBXML();
            Assert.True(reopened.ConnectToDatabase(file));

            DataRow row = (DataRow)Assert.Single(reopened.GetDataByID(MDTable.T023_Prüfgerät, device).Rows);
            Assert.Equal("AB123", row[MDColumn.T023_Prüfgerät_C004_Seriennummer]);
            Assert.IsType<int>(reopened.GetTable(MDTable.T023_Prüfgerät).Rows[0][0]);
            Assert.Equal(device + 1, reopened.InsertIntoTable(MDTable.T023_Prüfgerät, Row(reopened, MDTable.T023_Prüfgerät, "CD456")));
            Assert.Equal(profiles, reopened.GetTable(MDTable.T021_Profiles).Rows.Count);
        }

        // AND needs every criterion (the usual search), OR any one (ImportSecutest looks up
        // customers so); values are compared as text.
        [Theory]
        [InlineData(DatabaseAlgebraID.AND, 0)]
        [InlineData(DatabaseAlgebraID.OR, 2)]
        public void A_search_matches_all_or_any_criterion(DatabaseAlgebraID algebra, int rows)
        {
            var db = new DBXML();
            db.GenerateDatabase(string.Empty);
            Hashtable a = Row(db, MDTable.T021_Profiles, "A"), b = Row(db, MDTable.T021_Profiles, "B");
            b[MDColumn.T021_Profiles_C004_Count] = "7";
            db.InsertIntoTable(MDTable.T021_Profiles, a);
            db.InsertIntoTable(MDTable.T021_Profiles, b);
            var search = new Hashtable { { MDColumn.T021_Profiles_C002_Text, "A" }, { MDColumn.T021_Profiles_C004_Count, 7 } };

            Assert.Equal(rows, db.GetDataFromTable(MDTable.T021_Profiles, search, algebra).Rows.Count);
            Assert.False(db.Error);
        }

        // Deleting with OR (descending) removes the rows that match a criterion, compared as text,
        // and keeps the others.
        [Fact]
        public void A_delete_with_or_removes_only_the_matching_rows()
        {
            var db = new DBXML();
            db.GenerateDatabase(string.Empty);
            db.InsertIntoTable(MDTable.T021_Profiles, Row(db, MDTable.T021_Profiles, "A"));
            db.InsertIntoTable(MDTable.T021_Profiles, Row(db, MDTable.T021_Profiles, "B"));
            int rows = db.GetTable(MDTable.T021_Profiles).Select().Length;

            Assert.True(db.Delete(MDTable.T021_Profiles, new Hashtable { { MDColumn.T021_Profiles_C002_Text, "A" } }, DatabaseAlgebraID.OR));

            DataRow[] left = db.GetTable(MDTable.T021_Profiles).Select();
            Assert.Equal(rows - 1, left.Length);
            Assert.DoesNotContain(left, r => r[MDColumn.T021_Profiles_C002_Text].ToString() == "A");
        }

        // Reading the tree after a stored verification was deleted (not yet saved): the deleted
        // link and verification rows are left out, the live ones still attach.
        [Fact]
        public void The_tree_reads_past_deleted_verification_rows()
        {
            var db = new DBXML();
            db.GenerateDatabase(string.Empty);
            Hashtable m = Row(db, MDTable.T014_Messung, "1"), v = Row(db, MDTable.T027_Verification, "1");
            m[MDColumn.T014_Messung_C009_Vollständig] = m[MDColumn.T014_Messung_C010_Erfolgreich] = v[MDColumn.T027_Verification_C005_Erfolgreich] = "True";
            int messung = db.InsertIntoTable(MDTable.T014_Messung, m);
            int kept = db.InsertIntoTable(MDTable.T027_Verification, v);
            int gone = db.InsertIntoTable(MDTable.T027_Verification, v);
            foreach (int verification in new[] { kept, gone })
                db.InsertIntoTable(MDTable.T028_LT_Verification, new Hashtable {
                    { MDColumn.T028_LT_Verification_C000_ID_Messung, messung }, { MDColumn.T028_LT_Verification_C001_ID_Verification, verification } });
            db.AcceptChanges();
            db.Delete(MDTable.T028_LT_Verification, new Hashtable { { MDColumn.T028_LT_Verification_C001_ID_Verification, gone } }, DatabaseAlgebraID.AND);
            db.Delete(MDTable.T027_Verification, new Hashtable { { MDColumn.T027_Verification_C000_ID_Verification, gone } }, DatabaseAlgebraID.AND);

            var tree = new DatabaseFastRead(db);
            tree.Init();

            Assert.Single(tree.Messungen[messung].VerificationList);
        }

        // Reading the tree keys definable and location objects by their own table's ID.
        [Fact]
        public void The_tree_reads_definables_and_locations_by_their_own_id()
        {
            var db = new DBXML();
            db.GenerateDatabase(string.Empty);
            int definable = db.InsertIntoTable(MDTable.T029_Definable, Row(db, MDTable.T029_Definable, "1"));
            int location = db.InsertIntoTable(MDTable.T031_Standort, Row(db, MDTable.T031_Standort, "1"));

            var tree = new DatabaseFastRead(db);
            tree.Init();

            Assert.Equal(definable, tree.Definables[definable].DatabaseID);
            Assert.Equal(location, tree.Locations[location].DatabaseID);
        }

        // A row that breaks the table's rules is not added: the insert returns 0 and the error.
        [Fact]
        public void An_insert_without_a_required_column_returns_0_with_the_error()
        {
            var db = new DBXML();
            db.GenerateDatabase(string.Empty);
            int rows = db.GetTable(MDTable.T021_Profiles).Rows.Count;
            Assert.Equal(0, db.InsertIntoTable(MDTable.T021_Profiles, new Hashtable { { MDColumn.T021_Profiles_C002_Text, "ETC" } }));
            Assert.True(db.Error && db.ErrorMessage.Length > 0);
            Assert.Equal(rows, db.GetTable(MDTable.T021_Profiles).Rows.Count);
        }

        // Importing an Access database (014) opens it through DBAccess; a missing file and a file
        // Access cannot open are both refused with a message, and closing then still succeeds.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void An_Access_database_that_cannot_be_opened_is_refused(bool exists)
        {
            string file = Path.Combine(dir, "import.mdb");
            if (exists) File.WriteAllBytes(file, new byte[16]);
            foreach (IDatabase access in new IDatabase[] { new DBAccess(), new DBAccess_S() })
            {
                Assert.False(access.ConnectToDatabase(file));
                Assert.True(access.Error && access.ErrorMessage.Length > 0);
                Assert.True(access.CloseDatabaseConnection());
            }
        }
    }
}
