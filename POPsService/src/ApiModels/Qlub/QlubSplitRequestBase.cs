/*
 * Fields shared by the three split requests. PrintOrder stays true unless the caller sends false.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubSplitRequestBase
    {
        public string OrderCode { get; set; }
        public string EmployeeCode { get; set; }

        public bool PrintOrder { get; set; } = true;
    }
}
