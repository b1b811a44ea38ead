/*
 * Each member's value is the character code of its letter, so casting a stored char gives the
 * member.
 */
namespace Models.Enum
{
    public enum HoldTimeTermEnum
    {
        Immediate = 'I',
        AfterPrevious = 'A',
        Manual = 'M'
    }
}
