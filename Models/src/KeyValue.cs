/*
 * Serializable generic key/value struct whose Key and Value, unlike those of KeyValuePair, are
 * settable.
 */
using System;

namespace Models
{
	[Serializable()]
	public struct KeyValue<T,E>
	{
		public T Key { get; set; }
		public E Value { get; set; }

		public KeyValue(T key, E value) : this()
		{
			Key = key;
			Value = value;
		}
	}
}
