/*
 * Tags each of the six notification kinds with a Method attribute whose Name holds the string
 * linked to it; the members take the implicit values 0 to 5.
 */
using DorteRel.Helper;

namespace DorteRel.Common {
	public enum POPsManagemntNotificationType {
		[Method(Name = "sw_sales")] Tender,
		[Method(Name = "sw_cashierin")] CashierIn,
		[Method(Name = "sw_cashierout")] CashierOut,
		[Method(Name = "sw_cancelledorder")] CancelledOrder,
		[Method(Name = "sw_unautorized")] BackOffice,
		[Method(Name = "sw_systemdatechanged")] PCTimeChanged
	}
}
