/*
 * Order types; a Description supplies display text for three members, while DineIn, Catering and
 * GiftCard have none.
 */
using Models.CSharp;
using System.ComponentModel;

namespace Models.Enum
{
    public enum LogicalOrderTypeEnum
    {
        DineIn,
        [Description("Take Out")] QServe,
        [Description("Delivery")] Delivery,
        [Description("Drive-Thru")] DriveThru,
        Catering,
        GiftCard
    }
}
