/*
 * Declares an interface whose implementers expose eight readable and writable string properties,
 * each named for an update operation.
 */
using System;

namespace GalviLin.Flasher.SydaNix
{
    public interface IUpdateCommand
    {
        String SendFile { get; set; }
        String WriteWord { get; set; }
        String Go { get; set; }
        String FlashReadyEFC0 { get; set; }
        String FlashReadyEFC1 { get; set; }
        String ReadFile { get; set; }
        String Lock { get; set; }
        String Unlock { get; set; }


    }
}
