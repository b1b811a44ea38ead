/*
 * Purpose of a payment method, where TenderPaymentMethod is 0, ServiceProviderPaymentMethod is 1
 * and OtherPurposes is 2.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum PaymentMethodPurposeEnum
{
    TenderPaymentMethod,
    ServiceProviderPaymentMethod,
    OtherPurposes
}
