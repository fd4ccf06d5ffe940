namespace QuariRo.TestSequencesLib
{
    /// <summary>
    /// A set of toolbox categories that offers a library's test sequence steps to the editor.
    /// </summary>
    public interface ISequenceCollection
    {
    }
}
