/*
 * Unwraps the branch list reply: data is an array whose entries each hold one Branch under the
 * "Branch" key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class GetAllBranchesResponse:Response
    {
        [JsonProperty("data")]
        public List<BranchData> Data { get; set; }
    }

    public class BranchData
    {
        [JsonProperty("Branch")]
        public Branch Branch { get; set; }
    }
}
