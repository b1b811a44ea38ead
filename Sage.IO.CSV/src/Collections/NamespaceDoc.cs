using System.Linq;

namespace Sage.IO.CSV.Collections
{
  /// <summary>
  /// Provides methods for converting CSV text files from and to strongly-typed business objects.
  /// </summary>
  internal class NamespaceDoc
  {
  }
}
