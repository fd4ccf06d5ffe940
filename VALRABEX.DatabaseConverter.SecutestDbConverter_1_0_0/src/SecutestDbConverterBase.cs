using System;
using System.Data.SQLite;
using System.Threading.Tasks;
using QuariRo.Contracts.Progress;

namespace VALRABEX.DatabaseConverter.SecutestDbConverterBase
{
    /// <summary>
    /// Base of the Secutest database converters. A converter copies the source database to a
    /// destination file and brings its schema to DatabaseVersion in three steps: PreConvert opens
    /// the destination and a transaction, Convert changes the schema, PostConvert commits and
    /// closes. Each converter of a newer version runs the steps of the version before it first.
    /// </summary>
    public abstract class SecutestDbConverterBase
    {
        protected SecutestDbConverterBase( string sourceFile )
        {
            SourceFile = sourceFile;
            DatabaseMinVersion = ReadDatabaseVersion( sourceFile );
        }

        /// <summary>
        /// The database to convert; it is only read.
        /// </summary>
        public string SourceFile { get; private set; }

        /// <summary>
        /// The version the converter brings the database to.
        /// </summary>
        public Version DatabaseVersion { get; protected set; }

        /// <summary>
        /// The version of the source database (konfiguration.kversion), read when the converter is
        /// made; null when the source has none or it cannot be read.
        /// </summary>
        public Version DatabaseMinVersion { get; protected set; }

        /// <summary>
        /// The application domain that holds the connection to the destination file.
        /// </summary>
        public AppDomain AppDomain { get; protected set; }

        /// <summary>
        /// The connection to the destination file, opened by PreConvert.
        /// </summary>
        public SQLiteConnection SQLiteConnection { get; protected set; }

        /// <summary>
        /// The transaction of the conversion, begun by PreConvert and committed by PostConvert.
        /// </summary>
        public SQLiteTransaction SQLiteTransaction { get; protected set; }

        public abstract void PreConvert( string destinationFile );

        public abstract void Convert( string destinationFile );

        public abstract void PostConvert( string destinationFile );

        public abstract Task PreConvertAsync( string destinationFile, IProgress<IProgressInfo> progress = null );

        public abstract Task ConvertAsync( string destinationFile, IProgress<IProgressInfo> progress = null );

        public abstract Task PostConvertAsync( string destinationFile, IProgress<IProgressInfo> progress = null );

        private static Version ReadDatabaseVersion( string sourceFile )
        {
            var builder = new SQLiteConnectionStringBuilder { DataSource = sourceFile, ReadOnly = true, FailIfMissing = true };
            try
            {
                using (var connection = new SQLiteConnection( builder.ConnectionString ))
                {
                    connection.Open();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "SELECT ktxt FROM konfiguration WHERE kname = @kname";
                        command.Parameters.AddWithValue( "@kname", "kversion" );
                        Version version;
                        return Version.TryParse( System.Convert.ToString( command.ExecuteScalar() ), out version ) ? version : null;
                    }
                }
            }
            catch (SQLiteException)
            {
                return null;
            }
        }
    }
}
