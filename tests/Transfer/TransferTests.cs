using System.Data;
using System.Text;
using QuariRo.Transfer;
using Xunit;

namespace QuariRo.Tests.Transfer
{
    public class TransferTests
    {
        // The export settings store an encoding by its display name and get it back through this.
        [Theory]
        [InlineData(1252)]
        public void An_encoding_is_found_again_by_its_display_name(int codePage)
        {
            Encoding encoding = Encoding.GetEncoding(codePage);
            Assert.Equal(codePage, TransferBase.GetEncodingByEncodingName(encoding.EncodingName).CodePage);
        }

        [Theory]
        [InlineData("no such encoding")]
        [InlineData(null)]
        public void An_unknown_encoding_name_gives_the_default_encoding(string name)
        {
            Assert.Equal(Encoding.Default, TransferBase.GetEncodingByEncodingName(name));
        }

    }
}
