/*
 * Lists where an item is offered; the Description attributes hold display text for each choice.
 */
using System.ComponentModel;

namespace POPs.OPERATING.Settings
{
    public enum ItemAvailability
    {
        [Description("Available In POPs")]
        AvailabileInPOPs = 0,
        [Description("Available In Facebook")]
        AvailableInFacebook = 1,
        [Description("Available In Both")]
        AvailableInBoth = 2,
    }
}
