/*
 * Shared fields for committing split requests, plus CanPrint, which turns off regular slip
 * printing when slip images are requested.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using System.Linq;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public abstract class SplitRequestBase
    {
        [OrderCode]
        public string OrderCode { get; set; }

        [EmployeeCode]
        public string EmployeeCode { get; set; }

        [PosId]
        public string PosId { get; set; }
 
        public BringImageCommandDescriper[] BringOrderSlipAsImage { get; set; }

        /// <summary>
        /// Returns PrintOrder unless BringOrderSlipAsImage has entries. For example, PrintOrder
        /// true with one descriptor gives false, while a null or empty array gives true.
        /// </summary>
        public bool CanPrint() {
            var printOrder = PrintOrder;
            if (BringOrderSlipAsImage != null && BringOrderSlipAsImage.Any())
            {
                //we need to bring the order to image, disable it to print the order regularly
                printOrder = false;
            }
            return printOrder;
        }

        public bool PrintOrder { get; set; } = true;


    }
}
