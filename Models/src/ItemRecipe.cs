/*
 * Holds three separate data shapes: a recipe line linking a menu item and size to an inventory
 * code with a unit and conversion rate, a measurement unit with its format and decimal places, and
 * a join description.
 */
using Models.Enum;
namespace Models
{
    public class ItemRecipe
    {
        public string itemCode { get;set;}
        public string itemName { get;set;}
        public string invCode { get;set;}
        public string invItem { get;set;}
        public string sizeCode { get;set;}
        public string sizeName { get;set;}
        public string notes { get;set;}
        public string Unit { get;set;}
        public double ConvRate { get;set;}
    }

    public class MeasurementUnit 
    {
        public string UnitCode { get; set; }
        public string Unit { get; set; }
        public string Format { get; set; }
        public int DecimalPlaces { get; set; }
        public bool Hide { get; set; }
    }

    /// <summary>
    /// Describes a join only as data: a table name, column arrays and criteria text. Nothing here
    /// builds or checks query text.
    /// </summary>
    public class MenuJoin
    {
        public JoinType joinType { get; set; }
        public string tableJoin { get; set; }
        public string[] JoinColumns { get; set; }
        public string JoinCriteria { get; set; }
        public string[] SelectColumns { get; set; }
        public string Criteria { get; set; }

    }
}
