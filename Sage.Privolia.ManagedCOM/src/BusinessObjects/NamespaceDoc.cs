/*
 * Declares an empty internal class, visible only inside this assembly, with no members.
 */
namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    internal class NamespaceDoc
    {
    }
}
