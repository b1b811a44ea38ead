/*
 * Provides the base for every API response. It holds a numeric code and a message that default to
 * 0 and "success". A static factory builds failed responses of any subclass from an enum value and
 * logs each failure.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    using System;
    using ZENMETOR.Util;

    public class EnterpriseResponse
    {
        public int ResponseCode { get; set; }

        public string ResponseMessage { get; set; } = "success";

        public EnterpriseResponse()
        {
        }

        public EnterpriseResponse(int code, string message)
        {
            this.ResponseCode = code;

            this.ResponseMessage = message;
        }       

        public static TResult CreateFailedResponse<TResult>(Enum @enum, string customMessage = null) where TResult : EnterpriseResponse, new()
        {
            // The enum's underlying value becomes the code, so a member whose value is 3 yields
            // ResponseCode 3.
            var code = Convert.ToInt32(@enum);

            // A non-null custom message wins; otherwise the enum's description text is used.
            var message = customMessage ?? Util.GetEnumDescription(@enum);

            clsUtil.writeerrlog($"(POPs Enterprise) - Failed Request - Response Code: {code} | Response Message: {message}",true);

            // The new() constraint is what lets this build the caller's concrete response type.
            return new TResult { ResponseCode = code, ResponseMessage = message };
        }
    }
}
