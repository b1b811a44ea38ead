/*
 * Returns the last four characters of a card number, accepting either a value that is already four
 * numeric digits or an encrypted value that is decrypted first.
 */
using ZENMETOR.Util;
using System;

namespace DorteRel.Common
{
    public static class CreditInfo
    {
        public static string creditlast4digit(string value)
        {
            int ori;
  
            if (value.Length == 4 && Int32.TryParse(value, out ori)) //! to check if it was 4 digit and number
            {
                return value;
            }
            string decrypted = "";
            decrypted = EncryptDecrypt.DecryptString(value, "YOUR_CARD_KEY");
            // Decrypted results of four characters or fewer are returned whole.
            if (decrypted.Length > 4)
                return decrypted.Substring(decrypted.Length - 4, 4);
            else
                return decrypted;
        }

    }
}
