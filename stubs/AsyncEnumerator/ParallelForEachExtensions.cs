// Stand-in for the AsyncEnumerator package's ParallelForEachAsync (namespace Dasync.Collections).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Dasync.Collections
{
	public static class ParallelForEachExtensions
	{
		/// <summary>
		/// Starts the action for every item at once and completes when all of them have; a failure of
		/// any item faults the returned task.
		/// </summary>
		public static Task ParallelForEachAsync<T>(this IEnumerable<T> collection, Func<T, Task> asyncItemAction)
		{
			return Task.WhenAll(collection.Select(item => Task.Run(() => asyncItemAction(item))));
		}
	}
}
