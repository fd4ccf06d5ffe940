namespace QuariRo.TestSequenceEditor.Model
{
  using System.Windows;
  using QuariRo.Contracts.Enums;
  using QuariRo.WPF.Helper;

  /// <summary>
  /// Asks the user from any thread and waits for the answer.
  /// </summary>
  public class MessageBoxViewModel
  {
    public enum EnumMessageBoxButton
    {
      Ok,
      YesNo
    }

    /// <summary>
    /// Shows the message on the UI thread; true when the user answers Yes or OK.
    /// </summary>
    public bool Show(string header, string message, EnumMessageBoxType type, EnumMessageBoxButton button)
    {
      MessageBoxButton buttons = button == EnumMessageBoxButton.YesNo ? MessageBoxButton.YesNo : MessageBoxButton.OK;
      MessageBoxImage image;
      switch (type)
      {
        case EnumMessageBoxType.Question:
          image = MessageBoxImage.Question;
          break;
        case EnumMessageBoxType.Error:
          image = MessageBoxImage.Error;
          break;
        case EnumMessageBoxType.Warning:
          image = MessageBoxImage.Warning;
          break;
        default:
          image = MessageBoxImage.Information;
          break;
      }

      MessageBoxResult result = MessageBoxResult.None;
      DispatcherService.Dispatch(() => result = System.Windows.MessageBox.Show(message, header, buttons, image));
      return result == MessageBoxResult.Yes || result == MessageBoxResult.OK;
    }
  }
}
