/*
 * Declares PaginationController, a class with no members and no behavior.
 */
namespace DorteRel.Common
{
    public class PaginationController
    {
    }
}
