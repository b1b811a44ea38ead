/*
 * Expands a tree of items into one sequence by following the child selector recursively.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Models.CSharp
{
    public static class LinqExtensions
    {

        public static IEnumerable<T> Flatten<T>(
            this IEnumerable<T> e, Func<T, IEnumerable<T>> f)
        {
            // All descendants come before the top-level items, which are appended last. For roots
            // A and B, where A has a child C, the result is C, A, B.
            return e.SelectMany(c => f(c).Flatten(f)).Concat(e);
        }
    }
}
