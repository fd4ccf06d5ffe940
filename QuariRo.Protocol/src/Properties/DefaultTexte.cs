namespace QuariRo.Protocol.Properties
{
    // The default inspection and testing texts of these standards (the resource classes that
    // UC_PA_BASE_Erprobung, UC_PA_BASE_Universal_Besichtigung and UC_PA_BASE_Universal_Erprobung
    // hand to FillTable). FillTable takes every text property of the class as a default question;
    // these classes hold none, so for these standards the list of default texts is empty. The
    // default texts of the other standards are in ESD_*, IEC62353_* and IEC609744_*.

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
