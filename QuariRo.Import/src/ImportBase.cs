/*
 * Holds the file list and format shared by the import classes, on top of TransferBase's data set
 * and callback state. Every constructor runs Initialize first, so ImportFiles is an empty array
 * and ImportFormat is None until a caller sets them.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Transfer;
using QuariRo.Utilities.Statics;
using System.Data;

namespace QuariRo.Import
{
	public class ImportBase : TransferBase
	{
		protected string[] myImportFiles;
		protected ImportFormat myImportFormat;

		public string[] ImportFiles
		{
			get { return myImportFiles; }
			set { myImportFiles = value; }
		}
		
		public ImportFormat ImportFormat
		{
			get { return myImportFormat; }
			set { myImportFormat = value; }
		}

		public ImportBase()
			: base()
		{
			Initialize();
		}

		public ImportBase(string importFile, ExportFormat ImportFormat)
			: base()
		{
			Initialize();
			// This overload stores the path in Filename and leaves ImportFiles empty.
			base.Filename = importFile;
		}

		public ImportBase(string[] importFiles, ExportFormat ImportFormat)
			: base()
		{
			Initialize();
			myImportFiles = importFiles;
		}

		public ImportBase(DelegateThreadFinished delegateThreadFinished)
			: base()
		{
			Initialize();
			base.DelegateThreadFinished = delegateThreadFinished;
		}

		private void Initialize()
		{
			base.DataDS = new DataSet(MDDataSet.DS005_Import);
			myImportFiles = new string[0];
			myImportFormat = ImportFormat.None;
		}
	}//ImportBase
}
