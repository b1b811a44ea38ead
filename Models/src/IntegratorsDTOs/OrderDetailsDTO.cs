/*
 * Gives SaleDetailsDTO's fields an order-specific type name without adding members of its own.
 */
using Newtonsoft.Json;

namespace Models.IntegratorsDTOs
{
    public class OrderDetailsDTO : SaleDetailsDTO
    {
    }
}
