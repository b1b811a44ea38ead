/*
 * Looks up a coupon by its number. The handler first asks OffersRepository for the coupon's
 * status. Only when the status is Valid does it make a second call to load the coupon itself. Both
 * results go into a single response.
 */
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class CheckCouponRequest : IRequest<CheckCouponResponse>
    {
        [Required]
        public string CouponNumber { get; set; }

        /// <summary>
        /// There is no parameterless constructor, so this request is built in code with the coupon
        /// number instead of being bound from a body.
        /// </summary>
        public CheckCouponRequest(string couponNumber)
        {
            this.CouponNumber = couponNumber;
        }
    }

    public class CheckCouponRequestHandler : IRequestHandler<CheckCouponRequest, CheckCouponResponse>
    {
        private readonly OffersRepository offersRepository;

        public CheckCouponRequestHandler(OffersRepository offersRepository)
        {
            this.offersRepository = offersRepository;
        }

        public async Task<CheckCouponResponse> Handle(CheckCouponRequest request, CancellationToken cancellationToken)
        {
            CouponStatus status = await offersRepository.GetCouponStatus(request.CouponNumber);
            // For any status other than Valid, no second lookup happens and Coupon is null, so
            // callers have to read Status before using Coupon.
            if(status == CouponStatus.Valid)
            {
                Coupon coupon = await offersRepository.GetCoupon(request.CouponNumber);
                return new CheckCouponResponse { Coupon = coupon, Status = status };
            }
            return new CheckCouponResponse { Coupon = null, Status = status };
        }
    }

    public class CheckCouponResponse : EnterpriseResponse
    {
        public CouponStatus Status { get; set; }

        public Coupon Coupon { get; set; }
    }
}
