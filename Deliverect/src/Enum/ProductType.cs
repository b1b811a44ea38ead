/*
 * Product-type codes used by Product.productType and Order.Item.productType.
 */
using System;

namespace Deliverect.Enum
{
    public enum ProductType
    {
        Product = 1,
        Modifier = 2,
        Modifier_group = 3,
        Bundle = 4,
    }
}
