namespace QuariRo.Protocol.Properties
{
    // The default inspection and testing texts of these standards (the resource classes that
    // UC_PA_BASE_Erprobung, UC_PA_BASE_Universal_Besichtigung and UC_PA_BASE_Universal_Erprobung
    // hand to FillTable) are not part of the first commit; FillTable takes every text property of
    // the class as a default question, so for these standards the list of default texts is empty.
    // The texts that the first commit holds are in ESD_*, IEC62353_* and IEC609744_*.

    internal class VDE0701_702_Inspection
    {
    }

    internal class VDE0701_702_Testing
    {
    }

    internal class VDE0113_Inspection
    {
    }

    internal class VDE0113_Testing
    {
    }

    internal class VDE0113_Profitest204_Inspection
    {
    }

    internal class VDE0113_Profitest204_Testing
    {
    }

    internal class VDE0100_Inspection
    {
    }

    internal class VDE0100_Testing
    {
    }
}
