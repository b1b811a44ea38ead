/*
 * Where an order comes from, numbered in declaration order from POPsRestaurant at 0 to
 * FromWhatsApp at 13. Most members carry a Description attribute that holds a display text for
 * that source.
 */
using System.ComponentModel;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum SourceType
{
    [Description("POPs Restaurant")]
    POPsRestaurant,
    /// <summary>
    /// The only member here with no Description attribute; its value is 1.
    /// </summary>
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
    /// <summary>
    /// This attribute applies to FromWhatsApp even though a blank line separates them.
    /// </summary>
    [Description("WhatsApp")]

    FromWhatsApp
}
