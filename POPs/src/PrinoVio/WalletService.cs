using System.Threading.Tasks;
using Models;

namespace PrinoVio
{
    /// <summary>
    /// Stand-in for the wallet portal service, which no part of the repository holds. It answers
    /// as an unpaid wallet: no catalogue, a zero balance, no pop-up, and every purchase refused.
    /// </summary>
    public static class WalletService
    {
        public static Task<WalletResponse> GetWalletCatalog() => Task.FromResult<WalletResponse>(null);

        public static Task<WalletBalance> GetWalletBalance() => Task.FromResult(new WalletBalance());

        public static Task<bool> WalletPopUpFlag() => Task.FromResult(false);

        public static Task<GetProductResponse> PurchaseProduct2(WalletProductPurchaseModel model) => Task.FromResult(new GetProductResponse { Result = false });
    }
}
