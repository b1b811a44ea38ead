/*
 * Holds the items that make up one target order in a split by items.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class TargetOrderSplit
    {
        public SplitOrderItem[] Items { get; set; }


    }
}
