/*
 * Size of the e-invoice QR code in print templates, from Small at 0 to Large at 2.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.PrintTemplates;

public enum EInvoiceQRSize
{
    Small,
    Medium,
    Large
}
