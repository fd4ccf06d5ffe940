namespace QuariRo.TestSequenceEditor.Model
{
  using System.Collections.ObjectModel;
  using System.IO;
  using QuariRo.Utilities.Statics;

  /// <summary>
  /// The test sequence files (*.xaml) in the sequence folder, as the open dialog lists them.
  /// </summary>
  public class TestSequenceFiles : ObservableCollection<TestSequenceFile>
  {
    public TestSequenceFiles()
    {
      if (!Directory.Exists(Paths.SequencePath))
        return;

      foreach (string file in Directory.GetFiles(Paths.SequencePath, "*.xaml"))
      {
        Add(new TestSequenceFile(file));
      }
    }
  }
}
