/*
 * Upgrades a SQLite database file to version 1.0.0 by working on a copy of the source. PreConvert
 * copies the file, opens a connection in a separate AppDomain and begins a transaction. Convert
 * then adds two TEXT columns to the objekte table and writes the new version into the
 * konfiguration table. PostConvert commits, releases the connection and unloads the domain. The
 * three steps share the AppDomain, connection and transaction held by the base class, so they must
 * run in that order; the async variants run the same steps on the thread pool.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using VALRABEX.DatabaseConverter.SecutestDbConverterBase;
using QuariRo.Contracts.Progress;
using log4net;

namespace VALRABEX.DatabaseConverter.SecutestDbConverter_1_0_0
{
    public class SecutestDbConverter : SecutestDbConverterBase.SecutestDbConverterBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof( SecutestDbConverter ));

        public SecutestDbConverter( string sourceFile ) : base( sourceFile )
        {
            DatabaseVersion = new Version( "1.0.0" );
        }

        public override void PreConvert( string destinationFile )
        {
            // Overwrites any existing destination file, so the source itself is never altered.
            File.Copy( SourceFile, destinationFile, true );

            var evidence = AppDomain.CurrentDomain.Evidence;
            var setup = AppDomain.CurrentDomain.SetupInformation;
            // The new domain reuses the current domain's evidence and setup information.
            AppDomain = AppDomain.CreateDomain( "MyEtcDomain", evidence, setup );
            AppDomain.Load( "System.Data.SQLite, Version=1.0.99.0, Culture=neutral, PublicKeyToken=db937bc2d44ff139, ProcessorArchitecture=msil" );
            var di = new FileInfo( Assembly.GetExecutingAssembly().Location ).Directory;
            var ovnew = AppDomain.CreateInstanceFrom( Path.Combine( di.FullName, "System.Data.SQLite.dll" ), "System.Data.SQLite.SQLiteConnection", false,
                                                      BindingFlags.Default,
                                                      null, new object[] { "Data Source = " + destinationFile },
                                                      CultureInfo.CurrentCulture, null );
            // The instance was created inside the new domain; Unwrap turns the handle into a
            // usable connection object.
            SQLiteConnection = (System.Data.SQLite.SQLiteConnection)ovnew.Unwrap();

            SQLiteConnection.Open();
            // Nothing written by Convert is committed until PostConvert runs.
            SQLiteTransaction = SQLiteConnection.BeginTransaction();
        }

        public override void Convert( string destinationFile )
        {
            // A null minimum version counts as outdated; for example 0.9.0 runs the upgrade, while
            // 1.0.0 skips it.
            if (DatabaseMinVersion == null || DatabaseMinVersion < new Version( 1, 0, 0 ))
            {
                try
                {
                    using (var command = SQLiteConnection.CreateCommand())
                    {
                        command.CommandText = "ALTER TABLE objekte  ADD COLUMN kostenstelle TEXT;";
                        command.ExecuteNonQuery();

                        command.CommandText = "ALTER TABLE objekte  ADD COLUMN abteilung TEXT;";
                        command.ExecuteNonQuery();

                        command.CommandText = "UPDATE konfiguration    SET ktxt = @version WHERE kname = 'kversion'";
                        // Version.ToString gives "1.0.0" here.
                        command.Parameters.AddWithValue( "@version", System.Convert.ToString( DatabaseVersion ) );
                        command.ExecuteNonQuery();
                    }
                }
                catch (System.Data.SQLite.SQLiteException)
                {
                    throw;
                }
            }
        }

        public override void PostConvert( string destinationFile )
        {
            // Commit comes before closing the connection, and the domain is unloaded last because
            // the connection lives in it.
            SQLiteTransaction.Commit();
            SQLiteTransaction.Dispose();
            SQLiteConnection.Close();
            SQLiteConnection.Dispose();

            AppDomain.Unload( AppDomain );
        }

        //--------------------------------- Asynchronius --------------------------------------
        public override async Task ConvertAsync( string destinationFile, IProgress<IProgressInfo> progress = null )
        {
            // The progress argument is not used; only the synchronous work is moved off the
            // caller's thread.
            await TaskEx.Run( () => Convert( destinationFile ) );
        }

        public override async Task PreConvertAsync( string destinationFile, IProgress<IProgressInfo> progress = null )
        {
            await TaskEx.Run( () => PreConvert( destinationFile ) );
        }

        public override async Task PostConvertAsync( string destinationFile, IProgress<IProgressInfo> progress = null )
        {
            await TaskEx.Run( () => PostConvert( destinationFile ) );
        }
    }
}
