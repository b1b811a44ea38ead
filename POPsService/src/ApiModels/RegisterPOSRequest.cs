/*
 * Registration request naming the POS and the device, with RegisterDateTime defaulting to the
 * local time at which the object is created.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using System;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
   public class RegisterPOSRequest:IRequest<RegisterPOSResponse>
    {
        [PosId]
        public string PosId { get; set; }
        public string DeviceId { get; set; }
        public DateTimeOffset RegisterDateTime { get; set; } = DateTime.Now;
    }

}
