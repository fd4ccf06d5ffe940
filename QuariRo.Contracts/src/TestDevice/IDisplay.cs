/*
 * Declares one call that returns a System.Drawing Bitmap.
 */
using System.Drawing;

namespace QuariRo.Contracts.TestDevice
{
    public interface IDisplay
    {
        Bitmap GetDisplay();
    }
}
