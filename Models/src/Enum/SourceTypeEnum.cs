/*
 * Where an order comes from; a Description from System.ComponentModel holds the display name for
 * most channels.
 */
using System.ComponentModel;

namespace Models.Enum
{
    public enum SourceTypeEnum
    {
        /// <summary>
        /// Self is 0 and CallCenterSender is 1, and neither has a Description.
        /// </summary>
        Self,
        CallCenterSender,
        [Description("Call Center")]
        FromCallCenterServer,
        [Description("POPs Cloud")]
        FromPOPsCloud,
        [Description("POPs W+")]
        FromPOPsWPlusCounter,
        [Description("MyPOPs")]
        FromMyPOPs,
        [Description("POPs W+ Waiter")]
        FromPOPsWPlusWaiter,
        [Description("POPs Kiosk")]
        FromPOPsKiosk,
        [Description("POPs Client App")]
        FromPOPsClientApp,
        [Description("Menutree")]
        FromMenutree,
        [Description("Deliverect")]
        FromDeliverect,
        [Description("POPs Restaurant+")]
        FromPOPsEnterprise,
        [Description("Welnetec")]
        FromWelnetec,
        [Description("WhatsApp")]
        FromWhatsApp,
        /// <summary>
        /// Members from AT, at value 14, have no Description, so a Description lookup finds nothing
        /// for them.
        /// </summary>
        AT, Aggregator, CHANNEL, Catering, Deliveroo, DiningTable, MenuApp, Online, POSOrder,
        PopsApp, PopsRestaurantPlus, Store, TootCart, UberEats, MyPoPSApp, Update
    }
}
