/*
 * Hands a fixed password to BouncyCastle's PEM reader through IPasswordFinder; a null password
 * makes GetPassword throw.
 */
using Org.BouncyCastle.OpenSsl;

namespace MR_EInvoice.Common
{
    public class PasswordFinder : IPasswordFinder
    {


        public string password { get; set; }

        public PasswordFinder(string password)
        {
            this.password = password;
        }
        public char[] GetPassword()
        {
            return password.ToCharArray();
        }
    }
}
