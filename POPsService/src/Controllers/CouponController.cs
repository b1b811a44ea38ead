/*
 * Checks a coupon number by forwarding it to a MediatR handler and returning the handler's result,
 * under the class-level EnterpriseAuthorize filter.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.Filters;
using System;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using Swashbuckle.Swagger.Annotations;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Coupon")]
    [EnterpriseAuthorize]
    public class CouponController : ApiController
    {
        private readonly IMediator mediator;

        public CouponController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(CheckCouponResponse))]
        [HttpPost]  
        [Route("CheckCoupon")]
        public async Task<IHttpActionResult> CheckCoupon([FromUri] string couponNumber)    
        {
            // couponNumber comes from the query string even though the verb is POST, so the body
            // is ignored. Whatever the handler reports is returned as a 200.
            var response = await mediator.Send(new CheckCouponRequest(couponNumber)); 

            return Ok(response);
        }
    }
}
