namespace QuariRo.Barcode.Libary
{
    /// <summary>
    /// Symbologies the barcode library can draw.
    /// </summary>
    public enum BarcodeType
    {
        UNSPECIFIED,
        CODE39,
        CODE128
    }
}
