namespace QuariRo.ETC
{
    /// <summary>
    /// Exit codes of a command-line call (Program.Main) beside the plain numbers it returns:
    /// 0 done, 200 unknown action or failed transfer, 201 missing argument, 205 device error,
    /// 500 received file not well-formed, 600 unknown language.
    /// </summary>
    public enum Errorcode
    {
        AllesOK = 0,
        FalscherComport = 203,
        File_nichtGefunden = 204
    }
}
