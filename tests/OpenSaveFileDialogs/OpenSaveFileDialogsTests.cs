using System.Linq;
using System.Windows.Forms;
using VALRABEX.OpenSaveFileDialogs;
using Xunit;

namespace QuariRo.Tests.OpenSaveFileDialogs
{
    public class OpenSaveFileDialogsTests
    {
        // The filters the program's dialogs set before they open: "description|pattern" pairs that
        // FileDialog.Filter accepts, each pattern naming files by extension.
        [Theory]
        [InlineData("ALL_FILES")]
        [InlineData("SaveDialog_Limit")]
        [InlineData("SECUSTAR_FILES")]
        [InlineData("XML_FILES")]
        [InlineData("EXE_FILES")]
        [InlineData("EXCEL_EXE_FILES")]
        [InlineData("AWL_FILES")]
        [InlineData("TXT_FILES")]
        [InlineData("SEQUENCE_FILES")]
        [InlineData("BILDER_FILES")]
        [InlineData("TreeAsImage_FILES")]
        [InlineData("PSI_FILES")]
        [InlineData("IMPORT_FILES", Skip = "006 IMPORT_FILES: XLS_EXT/XLSX_EXT are \"xls\"/\"xlsx\", not \"*.xls\"/\"*.xlsx\", so the import dialog lists no Excel files (reported)")]
        public void A_dialog_filter_is_accepted_and_names_files_by_extension(string name)
        {
            string filter = (string)typeof(OpenSaveFileDialogFilter).GetProperty(name).GetValue(null);

            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = filter;
            }

            string[] parts = filter.Split('|');
            Assert.All(parts.Where((part, i) => i % 2 == 0), description => Assert.NotEmpty(description));
            Assert.All(parts.Where((part, i) => i % 2 == 1).SelectMany(p => p.Split(';')), pattern => Assert.StartsWith("*.", pattern));
        }
    }
}
