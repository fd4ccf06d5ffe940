namespace QuariRo.FirmwareBuilder
{
    /// <summary>
    /// Kinds of items in a firmware package description, as the apparatus list handlers and
    /// CanApparatListCreator name them.
    /// </summary>
    public enum FlasherType
    {
        SubCanIdle,
        SubCanIdleBootloader,
        SubCanIdleTool,
        SubCanIdleBusbridge,
        SubCanDelegate,
        SubCanDelegate2,
        SubCanDelegate4,
        SubCanPrint,
        SubCanPrintBang
    }
}
