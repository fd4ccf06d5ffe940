namespace QuariRo.TestSequenceEditor.Model
{
  using System;
  using System.IO;

  /// <summary>
  /// One test sequence file (a workflow saved as .xaml), named after its file.
  /// </summary>
  public class TestSequenceFile
  {
    public TestSequenceFile(string fullFilePath)
    {
      FullFilePath = fullFilePath;
    }

    /// <summary>
    /// Empty while the sequence has not been given a file.
    /// </summary>
    public string FullFilePath { get; set; }

    /// <summary>
    /// The file name without its extension, e.g. "Abc" for ...\Sequences\Abc.xaml; null while
    /// FullFilePath is empty.
    /// </summary>
    public string Name
    {
      get { return string.IsNullOrEmpty(FullFilePath) ? null : Path.GetFileNameWithoutExtension(FullFilePath); }
    }

    /// <summary>
    /// Stamps the saved file with the time of saving; throws when the file was not written.
    /// </summary>
    public void WriteMetadata()
    {
      File.SetLastWriteTime(FullFilePath, DateTime.Now);
    }
  }
}
