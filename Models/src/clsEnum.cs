/*
 * Declares clsEnum, a public class with no members of its own.
 */
namespace Models
{
    public class clsEnum
    {
        
    }
}
