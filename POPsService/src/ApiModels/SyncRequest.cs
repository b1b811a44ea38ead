using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
   /// <summary>
   /// Periodic sync from a terminal, identified by PosId and the required DeviceId.
   /// </summary>
   public class SyncRequest:IRequest<SyncResponse>
    {
        /// <summary>
        /// Usually this sent one time only, but if we stoped the POS API at day and started it again,
        /// All the data from start of day will come
        /// </summary>
        public DateTimeOffset? LastSyncDateTime { get; set; }

        /// <summary>
        /// When we call this method at start of API, the Api just bring the new languages 
        /// and not all the languages to save time.
        /// </summary>
        public bool GetLangaugesBasedOnLastSync { get; set; }

        [PosId]
        public string PosId { get; set; }
      
        [Required]
        public string DeviceId { get; set; }
        /// <summary>
        /// The client's version is sent as a double.
        /// </summary>
        public double PosVersion { get; set; }

    }

}
