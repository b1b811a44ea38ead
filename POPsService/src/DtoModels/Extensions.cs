/*
 * Provides string extensions that split an order code or a sale code into its first eight
 * characters and the remainder. Order codes must have at least 13 characters and sale codes at
 * least 12. A null, whitespace or shorter input gives null instead of throwing.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public static class Extensions
    {
        public static string ExtractSaledate(this string orderCode)
        {
            if(!string.IsNullOrWhiteSpace(orderCode)
                && orderCode.Length >= 13)
            {
                return orderCode.Substring(0, 8);
            }
            return null;
        }

        /// <summary>
        /// Returns everything after the eighth character. For example, the 13-character
        /// "ABCDEFGH00042" gives "00042", and ExtractSaledate gives "ABCDEFGH".
        /// </summary>
        public static string ExtractCheckNo(this string orderCode)
        {
            if (!string.IsNullOrWhiteSpace(orderCode)
                && orderCode.Length >= 13)
            {
                return orderCode.Substring(8);
            }
            return null;
        }

        /// <summary>
        /// Works like ExtractSaledate, but it also accepts 12-character codes.
        /// </summary>
        public static string ExtractSalesHdate(this string saleCode)
        {
            if (!string.IsNullOrWhiteSpace(saleCode)
                && saleCode.Length >= 12)
            {
                return saleCode.Substring(0, 8);
            }
            return null;
        }
        //for invoice we are using ticket number 
        public static string ExtractSalesHno(this string saleCode)
        {
            if (!string.IsNullOrWhiteSpace(saleCode)
                && saleCode.Length >= 12)
            {
                return saleCode.Substring(8);
            }
            return null;
        }
    }
}
