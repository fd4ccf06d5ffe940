namespace QuariRo.ETC
{
    /// <summary>
    /// Window messages that the forms handle in WndProc.
    /// </summary>
    internal static class Win32
    {
        public const int WM_CLOSE = 0x0010;
    }
}
