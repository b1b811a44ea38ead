/*
 * Enumerations for order status, payment method and product type.
 */
namespace Welnetec.Models.Enum
{
    using System;

    /// <summary>
    /// Values run from 0 upward in declared order, and OrderStatusConverter reads numeric text by
    /// these values, so reordering changes what "2" means.
    /// </summary>
    public enum OrderStatus
    {
        New,
        Accepted,
        OutForDelivery,
        Delivered,
        Cancelled,
        Rejected,
        TimedOut
    }

    public enum PaymentMethod
    {
        CASH,
        CREDITCARD,
        POS,
        POS_MADA,
        POS_CREDIT_CARD,
        APPLE_PAY_MADA,
        APPLE_PAY_CREDIT_CARD,
        PAYFORT_CREDIT_CARD,
        SAMSUNG_PAY,
        STC_Pay
    }

    public enum ProductType
    {
        Product,
        Modifier,
        InventoryItem,
        delivery
    }
}
