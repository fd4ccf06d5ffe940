namespace QuariRo.Utilities
{
  using System.Collections.Generic;
  using System.Linq;

  /// <summary>
  /// The extension methods that this part's files call through "using QuariRo.Utilities".
  /// </summary>
  internal static class EnumerableExtentions
  {
    /// <summary>
    /// True when the sequence holds at least one element.
    /// </summary>
    public static bool HasElements<T>(this IEnumerable<T> source)
    {
      return source.Any();
    }
  }
}
