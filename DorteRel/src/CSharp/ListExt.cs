using System.Collections.Generic;
using System.Linq;

namespace DorteRel.CSharp
{
    /// <summary>
    /// Extended method for Lists
    /// </summary>
    internal static class ListExt
    {
        /// <summary>
        /// Get value or null
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array">array you want to check</param>
        /// <param name="index">element index you want to get</param>
        /// <returns>Value with provided index or null if index is out of array bounds</returns>
        internal static T GetValueOrNull<T>(this System.Collections.IList array, int index)
        {
            // Only the upper bound is checked; a negative index still throws, and a wrong T fails
            // the cast.
            return (array.Count > index) ? (T)array[index] : default(T);
        }

        /// <summary>
        /// Find all indexes for items with same content in list
        /// </summary>
        /// <param name="list">The list you want to search in</param>
        /// <param name="content">The value you want to search for</param>
        /// <returns>All indexes where the same content is found</returns>
        internal static int[] FindAllIndexesOf(this List<DORTEREL.SupportedApiFunctions.UpdateOrdersContent.OrderItemContent> list, DORTEREL.SupportedApiFunctions.UpdateOrdersContent.OrderItemContent content)
        {
            var indexes = new List<int>();
            for(var i = 0; i < list.Count; i++)
            {
                if (list[i].Content == content.Content)
                    indexes.Add(i);
            }
            return indexes.ToArray();
        }
    }
}
