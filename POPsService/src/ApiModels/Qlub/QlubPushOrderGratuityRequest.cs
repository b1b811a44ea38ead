/*
 * MediatR request to record a gratuity amount against an order and an employee; it carries no
 * validation attributes.
 */
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubPushOrderGratuityRequest : IRequest<EnterpriseResponse>
    {
        public string OrderCode { get; set; }
        public string EmployeeCode { get; set; }
        public double Gratuity { get; set; }
    }
}
