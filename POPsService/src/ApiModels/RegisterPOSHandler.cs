/*
 * Binds a device-type POS to a machine. It looks up the POS by id and refuses if the repository
 * reports that the POS cannot be activated for this device id. Otherwise it activates the POS and
 * returns the product key.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
   public class RegisterPOSHandler : IRequestHandler<RegisterPOSRequest, RegisterPOSResponse>
    {
     private readonly POSRepository repository;

        public RegisterPOSHandler(POSRepository repository)
        {
            this.repository = repository;
        }

        public async Task<RegisterPOSResponse> Handle(RegisterPOSRequest request, CancellationToken cancellationToken)
        {
            var registeredDevice=(await repository.GetPOSAsync(type: Models.Enum.PosTypeEnum.Device , posId:request.PosId)).FirstOrDefault();
            // Failures here use plain response codes, 1 for no matching device POS and 2 for
            // refused activation, rather than FailedCodes.
            if (registeredDevice == null)
            {
                return new RegisterPOSResponse()
                {
                    ResponseCode = 1,
                    ResponseMessage = "POS not found"
                };
            }
            if (repository.IsPOSCanBeActivated(registeredDevice, request.DeviceId, out _) == false)
            {
                return new RegisterPOSResponse()
                {
                    ResponseCode = 2,
                    ResponseMessage = "POS is already registered to another machine"
                };
            }
            // Activation records the device id and registration time, and its outcome is not
            // checked before the key is fetched and returned.
            repository.ActivatePOS(request.PosId, request.DeviceId, request.RegisterDateTime);

            var key = Util.GetKey();

            return new RegisterPOSResponse()
            {
                ProductKey = key
            };
        }
    }

}
