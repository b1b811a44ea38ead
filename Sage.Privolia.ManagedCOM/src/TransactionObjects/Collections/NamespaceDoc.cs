/*
 * Declares an internal class with no fields, methods or behavior of its own.
 */
namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    internal class NamespaceDoc
    {
    }
}
