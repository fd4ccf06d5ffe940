namespace QuariRo.Barcode.Libary
{
    /// <summary>
    /// Position of the bars within the width of the image.
    /// </summary>
    public enum AlignmentPositions
    {
        CENTER
    }
}
