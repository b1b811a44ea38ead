using System;
using System.Linq;
using System.Linq.Expressions;

namespace DorteRel.Helper
{
    /// <summary>
    /// Builds a filter step by step: start from True (everything passes) and narrow it with And.
    /// </summary>
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T>()
        {
            return x => true;
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            var body = Expression.AndAlso(left.Body, Expression.Invoke(right, left.Parameters.Cast<Expression>()));
            return Expression.Lambda<Func<T, bool>>(body, left.Parameters);
        }
    }
}
