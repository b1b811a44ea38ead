/*
 * An item with a barcode, price, cost, tax flag and kind. Its ReceipeItems list holds further
 * MenuItem objects, so items can nest to any depth.
 */
using System.Collections.Generic;
using Models.IntegrationAccSystem.DataModels.Base;

namespace Models.IntegrationAccSystem.DataModels
{
	public class MenuItem : AddableItemBase
	{
		public string BarCode { get; set; }

		public double Price { get; set; }

		public double Cost { get; set; }

		public bool Taxable { get; set; }

		public double? InventoryConvertRate { get; set; }

		public ItemType Type { get; set; }

		public List<MenuItem> ReceipeItems { get; set; } = new List<MenuItem>();

		/// <summary>
		/// Values are implicit ints taken from position, from NormalItem = 0 to Combo = 15, so
		/// inserting or reordering members changes any stored numbers.
		/// </summary>
		public enum ItemType
		{
			NormalItem,
			Receipe,
			InventoryItem,
			ModifierItem,
			Inventory, LinkedMenu, MadifierItem, Menu, MenuItem, Retail, Service, Standard, StandardItem,
			StandardItemSubItem, StockItem,
			Combo
		}
	}
}
