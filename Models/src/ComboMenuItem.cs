/*
 * Pairs a combo's item code with the list of menu items it contains.
 */
using System.Collections.Generic;

namespace Models
{
    public class ComboMenuItem
    {
        public string ItemCode { get; set; }
        public List<ItemMenu> ItemsList { get; set; }
    }
}
