// Stand-in for DevExpress.XtraPrinting.BorderSide (DevExpress.Printing.Core): the sides of a report
// control that have a border.
using System;

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide
    {
        None = 0,
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8,
        All = Left | Top | Right | Bottom
    }
}
