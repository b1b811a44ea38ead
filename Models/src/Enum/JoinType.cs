/*
 * Join kinds; LeftJoin is 0, which is also the default of an unset value.
 */
namespace Models.Enum
{
    public enum JoinType
    {
        LeftJoin,
        InnerJoin,
        RightJoin,
        CrossJoin
    }
}
