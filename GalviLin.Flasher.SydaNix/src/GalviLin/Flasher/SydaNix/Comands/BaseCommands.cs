/*
 * Defines a base of settable command strings implementing IUpdateCommand and two subclasses that
 * fill every property from EmbeddedStrings at fixed offsets. Constructing either subclass is the
 * first touch of EmbeddedStrings, which runs its static constructor to load the resource.
 */
using A;

namespace GalviLin.Flasher.SydaNix.Comands
{
    /// <summary>
    /// Holds no logic; a subclass must assign each property, since unassigned ones stay null.
    /// </summary>
    public abstract class BaseCommands : IUpdateCommand
    {
        public string SendFile { get; set; }
        public string WriteWord { get; set; }
        public string Go { get; set; }
        public string FlashReadyEFC0 { get; set; }
        public string FlashReadyEFC1 { get; set; }
        public string ReadFile { get; set; }
        public string Lock { get; set; }
        public string Unlock { get; set; }
    }

    public class HeadUnitCommands : BaseCommands
    {
        public HeadUnitCommands()
        {
            // Each offset must match a prefix start in the embedded string data; a wrong one reads
            // a misaligned length or throws.
            SendFile = EmbeddedStrings.Get(7619);
            WriteWord = EmbeddedStrings.Get(7642);
            Go = EmbeddedStrings.Get(7665);
            FlashReadyEFC0 = EmbeddedStrings.Get(7676);
            FlashReadyEFC1 = EmbeddedStrings.Get(7695);
            ReadFile = EmbeddedStrings.Get(7714);
            Lock = EmbeddedStrings.Get(7733);
            Unlock = EmbeddedStrings.Get(7772);
        }
    }

    public class MeasureUnitCommands : BaseCommands
    {
        public MeasureUnitCommands()
        {
            // Uses its own offset range, separate from HeadUnitCommands.
            SendFile = EmbeddedStrings.Get(7811);
            WriteWord = EmbeddedStrings.Get(7858);
            Go = EmbeddedStrings.Get(7905);
            FlashReadyEFC0 = EmbeddedStrings.Get(7932);
            FlashReadyEFC1 = EmbeddedStrings.Get(7981);
            ReadFile = EmbeddedStrings.Get(8030);
            Lock = EmbeddedStrings.Get(8081);
            Unlock = EmbeddedStrings.Get(8152);
        }
    }
}
