namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
/// <summary>
/// Payment method kinds numbered in declaration order, from Cash at 0 through Qlub at 6.
/// </summary>
public enum PayMethod
{
    Cash,
    Card,
    ComplimentaryPayment,
    Other,
    Credit,
    HouseAccount,
    Qlub
}
