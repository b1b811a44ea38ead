/*
 * Records one cashier-in: its code, the employee, an offset-aware time, the cash box and the POS
 * id.
 */
using Models.Enum;
using System;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class CashierInData
    {
        public string CashierInCode { get; set; }
        public string EmployeeCode { get; set; }
        public DateTimeOffset CashierInDateTime { get; set; }
        public string CashBox { get; set; }
        public string PosId { get; set; }
    }
}
