/*
 * Error message type that adds nothing to LocalizeMessage beyond its own name.
 */
namespace QuariRo.Localization
{
  public class LocalizeError : LocalizeMessage
  {
    public LocalizeError()
    {
    }
  }
}
