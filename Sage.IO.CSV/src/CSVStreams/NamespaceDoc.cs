using System.Linq;

namespace Sage.IO.CSV.CSVStreams
{
  /// <summary>
  /// Provides methods for converting CSV text files from and to strongly-typed business objects.
  /// </summary>
  internal class NamespaceDoc
  {
  }
}
