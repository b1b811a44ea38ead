/*
 * Abstract base giving derived items, such as MenuItem, a Name, a Discription and a Tags list that
 * starts empty rather than null.
 */
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Base
{
	public abstract class AddableItemBase
	{
		public string Name { get; set; }
		public string Discription { get; set; }
		public List<KeyValue<Entry, Entry>> Tags { get; set; } = new List<KeyValue<Entry, Entry>>();
	}
}
