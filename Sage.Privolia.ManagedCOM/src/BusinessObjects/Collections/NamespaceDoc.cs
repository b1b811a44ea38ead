/*
 * Declares an empty internal class, with no members, in the collections namespace.
 */
namespace Sage.Privolia.ManagedCOM.BusinessObjects.Collections
{
	class NamespaceDoc{}
}
