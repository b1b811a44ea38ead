using System.ComponentModel;

namespace Models.Enum
{
    public enum SourceTypeEnum
    {
        /// <summary>
        /// Self is 0, the default source; members without a Description have no display text.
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
        /// <summary>
        /// FromPOPsEnterprise displays as "POPs Restaurant+", not as its member name.
        /// </summary>
        [Description("POPs Restaurant+")]
        FromPOPsEnterprise,
        [Description("Welnetec")]
        FromWelnetec,
        /// <summary>
        /// The values are implicit, so new sources belong at the end to keep stored numbers.
        /// </summary>
        [Description("WhatsApp")]
        FromWhatsApp,
        AT, Aggregator, B2BCustomerOrdering, CHANNEL, CallCenter, CallClient, CallServer, Callcenter,
        Catering, CloudApi, Counter, Deliveroo, Delivery, DiningTable, EMPTY, LOCAL, MIDDLE, MenuApp,
        MetaWhatsapp, Mobile_Web, MyPOPsCustomerOrdering, MyPOPsTablet, NONE, None, Online, POP,
        POPsOrderNow, POPsWeb, POPsWelnetec, POS, POSOrder, POSRES, PopsApp, PopsRestaurantPlus, PopsWPlus,
        Pos, Store, TABLET, TOUCH, Talabat, Terminal, TootCart, UberEats, WEB, Waiter,
        MyPoPSApp, MyPopsDeliverectApp, Update
    }
}
