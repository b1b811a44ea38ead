/*
 * Page of accounts: the JSON _items array binds to Accounts.
 */
using Deliverect.Models;
using Newtonsoft.Json;

namespace Deliverect.ResponseModels
{
    public class AccountResponse : BaseResponse
    {
        [JsonProperty("_items")]
        public Account[] Accounts { get; set; }
    }
}
