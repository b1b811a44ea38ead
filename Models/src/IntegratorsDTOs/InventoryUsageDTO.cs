/*
 * Carries one inventory usage row: category and item codes with their names, a decimal quantity,
 * SPRICE and Cost, with no calculation in the class.
 */
namespace Models.IntegratorsDTOs
{
    public class InventoryUsageDTO
    {
        public string InvCategoryCode { get; set; }

        public string InvCategoryName { get; set; }

        public string InvCode { get; set; }

        public string InvItem { get; set; }

        public decimal InvQty { get; set; }

        public decimal SPRICE { get; set; }

        public decimal Cost { get; set; }
    }
}
