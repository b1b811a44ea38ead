/*
 * Declares an empty internal class with no fields or methods, so it adds no behavior.
 */
namespace Sage.Privolia.ManagedCOM
{
    internal class NamespaceDoc
    {
        
    }
}
