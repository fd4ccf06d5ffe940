using System;
using System.Linq;
using System.Text;
using log4net;
using System.Data.SQLite;
using VALRABEX.DatabaseConverter.SecutestDbConverterBase;

namespace VALRABEX.DatabaseConverter.SecutestDbConverter_1_1_0
{
    /// <summary>
    /// Converter for schema 1.1.0; it inherits the 1.0.0 steps and runs them first through
    /// base.Convert before applying its own changes.
    /// </summary>
    public class SecutestDbConverter : SecutestDbConverter_1_0_0.SecutestDbConverter
    {
        #region The constructor

        /// <summary>
        /// DatabaseVersion set here is also the value written to konfiguration.kversion at the end
        /// of Convert.
        /// </summary>
        public SecutestDbConverter(string sourceFile)
            : base(sourceFile)
        {
            // Specify the version this converter can handle
            this.DatabaseVersion = new Version("1.1.0");
        }

        #endregion
        #region Converts the database from a version < 1.1.0

        /// <summary>
        /// Converts database from version &lt; 1.1.0
        /// </summary>
        public override void Convert(string destinationFile)
        {
            // Open source database file
            base.Convert(destinationFile);

            // Do some conversion work if database source version < 1.1.0
            if (this.DatabaseMinVersion == null || this.DatabaseMinVersion < new Version(1, 1, 0))
            {
                try
                {
                    // Create sql command
                    using (SQLiteCommand command = this.SQLiteConnection.CreateCommand())
                    {
                        // ------------------------------------------------------------------------------------------------
                        // messwert
                        // ------------------------------------------------------------------------------------------------
                        
                        // Table messwert is altered to contain the foreign key field pk_messlimit

                        // Table messwert: first create a backup from the existing table
                        command.CommandText = "create temporary table messwert_backup(pk integer, name text, wert real, einheit text, ergebnis integer, bmu_anwendbar integer, uref_zutreffend integer, main integer, si_prae integer, prec integer, rsign integer, pk_messwerttupel integer);";
                        command.ExecuteNonQuery();
                        // The backup copies only the columns that exist before 1.1.0; pk is
                        // carried over so the later join on messlimit.pk_messwert and existing
                        // foreign keys from other tables still match the same rows.
                        command.CommandText = "insert into messwert_backup(pk, name, wert, einheit, ergebnis, bmu_anwendbar, uref_zutreffend, main, si_prae, prec, rsign, pk_messwerttupel) select pk, name, wert, einheit, ergebnis, bmu_anwendbar, uref_zutreffend, main, si_prae, prec, rsign, pk_messwerttupel from messwert;";
                        command.ExecuteNonQuery();

                        // Table messwert: drop table
                        command.CommandText = "drop table messwert;";
                        // The table is dropped and recreated because the new foreign key on
                        // pk_messlimit cannot be added to the existing table in place.
                        command.ExecuteNonQuery();

                        // Table messwert: create new table with new structure
                        command.CommandText = "create table messwert (pk integer primary key AUTOINCREMENT, name text, wert real, einheit text, ergebnis integer, bmu_anwendbar integer, uref_zutreffend integer, main integer, si_prae integer, prec integer, rsign integer, pk_messwerttupel integer, pk_messlimit integer, foreign key (pk_messwerttupel) references messwerttupel (pk) on delete cascade on update cascade, foreign key (pk_messlimit) references messlimit (pk) on delete cascade on update cascade);";
                        // pk_messlimit also cascades on delete, so deleting a limit deletes the
                        // measured value that refers to it.
                        command.ExecuteNonQuery();

                        // Table messwert : insert values from EXSTING messwert table into NEW messwert table 
                        // Schema of messwert
                        // pk | name | wert | einheit | ergebnis | bmu_anwendbar | uref_zutreffend | main | si_prae | prec | rsign | pk_messwerttupel | pk_messlimit
                        command.CommandText = "insert into messwert(pk, name, wert, einheit, ergebnis, bmu_anwendbar, uref_zutreffend, main, si_prae, prec, rsign, pk_messwerttupel) select pk, name, wert, einheit, ergebnis, bmu_anwendbar, uref_zutreffend, main, si_prae, prec, rsign, pk_messwerttupel from messwert_backup;";
                        // pk_messlimit is not in the column list and starts as null in every row;
                        // the update below fills it.
                        command.ExecuteNonQuery();

                        // Table messwert: drop backup table
                        command.CommandText = "drop table messwert_backup;";
                        command.ExecuteNonQuery();

                        // Table messwert: Add values to foreign key field pk_messlimit
                        command.CommandText = "update messwert set pk_messlimit = (select pk from messlimit where messlimit.pk_messwert = messwert.pk);";
                        // This must run before messlimit is rebuilt, because the rebuilt messlimit
                        // table no longer has the pk_messwert column this query joins on.
                        command.ExecuteNonQuery();

                        // Table messwert: Create new index
                        command.CommandText = "drop index if exists idx11;";
                        command.ExecuteNonQuery();
                        command.CommandText = "create index idx11 on messwert (pk_messlimit);";
                        command.ExecuteNonQuery();

                        // ------------------------------------------------------------------------------------------------
                        // messlimit
                        // ------------------------------------------------------------------------------------------------
                        
                        // Table messlimit is altered to throw away all foreign key fields to messwert table.
                        // New foreign key was introduced in messwert table, an 1:1 relationship

                        // Table messlimit: first create a backup from the existing table
                        command.CommandText = "create temporary table messlimit_backup (pk integer, bezeichnung text, bedingung text, grenzwert real, bereich integer, typ integer, si_prae integer, prec integer);";
                        command.ExecuteNonQuery();
                        // The pk_messwert column is deliberately not copied, because the link now
                        // lives in messwert.pk_messlimit.
                        command.CommandText = "insert into messlimit_backup(pk, bezeichnung, bedingung, grenzwert, bereich, typ, si_prae, prec) select pk, bezeichnung, bedingung, grenzwert, bereich, typ, si_prae, prec from messlimit;";
                        command.ExecuteNonQuery();

                        // Table messlimit: drop table
                        command.CommandText = "drop table messlimit;";
                        command.ExecuteNonQuery();

                        // Table messlimit: create new table with new structure
                        command.CommandText = "create table messlimit (pk integer primary key AUTOINCREMENT, bezeichnung text, bedingung text, grenzwert real, bereich integer, typ integer, si_prae integer, prec integer);";
                        command.ExecuteNonQuery();

                        // Table messlimit : insert values from EXSTING messlimit table into NEW messlimit table 
                        // Schema of messlimit
                        // pk | bezeichnung | bedingung | grenzwert | bereich | typ | si_prae | prec
                        command.CommandText = "insert into messlimit(pk, bezeichnung, bedingung, grenzwert, bereich, typ, si_prae, prec) select pk, bezeichnung, bedingung, grenzwert, bereich, typ, si_prae, prec from messlimit_backup;";
                        // Keeping pk unchanged keeps the values already written to
                        // messwert.pk_messlimit valid.
                        command.ExecuteNonQuery();

                        // Table messlimit: drop backup table
                        command.CommandText = "drop table messlimit_backup;";
                        command.ExecuteNonQuery();


                        // ------------------------------------------------------------------------------------------------
                        // configuration
                        // ------------------------------------------------------------------------------------------------

                        command.CommandText = @"UPDATE konfiguration   
                                                SET ktxt = @version
                                                WHERE kname = 'kversion'";
                        // AddWithValue passes a null version through as a database null rather
                        // than the text "null".
                        command.Parameters.AddWithValue("@version", this.DatabaseVersion == null ? null : this.DatabaseVersion.ToString());
                        command.ExecuteNonQuery();
                        // Parameters are cleared so @version is not sent with the index statement
                        // that reuses this command.
                        command.Parameters.Clear();

                        // -------------------------------------
                        // bug fix - idx10 was missing somewhere
                        // -------------------------------------
                        command.CommandText = "create index if not exists idx10 on messwert (pk_messwerttupel);";
                        command.ExecuteNonQuery();
                    }
                }
                catch (SQLiteException)
                {
                    // Rethrowing with a bare throw keeps the original SQLite stack trace for the
                    // caller.
                    throw;
                }
            }
        }

        #endregion

        // Define log
        private static readonly ILog log = LogManager.GetLogger(typeof(SecutestDbConverter));
    }
}
