/*
 * Query for POS entries, with an optional type filter and a device id used when only registrable
 * entries are wanted.
 */
using MediatR;
using Models.Enum;
using System;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
   public class GetAllPOSRequest:IRequest<GetAllPOSResponse>
    {
        public PosTypeEnum? Type { get; set; }
    
        public bool GetOnlyValidForRegistration { get; set; }
        public string DeviceId { get; set; }

    }
}
