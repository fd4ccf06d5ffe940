/*
 * Declares LocalizeWord, adding nothing to LocalizeMessage.
 */
namespace QuariRo.Localization
{
    using QuariRo;
    using System.Resources;
    using System.Windows.Forms;

    public class LocalizeWord : LocalizeMessage
    {
    }
}
