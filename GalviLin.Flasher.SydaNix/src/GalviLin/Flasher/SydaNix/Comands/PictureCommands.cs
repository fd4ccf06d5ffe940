/*
 * Command set in which only the two flash-ready strings come from EmbeddedStrings.
 */
using A;

namespace GalviLin.Flasher.SydaNix.Comands
{
    public class PictureCommands : BaseCommands
    {
        public PictureCommands()
        {
            // Commands without an entry are set to empty strings rather than left null.
            SendFile = string.Empty;
            WriteWord = string.Empty;
            Go = string.Empty;
            FlashReadyEFC0 = EmbeddedStrings.Get(8223);
            FlashReadyEFC1 = EmbeddedStrings.Get(8274);
            ReadFile = string.Empty;
            Lock = string.Empty;
            Unlock = string.Empty;
        }
    }
}
