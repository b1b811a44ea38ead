using System;

namespace RegistrationHelpers
{
    /// <summary>
    /// Stand-in: the product-key scheme belongs to the licence service and is not rebuilt here.
    /// It makes no key and reads no period out of one (both refuse); a key is handed back as it was typed.
    /// </summary>
    public class KeysGenerator
    {
        public static string[] Generate(int qty, int length, int days = 0)
        {
            throw new NotSupportedException("Product keys are made by the licence service.");
        }

        public static int GetExpPeriod(string productKey)
        {
            throw new NotSupportedException("The licence period is given by the licence service.");
        }

        public static string GetKeyWithSlashes(string productKey)
        {
            return productKey;
        }
    }
}
